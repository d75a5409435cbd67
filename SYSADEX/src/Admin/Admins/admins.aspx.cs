/*
 * Lists administrators in a grid for a signed-in administrator, with detail navigation and
 * deletion per row. The first two grid columns hold the admin id and a status value; they are
 * hidden on creation but still read by the command and binding handlers. Rows are bound on first
 * load and again after each delete.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SYSADEX.Admin.Admins
{
    public partial class admins : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Passing true ends the request, so nothing below runs without an administrator in
            // session.
            if (Session["AdministratorID"] == null)
                Response.Redirect("~/Admin/login.aspx", true);
            // On postbacks the grid is rebuilt from view state rather than reloaded.
            if (!IsPostBack)
            {
                var usuaris = SYSADEXLinkLayer.Admins.security.getAdmins();
                gdvAdmins.DataSource = usuaris;
                gdvAdmins.DataBind();
            }
        }
        protected void btnAfegirAdmin_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Admin/Admins/admin.aspx");
        }
        protected void gdvAdmins_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // CommandArgument must be the numeric row index. The id is then read from the hidden
            // first cell of that row.
            int FilIndex = int.Parse(e.CommandArgument.ToString());
            if (e.CommandName == "Detall")
            {
                Response.Redirect("~/Admin/Admins/admin.aspx?IdAdmin=" + gdvAdmins.Rows[FilIndex].Cells[0].Text);
            }
            else if (e.CommandName == "Esborrar")
            {
                // Guid.Parse throws if the cell text is not a GUID. The grid is rebound so the
                // deleted row disappears.
                SYSADEXLinkLayer.Admins.security.deleteAdmin(Guid.Parse(gdvAdmins.Rows[FilIndex].Cells[0].Text.ToString()));
                var users = SYSADEXLinkLayer.Admins.security.getAdmins();
                this.gdvAdmins.DataSource = users;
                this.gdvAdmins.DataBind();
            }
        }
        protected void gdvAdmins_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                Image img = (Image)e.Row.FindControl("Image1");
                // An exact "True" shows the check icon. Any other text, including "False", shows
                // the delete icon.
                if (e.Row.Cells[1].Text == "True")
                    img.ImageUrl = "~/images/check24.png";
                else
                    img.ImageUrl = "~/images/delete24.png";
                ImageButton ib = (ImageButton)e.Row.FindControl("ImageButton1");
                // The delete button on the signed-in administrator's own row is disabled, by
                // comparing the session id as text with the hidden id cell.
                if (Session["AdministratorID"].ToString() == e.Row.Cells[0].Text)
                {
                    ib.Enabled = false;
                    ib.ImageUrl = "~/images/deletes.png";
                }
            }
        }
        protected void gdvAdmins_RowCreated(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                // Hiding the cells only stops them rendering. They stay in the row's cell
                // collection, so the handlers above can still read their text.
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
            }
        }
    }
}
