namespace Express.Common.Web.Resources {
    
    /// <summary>
    /// MobileErrorPage class.
    /// </summary>
    /// <remarks>
    /// Auto-generated partial class.
    /// </remarks>
    public partial class MobileErrorPage {
        
        /// <summary>
        /// logicMobile control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Common.Web.Logic.Equal logicMobile;
        
        /// <summary>
        /// logicAdmin control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Common.Web.Logic.Equal logicAdmin;
        
        /// <summary>
        /// Equal1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Common.Web.Logic.Equal Equal1;
        
        /// <summary>
        /// Equal2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Common.Web.Logic.Equal Equal2;
        
        /// <summary>
        /// Equal2499 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Common.Web.Logic.Equal Equal2499;
        
        /// <summary>
        /// Equal3 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Common.Web.Logic.Equal Equal3;
        
        /// <summary>
        /// logicIsFormsAuthAndLoggedOut control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Common.Web.Logic.Equal logicIsFormsAuthAndLoggedOut;
    }
}
