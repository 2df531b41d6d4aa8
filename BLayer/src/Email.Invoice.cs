// The blocked invoice e-mails of Email (the invoice site, 005), through the template InvoiceEmail.
using System.Collections.Generic;
using System.Text;
using BLayerCommon;
using Common.Utility;

namespace BLayer
{
    public partial class Email
    {
        /// <summary>Tells a registered user noted on a blocked invoice that it awaits release (MsgType 1); his additional ApprovalEmail recipients are copied.</summary>
        public void SendInvoiceApprovalEmail(UserDS.tblUserRow user, Invoice invoice)
        {
            SendInvoiceEmail(1, BuildUserInfo(user), user.EmailAddress, GetAdditionalEmailRecipients(user.UserId, AdditionalEmailActionType.ApprovalEmail), invoice,
                "Blocked invoice " + invoice.InvoiceId + " requires release.", null, null);
        }

        /// <summary>Sends the invoice to an SAP user with the reason and comments (MsgType 2); the forwarding user is copied.</summary>
        public void SendInvoiceForwardEmail(UserProfile.tblUserRow userFrom, SAPUserProfile userTo, Invoice invoice, string reason, string comments)
        {
            SendInvoiceEmail(2, BuildSAPUserInfo(userTo), userTo.EmailAddress, new List<string> { userFrom.EmailAddress }, invoice,
                "Blocked invoice " + invoice.InvoiceId + " has been forwarded to you by " + userFrom.FirstName + " " + userFrom.LastName, reason, comments);
        }

        /// <summary>Tells the invoice's creator that the named user has released it (MsgType 3).</summary>
        public void SendInvoiceReleasedEmail(SAPUserProfile creator, Invoice invoice, string firstName, string lastName, string comments)
        {
            SendInvoiceEmail(3, BuildSAPUserInfo(creator), creator.EmailAddress, new List<string>(), invoice,
                "Invoice " + invoice.InvoiceId + " has been released by " + firstName + " " + lastName + ".", null, comments);
        }

        /// <summary>The Msg: MsgType, system and user info, and Invoice with DocumentId, the vendor, the BAPI_INCINV_DETAIL_HEADER fields, Reason and Comments.</summary>
        private void SendInvoiceEmail(int msgType, string userInfo, string to, List<string> cc, Invoice invoice, string subject, string reason, string comments)
        {
            StringBuilder message = new StringBuilder("<Msg>" + BuildXml("MsgType", msgType.ToString()) + BuildSystemInfo() + userInfo + "<Invoice>");
            message.Append(BuildXml("DocumentId", invoice.InvoiceIdfiscalYear) + BuildXml("VendorId", SAPHelper.RemoveConversionExit(invoice.VendorId))
                + BuildXml("VendorName", LookupCache.GetLookupDesc("VENDOR", invoice.VendorId)));
            BuildGenericClassXML(typeof(EvdaTor.SAPConnector.BAPI_INCINV_DETAIL_HEADER), ref message, invoice.HeaderData);
            message.Append(BuildXml("Reason", reason) + BuildXml("Comments", comments) + "</Invoice></Msg>");
            Send(to, cc, subject, BuildEmail("InvoiceEmail", message));
            logger.Info("Invoice email (type " + msgType + ") sent to " + to + " for invoice - " + invoice.InvoiceId);
        }
    }
}
