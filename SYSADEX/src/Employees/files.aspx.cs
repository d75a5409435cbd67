/*
 * Lists, uploads, downloads and deletes the attached files of the employee whose id is in session
 * state. Page_Load rebinds the grid from the link layer on every request, postbacks included, and
 * the upload and delete handlers rebind it again after they change the data, so the grid shows the
 * stored rows. Each grid row carries the file id as text in its first cell, and the row commands
 * use that cell to find the file. Without an employee id in session the request is redirected to
 * the site root before anything is parsed.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SYSADEXDataLayer;
using SYSADEXLinkLayer;
using SYSADEXLinkLayer.Employees;

namespace SYSADEX.Employees
{
    public partial class files : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Response.Redirect ends the request here, so the Guid.Parse below only runs when a
            // session id exists.
            if (Session["EmployeeID"] == null) Response.Redirect("~/");

            Guid employeeId = Guid.Parse(Session["EmployeeId"].ToString());

            IQueryable files = SYSADEXLinkLayer.Employees.files.getFiles(employeeId);

            gdvFiles.DataSource = files;
            gdvFiles.DataBind();
        }

        /// <summary>
        /// Nothing happens unless a file was chosen; the name and description come from the two
        /// text boxes, and the date is the server's local time.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            if (fudUbicacio.HasFile)
            {
                Guid employeeId = Guid.Parse(Session["EmployeeId"].ToString());
                
                string type = fudUbicacio.PostedFile.ContentType;
                // The buffer is sized to the whole upload stream, so the entire file is held in
                // memory and stored as one byte array.
                byte[] img = new byte[fudUbicacio.PostedFile.InputStream.Length];
                fudUbicacio.PostedFile.InputStream.Read(img, 0, img.Length);
                int size = fudUbicacio.PostedFile.ContentLength;

                FitxerAdjunt file = new FitxerAdjunt();
                // A new Guid per upload makes each stored file a separate row, even when the same
                // file is uploaded twice.
                file.IdFitxer = Guid.NewGuid();
                file.NomFitxer = txtNomFitxer.Text;
                file.Descripcio = txtContingut.Text;
                file.IdTreballador = employeeId;
                file.DataInsercio = System.DateTime.Now;
                file.FileData = img;
                file.ContentType = type;
                file.FileSize = size;
                file.FileName = fudUbicacio.FileName;

                SYSADEXLinkLayer.Employees.files.addFile(file);

                IQueryable filesEmp = SYSADEXLinkLayer.Employees.files.getFiles(employeeId);

                gdvFiles.DataSource = filesEmp;
                gdvFiles.DataBind();
            }
        }

        /// <summary>
        /// CommandArgument holds the row index, and the first cell of that row holds the file id
        /// that both commands look up.
        /// </summary>
        protected void gdvFiles_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            int index;

            if (e.CommandName == "Download")
            {
                index = Int32.Parse(e.CommandArgument.ToString());
                Guid idfile = Guid.Parse(gdvFiles.Rows[index].Cells[0].Text);
                FitxerAdjunt file = SYSADEXLinkLayer.Employees.files.getFileById(idfile);
                // Clearing the response and its headers removes anything the page had already
                // buffered, so the reply carries only the file bytes.
                Response.Clear();
                Response.ClearHeaders();
                Response.ClearContent();
                Response.Buffer = true;
                Response.ContentType = file.ContentType;
                Response.AddHeader("Content-Length", file.FileSize.ToString());
                // The name is percent-escaped, so "my cv.pdf" is sent as "my%20cv.pdf".
                Response.AddHeader("content-disposition", string.Format("attachment;filename={0}", Uri.EscapeDataString(file.FileName)));
                Response.BinaryWrite(file.FileData);
                Response.Flush();
                Response.Close();
            }

            else if (e.CommandName == "Esborrar2") // es un CommandName diferent per que sino el botó deixaria de servir.
            {
                // After the delete, the grid is rebound from storage, so the removed row no longer
                // shows.
                index = Int32.Parse(e.CommandArgument.ToString());
                SYSADEXLinkLayer.Employees.files.deleteFile(Guid.Parse(gdvFiles.Rows[index].Cells[0].Text));                
                gdvFiles.DataSource = SYSADEXLinkLayer.Employees.files.getFiles(Guid.Parse(Session["EmployeeId"].ToString()));
                gdvFiles.DataBind();
            }
        }

        protected void gdvFiles_RowCreated(object sender, GridViewRowEventArgs e)
        {

        }
    }
}
