/*
 * Lists employees for administrators. The first GET binds the grid to Employee.getEmployees2 and
 * shows the empty-list notice only when no rows result. RowCreated hides column 0, which
 * RowCommand reads as the employee id for the edit page link. It also hides column 8, whose text
 * RowDataBound turns into a check or cross icon in column 7.
 */
namespace SYSADEX.Admin.Employee {
    using System;
    using System.Linq;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using SYSADEXLinkLayer.Employees;


    public class employees : System.Web.UI.Page {

        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.GridView gdvTreballadors;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divNOEMPL;
        protected global::System.Web.UI.WebControls.Label lbldivNOEMP;

        protected void Page_Load(object sender, EventArgs e) {
            if (!Page.IsPostBack) {
                IQueryable tmp = Employee.getEmployees2();
                gdvTreballadors.DataSource = tmp;
                gdvTreballadors.DataBind();
                if (gdvTreballadors.Rows.Count > 0) { divNOEMPL.Visible = false; }
                else { divNOEMPL.Visible = true; }
            }
        }//Fi de Page LOAD

        protected void gdvTreballadors_RowCommand(object sender, GridViewCommandEventArgs e) {
            // CommandArgument carries the row index within the current grid rows, e.g. "2" for the
            // third row shown.
            int rowID = Convert.ToInt32(e.CommandArgument);
            string idEmployee = gdvTreballadors.Rows[rowID].Cells[0].Text;
            Response.Redirect("~/Admin/Employee/employee.aspx?id=" + idEmployee);
        }//Fi Gdv RowCommand

        protected void gdvTreballadors_RowCreated(object sender, GridViewRowEventArgs e) {
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header) {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[8].Visible = false;
            }
        }//Fi de GdvRowCreated


        protected void gdvTreballadors_RowDataBound(object sender, GridViewRowEventArgs e) {
            if (e.Row.RowType == DataControlRowType.DataRow) {
                Image img = (Image)e.Row.Cells[7].FindControl("Image1");
                // Only the exact text "True", as a bound boolean renders, gets the check icon;
                // "False", empty or any other text gets the cross.
                if (e.Row.Cells[8].Text == "True") img.ImageUrl = "~/images/check24.png";
                else img.ImageUrl = "~/images/delete24.png";
            }
        }//Fi GdvRowDataBound

    }
}
