namespace BLayer
{
    /// <summary>
    /// A registered user told about a document awaiting release (an entry sheet's or an invoice's
    /// UserNotifiedList), with the reason; on an invoice also an SAP user not registered (user id 0).
    /// </summary>
    public class UserNotified
    {
        public enum NotifyType { Approver, Creator, InvoiceCreator, Forwarded, Invalid }

        public UserNotified(int userId, string userName, string firstName, string lastName, NotifyType notifyType)
        {
            UserId = userId;
            UserName = userName;
            FirstName = firstName;
            LastName = lastName;
            NotifyTypeEvent = notifyType;
        }

        public int UserId { get; set; }
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public NotifyType NotifyTypeEvent { get; set; }
        /// <summary>The purchase order the notice is about, where the document has several.</summary>
        public string PONumber { get; set; }
    }
}
