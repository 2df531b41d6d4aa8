/*
 * Builds XML message bodies about purchase orders and the users involved, hands each body with a
 * template name to BuildEmail, and sends the result through Send with a recipient, a copy list and
 * a subject. Every public sender follows the same order: open <Msg>, add an optional MsgType, then
 * BuildSystemInfo, then a <User> block, then one or more <PO> blocks, then close <Msg>, render,
 * send and log. Nullable PO columns are written as empty elements. The creator notifications first
 * look up the creator's SAP profile and send nothing if it is missing. Only the periodic summary
 * paths record a summary run after sending.
 */
using System.Collections.Generic;
using System.Text;
using BLayerCommon;
using BLayer.UserDSTableAdapters;
using NLog;

namespace BLayer
{
    public partial class Email : EmailBase
    {
        /// <summary>
        /// A single static logger is shared by every Email instance. Approver mails log at Debug,
        /// creator confirmations at Info, and a missing creator profile at Error.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Sends one PO awaiting approval as MsgType 2 through the "Summary" template. It goes to
        /// the approver plus the extra recipients registered for ApprovalEmail.
        /// </summary>
        public void SendApprovalEmail(UserDS.tblUserRow user, UserDS.HeaderRow po)
        {
            StringBuilder sbRawBody = new StringBuilder();
            sbRawBody.AppendLine("<Msg>");
            sbRawBody.AppendLine("<MsgType>2</MsgType>");
            sbRawBody.Append(BuildSystemInfo());
            sbRawBody.Append(BuildUserInfo(user));
            sbRawBody.Append("<PO>");
            sbRawBody.Append(BuildXml("PONumber", po.PONumber));
            // Each Is…Null check runs before its getter because a typed DataSet row getter throws
            // on DBNull. A missing column becomes an empty element instead of an exception.
            sbRawBody.Append(BuildXml("VendorName", (po.IsVendorNameNull() ? string.Empty : po.VendorName)));
            // VendorId goes through SAPHelper.RemoveConversionExit instead of being written raw.
            // The summary lists further down never include VendorId.
            sbRawBody.Append(BuildXml("VendorId", (po.IsVendorIdNull() ? string.Empty : Common.Utility.SAPHelper.RemoveConversionExit(po.VendorId))));
            sbRawBody.Append(BuildXml("CreatedBy", po.CreatedBy));
            // ToShortDateString and the numeric format below both follow the current thread
            // culture. In an en-US culture, a TargetVal of 1234.5 renders as "1,234.50".
            sbRawBody.Append(BuildXml("CreatedOn", po.CreatedOn.ToShortDateString()));
            sbRawBody.Append(BuildXml("Currency", po.Currency));
            sbRawBody.Append(BuildXml("TargetVal", po.TargetVal.ToString("#,##0.00")));
            sbRawBody.Append(BuildXml("PurchaseOrg", (po.IsPurchaseOrgNull() ? string.Empty : po.PurchaseOrg)));
            sbRawBody.Append(BuildXml("PurchaseGrp", (po.IsPurchaseGrpNull() ? string.Empty : po.PurchaseGrp)));
            sbRawBody.Append(BuildXml("DocType", (po.IsDocTypeNull() ? string.Empty : po.DocType)));
            sbRawBody.Append(BuildXml("Country", (po.IsCountryNull() ? string.Empty : po.Country)));
            sbRawBody.Append(BuildXml("StreetName", (po.IsStreetNameNull() ? string.Empty : po.StreetName)));
            sbRawBody.Append(BuildXml("PostCode", (po.IsPostCodeNull() ? string.Empty : po.PostCode)));
            sbRawBody.Append(BuildXml("City", (po.IsCityNull() ? string.Empty : po.City)));
            sbRawBody.Append(BuildXml("Telephone", (po.IsTelephoneNull() ? string.Empty : po.Telephone)));
            sbRawBody.Append(BuildXml("TelephoneExt", (po.IsTelephoneExtNull() ? string.Empty : po.TelephoneExt)));
            sbRawBody.Append(BuildXml("Fax", (po.IsFaxNull() ? string.Empty : po.Fax)));
            sbRawBody.Append(BuildXml("FaxExt", (po.IsFaxExtNull() ? string.Empty : po.FaxExt)));
            sbRawBody.Append("</PO>");
            sbRawBody.AppendLine("</Msg>");

            // The single-PO approval mail reuses the "Summary" template, so that template has to
            // handle MsgType 2.
            string body = BuildEmail("Summary", sbRawBody);

            Send(user.EmailAddress, GetAdditionalEmailRecipients(user.UserId, AdditionalEmailActionType.ApprovalEmail), "Purchase order " + po.PONumber + " requires approval.", body);

            // Nothing is logged if Send throws, because the log line comes after it.
            logger.Debug("Approval Email sent to " + user.EmailAddress + ". UserId=" + user.UserId.ToString());
        }

