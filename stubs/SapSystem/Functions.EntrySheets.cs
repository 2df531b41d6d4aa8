// Stand-in for the SAP system (not SAP's product): service entry sheets (ESSR) on the purchase orders
// it holds, with their service lines (ESLL), account assignments (ESKN, ESKL) and texts, released
// by the strategies of T16FS as purchase orders are: a code is due when the codes before it are
// released, ESSR-FRGZU holds one X per code released, FRGKL follows data/release_indicators.tsv,
// and a user may use only the codes data/release_auth.tsv grants. Changes stay in the in-memory
// ESSR rows.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SapSystem
{
    public static partial class SapServer
    {
        private const string SheetFields = "SHEET_NO:LBLNI EXT_NUMBER:LBLNE CREATED_BY:ERNAM CREATED_ON:ERDAT LOCATION:DLORT BEGDATE:LZVON ENDDATE:LZBIS"
            + " CURRENCY:WAERS NET_VALUE:LWERT PCKG_NO:PACKNO SHORT_TEXT:TXZ01 PO_NUMBER:EBELN PO_ITEM:EBELP DELETE_IND:LOEKZ ACCEPTANCE:KZABN"
            + " REL_GROUP:FRGGR REL_STRAT:FRGSX REL_IND:FRGKL REL_STATUS:FRGZU SUBJ_TO_R:FRGRL";

        private static void RegisterEntrySheets()
        {
            Register("BAPI_ENTRYSHEET_GETLIST", EntrySheetGetList);
            Register("BAPI_ENTRYSHEET_GETDETAIL", EntrySheetGetDetail);
            Register("BAPI_ENTRYSHEET_GETRELINFO", EntrySheetGetRelInfo);
            Register("BAPI_ENTRYSHEET_RELEASE", EntrySheetRelease);
        }

        /// <summary>
        /// BAPI_ENTRYSHEET_GETLIST: the sheets (not deleted) of REL_GROUP whose due code is REL_CODE
        /// and of PO_NUMBER, each selection left out when not given, in ENTRYSHEET_HEADER.
        /// </summary>
        private static void EntrySheetGetList(RfcCall call, string user)
        {
            string group = call.Import("REL_GROUP"), code = call.Import("REL_CODE"), po = call.Import("PO_NUMBER");
            call.Table("ENTRYSHEET_HEADER").AddRange(Table("ESSR").Where(s => s.Text("LOEKZ") == "" && (group == "" || Same(s.Text("FRGGR"), group))
                && (code == "" || Same(Due(s), code)) && (po == "" || Same(s.Text("EBELN"), po))).Select(s => Map(s, SheetFields)));
        }

        /// <summary>
        /// BAPI_ENTRYSHEET_GETDETAIL: the header, the service lines of its package with their account
        /// assignments, and with LONG_TEXTS the header and line texts; RETURN for an unknown sheet.
        /// </summary>
        private static void EntrySheetGetDetail(RfcCall call, string user)
        {
            RfcRow sheet = Sheet(call.Import("ENTRYSHEET"));
            if (sheet == null)
            {
                call.AddReturn("E", "SE", "003", "Entry sheet " + call.Import("ENTRYSHEET").Trim() + " does not exist");
                return;
            }
            string package = sheet.Text("PACKNO");
            Func<RfcRow, bool> inPackage = row => Same(row.Text("PACKNO"), package);
            call.Exports["ENTRYSHEET_HEADER"] = Map(sheet, SheetFields);
            call.Table("ENTRYSHEET_SERVICES").AddRange(Table("ESLL").Where(inPackage).Select(l => Map(l,
                "PCKG_NO:PACKNO LINE_NO:INTROW EXT_LINE:EXTROW SERVICE:SRVPOS SHORT_TEXT:KTEXT1 QUANTITY:MENGE BASE_UOM:MEINS GR_PRICE:TBTWR NET_VALUE:NETWR")));
            call.Table("ENTRYSHEET_ACCOUNT_ASSIGNMENT").AddRange(Table("ESKN").Where(inPackage).Select(k =>
                Map(k, "PCKG_NO:PACKNO SERIAL_NO:ZEKKN GL_ACCOUNT:SAKTO BUS_AREA:GSBER COSTCENTER:KOSTL")));
            call.Table("ENTRYSHEET_SRV_ACCASS_VALUES").AddRange(Table("ESKL").Where(inPackage).Select(k =>
                Map(k, "PCKG_NO:PACKNO LINE_NO:INTROW SERIAL_NO:ZEKKN PERCENTAGE:VPROZ")));
            if (call.Import("LONG_TEXTS") != "X") return;
            call.Table("ENTRYSHEET_HEADER_TEXT").AddRange(Texts("ESSR", sheet.Text("LBLNI")).Select(t =>
                Map(t, "TEXT_ID:TDID FORMAT_COL:TDFORMAT TEXT_LINE:TDLINE", "SHEET_NO", sheet.Text("LBLNI"))));
            call.Table("ENTRYSHEET_SERVICES_TEXTS").AddRange(Table("ESLL").Where(inPackage).SelectMany(l => Texts("ESLL", package + l.Text("INTROW")).Select(t =>
                Map(t, "TEXT_ID:TDID FORMAT_COL:TDFORMAT TEXT_LINE:TDLINE", "PCKG_NO", package, "LINE_NO", l.Text("INTROW")))));
        }

        /// <summary>
        /// BAPI_ENTRYSHEET_GETRELINFO: release group, strategy and indicator; the codes released so far
        /// (none: no RELEASE_ALREADY_POSTED), the codes REL_CODE waits for, and the strategy's codes as
        /// the one row of RELEASE_FINAL.
        /// </summary>
        private static void EntrySheetGetRelInfo(RfcCall call, string user)
        {
            RfcRow sheet = Sheet(call.Import("ENTRYSHEET"));
            string[] codes = sheet == null ? new string[0] : Codes(sheet);
            if (codes.Length == 0)
            {
                call.AddReturn("E", "SE", sheet == null ? "003" : "100", "Entry sheet " + call.Import("ENTRYSHEET").Trim()
                    + (sheet == null ? " does not exist" : " is not subject to release"));
                return;
            }
            int released = sheet.Text("FRGZU").Trim().Length, index = Array.FindIndex(codes, c => Same(c, call.Import("REL_CODE")));
            call.Exports["GENERAL_RELEASE_INFO"] = Map(sheet, "SHEET_NO:LBLNI REL_GROUP:FRGGR REL_STRAT:FRGSX REL_IND:FRGKL", "REL_CODE", index < 0 ? "" : codes[index]);
            if (released > 0) call.Exports["RELEASE_ALREADY_POSTED"] = SheetCodeRow(sheet, codes.Take(released));
            if (index >= 0) call.Exports["RELEASE_PREREQUISITES"] = SheetCodeRow(sheet, codes.Take(index));
            call.Table("RELEASE_FINAL").Add(SheetCodeRow(sheet, codes));
        }

        /// <summary>
        /// BAPI_ENTRYSHEET_RELEASE: releases ENTRYSHEET with REL_CODE, the code due, for a user the
        /// code is granted to; the last code accepts the sheet. A refusal comes back in RETURN.
        /// </summary>
        private static void EntrySheetRelease(RfcCall call, string user)
        {
            RfcRow sheet = Sheet(call.Import("ENTRYSHEET"));
            string code = call.Import("REL_CODE").Trim();
            string[] codes = sheet == null ? new string[0] : Codes(sheet);
            int index = Array.FindIndex(codes, c => Same(c, code)), released = sheet == null ? 0 : sheet.Text("FRGZU").Trim().Length;
            string error = sheet == null ? "003 Entry sheet {0} does not exist"
                : index < 0 ? "101 Release code {1} is not involved in the release strategy of entry sheet {0}"
                : !Table("release_auth").Any(a => Same(a.Text("BNAME"), user) && Same(a.Text("FRGGR"), sheet.Text("FRGGR")) && Same(a.Text("FRGCO"), code))
                    ? "102 No authorization for release code {1} of entry sheet {0}"
                : index < released ? "103 Release with code {1} already effected for entry sheet {0}"
                : index > released ? "104 Release prerequisites for code {1} of entry sheet {0} are not fulfilled" : null;
            if (error != null)
            {
                string[] message = error.Split(new[] { ' ' }, 2);
                call.AddReturn("E", "SE", message[0], string.Format(message[1], call.Import("ENTRYSHEET").Trim(), code));
                return;
            }
            sheet["FRGZU"] = new string('X', ++released);
            sheet["FRGKL"] = Table("release_indicators").Where(r => Same(r.Text("FRGGR"), sheet.Text("FRGGR")) && Same(r.Text("FRGSX"), sheet.Text("FRGSX"))
                && r.Text("FRGZU") == sheet.Text("FRGZU")).Select(r => r.Text("FRGKE")).FirstOrDefault() ?? sheet.Text("FRGKL");
            sheet["FRGRL"] = released < codes.Length ? "X" : "";
            sheet["KZABN"] = released < codes.Length ? "" : "X";
        }

        private static RfcRow Sheet(string number)
        {
            return Table("ESSR").FirstOrDefault(s => Same(s.Text("LBLNI"), number));
        }

        /// <summary>A BAPIRLCOES row: the sheet's number and the codes in slots 1 to 8.</summary>
        private static RfcRow SheetCodeRow(RfcRow sheet, IEnumerable<string> codes)
        {
            RfcRow row = CodeRow(sheet, codes);
            row["SHEET_NO"] = sheet.Text("LBLNI");
            return row;
        }
    }
}
