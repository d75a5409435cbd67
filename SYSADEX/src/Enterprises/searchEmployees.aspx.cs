/*
 * Lets a signed-in enterprise search employees by keyword, degree and province. The two drop-down
 * lists are filled only on first load, so the selections survive postbacks. The search binds a
 * DataTable whose first column, hidden in every row, holds the employee id. The Detall command
 * opens employeeDetail with only that Id, so the accept and discard buttons stay hidden there.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using SYSADEXDataLayer;
using SYSADEXLinkLayer;
using SYSADEXLinkLayer.Employees;

namespace SYSADEX.Enterprises
{
    public partial class searchEmployees : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Response.Redirect ends the request when no enterprise is in session.
            if (Session["EnterpriseID"] == null)
            {
                FormsAuthentication.RedirectToLoginPage();
                Response.Redirect("~/Account/login.aspx");
            }

            if (!Page.IsPostBack)
            {
                IOrderedQueryable<Titulacio> degreeList = Titulacions.getDegrees();

                ddlTitulacio.DataSource = degreeList;
                ddlTitulacio.DataTextField = "Nom";
                ddlTitulacio.DataValueField = "IdTitulacio";
                ddlTitulacio.DataBind();

                IOrderedQueryable<Provincia> list_provincia = Provincies.getProvincies();

                ddlProvincia.DataSource = list_provincia;
                ddlProvincia.DataTextField = "Nom";
                ddlProvincia.DataValueField = "Codi";
                ddlProvincia.DataBind();

            }

        }


        protected void btnCercar_Click(object sender, EventArgs e)
        {
            Guid? idDegree;

            // A selected value of "0" becomes a null degree filter; any other value must parse as
            // a Guid.
            if (ddlTitulacio.SelectedValue == "0") idDegree = null;
            else idDegree = Guid.Parse(ddlTitulacio.SelectedValue);

            // The province list's values are its Codi numbers, so the selection is parsed as an
            // int.
            System.Data.DataTable employees = Employee.getEmployees(txtParClau.Text, idDegree, Int32.Parse(ddlProvincia.SelectedValue));

            gdvCercaTreballadors.DataSource = employees;
            gdvCercaTreballadors.DataBind();
        }

        /// <summary>
        /// The id cell is hidden in both header and data rows, so the columns stay aligned, and its
        /// text is still read by the Detall command.
        /// </summary>
        protected void gdvCercaTreballadors_RowCreated(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
                e.Row.Cells[0].Visible = false;
        }

        protected void gdvCercaTreballadors_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName == "Detall")
            {
                int index = Int32.Parse(e.CommandArgument.ToString());

                // The id comes from the hidden first cell of the clicked row.
                Response.Redirect("~/Enterprises/employeeDetail.aspx?Id=" + gdvCercaTreballadors.Rows[index].Cells[0].Text);
            }
        }

    }
}
