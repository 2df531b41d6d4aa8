// The service entry sheet e-mails of Email to approvers (the SE site, 008), through the template EntrySheetApprovalEmail.
using System.Text;

namespace BLayer
{
    public partial class Email
    {
        /// <summary>
        /// Tells an approver of entry sheets awaiting his release (MsgType as SendApproverEmail takes
        /// it); each EntrySheet holds the BAPIESSR fields.
        /// </summary>
        public void SendEntrySheetApproverEmail(int msgType, UserDS.tblUserRow user, EntrySheet[] entrySheets)
        {
            StringBuilder documents = new StringBuilder();
            foreach (EntrySheet entrySheet in entrySheets)
            {
                documents.Append("<EntrySheet>");
                BuildGenericClassXML(typeof(GetDetails.BAPIESSR), ref documents, entrySheet.Entrysheet_Header);
                documents.Append("</EntrySheet>");
            }
            SendApproverEmail(msgType, user, entrySheets.Length, documents.ToString(), "EntrySheetApprovalEmail", msgType == 2 ? "Service entry sheet " + entrySheets[0].EntrySheetId + " requires release."
                : msgType == 3 ? "You have " + entrySheets.Length + " new service entry sheets to release." : "Service Entry Sheet Release Summary Report");
        }
    }
}
