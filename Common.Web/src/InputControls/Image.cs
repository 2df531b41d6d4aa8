namespace Common.Web.InputControls {
    using System.ComponentModel;
    using System.Drawing;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [
        DefaultProperty("Param"),
        ToolboxData("<{0}:Write Runat=\"server\"></{0}:Write>")
    ]
    public class Image : System.Web.UI.WebControls.Image
    {
        public Image()
        {
            // View state is turned off, so ImageUrl is not kept between postbacks unless the page
            // sets it again.
            this.EnableViewState = false;
        }

        private bool prependAppPath = true;
        public bool PrependApplicationPath
        {
            get { return this.prependAppPath; }
            set { this.prependAppPath = value; }
        }

        protected override void Render(HtmlTextWriter writer) 
        {
            // The URL is built as ApplicationPath + "/images/" + ImageUrl, for example
            // "/app/images/logo.png". At the site root ApplicationPath is "/", so its trailing
            // slash is trimmed first to give "/images/...".
            if (this.PrependApplicationPath)
            {
                // This overwrites ImageUrl, so rendering the control twice adds the prefix twice.
                this.ImageUrl = this.Page.Request.ApplicationPath.TrimEnd('/') + "/images/" + this.ImageUrl;
            }
            base.Render(writer);
        }
    }
}
