/*
 * Looks up G/L account descriptions for a company code through the BAPI_HELPVALUES_GET search
 * help. Every account returned for that company is cached in a static sorted list keyed
 * "companyCode-account". A hit returns at once; a miss fetches the company's accounts, adds the
 * new ones, then checks again. All list access is under GLAcctsLock, but the RFC call runs outside
 * it.
 */
using System;
using System.Collections.Generic;
using NLog;
using SAP.Middleware.Connector;

namespace BLayerCommon
{
    public class LookupRealtime
    {
        public enum LayoutFormat
        {
            Bracketed,
            None
        }

        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Example key: company C1 with account 400000 is stored as "C1-400000".
        /// </summary>
        private static SortedList<String, String> GLAcctsList;

        private static readonly object GLAcctsLock = new object();

        public static string GetGLDescription(String glAcct, string companyCode, LayoutFormat format)
        {
            lock (GLAcctsLock)
            {
                if (GLAcctsList != null)
                {
                    if (GLAcctsList.ContainsKey(companyCode + "-" + glAcct))
                    {
                        return FormatResult(GLAcctsList[companyCode + "-" + glAcct], format);
                    }
                }

                // The list is created under the lock, so the later adds and reads below always
                // find an instance.
                if (GLAcctsList == null) GLAcctsList = new SortedList<string, string>(); ;
            }

            // The RFC call runs outside the lock, so other lookups are not blocked during it. Two
            // threads missing the same company may both fetch, and the ContainsKey check below
            // keeps each key added once.
            try
            {
                IRfcFunction poRFC = SAPSettings.GetRfcDestination.Repository.CreateFunction("BAPI_HELPVALUES_GET");
                poRFC.SetValue("OBJTYPE", "BUS2012");
                poRFC.SetValue("METHOD", "GETDETAIL");
                poRFC.SetValue("PARAMETER", "POITEMACCOUNTASSIGNM");
                poRFC.SetValue("FIELD", "G_L_ACCT");

                IRfcStructure explicit_Sharelp = poRFC.GetStructure("EXPLICIT_SHLP");
                explicit_Sharelp.SetValue("SHLPNAME", "GL_ACCT_CC_TEXT");
                explicit_Sharelp.SetValue("SHLPTYPE", "SH");
                poRFC.SetValue("EXPLICIT_SHLP", explicit_Sharelp);

                IRfcTable selectionLines = poRFC.GetTable("SELECTION_FOR_HELPVALUES");

                selectionLines.Append();
                selectionLines.SetValue("SELECT_FLD", "BUKRS");
                selectionLines.SetValue("SIGN", "I");
                selectionLines.SetValue("OPTION", "EQ");
                selectionLines.SetValue("LOW", companyCode);

                selectionLines.Append();
                selectionLines.SetValue("SELECT_FLD", "SPRAS");
                selectionLines.SetValue("SIGN", "I");
                selectionLines.SetValue("OPTION", "EQ");
                selectionLines.SetValue("LOW", SAPSettings.GetDefaultLanguage());

                poRFC.SetValue("SELECTION_FOR_HELPVALUES", selectionLines);

                poRFC.Invoke(SAPSettings.GetRfcDestination);

                IRfcTable help = poRFC.GetTable("DESCRIPTION_FOR_HELPVALUES"); // no longer required for ecc 6.0

                foreach (IRfcStructure HelpRow in poRFC.GetTable("HELPVALUES"))
                {
                    string sResult = HelpRow.GetValue("HELPVALUES").ToString();
                    // Each HELPVALUES line is fixed width: the description is the first 50
                    // characters and the account the 10 characters from offset 56. A line shorter
                    // than 66 characters makes Substring throw; the catch logs it and keeps the
                    // rows already added.
                    string glId = sResult.Substring(56, 10).Trim();
                    string glDesc = sResult.Substring(0, 50).Trim();
                    // Lock guards concurrent adds and reads.
                    lock (GLAcctsLock)
                    {
                        if (!GLAcctsList.ContainsKey(companyCode + "-" + glId))
                        {
                            GLAcctsList.Add(companyCode + "-" + glId, glDesc);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // After an error the method still falls through to the final check, which returns
                // empty if the account is still absent.
                logger.LogException(LogLevel.Error, e.Message, e);
            }

            lock (GLAcctsLock)
            {
                if (GLAcctsList.ContainsKey(companyCode + "-" + glAcct))
                {
                    return FormatResult(GLAcctsList[companyCode + "-" + glAcct], format);
                }
                else
                {
                    // Misses are not cached, so each later lookup of an absent account repeats the
                    // RFC call.
                    return String.Empty;
                }
            }
        }



        /// <summary>
        /// Replaced with an empty list rather than null, so the next lookups refetch company by
        /// company.
        /// </summary>
        public static void ExpireCache()
        {
            lock (GLAcctsLock)
            {
                GLAcctsList = new SortedList<string, string>();
            }
        }


        /// <summary>
        /// Bracketed wraps non-empty text with a leading space, for example "Rent" becomes "
        /// (Rent)". Empty text is returned as is in either layout.
        /// </summary>
        private static string FormatResult(string val, LayoutFormat layout)
        {
            if (val.Length > 0 && layout == LayoutFormat.Bracketed)
                return " (" + val + ")";
            else
                return val;
        }
    }
}
