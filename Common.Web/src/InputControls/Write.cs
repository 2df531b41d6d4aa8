/*
 * Renders a value that ParamFinder looks up from Scope and Param as label text, with optional
 * formatting, fallback text and HTML encoding. View state is off, so the value is looked up again
 * on every render.
 */
namespace Common.Web.InputControls {
    using System;
    using System.ComponentModel;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Common.Web.Logic;

    [
        DefaultProperty("Param"),
        ToolboxData("<{0}:Write Runat=\"server\"></{0}:Write>")
    ]
    public class Write : System.Web.UI.WebControls.Label
    {
        public Write()
        {
            this.EnableViewState = false;
        }

        private string param;
        public string Param
        {
            get { return this.param; }
            set { this.param = value; }
        }

        private string scope;
        public string Scope
        {
            get { return this.scope; }
            set { this.scope = value; }
        }

        private string alternateText;
        public string AlternateText
        {
            get { return this.alternateText; }
            set { this.alternateText = value; }
        }

        private string formatterType;
        public string FormatterType
        {
            get { return this.formatterType; }
            set { this.formatterType = value; }
        }

        private string formatterParam;
        public string FormatterParam
        {
            get { return this.formatterParam; }
            set { this.formatterParam = value; }
        }

        private readonly ParamFinder paramFinder = new ParamFinder();

        // normally write the contents of the param with html encoding to make sure the data is safe.
        // Set this to false if you don't want that behaviour
        private bool htmlEncode = true;
        public bool HtmlEncode
        {
            get { return this.htmlEncode; }
            set { this.htmlEncode = value; }
        }

        protected override void Render(HtmlTextWriter output)
        {
            // Stays empty when the value is null or DBNull and AlternateText is null.
            string text = string.Empty;

            // AlternateText also decides error handling: when it is null, ParamFinder is asked to
            // throw on a bad property path; when it is set, such failures come back as null and
            // the alternate text is shown.
            bool throwExceptionIfNoParam = alternateText == null;

            object result = this.paramFinder.GetParam(this, Scope, Param, throwExceptionIfNoParam);

            bool paramIsNull = Common.Web.Helper.ObjectUtil.IsNull(result);

            // FormatterParam is a composite format string applied to the value; for example,
            // "{0:N2}" with 3.5 gives "3.50" in an English culture.
            if (!paramIsNull && this.FormatterParam != null) {
                text = string.Format(this.FormatterParam, result);
            } else if (!paramIsNull)
            {
                text = (result != null
                           ? result.ToString()
                           : null) ?? string.Empty;
            }
            else if (this.alternateText != null)
            {
                text = this.alternateText;
            }

            // Line breaks become <BR> after encoding, so the tag is kept as markup.
            if (this.htmlEncode)
            {
                output.Write(HttpUtility.HtmlEncode(text).Replace("\r\n", "<BR>"));
            }
            else
            {
                // Without encoding, the value is written as raw markup.
                output.Write(text.Replace("\r\n", "<BR>"));
            }
        }
    }
}
