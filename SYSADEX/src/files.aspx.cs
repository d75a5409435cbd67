/*
 * Sends a stored attachment only to the employee who owns it. A request without EmployeeID in
 * session or without Idfile gets an empty response. An Idfile that is unparsable, unknown or owned
 * by someone else gets 404. Otherwise the bytes are written with their stored content type, inline
 * when idtype is 2 and as a download in every other case.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SYSADEXDataLayer;
using SYSADEXLinkLayer;

namespace SYSADEX
{
    public partial class files : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["EmployeeID"] == null || Request.QueryString["Idfile"] == null) Response.End();

            int open_type=0;
            // For example, idtype=2 gives inline, while idtype=1, any other value or no idtype at
            // all gives attachment.
            if(Request.QueryString["idtype"] != null && Request.QueryString["idtype"].ToString()== "2"){
                   open_type = 2;
            }
            else{
                open_type = 1;
            }
            Guid fileId;
            // An Idfile that fails to parse yields null, which takes the same 404 path as a
            // missing file.
            FitxerAdjunt file = Guid.TryParse(Request.QueryString["Idfile"].ToString(), out fileId) ? SYSADEXLinkLayer.Employees.files.getFileById(fileId) : null;
            if (file == null || file.IdTreballador.ToString() != Session["EmployeeID"].ToString())
            {
                Response.StatusCode = 404;
                Response.End();
            }
             //retrieve our file from database.
           Response.Clear();
 
           Response.ClearHeaders();
           Response.ClearContent();
           Response.Charset = "UTF-8";
           Response.Buffer = true;
           this.EnableViewState = false;
                 
           Response.ContentEncoding = System.Text.Encoding.UTF8;
           Response.ContentType = file.ContentType;
           // Content-Length is the exact byte count of FileData, which is written unchanged below.
           Response.AddHeader("Content-Length", file.FileData.Length.ToString());
 
           // Uri.EscapeDataString percent-encodes the name, so a space in it becomes %20 in the
           // header.
           if(open_type==1)
               Response.AddHeader("content-disposition",
                   string.Format("attachment; filename={0}", Uri.EscapeDataString(file.FileName)));
           else if(open_type==2)
               Response.AddHeader("content-disposition",
                   string.Format("inline; filename={0}", Uri.EscapeDataString(file.FileName)));
             
           Response.BinaryWrite(file.FileData);
           Response.Flush();
           // Ending the response stops any page markup from being appended after the file bytes.
           Response.End();
        }
    }
}
