namespace Express.PO.Web
{
    public partial class Help
    {
        protected global::System.Web.UI.WebControls.Literal Literal1;
        protected global::System.Web.UI.WebControls.Literal Literal2;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Literal Literal3;
        protected global::System.Web.UI.WebControls.Literal Literal4;
        protected global::System.Web.UI.WebControls.Literal Literal5;
        protected global::System.Web.UI.WebControls.Literal Literal6;
        protected global::System.Web.UI.WebControls.Literal Literal7;
        protected global::System.Web.UI.WebControls.Literal Literal8;
        protected global::System.Web.UI.WebControls.Literal Literal9;
        protected global::System.Web.UI.WebControls.Literal Literal10;
        protected global::System.Web.UI.WebControls.Literal Literal11;
        protected global::System.Web.UI.WebControls.Literal Literal12;
        protected global::System.Web.UI.WebControls.Literal Literal13;
        protected global::System.Web.UI.WebControls.Literal Literal14;
        protected global::System.Web.UI.WebControls.Literal Literal15;
        protected global::System.Web.UI.WebControls.Literal Literal16;
        protected global::System.Web.UI.WebControls.Literal Literal17;
        protected global::System.Web.UI.WebControls.Literal Literal18;
        protected global::System.Web.UI.WebControls.Literal Literal19;
        protected global::System.Web.UI.WebControls.Literal Literal25;
        protected global::System.Web.UI.WebControls.Literal Literal20;
        protected global::System.Web.UI.WebControls.Literal Literal21;
        protected global::System.Web.UI.WebControls.Literal Literal22;
        protected global::System.Web.UI.WebControls.Literal Literal26;
        protected global::System.Web.UI.WebControls.Literal Literal24;
        protected global::System.Web.UI.WebControls.Literal Literal23;
        protected global::System.Web.UI.WebControls.Literal Literal27;
        protected global::System.Web.UI.WebControls.Literal Literal28;
    }
}
