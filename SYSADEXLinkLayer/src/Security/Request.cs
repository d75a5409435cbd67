using System;
using System.Web;

namespace SYSADEXLinkLayer.Security
{
    public class Request
    {


        /// <summary>
        /// Prefers the forwarded header; REMOTE_ADDR is used only when that header is null or
        /// empty.
        /// </summary>
        public static string obtainClientIP(HttpRequest peticio)
        {


            string strIP = peticio.ServerVariables["HTTP_X_FORWARDED_FOR"];
            if (!String.IsNullOrEmpty(strIP))
            {
                //the X-FORWARDED-FOR could store more than one value
                //the first value is the client IP
                string[] addresses = strIP.Split(',');
                // Returned untrimmed, so any spacing in the header is kept.
                string ipAddress = addresses[0];
                return ipAddress;

            }
            else
            {
                strIP = peticio.ServerVariables["REMOTE_ADDR"];
                return strIP;
            }
        }
    }
}
