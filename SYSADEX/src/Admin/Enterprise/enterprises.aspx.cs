/*
 * Lists the enterprises returned by getAdminEnterprises in a grid on the first load and shows a
 * "no enterprises" block when the grid is empty. The first column holds the enterprise id: it is
 * hidden in header and data rows, and it is read back when an Editar command redirects to the edit
 * page. The active column is rewritten as SÍ in green or NO in red.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using SYSADEXLinkLayer.Enterprises;
using SYSADEXDataLayer;

namespace SYSADEX.Admin.Enterprise
{
    public partial class enterprises : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack && !this.Page.IsCallback)
            {
                var q = SYSADEXLinkLayer.Enterprises.Enterprise.getAdminEnterprises();
                dgvEmpreses.DataSource = q;
                dgvEmpreses.DataBind();

                // Checks the bound row count rather than the query itself, so the message depends
                // only on what the grid actually shows.
                if (dgvEmpreses.Rows.Count > 0)
                    divNOEMP.Visible = false;
                else
                    divNOEMP.Visible = true;
            }
        }

        protected void dgvEmpreses_RowCreated(object sender, GridViewRowEventArgs e)
        {
            // Hides the id cell in both header and data rows so header and data columns stay
            // aligned; footer and pager rows keep their first cell.
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow) { e.Row.Cells[0].Visible = false; }
        }

        protected void dgvEmpreses_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // Editar el registre 
            int rowIndex = Int32.Parse(e.CommandArgument.ToString());

            // The row index is parsed before the command name is checked, so every command raised
            // by this grid must carry an integer argument or Int32.Parse throws.
            if (e.CommandName == "Editar")
                Response.Redirect("~/Admin/Enterprise/enterprise.aspx?Id=" + dgvEmpreses.Rows[rowIndex].Cells[0].Text.ToString());
        }
        protected void dgvEmpreses_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Cell 6 is treated as a bound boolean; only the exact text "True" shows SÍ, and any
            // other text, including empty, shows NO in red.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Establim el color de la lletra en un color verd si l'empresa és activa i vermell en cas contrari.
                if (e.Row.Cells[6].Text == "True")
                {
                    e.Row.Cells[6].Text = "SÍ";
                    e.Row.Cells[6].ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    e.Row.Cells[6].Text = "NO";
                    e.Row.Cells[6].ForeColor = System.Drawing.Color.Red;
                }
            }

        }
    }
}