        /// <summary>
        /// Tells the PO creator that the PO was approved or rejected. The creator is found through
        /// po.CreatedBy, not through a parameter. firstName and lastName belong to the person who
        /// acted, and they appear only in the subject line.
        /// </summary>
        public void SendCreatorConfirmationEmail(string firstName, string lastName,  UserDS.HeaderRow po, string comments, bool IsApproved)
        {
            // Send an email notification to the user who created the PO 
            // to notify whether the PO has been approved or rejected
            SAPUser sapUser = new SAPUser();
            SAPUserProfile userProfile;
            // GetProfile fills userProfile through an out parameter. The body's <User> block comes
            // from this SAP profile, via BuildSAPUserInfo, not from a tblUserRow.
            if (!sapUser.GetProfile(po.CreatedBy, out userProfile))
            {
                // When no profile is found, the method logs and returns without sending. The
                // caller gets no signal that nothing went out.
                logger.Error("Cannot send approved/rejected email - no user profile found for - " + po.CreatedBy);
                return;
            }

            StringBuilder sbRawBody = new StringBuilder();
            sbRawBody.AppendLine("<Msg>");
            // The approval flag picks the type: true gives "<MsgType>1</MsgType>" and false gives
            // "<MsgType>2</MsgType>".
            sbRawBody.AppendLine("<MsgType>" + ((IsApproved) ? 1 : 2).ToString() + "</MsgType>");
            sbRawBody.Append(BuildSystemInfo());
            sbRawBody.Append(BuildSAPUserInfo(userProfile));
            sbRawBody.Append("<PO>");
            sbRawBody.Append(BuildXml("PONumber", po.PONumber));
            sbRawBody.Append(BuildXml("VendorName", (po.IsVendorNameNull() ? string.Empty : po.VendorName)));
            sbRawBody.Append(BuildXml("VendorId", (po.IsVendorIdNull() ? string.Empty : Common.Utility.SAPHelper.RemoveConversionExit(po.VendorId))));
            sbRawBody.Append(BuildXml("CreatedBy", po.CreatedBy));
            sbRawBody.Append(BuildXml("CreatedOn", po.CreatedOn.ToShortDateString()));
            sbRawBody.Append(BuildXml("Currency", po.Currency));
            sbRawBody.Append(BuildXml("TargetVal", po.TargetVal.ToString("#,##0.00")));
            sbRawBody.Append(BuildXml("PurchaseOrg", (po.IsPurchaseOrgNull() ? string.Empty : po.PurchaseOrg)));
            sbRawBody.Append(BuildXml("PurchaseGrp", (po.IsPurchaseGrpNull() ? string.Empty : po.PurchaseGrp)));
            sbRawBody.Append(BuildXml("DocType", (po.IsDocTypeNull() ? string.Empty : po.DocType)));
            sbRawBody.Append(BuildXml("Country", (po.IsCountryNull() ? string.Empty : po.Country)));
            sbRawBody.Append(BuildXml("StreetName", (po.IsStreetNameNull() ? string.Empty : po.StreetName)));
            sbRawBody.Append(BuildXml("PostCode", (po.IsPostCodeNull() ? string.Empty : po.PostCode)));
            sbRawBody.Append(BuildXml("City", (po.IsCityNull() ? string.Empty : po.City)));
            sbRawBody.Append(BuildXml("Telephone", (po.IsTelephoneNull() ? string.Empty : po.Telephone)));
            sbRawBody.Append(BuildXml("TelephoneExt", (po.IsTelephoneExtNull() ? string.Empty : po.TelephoneExt)));
            sbRawBody.Append(BuildXml("Fax", (po.IsFaxNull() ? string.Empty : po.Fax)));
            sbRawBody.Append(BuildXml("FaxExt", (po.IsFaxExtNull() ? string.Empty : po.FaxExt)));
            // Unlike the approver mails, creator-facing messages carry the free-text comments
            // inside the <PO> block.
            sbRawBody.Append(BuildXml("Comments", comments));
            sbRawBody.Append("</PO>");
            sbRawBody.AppendLine("</Msg>");

            // The copy list passed to Send below is always empty, so only the creator receives
            // this mail.
            string body = BuildEmail("CreatorConfirmationEmail", sbRawBody);
            if (IsApproved)
                Send(userProfile.EmailAddress, new List<string>(), "Purchase order " + po.PONumber + " has been approved by " + firstName + " " + lastName + ".", body);
            else
                Send(userProfile.EmailAddress, new List<string>(), "Purchase order " + po.PONumber + " has been rejected by " + firstName + " " + lastName + ".", body);

            // Logged at Info, naming both the outcome and the PO number.
            logger.Info("PO " + ((IsApproved) ? "approved" : "rejected") + " Creator Confirmation Email sent to " + userProfile.EmailAddress + ". UserName=" + userProfile.UserName + " for PO - " + po.PONumber);
        }


