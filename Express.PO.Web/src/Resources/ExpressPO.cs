/*
 * Exposes the ExpressPO resource strings as static properties. Each property looks up its own name
 * through one shared ResourceManager in the Culture that is set, so the class needs no instance.
 */
using System.Globalization;
using System.Resources;

namespace Resources
{
    /// <summary>The PO site's texts (ExpressPO.resx), as ASP.NET's global resource class Resources.ExpressPO gives them.</summary>
    public class ExpressPO
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("Resources.ExpressPO", typeof(ExpressPO).Assembly);
        /// <summary>
        /// Left null, GetString falls back to the thread's current UI culture; because the property
        /// is static, setting it changes the language for every caller.
        /// </summary>
        public static CultureInfo Culture { get; set; }
        private static string Get(string name) => resourceMan.GetString(name, Culture);
        /// <summary>
        /// nameof makes each resource key equal to the property name, so renaming a property
        /// without renaming its .resx entry makes it return null.
        /// </summary>
        public static string Has1PurchaseOrdersAwaitingApproval => Get(nameof(Has1PurchaseOrdersAwaitingApproval));
        public static string LineItem0 => Get(nameof(LineItem0));
        public static string POApprove_btnApprove_Click_The_purchase_order_has_successfully_been_approved => Get(nameof(POApprove_btnApprove_Click_The_purchase_order_has_successfully_been_approved));
        public static string POApprove_btnReject_Click_The_purchase_order_has_successfully_been_rejected => Get(nameof(POApprove_btnReject_Click_The_purchase_order_has_successfully_been_rejected));
        public static string PleaseSelectAtLeastOneReleaseCodeBeforeApproving => Get(nameof(PleaseSelectAtLeastOneReleaseCodeBeforeApproving));
        public static string PleaseSelectAUsersQueue => Get(nameof(PleaseSelectAUsersQueue));
        public static string PurchaseOrder0 => Get(nameof(PurchaseOrder0));
        public static string PurchaseOrderApprovalList01 => Get(nameof(PurchaseOrderApprovalList01));
        public static string PurchaseOrderNumberNot => Get(nameof(PurchaseOrderNumberNot));
        public static string ThereAre0PurchaseOrdersAwaitingApprovalIn1 => Get(nameof(ThereAre0PurchaseOrdersAwaitingApprovalIn1));
        public static string YouHave1PurchaseOrdersAwaitingApproval => Get(nameof(YouHave1PurchaseOrdersAwaitingApproval));
    }
}
