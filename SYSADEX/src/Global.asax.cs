using System;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;

namespace SYSADEX
{
    /// <summary>
    /// Application-wide event hooks; only EndRequest does any work.
    /// </summary>
    public class Global : System.Web.HttpApplication
    {

        void Application_Start(object sender, EventArgs e)
        {
            

        }

        void Application_End(object sender, EventArgs e)
        {
            //  Code that runs on application shutdown

        }

        /// <summary>
        /// Any handler can ask for an unload by putting a non-null value under "UnloadAppDomain" in
        /// Context.Items; the value itself is never read.
        /// </summary>
        void Application_EndRequest(object sender, EventArgs e)
        {
            // Admin/Configuration restarts the application after saving web.config; unloading it
            // before the request has released its session state breaks that request.
            if (Context.Items["UnloadAppDomain"] != null)
                System.Web.HttpRuntime.UnloadAppDomain();
        }

        void Application_Error(object sender, EventArgs e)
        {
            // Code that runs when an unhandled error occurs

        }

        void Session_Start(object sender, EventArgs e)
        {
        }

        void Session_End(object sender, EventArgs e)
        {
            // Code that runs when a session ends. 
            // Note: The Session_End event is raised only when the sessionstate mode
            // is set to InProc in the Web.config file. If session mode is set to StateServer 
            // or SQLServer, the event is not raised.

        }

    }
}
