/*
 * An HTTP module that logs the start and end of each request at debug level. At the start it
 * stores a fresh GUID and the request path in NLog's mapped diagnostics context, so later log
 * lines on the same thread can include them.
 */
namespace Common.Web.Logging {
    using System;

    using System.Web;
    using System.Web.SessionState;

    using NLog;

    public class LogModule : System.Web.IHttpModule
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public void Dispose()
        {
            // Nothing special
        }

        //In the Init function, register for HttpApplication 
        public void Init(HttpApplication context)
        {
            context.BeginRequest += new EventHandler(this.OnBeginRequest);
            context.EndRequest += new EventHandler(this.OnEndRequest);
            context.AcquireRequestState += new EventHandler(this.OnAcquireRequestState);
        }

        private void OnBeginRequest(Object sender, EventArgs e)
        {
            HttpApplication app = (HttpApplication)sender;
            // LogGuid is new for each request; CallerObject is the path without the query string.
            NLog.MDC.Set("LogGuid", Guid.NewGuid().ToString());
            NLog.MDC.Set("CallerObject", app.Request.Url.AbsolutePath);

            logger.Debug(Resources.Common_Web.LogModule_OnBeginRequest_Begin_Request___ + app.Request.Url.AbsoluteUri);
        }

        private void OnAcquireRequestState(Object sender, EventArgs e)
        {

        }

        private void OnEndRequest(Object sender, EventArgs e)
        {
            HttpApplication app = (HttpApplication)sender;
            // Logs the full URI, query included.
            logger.Debug(Resources.Common_Web.LogModule_OnEndRequest_End_Request___ + app.Request.Url.AbsoluteUri);
        }
       
    }
}
