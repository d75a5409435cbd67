/*
 * Sends a stored attachment to a user who is logged in as an employee, an enterprise user or an
 * administrator. The file Guid comes from the query string, and the file is loaded and checked
 * against the session before its bytes are written. An employee may fetch only their own files. An
 * enterprise user needs the owner to be in the public directory or to have applied to one of that
 * enterprise's offers. The idtype value chooses between a download and showing the file in the
 * browser.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using SYSADEXLinkLayer.Employees;
using SYSADEXDataLayer;

namespace SYSADEX.Files
{
    public class file : IHttpHandler, IRequiresSessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            // The response ends when the session holds none of the three IDs or when Idfile is
            // missing.
            if ((context.Session["EmployeeID"] == null && context.Session["EnterpriseUserID"] == null && context.Session["AdministratorID"] == null)
                    || context.Request.QueryString["Idfile"] == null) 
                context.Response.End();

            int idtype = 0;
            // Only "2" selects inline display; any other value, or none, means a download.
            if (context.Request.QueryString["idtype"] != null && context.Request.QueryString["idtype"].ToString() == "2")
                idtype = 2;
            else
                idtype = 1;
            

            // Guid.Parse throws a FormatException for a malformed id.
            Guid idfile = Guid.Parse(context.Request.QueryString["Idfile"].ToString());

            //anem a la capa de dades a buscar l'arxiu
            FitxerAdjunt attachment = SYSADEXLinkLayer.Employees.files.getFileById(idfile);
            if (attachment == null
                    || (context.Session["EmployeeID"] != null && attachment.IdTreballador.ToString() != context.Session["EmployeeID"].ToString())
                    || (context.Session["EmployeeID"] == null && context.Session["AdministratorID"] == null && !attachment.Treballador.DirectoriPublic
                        && !attachment.Treballador.Inscripcio.Any(i => i.Oferta.IdEmpresa.ToString() == context.Session["EnterpriseID"].ToString())))
                context.Response.End();

            context.Response.Clear();
            context.Response.ClearHeaders();
            context.Response.ClearContent();
            context.Response.Charset = "UTF-8";
            context.Response.Buffer = true;
            context.Response.ContentEncoding = System.Text.Encoding.UTF8;

            context.Response.ContentType = attachment.ContentType;
            // nosniff makes the browser use the stated ContentType instead of guessing one.
            context.Response.AddHeader("X-Content-Type-Options", "nosniff");

            context.Response.AddHeader("Content-Length", attachment.FileData.Length.ToString());
            if (idtype == 1) // mostrem el dialeg a l'usuari, visuatelmen es un botó de "Descarregar arxiu"
                context.Response.AddHeader("content-disposition", string.Format("attachment; filename={0}", Uri.EscapeDataString(attachment.FileName)));
            else if (idtype == 2) //inline, es obre l'arxiu directament
            {
                context.Response.AddHeader("content-disposition", string.Format("inline; filename={0}", Uri.EscapeDataString(attachment.FileName)));
                // The sandbox policy limits what inline content opened from this URL can do in the
                // browser.
                context.Response.AddHeader("Content-Security-Policy", "sandbox");
            }
            
            context.Response.BinaryWrite(attachment.FileData);
            context.Response.End();
        }

        public bool IsReusable
        {
            get
            {
                // Returning false makes ASP.NET create a new handler instance for each request.
                return false;
            }
        }
    }
}