        /// <summary>
        /// Tells the PO creator that the PO release was cancelled, using the same profile lookup
        /// and PO block as the approve/reject mail. The body carries no MsgType element. Within
        /// this method, releaseCodes is never read.
        /// </summary>
        public void SendCreatorCancelApprovalConfirmationEmail(List<string> releaseCodes, string firstName, string lastName, UserDS.HeaderRow po, string comments)
        {
            // Send an email notification to the user who created the PO 
            // to notify that the PO release has been cancelled
            SAPUser sapUser = new SAPUser();
            SAPUserProfile userProfile;
            if (!sapUser.GetProfile(po.CreatedBy, out userProfile))
            {
                // As with approve/reject, a missing profile means no mail and only an Error log
                // entry.
                logger.Error("Cannot send Cancel Approval email - no user profile found for - " + po.CreatedBy);
                return;
            }

            StringBuilder sbRawBody = new StringBuilder();
            sbRawBody.AppendLine("<Msg>");
            sbRawBody.Append(BuildSystemInfo());
            sbRawBody.Append(BuildSAPUserInfo(userProfile));
            sbRawBody.Append("<PO>");
            sbRawBody.Append(BuildXml("PONumber", po.PONumber));
            sbRawBody.Append(BuildXml("VendorName", (po.IsVendorNameNull() ? string.Empty : po.VendorName)));
            sbRawBody.Append(BuildXml("VendorId", (po.IsVendorIdNull() ? string.Empty : Common.Utility.SAPHelper.RemoveConversionExit(po.VendorId))));
            sbRawBody.Append(BuildXml("CreatedBy", po.CreatedBy));
            sbRawBody.Append(BuildXml("CreatedOn", po.CreatedOn.ToShortDateString()));
            sbRawBody.Append(BuildXml("Currency", po.Currency));
            sbRawBody.Append(BuildXml("TargetVal", po.TargetVal.ToString("#,##0.00")));
            sbRawBody.Append(BuildXml("PurchaseOrg", (po.IsPurchaseOrgNull() ? string.Empty : po.PurchaseOrg)));
            sbRawBody.Append(BuildXml("PurchaseGrp", (po.IsPurchaseGrpNull() ? string.Empty : po.PurchaseGrp)));
            sbRawBody.Append(BuildXml("DocType", (po.IsDocTypeNull() ? string.Empty : po.DocType)));
            sbRawBody.Append(BuildXml("Country", (po.IsCountryNull() ? string.Empty : po.Country)));
            sbRawBody.Append(BuildXml("StreetName", (po.IsStreetNameNull() ? string.Empty : po.StreetName)));
            sbRawBody.Append(BuildXml("PostCode", (po.IsPostCodeNull() ? string.Empty : po.PostCode)));
            sbRawBody.Append(BuildXml("City", (po.IsCityNull() ? string.Empty : po.City)));
            sbRawBody.Append(BuildXml("Telephone", (po.IsTelephoneNull() ? string.Empty : po.Telephone)));
            sbRawBody.Append(BuildXml("TelephoneExt", (po.IsTelephoneExtNull() ? string.Empty : po.TelephoneExt)));
            sbRawBody.Append(BuildXml("Fax", (po.IsFaxNull() ? string.Empty : po.Fax)));
            sbRawBody.Append(BuildXml("FaxExt", (po.IsFaxExtNull() ? string.Empty : po.FaxExt)));
            sbRawBody.Append(BuildXml("Comments", comments));
            sbRawBody.Append("</PO>");
            sbRawBody.AppendLine("</Msg>");

            // Rendered with its own template name, and sent to the creator alone with an empty
            // copy list.
            string body = BuildEmail("CreatorCancelApprovalConfirmationEmail", sbRawBody);
            Send(userProfile.EmailAddress, new List<string>(), "Purchase order " + po.PONumber + " release has been cancelled by " + firstName + " " + lastName + ".", body);

         
                logger.Info("PO  Creator Cancel Approval Confirmation Email sent to " + userProfile.EmailAddress + ". UserName=" + userProfile.UserName + " for PO - " + po.PONumber);
        }

