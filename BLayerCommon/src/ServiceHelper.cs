/*
 * Calls the application's own ASMX web service over SOAP 1.1 by hand. Each public method names a
 * web method and passes its parameter elements as raw XML to CallSoapService. CallSoapService
 * builds the envelope and posts it with the process's default credentials to
 * Resources/Services.asmx under EmailBase.UrlAbsoluteUri. It returns the text of the method's
 * Result element. The bool methods parse that text with bool.Parse, so a reply other than "True"
 * or "False" (in any case) throws FormatException.
 */
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using NLog;
using Res = BLayerCommon.Resources.BLayerCommon;

namespace BLayerCommon
{
    /// <summary>
    /// Client of the running application's own web service, Resources/Services.asmx (SOAP 1.1), which
    /// runs the application's cache engine.
    /// </summary>
    public class ServiceHelper
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// This namespace has three uses: the SOAPAction prefix, the xmlns of the method element
        /// and the namespace searched for the Result element. The service must answer in the same
        /// namespace.
        /// </summary>
        private const string ServiceNamespace = "http://tempuri.org/";

        public static string ApplicationName()
        {
            return CallSoapService("ApplicationName", string.Empty);
        }

        /// <summary>
        /// Runs the cache engine's refresh; false when it failed or was already running.
        /// </summary>
        public bool PeriodicRefresh()
        {
            // The request always sends cacheAlreadyRunning as false.
            return bool.Parse(CallSoapService("PeriodicRefresh", "<cacheAlreadyRunning>false</cacheAlreadyRunning>"));
        }

        public bool RefreshUserFilters(int userId)
        {
            return bool.Parse(CallSoapService("RefreshUserFilters", "<userId>" + userId + "</userId>"));
        }

        /// <summary>
        /// Calls the method at EmailBase.UrlAbsoluteUri + "Resources/Services.asmx" and returns the text of
        /// its result element.
        /// </summary>
        private static string CallSoapService(string method, string parameters)
        {
            logger.Debug(Res.ServiceHelper_CallSoapService_Begin_to_call_service___ + method);
            logger.Debug(Res.ServiceHelper_CallSoapService_Start_building_Request);
            string url = EmailBase.UrlAbsoluteUri + "Resources/Services.asmx";
            logger.Debug(Res.ServiceHelper_CallSoapService_Request_URL___ + url);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers.Add("SOAPAction", "\"" + ServiceNamespace + method + "\"");
            request.Credentials = CredentialCache.DefaultCredentials;
            // Method and parameters are pasted in as text and not escaped, so parameters must
            // already be well-formed XML elements in the service's namespace.
            string soapMessage = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
                + method + " xmlns=\"" + ServiceNamespace + "\">" + parameters + "</" + method + "></soap:Body></soap:Envelope>";
            logger.Debug(Res.ServiceHelper_CallSoapService_SOAP_Message___ + soapMessage);

            logger.Debug(Res.ServiceHelper_CallSoapService_Start___Write_stream);
            byte[] body = Encoding.UTF8.GetBytes(soapMessage);
            // Disposing the request stream completes the body before GetResponse is called.
            using (Stream stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            logger.Debug(Res.ServiceHelper_CallSoapService_Finish___Write_stream);

            logger.Debug(Res.ServiceHelper_CallSoapService_Start___Get_Response);
            using (WebResponse response = request.GetResponse())
            {
                logger.Debug(Res.ServiceHelper_CallSoapService_End___Get_Response);
                logger.Debug(Res.ServiceHelper_CallSoapService_Start___Read_Stream);
                XmlDocument result = new XmlDocument();
                using (Stream stream = response.GetResponseStream())
                    result.Load(stream);
                logger.Debug(Res.ServiceHelper_CallSoapService_End___Read_Stream);
                logger.Debug(Res.ServiceHelper_CallSoapService_Result_XML___ + result.OuterXml);
                // Example: method "PeriodicRefresh" reads the first PeriodicRefreshResult element.
                // A reply without that element makes the indexer give null, and InnerText then
                // throws NullReferenceException. An HTTP error status throws WebException from
                // GetResponse.
                return result.GetElementsByTagName(method + "Result", ServiceNamespace)[0].InnerText;
            }
        }
    }
}
