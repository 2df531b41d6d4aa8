/*
 * Builds HTML notification email and sends it over SMTP using the settings stored in the
 * tblEmailSettings table. Bodies are built as XML with BuildXml, BuildSAPUserInfo, BuildSystemInfo
 * or BuildGenericClassXML, turned into HTML by BuildEmail with an XSLT template under
 * PhysicalAppPath, and then handed to Send. GetSettings caches the settings table per instance,
 * and UpdateSettings clears that cache after writing, so the next send reads the new row. Static
 * fields are shared by all instances: the two path strings must be set before templates or system
 * info are built, and the user and approval totals are cached across calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Mail;
using System.Diagnostics;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml;
using System.Reflection;
using System.IO;
using System.Security;
using BLayerCommon.AdminDSTableAdapters;
using SAP.Connector;
using System.Web;
using BLayerCommon.Resources;
using Common.Utility;

namespace BLayerCommon
{
    public class EmailBase
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        //Used for Templates
        public static string PhysicalAppPath = string.Empty;
        /// <summary>
        /// Both strings are static, so one value serves every instance. BuildEmail puts
        /// PhysicalAppPath in front of the template folder, and BuildSystemInfo writes
        /// UrlAbsoluteUri.
        /// </summary>
        public static string UrlAbsoluteUri = string.Empty;

        //Used for periodic email identifying use of the app
        private static int TotalUsers = 0;
        /// <summary>
        /// These totals are cached statically and refreshed by BuildSystemInfo at most once every
        /// four hours.
        /// </summary>
        private static int TotalApprovals = 0;
        /// <summary>
        /// Starting ten days in the past makes the first BuildSystemInfo call refresh the totals.
        /// </summary>
        private static DateTime DateRefreshData = DateTime.Now.AddDays(-10);

        /// <summary>
        /// Update the email settings
        /// </summary>
        /// <param name="SMTPServer"></param>
        /// <param name="EmailAddress"></param>
        public List<ValidationMsg> UpdateSettings(string SMTPServer, string EmailAddress, string UserName, string Password, int? Port, bool? SecureConnection)
        {
            // Returns an empty list on success. A non-empty list means nothing was written.
            List<ValidationMsg> msgs = new List<ValidationMsg>();


            if (!new UtilityHelper().ValidEmailAddress(EmailAddress))
            {
                msgs.Add(new ValidationMsg("Email", EventLogEntryType.Error, Resources.BLayerCommon.EmailBase_UpdateSettings_Please_enter_a_valid_email_address_));                
            }
            if (msgs.Count > 0)
            {
                return msgs;
            }


            tblEmailSettingsTableAdapter tAdapter = new tblEmailSettingsTableAdapter();

            // GetSettings may return the cached table. Only its first row is edited, so any
            // further rows stay as they are.
            AdminDS.tblEmailSettingsDataTable dTable = this.GetSettings();
            if (dTable.Rows.Count > 0)
            {
                AdminDS.tblEmailSettingsRow dRow = (AdminDS.tblEmailSettingsRow)dTable.Rows[0];
                dRow.SMTPServer = SMTPServer;
                dRow.EmailAddress = EmailAddress;

                dRow.UserName = UserName;
                dRow.Password = Password;
                // A null SecureConnection is stored as false. A null Port is stored as database
                // null on update and passed as null on insert.
                dRow.SecureConnection = SecureConnection.HasValue ? SecureConnection.Value : false;
                if (Port.HasValue)
                {
                    dRow.Port = Port.Value;
                }
                else
                {
                    dRow.SetPortNull();
                }
                tAdapter.Update(dRow);
            }
            else
                tAdapter.Insert(SMTPServer, EmailAddress, UserName, Password, Port, SecureConnection.HasValue ? SecureConnection.Value : false);
                    

            // Clearing the cache makes the next GetSettings call on this instance reload from the
            // database.
            this.EmailSettings = null;

            return msgs;
        }


        /// <summary>
        /// Per-instance cache, filled on the first GetSettings call and reset by UpdateSettings.
        /// Other instances keep their own copies.
        /// </summary>
        AdminDS.tblEmailSettingsDataTable EmailSettings;

        public AdminDS.tblEmailSettingsDataTable GetSettings()
        {
            if (EmailSettings == null)
            {
                tblEmailSettingsTableAdapter dependantAdapter = new tblEmailSettingsTableAdapter();
                AdminDS.tblEmailSettingsDataTable dataTable = new AdminDS.tblEmailSettingsDataTable();
                dependantAdapter.Fill(dataTable);
                this.EmailSettings = dataTable;
            }
            return this.EmailSettings;
        }

        protected string BuildSAPUserInfo(SAPUserProfile user)
        {
            StringBuilder sbSAPUser = new StringBuilder();

            sbSAPUser.Append("<User>");
            // Each value is escaped by BuildXml, so names containing & or < still give well-formed
            // XML.
            sbSAPUser.Append(BuildXml("UserName", user.UserName));
            sbSAPUser.Append(BuildXml("FirstName", user.FirstName));
            sbSAPUser.Append(BuildXml("LastName", user.LastName));
            sbSAPUser.Append(BuildXml("EmailAddress", user.EmailAddress));
            sbSAPUser.Append("</User>");
            return sbSAPUser.ToString();
        }
        /// <summary>
        /// Send a confirmation email to the email server
        /// </summary>
        /// <param name="emailAddress"></param>
        public void SendSampleEmail(string emailAddress)
        {

            StringBuilder sBuilder = new StringBuilder();
            // A single empty Msg root is enough for BuildEmail to parse; the body comes from the
            // TestEmail template transform.
            sBuilder.AppendLine("<Msg></Msg>");

            string sampleEmail = this.BuildEmail("TestEmail", sBuilder);
            this.Send(emailAddress, new List<string>(), Resources.BLayerCommon.EmailBase_SendSampleEmail_Setup_Confirmation_Email, sampleEmail);
            logger.Info(string.Format(Resources.BLayerCommon.EmailBase_SendSampleEmail_Setup_Confirmation_email_sent_to__0_, emailAddress));
        }

        public void SendDemoEmail(string emailAddress, UserProfile.tblUserRow user, string applicationName)
        {
            // This plain text does not go through BuildEmail, but Send still marks the body as
            // HTML.
            string msg = user.FirstName + ' ' + user.LastName + " has logged into demo account for " + applicationName;

            this.Send(emailAddress, new List<string>(), "Demo site access", msg);                        
        }
                         
        protected string BuildSystemInfo()
        {
            StringBuilder sBuilder = new StringBuilder();

            sBuilder.AppendLine("<SystemInfo>");
            sBuilder.Append(BuildXml("URL", UrlAbsoluteUri));
            sBuilder.Append(BuildXml("MachineName", System.Environment.MachineName));
            sBuilder.Append(BuildXml("InternalUrl", "http://www.vendor.example/internal/getImage.aspx?"));
            // Refreshes when the last refresh is more than four hours old. After a refresh at
            // 09:00, a call at 12:59 reuses the totals and a call at 13:01 reloads them.
            if (DateRefreshData < DateTime.Now.AddHours(-4))
            {
                TotalUsers = User.TotalNoUsers();
                TotalApprovals = Log.TotalApprovalRejectionRecords();
                DateRefreshData = DateTime.Now;
            }

            sBuilder.Append(BuildXml("NoUsers", TotalUsers.ToString()));
            sBuilder.Append(BuildXml("TotalApps", TotalApprovals.ToString()) );
            // The boolean setting is written as lower-case true or false.
            sBuilder.Append(BuildXml("EmailInfo", SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.EmailInfo).ToString().ToLower()));

            sBuilder.AppendLine("</SystemInfo>");

            return sBuilder.ToString();
        }


        /// <summary>
        /// Emits one element per property of classType, reading the structure field with the same
        /// name. The builder is appended in place.
        /// </summary>
        protected void BuildGenericClassXML(Type classType, ref StringBuilder sb, SAPStructure structure)
        {
            
            foreach (PropertyInfo pInfo in UtilityHelper.GetClassProperties(classType))
            {
                // Properties typed object produce no element.
                if (pInfo.PropertyType == typeof(object))
                {
                }
                else if (pInfo.PropertyType == typeof(System.DateTime))
                {
                    // SAP date strings are converted with SapDateValue and written as a short
                    // date, whose format follows the current culture.
                    sb.Append(this.BuildXml(pInfo.Name, SAPHelper.SapDateValue(structure[pInfo.Name].ToString()).ToShortDateString()));
                }
                else if (pInfo.PropertyType == typeof(double) || pInfo.PropertyType == typeof(decimal))
                {
                    sb.Append(this.BuildXml(pInfo.Name, structure[pInfo.Name].ToString()));

                }
                else if (pInfo.PropertyType == typeof(System.Int32))
                {
                    sb.Append(this.BuildXml(pInfo.Name, structure[pInfo.Name].ToString()));
                }
                else
                {
                    sb.Append(this.BuildXml(pInfo.Name, structure[pInfo.Name].ToString()));
                }
            }
        }

        protected string BuildXml(string name, string value)
        {
            
            // SecurityElement.Escape turns &, <, >, double and single quotes into entities, so A<B
            // becomes A&lt;B. The element name itself is not escaped.
            return "<" + name + ">" + SecurityElement.Escape(value) + "</" + name + ">";
        }

        /// <summary>
        /// Send email notification
        /// </summary>
        /// <param name="emailAddress"></param>
        /// <param name="additionalEmailAddresses"></param>
        /// <param name="subject"></param>
        /// <param name="message"></param>
        public void Send(string emailAddress, List<string> additionalEmailAddresses, string subject, string message)
        {
            // Gets the CC list only after a successful send with per-email logging on, so the
            // catch message includes it only in that case.
            string loggingStr = string.Empty;
            try
            {
                // The global switch is checked first. When it is off, nothing else runs and no
                // error is logged.
                if (!SystemSetting.GetSetting (SystemSetting.SettingKeyBoolean.GlobalSendEmail))
                {
                    logger.Info("No email sent  to " + emailAddress + ". Global email setting turned off");
                    return;
                }

                if (string.IsNullOrEmpty(emailAddress))
                {
                    logger.Error(BLayerCommon.Resources.BLayerCommon.EmailBase_Send_Unable_to_send_email_due_to_no_email_address_being_supplied___ + subject);
                    return;
                }
                    AdminDS.tblEmailSettingsDataTable sDataTable = this.GetSettings();
                    // Missing settings throw here and end in the catch below, so the caller only
                    // sees a log entry.
                    if (sDataTable.Rows.Count == 0)
                        throw new Exception(BLayerCommon.Resources.BLayerCommon.EmailBase_Send_Email_server_settings_need_to_be_configured_);
                    AdminDS.tblEmailSettingsRow sRow = sDataTable[0];
                    SmtpClient smtpClient;
                    // Without a stored port, SmtpClient falls back to its default port.
                    if (!sRow.IsPortNull())
                    {
                        smtpClient = new SmtpClient(sRow.SMTPServer, sRow.Port);
                    }
                    else
                    {
                        smtpClient = new SmtpClient(sRow.SMTPServer);
                    }

                    // Credentials are set only for a non-null, non-empty user name. A null
                    // password becomes empty; otherwise the stored value is decrypted first.
                    if (!sRow.IsUserNameNull() && sRow.UserName != string.Empty)
                    {
                        smtpClient.Credentials = new System.Net.NetworkCredential(sRow.UserName, sRow.IsPasswordNull() ? string.Empty : Common.Security.Encryption.Decrypt(sRow.Password));
                    }

                    smtpClient.EnableSsl = sRow.SecureConnection;

                    MailMessage mailMessage = new MailMessage(sRow.EmailAddress, emailAddress);
                    logger.Debug(string.Format(BLayerCommon.Resources.BLayerCommon.EmailBase_Send_Email_to_be_sent_to__0_, mailMessage.To[0]));
                            
                    foreach (string ccEmailAddress in additionalEmailAddresses)
                    {
                        // A malformed CC address makes MailAddressCollection.Add throw, which ends
                        // the send through the catch.
                        mailMessage.CC.Add(ccEmailAddress);
                    }
                    mailMessage.Subject = subject;
                    //check for wrongly encoded < and >
                    message = message.Replace("&lt;", "<");
                    // For the input &lt;br/&gt;, the first replace gives <br/&gt; and this one
                    // gives <br>. A &gt; not preceded by a slash is left as it is.
                    message = message.Replace("/&gt;", ">");
                    mailMessage.Body = message;
                    mailMessage.IsBodyHtml = true;
                    smtpClient.Send(mailMessage);
                    logger.Debug(string.Format("Email sent to {0}", mailMessage.To[0]));

                    if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.LogEachOutgoingEmail))
                    {
                        foreach (string ccEmailAddress in additionalEmailAddresses)
                        {
                            if (loggingStr != string.Empty)
                                loggingStr += ", ";
                            else
                                loggingStr = "CC'ed to - ";
                            loggingStr += ccEmailAddress;
                        }
                        logger.Info(string.Format(BLayerCommon.Resources.BLayerCommon.EmailBase_Send_Email_Sent_to__0__, emailAddress) + loggingStr + BLayerCommon.Resources.BLayerCommon.EmailBase_Send__Subject__ + subject);
                    }





            }
            catch (Exception e)
            {
                // Failures from settings, addresses or SMTP are logged here and not rethrown.
                logger.LogException (NLog.LogLevel .Error, "Unable to send email to " + emailAddress + (loggingStr == string.Empty ? string.Empty : " or to cc list " + loggingStr), e); 
            }
        }
        /// <summary>
        /// Build an email based on the template/xslt stylesheet
        /// </summary>
        /// <param name="templateName">Xslt template name</param>
        /// <param name="message">The message (code or string data)</param>
        /// <returns>formatted email template</returns>
        protected string BuildEmail(string templateName, StringBuilder message)
        {
            // The message must be well-formed XML with one root, or LoadXml throws. With
            // XmlResolver null, external entities and DTDs are not fetched.
            MemoryStream mStream = new MemoryStream();
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.LoadXml(message.ToString());
            xDoc.Save(mStream);
            // Rewinds so the reader starts at the first byte just written.
            mStream.Seek(0, SeekOrigin.Begin);
            XmlTextReader xReader = new XmlTextReader(mStream);
            xReader.XmlResolver = null;
            XPathDocument xPath = new XPathDocument(xReader);

            XslCompiledTransform xslCTran = new XslCompiledTransform();

            // For templateName TestEmail the path is PhysicalAppPath followed by
            // resources\template\TestEmail.xslt, so PhysicalAppPath needs its trailing separator.
            // A missing file makes Load throw.
            string xsltFilePath = EmailBase.PhysicalAppPath + "resources\\template\\" + templateName + ".xslt";
            xslCTran.Load(xsltFilePath);
            MemoryStream maMemoryStream = new MemoryStream();
            xslCTran.Transform(xPath, null, maMemoryStream);
            maMemoryStream.Seek(0, SeekOrigin.Begin);
        
            // The transform output is decoded as UTF-8 and trimmed of surrounding whitespace.
            return Encoding.UTF8.GetString(maMemoryStream.ToArray()).Trim();
         
        }

        public enum AdditionalEmailActionType
        {            
            ApprovalEmail,
            SummaryEmail,
            /// <summary>
            /// PeriodSummaryEmail has the same value as SummaryEmail, so both select delegates
            /// flagged RequiresSummary.
            /// </summary>
            PeriodSummaryEmail = SummaryEmail
        }

        protected List<string>  GetAdditionalEmailRecipients (int userId, AdditionalEmailActionType  additionalEmailActionType)
        {
            // An unknown userId yields an empty list without a delegation lookup.
            if (!new User().Exists(userId))
            {
                return new List<string>();
            }
            
            return GetAdditionalEmailRecipients(new UserDelegation().GetByPrimaryUserId(userId),additionalEmailActionType);


        }

        private List<string> GetAdditionalEmailRecipients(UserProfile.tblUserDelegationDataTable delegationlist, AdditionalEmailActionType  additionalEmailActionType)
        {
            List<string> emailAddresses = new List<string>();


            foreach (UserProfile.tblUserDelegationRow del in delegationlist)
            {
                // Delegates no longer in the system are skipped. No duplicate check is made, so
                // one address can appear more than once.
                if (LookupCache.IsRegisteredUserStillInSystem(del.DelegateUserId))
                {

                    UserProfile.tblUserRow user = LookupCache.GetRegisteredUser(del.DelegateUserId);

                    //sent notification for approval emails
                    if ((del.RequiresNotifications && additionalEmailActionType == AdditionalEmailActionType.ApprovalEmail) ||
                        (del.RequiresSummary && additionalEmailActionType == AdditionalEmailActionType.SummaryEmail)
                        )
                    {
                        // A delegate is added when its flag matches the action:
                        // RequiresNotifications for approval emails, RequiresSummary for summary
                        // emails.
                        emailAddresses.Add(user.EmailAddress);
                    }
                }
            }
            return emailAddresses;
        }


        public void SendPeriodicNotificationEmail(string applicationName, bool isEvaluation, int NoOfDaysLeft, int  numberOfUsers, int numberOfApprovalsRejections, string version, string machineName)
        {

            // Returns without sending when no email settings exist. The sender address from the
            // settings is combined with the application name to form the subject.
            AdminDS.tblEmailSettingsDataTable sDataTable = this.GetSettings();
            AdminDS.tblEmailSettingsRow sRow ;
            if (sDataTable.Rows.Count != 0)
                sRow = sDataTable[0];
            else
                return;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Application Name: " + applicationName + "<br>");
            sb.AppendLine("Version: " + version + "<br>");
            // The evaluation flag picks the licence wording and decides whether days left is shown
            // or NA.
            sb.AppendLine("Licence Type:" + (isEvaluation ? " Temporary<br>" : "Permanent<br>"));
            sb.AppendLine("Number of days left in trial:" + (isEvaluation ? NoOfDaysLeft.ToString() + "<br>" : "NA<br>"));
            sb.AppendLine("Total Number of users: " + numberOfUsers.ToString() + "<br>");
            sb.AppendLine("Total number of Approvals/Rejections: " + numberOfApprovalsRejections.ToString() + "<br>");
            sb.AppendLine("Machine Name: " + machineName + "<br>");
            try
            {
                LogDSTableAdapters.tblLogTableAdapter tAdapter = new BLayerCommon.LogDSTableAdapters.tblLogTableAdapter();
                // A failure reading either count drops the lines not yet appended, including a
                // null count hitting .Value; the report is still sent.
                sb.AppendLine("Error Count: " + tAdapter.ErrorCount().Value.ToString() + "<br>");
                sb.AppendLine("Fatal Count: " + tAdapter.FatalCount().Value.ToString() + "<br>");
            }
            catch (Exception)
            {
            }




            // Goes through Send, so the global switch and its logging of failures apply here too.
            this.Send("tracker@vendor.example", new List<string>(),  sRow.EmailAddress + " - " + applicationName, sb.ToString());

        }
    }
}
