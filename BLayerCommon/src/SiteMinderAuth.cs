// Client proxy of the SiteMinder sign-in web service (web reference SiteMinderAuth), in the style that
// wsdl.exe generates. The service itself is not part of this project.
namespace BLayerCommon.SiteMinderAuth {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AuthSoap", Namespace="http://tempuri.org/")]
    public partial class Auth : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public Auth() {
            this.Url = "http://localhost/SiteMinderAuth/Auth.asmx";
        }
        
        /// <summary>
        /// Asks the portal, on behalf of the SiteMinder session, for an SAP logon ticket (the value of
        /// the cookie named ticketCookieName).
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSSOTicket", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSSOTicket(string userName, string netweaverUrl, string ticketCookieName, string smCookieName, string smCookieValue, string cookieDomain, string cookiePath) {
            object[] results = this.Invoke("GetSSOTicket", new object[] {
                        userName,
                        netweaverUrl,
                        ticketCookieName,
                        smCookieName,
                        smCookieValue,
                        cookieDomain,
                        cookiePath});
            return ((string)(results[0]));
        }
    }
}
