// The requisition e-mails of Email (the requisition site, 007).
using System.Collections.Generic;
using System.Text;
using BLayerCommon;

namespace BLayer
{
    public partial class Email
    {
        /// <summary>
        /// Tells the requisition's creator (CreatedBy of its lines, looked up in SAP) that the
        /// named approver has approved or rejected the given lines of the requisition.
        /// </summary>
        public void SendCreatorConfirmationEmail(string firstName, string lastName, string PRNumber, UserDS.LineItemDataTable lineItems, string comments, bool IsApproved)
        {
            string creator = lineItems != null && lineItems.Count > 0 ? lineItems[0].CreatedBy : string.Empty;
            SAPUserProfile userProfile;
            if (!new SAPUser().GetProfile(creator, out userProfile))
            {
                logger.Error("Cannot send approved/rejected email - no user profile found for - " + creator);
                return;
            }

            StringBuilder sbRawBody = new StringBuilder();
            sbRawBody.AppendLine("<Msg>");
            sbRawBody.AppendLine("<MsgType>" + ((IsApproved) ? 1 : 2).ToString() + "</MsgType>");
            sbRawBody.Append(BuildSystemInfo());
            sbRawBody.Append(BuildSAPUserInfo(userProfile));
            sbRawBody.Append("<PR>");
            sbRawBody.Append(BuildXml("PRNumber", PRNumber));
            sbRawBody.Append(BuildXml("Comments", comments));
            foreach (UserDS.LineItemRow line in lineItems)
            {
                sbRawBody.Append("<Item>" + BuildXml("Item", line.Item) + BuildXml("ShortText", line.ShortText) + BuildXml("Quantity", line.DisplayQuantity.ToString("#,##0.###"))
                    + BuildXml("Unit", line.Unit) + BuildXml("Total", line.Total.ToString("#,##0.00")) + BuildXml("Currency", line.Currency) + "</Item>");
            }
            sbRawBody.Append("</PR>");
            sbRawBody.AppendLine("</Msg>");

            string body = BuildEmail("PRCreatorConfirmationEmail", sbRawBody);
            Send(userProfile.EmailAddress, new List<string>(), "Purchase requisition " + PRNumber + " has been " + (IsApproved ? "approved" : "rejected") + " by " + firstName + " " + lastName + ".", body);

            logger.Info("PR " + ((IsApproved) ? "approved" : "rejected") + " Creator Confirmation Email sent to " + userProfile.EmailAddress + ". UserName=" + userProfile.UserName + " for PR - " + PRNumber);
        }
    }
}
