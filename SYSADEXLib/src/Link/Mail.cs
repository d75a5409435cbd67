/*
 * Sends HTML email through one SMTP host over SSL, logging in with a fixed account and a password
 * read from the SMTPPassword app setting. sendMail sends a fixed message from that account to
 * itself, while SendMail sends a caller-given recipient, subject and body under a separate sender
 * name. Each call builds and disposes its own message and client, so calls share no state.
 */
using System.Text;
using System.Net.Mail;
using System.Net;

namespace SYSADEXLib.Link
{
    public class Mail
    {
        public void sendMail()
        {
            MailMessage mail = new MailMessage("mailer@mail.example", "mailer@mail.example");
            mail.Body = "Holaaaaaa";
            mail.Subject = "Enviament de Contrasenya";
            mail.IsBodyHtml = true;
            SmtpClient smtpClient = new SmtpClient();
            smtpClient.Host = "smtp.live.com";
            smtpClient.Port = 25;
            smtpClient.EnableSsl = true;
            smtpClient.UseDefaultCredentials = false;
            smtpClient.Credentials = new System.Net.NetworkCredential("mailer@mail.example", System.Configuration.ConfigurationManager.AppSettings["SMTPPassword"]);
            // The using blocks dispose the message and client once Send returns or throws.
            using (mail)
            using (smtpClient)
                smtpClient.Send(mail);
        }

        public void SendMail(string to, string body, string subject)
        {
            MailMessage msgMail = new MailMessage();
            // A null, empty or malformed address makes To.Add throw before any connection is
            // opened.
            msgMail.To.Add(to);
            msgMail.From = new MailAddress("support@jobportal.example", "Job Portal", System.Text.Encoding.Default);
            msgMail.Subject = subject;
            msgMail.Body = body;
            msgMail.IsBodyHtml = true;
            SmtpClient sc = new SmtpClient();
            sc.Host = "smtp.live.com";
            sc.Port = 25;
            sc.EnableSsl = true;
            sc.UseDefaultCredentials = false;
            sc.Credentials = new NetworkCredential("mailer@mail.example", System.Configuration.ConfigurationManager.AppSettings["SMTPPassword"]);
            using (msgMail)
            using (sc)
                sc.Send(msgMail);
        }
    }
}
