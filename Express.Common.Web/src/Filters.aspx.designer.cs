namespace Express.Common.Web
{
    public partial class Filters
    {
        protected global::Common.Web.Logic.Equal Equal1;
        protected global::System.Web.UI.WebControls.Button btnReturn;
        protected global::Common.Web.Logic.Equal IsSaved;
        protected global::Common.Web.Logic.Equal logicCombo;
        protected global::Common.Web.InputControls.DropDownList cboReleaseGrpCode;
        protected global::Common.Web.Logic.Equal logicFields;
        protected global::Common.Web.InputControls.TextBox txtReleaseGrp;
        protected global::Common.Web.InputControls.TextBox txtReleaseCode;
        protected global::Common.Web.InputControls.TextBox txtPurchOrgFrom;
        protected global::Common.Web.InputControls.TextBox txtPurchOrgTo;
        protected global::Common.Web.InputControls.TextBox txtPurchGroupFrom;
        protected global::Common.Web.InputControls.TextBox txtPurchGroupTo;
        protected global::Common.Web.InputControls.TextBox txtDocTypeFrom;
        protected global::Common.Web.InputControls.TextBox txtDocTypeTo;
        protected global::Common.Web.InputControls.TextBox txtPlantFrom;
        protected global::Common.Web.InputControls.TextBox txtPlantTo;
        protected global::Common.Web.InputControls.TextBox txtCostCentreFrom;
        protected global::Common.Web.InputControls.TextBox txtCostCentreTo;
        protected global::Common.Web.InputControls.TextBox txtBusAreaFrom;
        protected global::Common.Web.InputControls.TextBox txtBusAreaTo;
        protected global::Common.Web.InputControls.TextBox txtProfitCentreFrom;
        protected global::Common.Web.InputControls.TextBox txtPRofitCentreTo;
        protected global::Common.Web.InputControls.TextBox txtOrderNoFrom;
        protected global::Common.Web.InputControls.TextBox txtOrderNoTo;
        protected global::Common.Web.InputControls.TextBox txtMaterialGrpFrom;
        protected global::Common.Web.InputControls.TextBox txtMaterialGrpTo;
        protected global::Common.Web.InputControls.TextBox txtGLAccFrom;
        protected global::Common.Web.InputControls.TextBox txtGLAccTo;
        protected global::Common.Web.InputControls.TextBox txtWBSElementFrom;
        protected global::Common.Web.InputControls.TextBox txtWBSElementTo;
        protected global::Common.Web.InputControls.TextBox txtAccAssCatFrom;
        protected global::Common.Web.InputControls.TextBox txtAcctAssCatTo;
        protected global::Common.Web.Logic.NotEqual NotEqual1;
        protected global::Common.Web.InputControls.TextBox txtVendorFrom;
        protected global::Common.Web.InputControls.TextBox txtVendorTo;
        protected global::Common.Web.Logic.NotEqual NotEqual121;
        protected global::Common.Web.InputControls.TextBox txtTrackingNoFrom;
        protected global::Common.Web.InputControls.TextBox txtTrackingNoTo;
        protected global::Common.Web.InputControls.TextBox txtAmountFrom;
        protected global::Common.Web.InputControls.TextBox txtAmountTo;
        protected global::Common.Web.InputControls.DropDownList cboFilterRange;
        protected global::Common.Web.InputControls.TextBox txtCreatedBy;
        protected global::Common.Web.Logic.Equal EqualUnloadingPoint;
        protected global::Common.Web.InputControls.TextBox txtUnloadingPoint;
        protected global::Common.Web.InputControls.TextBox txtRequestedBy;
        protected global::Common.Web.Logic.Equal logicMaintainFilters;
        protected global::System.Web.UI.WebControls.Literal Literal1;
        protected global::Common.Web.Logic.Equal notlogicMaintainFilters;
        protected global::System.Web.UI.WebControls.Literal Literal2;
        protected global::System.Web.UI.WebControls.Button btnUpdate;
        protected global::System.Web.UI.WebControls.Button btnCancel;
    }
}
