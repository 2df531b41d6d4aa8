// The requisition e-mails of Email (the requisition site, 007): to the creator, and to approvers through the template PRApprovalEmail.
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
            // Only the first row's CreatedBy names the creator, so all lines passed in are taken
            // to share one creator; a null or empty table yields an empty name, which still goes
            // to the profile lookup.
            string creator = lineItems != null && lineItems.Count > 0 ? lineItems[0].CreatedBy : string.Empty;
            SAPUserProfile userProfile;
            // When the lookup fails, the method logs and returns without sending or throwing, so
            // the caller cannot tell from the call alone that no mail went out.
            if (!new SAPUser().GetProfile(creator, out userProfile))
            {
                logger.Error("Cannot send approved/rejected email - no user profile found for - " + creator);
                return;
            }

            StringBuilder sbRawBody = new StringBuilder();
            sbRawBody.AppendLine("<Msg>");
            // An approval writes 1 into MsgType and a rejection writes 2.
            sbRawBody.AppendLine("<MsgType>" + ((IsApproved) ? 1 : 2).ToString() + "</MsgType>");
            sbRawBody.Append(BuildSystemInfo());
            sbRawBody.Append(BuildSAPUserInfo(userProfile));
            // The PR element holds the number, then the comments, then one Item element per line
            // from ItemsXml, in that order.
            sbRawBody.Append("<PR>");
            sbRawBody.Append(BuildXml("PRNumber", PRNumber));
            sbRawBody.Append(BuildXml("Comments", comments));
            sbRawBody.Append(ItemsXml(lineItems));
            sbRawBody.Append("</PR>");
            sbRawBody.AppendLine("</Msg>");

            string body = BuildEmail("PRCreatorConfirmationEmail", sbRawBody);
            // The mail goes to the creator's SAP address with no copies. With PRNumber 10001 and a
            // rejection, the subject reads "Purchase requisition 10001 has been rejected by "
            // followed by the approver's first and last name.
            Send(userProfile.EmailAddress, new List<string>(), "Purchase requisition " + PRNumber + " has been " + (IsApproved ? "approved" : "rejected") + " by " + firstName + " " + lastName + ".", body);

            logger.Info("PR " + ((IsApproved) ? "approved" : "rejected") + " Creator Confirmation Email sent to " + userProfile.EmailAddress + ". UserName=" + userProfile.UserName + " for PR - " + PRNumber);
        }

        /// <summary>
        /// Tells an approver of requisitions awaiting his release (MsgType as SendApproverEmail takes
        /// it), each with its items that await him.
        /// </summary>
        public void SendPurchaseReqApproverEmail(int msgType, UserDS.tblUserRow user, UserDS.LineItemDataTable[] requisitions)
        {
            // Each requisition table needs at least one row, because its number, creator and
            // creation date are read from row 0. The date is written in the current culture's
            // short date format.
            StringBuilder documents = new StringBuilder();
            foreach (UserDS.LineItemDataTable lineItems in requisitions)
            {
                documents.Append("<PR>" + BuildXml("PRNumber", lineItems[0].PRNumber) + BuildXml("CreatedBy", lineItems[0].CreatedBy) + BuildXml("CreatedOn", lineItems[0].CreatedOn.ToShortDateString())
                    + ItemsXml(lineItems) + "</PR>");
            }
            // The subject depends on msgType. A value of 2 names the first requisition's number,
            // so the array must not be empty. A value of 3 gives the count, so three tables give
            // "You have 3 new purchase requisitions to approve.". Any other value gives the
            // summary report title.
            SendApproverEmail(msgType, user, requisitions.Length, documents.ToString(), "PRApprovalEmail", msgType == 2 ? "Purchase requisition " + requisitions[0][0].PRNumber + " requires approval."
                : msgType == 3 ? "You have " + requisitions.Length + " new purchase requisitions to approve." : "Purchase Requisition Approval Summary Report");
        }

        /// <summary>
        /// Writes every row as one Item element. The quantity keeps up to three decimals and the
        /// total exactly two, so 1234.5 becomes 1,234.5 and 1,234.50 in a culture with comma
        /// grouping.
        /// </summary>
        private string ItemsXml(UserDS.LineItemDataTable lineItems)
        {
            StringBuilder items = new StringBuilder();
            foreach (UserDS.LineItemRow line in lineItems)
            {
                items.Append("<Item>" + BuildXml("Item", line.Item) + BuildXml("ShortText", line.ShortText) + BuildXml("Quantity", line.DisplayQuantity.ToString("#,##0.###"))
                    + BuildXml("Unit", line.Unit) + BuildXml("Total", line.Total.ToString("#,##0.00")) + BuildXml("Currency", line.Currency) + "</Item>");
            }
            return items.ToString();
        }
    }
}