        /// <summary>
        /// Writes the &lt;User&gt; block for a UserDS row. The overload below writes the identical
        /// element layout for a UserProfile row, so templates see the same shape whichever row type
        /// the caller holds.
        /// </summary>
        private string BuildUserInfo(UserDS.tblUserRow user)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<User>");
            sb.Append(BuildXml("UserName", user.UserName));
            sb.Append(BuildXml("FirstName", user.FirstName));
            sb.Append(BuildXml("LastName", user.LastName));
            sb.Append(BuildXml("EmailAddress", user.EmailAddress));
            sb.Append(BuildXml("RoleId", user.RoleId.ToString()));
            // The stored SummaryFrequencyId is turned into text through
            // User.GetSummaryFrequencyDesc before it is written.
            sb.Append(BuildXml("SummaryFrequencyDesc", User.GetSummaryFrequencyDesc(user.SummaryFrequencyId)));
            sb.Append("</User>");

            return sb.ToString();
        }

        /// <summary>
        /// Used by SendForwardEmail, whose users arrive as UserProfile rows.
        /// </summary>
        private string BuildUserInfo(UserProfile.tblUserRow user)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<User>");
            sb.Append(BuildXml("UserName", user.UserName));
            sb.Append(BuildXml("FirstName", user.FirstName));
            sb.Append(BuildXml("LastName", user.LastName));
            sb.Append(BuildXml("EmailAddress", user.EmailAddress));
            sb.Append(BuildXml("RoleId", user.RoleId.ToString()));
            sb.Append(BuildXml("SummaryFrequencyDesc", User.GetSummaryFrequencyDesc(user.SummaryFrequencyId)));
            sb.Append("</User>");

