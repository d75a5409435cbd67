/*
 * Sends an account-activation email. sendEmailTo builds an http base URL from the request's host
 * and port and picks the recipient. getURLString turns that URL into an opening anchor tag for
 * activate.aspx. SendAddEmail puts the tag into an HTML body and sends it synchronously, with
 * server, port, SSL and login read from appSettings.
 */
using System;
using System.ComponentModel;
using System.Net.Mail;
using System.Text;
using System.Web;
using System.Net;


namespace SYSADEXLinkLayer.Link
{
    public class Mail
    {   public static void SendAddEmail(string emailTo, string url)
        { 
            MailMessage message = new MailMessage();
            message.To.Add(emailTo);

            string strFromMail = System.Configuration.ConfigurationManager.AppSettings["AdminEmail"];
            
            string strFromName = System.Configuration.ConfigurationManager.AppSettings["NomLlocWeb"];
            string URLLLocWeb = System.Configuration.ConfigurationManager.AppSettings["URLLLocWeb"];
            
            // The sender's display name is encoded with the machine's default code page.
            message.From = new System.Net.Mail.MailAddress(strFromMail,strFromName,Encoding.Default);


            message.Subject = strFromName + "- Alta d\'usuari";
            // url is expected to be the opening anchor tag from getURLString, which the link text
            // and the closing </a> here complete; a bare URL would leave an unmatched </a>.
            message.Body = "<h2>" + strFromName + "</h2><br/>"
                + "Gràcies per registrar-se al portal web de " 
                + strFromName + ". <br/><br/>" +
                "Per continuar el procés de registre i validar el compte de correu cal que accedeixi a l\'enllaç que es troba a"
                + " continuació. En cas de tenir qualsevol problema pot enviar un correu " +
                "electrònic a l\'adreça " + strFromMail + ". <br/><br/><br/> "
                + url + " Validació del compte de correu electrònic</a>";
            
            message.IsBodyHtml=true;
            
            System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient();
            smtp.Host = System.Configuration.ConfigurationManager.AppSettings["SMTPServer"];
            // SMTPPort, SMTPReqSsl and SMTPReqAuth are parsed strictly, so a missing or malformed
            // setting throws here, before anything is sent.
            smtp.Port = int.Parse(System.Configuration.ConfigurationManager.AppSettings["SMTPPort"]);
            smtp.EnableSsl = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SMTPReqSsl"]);
            // SMTPReqAuth "true" sends SMTPLogin and SMTPPassword as explicit credentials; "false"
            // uses the process's default credentials instead.
            smtp.UseDefaultCredentials = !bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SMTPReqAuth"]);
            if(!smtp.UseDefaultCredentials)
                smtp.Credentials = new System.Net.NetworkCredential(
                                    System.Configuration.ConfigurationManager.AppSettings["SMTPLogin"],
                                    System.Configuration.ConfigurationManager.AppSettings["SMTPPassword"]);
            
            // The userState can be any object that allows your callback 
            // method to identify this send operation.
            
            object userState=message;
            smtp.SendCompleted += new
                SendCompletedEventHandler(smtp_SendCompleted);
            // Sent and released here, so a refused or failed send reaches the caller, which reports it.
            using (message)
            using (smtp)
                smtp.Send(message);
            
            
        }

        private static void smtp_SendCompleted(Object sender, AsyncCompletedEventArgs e)
        {
            MailMessage mail = (MailMessage)e.UserState;

        }


        private static string getURLString(System.Guid employeeId, string server, int userType)
        {
        
	        System.Text.StringBuilder message = new System.Text.StringBuilder();
            message.Append("<a href=\"");
            message.Append(server);
            message.Append("/activate.aspx?Id=");
            message.Append(employeeId);
            
            if(userType == 2)
                message.Append("&Codi=2");
            message.Append("\">");
	        return message.ToString();
        }

        public static void sendEmailTo(HttpContext context, System.Guid userId, string email, int emailType)
        {
            //Definim per a quin emil va enviat el mail
        
        
            string toEmail = string.Empty;
            string url = string.Empty;
        
            
            
            if(HttpContext.Current.IsDebuggingEnabled){
                toEmail = System.Configuration.ConfigurationManager.AppSettings["DebugEmail"];
                url = "http://";
                url += context.Request.Url.Host;
            
                if(context.Request.Url.Port != 80)
                    url += ":" + context.Request.Url.Port;
            }
            else{
                toEmail = email;
                url = "http://";
                url += context.Request.Url.Host;
            
                if(context.Request.Url.Port != 80)
                    url += ":" + context.Request.Url.Port;
            }

            string link = getURLString(userId, url, emailType);
            SendAddEmail(toEmail, link);
        }
    }
}