            return sb.ToString();
        }

        /// <summary>
        /// Sends an approver's periodic summary as MsgType 1. Each PO block holds only the PO
        /// number, vendor name, creator, date, currency and value. After sending, the user's last
        /// summary run is recorded.
        /// </summary>
        public void SendPeriodNotification(UserDS.tblUserRow user, UserDS.UserPORow[] poRows)
        {
            StringBuilder sbRawBody = new StringBuilder();
            sbRawBody.AppendLine("<Msg>");
            sbRawBody.AppendLine("<MsgType>1</MsgType>");
            // For a one-dimensional array, GetLongLength(0) equals Length. POCount therefore
            // reports every row passed in, even when fewer PO blocks are written below.
            sbRawBody.AppendLine("<POCount>" + poRows.GetLongLength(0).ToString() + "</POCount>");
            sbRawBody.Append(BuildSystemInfo());
            sbRawBody.Append(BuildUserInfo(user));

            int recordCount = 0;
            foreach (UserDS.UserPORow row in poRows)
            {
                // The record limit setting is read again on each pass and checked before anything
                // is appended, so a limit of N gives exactly N blocks. For example, 30 rows with a
                // limit of 25 give POCount 30 but 25 <PO> elements, and a limit of 0 gives none.
                if (recordCount >= SystemSetting.GetSetting(SystemSetting.SettingKeyInt.PeriodicEmailPORecordLimit))
                    break;

                sbRawBody.Append("<PO>");
                sbRawBody.Append(BuildXml("PONumber", row.PONumber));
                // The vendor, creator and value come from each row's parent HeaderRow, while
                // PONumber comes from the UserPO row itself.
                sbRawBody.Append(BuildXml("VendorName", (row.HeaderRow.IsVendorNameNull() ? string.Empty : row.HeaderRow.VendorName)));
                sbRawBody.Append(BuildXml("CreatedBy", row.HeaderRow.CreatedBy));
                sbRawBody.Append(BuildXml("CreatedOn", row.HeaderRow.CreatedOn.ToShortDateString()));
                sbRawBody.Append(BuildXml("Currency", row.HeaderRow.Currency));
                sbRawBody.Append(BuildXml("TargetVal", row.HeaderRow.TargetVal.ToString("#,##0.00")));
                sbRawBody.Append("</PO>");
                recordCount++;
            }

            sbRawBody.AppendLine("</Msg>");

            string body = BuildEmail("Summary", sbRawBody);

            // The copy list uses the PeriodSummaryEmail action type, not ApprovalEmail.
            Send(user.EmailAddress, GetAdditionalEmailRecipients(user.UserId, AdditionalEmailActionType.PeriodSummaryEmail), "Purchase Order Approval Summary Report", body);

            logger.Debug("Periodic Email Summary sent to " + user.EmailAddress + ". UserId=" + user.UserId);

            // The run is recorded only after Send returns, so a send that throws leaves the last
            // summary time unchanged.
            User u = new User();
            u.UpdateLastSummaryRun(user.UserId);
        }

        /// <summary>
        /// Sends MsgType 3, which lists POs new to the approver with the full header fields per PO.
        /// The same record limit as the periodic summary applies here. This method does not record
        /// a summary run.
        /// </summary>
        public void SendApprovalSummary(UserDS.tblUserRow user, UserDS.UserPORow[] poRows)
        {
            StringBuilder sbRawBody = new StringBuilder();
            sbRawBody.AppendLine("<Msg>");
            sbRawBody.AppendLine("<MsgType>3</MsgType>");
            // POCount is again the full array length, uncapped by the limit below.
            sbRawBody.AppendLine("<POCount>" + poRows.GetLongLength(0).ToString() + "</POCount>");
            sbRawBody.Append(BuildSystemInfo());
            sbRawBody.Append(BuildUserInfo(user));

            int recordCount = 0;
            foreach (UserDS.UserPORow row in poRows)
            {
                // Same per-iteration limit check as the periodic summary: at most
                // PeriodicEmailPORecordLimit blocks.
                if (recordCount >= SystemSetting.GetSetting(SystemSetting.SettingKeyInt.PeriodicEmailPORecordLimit))
                    break;

                sbRawBody.Append("<PO>");
                sbRawBody.Append(BuildXml("PONumber", row.PONumber));
                sbRawBody.Append(BuildXml("VendorName", (row.HeaderRow.IsVendorNameNull() ? string.Empty : row.HeaderRow.VendorName)));
                sbRawBody.Append(BuildXml("CreatedBy", row.HeaderRow.CreatedBy));
                sbRawBody.Append(BuildXml("CreatedOn", row.HeaderRow.CreatedOn.ToShortDateString()));
                sbRawBody.Append(BuildXml("Currency", row.HeaderRow.Currency));
                sbRawBody.Append(BuildXml("TargetVal", row.HeaderRow.TargetVal.ToString("#,##0.00")));
                sbRawBody.Append(BuildXml("PurchaseOrg", (row.HeaderRow.IsPurchaseOrgNull() ? string.Empty : row.HeaderRow.PurchaseOrg)));
                sbRawBody.Append(BuildXml("PurchaseGrp", (row.HeaderRow.IsPurchaseGrpNull() ? string.Empty : row.HeaderRow.PurchaseGrp)));
                sbRawBody.Append(BuildXml("DocType", (row.HeaderRow.IsDocTypeNull() ? string.Empty : row.HeaderRow.DocType)));
                sbRawBody.Append(BuildXml("Country", (row.HeaderRow.IsCountryNull() ? string.Empty : row.HeaderRow.Country)));
                sbRawBody.Append(BuildXml("StreetName", (row.HeaderRow.IsStreetNameNull() ? string.Empty : row.HeaderRow.StreetName)));
                sbRawBody.Append(BuildXml("PostCode", (row.HeaderRow.IsPostCodeNull() ? string.Empty : row.HeaderRow.PostCode)));
                sbRawBody.Append(BuildXml("City", (row.HeaderRow.IsCityNull() ? string.Empty : row.HeaderRow.City)));
                sbRawBody.Append(BuildXml("Telephone", (row.HeaderRow.IsTelephoneNull() ? string.Empty : row.HeaderRow.Telephone)));
                sbRawBody.Append(BuildXml("TelephoneExt", (row.HeaderRow.IsTelephoneExtNull() ? string.Empty : row.HeaderRow.TelephoneExt)));
                sbRawBody.Append(BuildXml("Fax", (row.HeaderRow.IsFaxNull() ? string.Empty : row.HeaderRow.Fax)));
                sbRawBody.Append(BuildXml("FaxExt", (row.HeaderRow.IsFaxExtNull() ? string.Empty : row.HeaderRow.FaxExt)));
                sbRawBody.Append("</PO>");
                recordCount++;
            }
        
            sbRawBody.AppendLine("</Msg>");

            string body = BuildEmail("Summary", sbRawBody);

            // The subject count is also uncapped. With 40 rows and a limit of 25, the subject says
            // 40 while the body lists 25.
            Send(user.EmailAddress, GetAdditionalEmailRecipients(user.UserId, AdditionalEmailActionType.ApprovalEmail), "You have " + poRows.Length + " new purchase orders to approve.", body);

            logger.Debug("Approval Summary Email sent to " + user.EmailAddress + ". UserId=" + user.UserId);
        }
    
        /// <summary>
        /// Forwards one PO to another user as MsgType 4. The &lt;User&gt; block describes the
        /// recipient, userTo, and the sender's name appears only in the subject.
        /// </summary>
        public void SendForwardEmail(UserProfile.tblUserRow userFrom, UserProfile.tblUserRow userTo, string comments, UserDS.HeaderRow po)
        {
            StringBuilder sbRawBody = new StringBuilder();
            sbRawBody.AppendLine("<Msg>");
            sbRawBody.AppendLine("<MsgType>4</MsgType>");
            sbRawBody.Append(BuildSystemInfo());
            sbRawBody.Append(BuildUserInfo(userTo));
            sbRawBody.Append("<PO>");
            sbRawBody.Append(BuildXml("PONumber", po.PONumber));
            sbRawBody.Append(BuildXml("VendorName", (po.IsVendorNameNull() ? string.Empty : po.VendorName)));
            sbRawBody.Append(BuildXml("VendorId", (po.IsVendorIdNull() ? string.Empty : Common.Utility.SAPHelper.RemoveConversionExit(po.VendorId))));
            sbRawBody.Append(BuildXml("CreatedBy", po.CreatedBy));
            sbRawBody.Append(BuildXml("CreatedOn", po.CreatedOn.ToShortDateString()));
            sbRawBody.Append(BuildXml("Currency", po.Currency));
            sbRawBody.Append(BuildXml("TargetVal", po.TargetVal.ToString("#,##0.00")));
            sbRawBody.Append(BuildXml("PurchaseOrg", (po.IsPurchaseOrgNull() ? string.Empty : po.PurchaseOrg)));
            sbRawBody.Append(BuildXml("PurchaseGrp", (po.IsPurchaseGrpNull() ? string.Empty : po.PurchaseGrp)));
            sbRawBody.Append(BuildXml("DocType", (po.IsDocTypeNull() ? string.Empty : po.DocType)));
            sbRawBody.Append(BuildXml("Country", (po.IsCountryNull() ? string.Empty : po.Country)));
            sbRawBody.Append(BuildXml("StreetName", (po.IsStreetNameNull() ? string.Empty : po.StreetName)));
            sbRawBody.Append(BuildXml("PostCode", (po.IsPostCodeNull() ? string.Empty : po.PostCode)));
            sbRawBody.Append(BuildXml("City", (po.IsCityNull() ? string.Empty : po.City)));
            sbRawBody.Append(BuildXml("Telephone", (po.IsTelephoneNull() ? string.Empty : po.Telephone)));
            sbRawBody.Append(BuildXml("TelephoneExt", (po.IsTelephoneExtNull() ? string.Empty : po.TelephoneExt)));
            sbRawBody.Append(BuildXml("Fax", (po.IsFaxNull() ? string.Empty : po.Fax)));
            sbRawBody.Append(BuildXml("FaxExt", (po.IsFaxExtNull() ? string.Empty : po.FaxExt)));
            // The forwarding user's comments travel inside the PO block.
            sbRawBody.Append(BuildXml("Comments", comments));
            sbRawBody.Append("</PO>");
            sbRawBody.AppendLine("</Msg>");

            string body = BuildEmail("Summary", sbRawBody);
            // The forwarding user is copied on the mail, and no additional recipients are looked
            // up.
            List<string> cc = new List<string>();
            cc.Add(userFrom.EmailAddress);
            // The subject is built from the sender's first and last names.
            Send(userTo.EmailAddress,cc , "PO #" + po.PONumber + " has been forward to you by " + userFrom.FirstName + " " + userFrom.LastName, body);

            logger.Debug("Forward PO Email sent to " + userTo.EmailAddress + " from user =" + userFrom.UserName);
        }

        /// <summary>
        /// Sends an approver the documents' XML (requisitions or entry sheets) through the template:
        /// MsgType 2 one document awaiting him, 3 those new to him (instead of one each), 1 his
        /// periodic summary, after which the run is recorded for him. His additional recipients of
        /// the kind are copied.
        /// </summary>
        private void SendApproverEmail(int msgType, UserDS.tblUserRow user, int count, string documents, string template, string subject)
        {
            // The whole body is built in one expression. It uses a <Count> element where the other
            // senders use <POCount>, and the documents fragment is inserted exactly as the caller
            // passes it, so it must already be well-formed XML.
            StringBuilder sbRawBody = new StringBuilder("<Msg>" + BuildXml("MsgType", msgType.ToString()) + BuildXml("Count", count.ToString()) + BuildSystemInfo() + BuildUserInfo(user) + documents + "</Msg>");
            // A msgType of 1 selects the PeriodSummaryEmail copy list, and every other type
            // selects ApprovalEmail.
            Send(user.EmailAddress, GetAdditionalEmailRecipients(user.UserId, msgType == 1 ? AdditionalEmailActionType.PeriodSummaryEmail : AdditionalEmailActionType.ApprovalEmail), subject, BuildEmail(template, sbRawBody));
            // The log line names the template and message type, so entries from different document
            // kinds can be told apart.
            logger.Debug(template + " (type " + msgType + ") sent to " + user.EmailAddress + ". UserId=" + user.UserId);
            // Only the periodic type records a summary run. As in SendPeriodNotification, this
            // happens after Send returns.
            if (msgType == 1)
            {
                new User().UpdateLastSummaryRun(user.UserId);
            }
        }
    }
}
