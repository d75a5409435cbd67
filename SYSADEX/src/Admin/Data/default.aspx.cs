/*
 * Lets an administrator list, add, rename and delete rows of four lookup tables (categories,
 * degrees, provinces and municipalities) in one GridView, chosen through ddlData. btnExecute_Click
 * binds the chosen table; for municipalities it fills a province list instead, and
 * btnCercarMunicipis_Click then loads the grid. ViewState carries state between postbacks: "Value"
 * is 1 only for categories, whose rows have one more column, and "update" is null for an insert or
 * holds the id text of the row being edited. Inserts and edits share one popup and
 * btnActualitzar_Click. Successful changes are followed by a rebind of the grid.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SYSADEXDataLayer;
using SYSADEXLinkLayer;

namespace SYSADEX.Admin.Data
{
    public partial class _default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The province filter is hidden and Add is re-enabled before the switch, so picking any
        /// other table after municipalities resets both. Only case "4" sets them back.
        /// </summary>
        protected void btnExecute_Click(object sender, EventArgs e)
        {
            divProvincies.Visible = false;
            btnAfegirElement.Enabled = true;

            switch (ddlData.SelectedValue)
            {
                case "1": // Categories
                    var q = SYSADEXLinkLayer.Categories.getCategories();
                    gdvTables.DataSource = q;
                    // A Value of 1 tells dgvTables_RowCreated and dgvTables_RowCommand that the
                    // row's cells sit one place further right: the name is read from cell 4
                    // instead of cell 3.
                    ViewState["Value"] = 1;
                    break;
                case "2": // Titulacions
                    var q1 = SYSADEXLinkLayer.Titulacions.getDegrees();
                    gdvTables.DataSource = q1;
                    ViewState["Value"] = 0;
                    break;
                case "3": // Provincies
                    var q2 = SYSADEXLinkLayer.Provincies.getProvincies();
                    ViewState["Value"] = 0;
                    gdvTables.DataSource = q2;
                    break;
                // No grid data is bound for municipalities here. The province list is filled, and
                // Add stays disabled until btnCercarMunicipis_Click loads the municipalities of a
                // chosen province.
                case "4": // Municipis. Cal cercar al primer ddl la provincia.
                    ViewState["Value"] = 0;
                    var q3 = SYSADEXLinkLayer.Provincies.getProvincies();
                    ddlProv.DataSource = q3;
                    ddlProv.DataTextField = "Nom";
                    ddlProv.DataValueField = "Codi";
                    ddlProv.DataBind();
                    divProvincies.Visible = true;
                    btnAfegirElement.Enabled = false;

                    break;
            }
            gdvTables.DataBind();

            // The selected value must parse as an integer. A value of 0 or less hides the results
            // fieldset and the Add button. Any positive value shows them and sets the grid to its
            // first page.
            if (Int32.Parse(ddlData.SelectedValue) > 0)
            {
                fielsetResultats.Visible = true;
                btnAfegirElement.Visible = true;
                gdvTables.PageIndex = 0;
            }
            else
            {
                fielsetResultats.Visible = false;
                btnAfegirElement.Visible = false;
            }

        }

        /// <summary>
        /// This runs for each row as it is created, also when rows are rebuilt on postback. It
        /// therefore reads the current ddlData selection to decide which header to rename and which
        /// data cell to widen.
        /// </summary>
        protected void dgvTables_RowCreated(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                if (ddlData.SelectedValue == "1")
                    e.Row.Cells[3].Text = "Categoria";
                else if (ddlData.SelectedValue == "2")
                    e.Row.Cells[2].Text = "Titulació";
                else if (ddlData.SelectedValue == "3")
                    e.Row.Cells[2].Text = "Província";
                else if (ddlData.SelectedValue == "4")
                    e.Row.Cells[2].Text = "Municipi";
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (ddlData.SelectedValue == "1")
                    e.Row.Cells[4].Width = Unit.Pixel(500);
                else if (ddlData.SelectedValue == "2" || ddlData.SelectedValue == "3" || ddlData.SelectedValue == "4")
                    e.Row.Cells[3].Width = Unit.Pixel(500);
            }

            // Cell 2 holds the record id. It is hidden from view, but its text is what
            // dgvTables_RowCommand reads to find the record. Categories also hide cell 3, and
            // municipalities hide cells 4 and 5.
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[2].Visible = false;
                // The null check covers rows created before any handler has stored Value in this
                // view state. Without it, the int cast would throw.
                if (ViewState["Value"] != null && (int)ViewState["Value"] == 1)
                    e.Row.Cells[3].Visible = false;
                else if (ddlData.SelectedValue == "4")
                {
                    e.Row.Cells[4].Visible = false;
                    e.Row.Cells[5].Visible = false;
                }
            }
        }

        protected void btnActualitzar_Click(object sender, EventArgs e)
        {
            // Per avisar que es tracta d'un add identifico el viewState "update" amb valor null
            // altrement hi haurà alguna valor que estaria identificatn l'objecte a modificar.
            if (ddlData.SelectedValue == "1")
            {
                if (ViewState["update"] == null)
                    SYSADEXLinkLayer.Categories.addCategory(txtUpdateValue.Text);
                else
                {
                    // The id text stored by the Editar command is parsed by table. Categories,
                    // provinces and municipalities use integers, and degrees use a Guid. A text
                    // that does not match its table's type throws here.
                    Int32 idCategory = Int32.Parse(ViewState["update"].ToString());
                    SYSADEXLinkLayer.Categories.updateCategory(idCategory, txtUpdateValue.Text);
                }
                btnExecute_Click(null, null);   // Forçar refresc de dades al datagrid
            }
            else if (ddlData.SelectedValue == "2")
            {
                if (ViewState["update"] == null)
                    SYSADEXLinkLayer.Titulacions.addDegree(txtUpdateValue.Text);
                else
                {
                    Guid idDegree = Guid.Parse(ViewState["update"].ToString());
                    SYSADEXLinkLayer.Titulacions.updateDegree(idDegree, txtUpdateValue.Text);
                }

                btnExecute_Click(null, null);   // Forçar refresc de dades al datagrid
            }
            else if (ddlData.SelectedValue == "3")
            {
                if (ViewState["update"] == null)
                    SYSADEXLinkLayer.Provincies.addNewProvince(txtUpdateValue.Text);
                else
                {
                    Int32 idProvince = Int32.Parse(ViewState["update"].ToString());
                    SYSADEXLinkLayer.Provincies.updateProvince(idProvince, txtUpdateValue.Text);
                }

                btnExecute_Click(null, null);   // Forçar refresc de dades al datagrid
            }
            else if (ddlData.SelectedValue == "4")
            {
                // A new municipality is attached to the province selected in ddlProv. An edit
                // changes only the name.
                if (ViewState["update"] == null)
                    SYSADEXLinkLayer.Municipis.addMunicipi(Int32.Parse(ddlProv.SelectedValue), txtUpdateValue.Text);
                else
                {
                    Int32 idMunicipi = Int32.Parse(ViewState["update"].ToString());
                    SYSADEXLinkLayer.Municipis.updateMunicipi(idMunicipi, txtUpdateValue.Text);
                }

                // Municipalities are refreshed through the province search, because
                // btnExecute_Click would only rebind the province list for value "4".
                btnCercarMunicipis_Click(null, null);   // Forçar refresc de dades al datagrid
            }
            if (ddlData.SelectedValue != "4") btnExecute_Click(sender, null);   // Forçar refresc de dades al datagrid
        }

        /// <summary>
        /// CommandArgument carries the index of the clicked row within the grid's current page,
        /// which is the index into gdvTables.Rows.
        /// </summary>
        protected void dgvTables_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // Editar el valor 
            int rowIndex = Int32.Parse(e.CommandArgument.ToString());

            if (e.CommandName == "Editar")
            {
                // The hidden id is kept in ViewState so that btnActualitzar_Click, on the next
                // postback, updates this record rather than inserting a new one.
                ViewState["update"] = gdvTables.Rows[rowIndex].Cells[2].Text;
                // The grid HTML-encodes cell text, so HtmlDecode turns, for example, "&amp;" back
                // into "&" before the value is put in the edit box. Categories read their name one
                // cell further right.
                if ((int)ViewState["Value"] == 1)
                    txtUpdateValue.Text = HttpUtility.HtmlDecode(gdvTables.Rows[rowIndex].Cells[4].Text);
                else
                    txtUpdateValue.Text = HttpUtility.HtmlDecode(gdvTables.Rows[rowIndex].Cells[3].Text);
                lblTitolEdició.Text = "<b>Taula de " + ddlData.SelectedItem.Text + "</b>";
                lblUpdateValue.Text = "Edició del valor a modificar:";
                btnActualitzar.Text = "Actualitzar";

                // The limits are 60 characters for categories, 100 for degrees, 30 for provinces
                // and 70 for municipalities. btnAfegirElement_Click sets the same values for
                // inserts.
                if (ddlData.SelectedValue == "1")
                    txtUpdateValue.MaxLength = 60;
                else if (ddlData.SelectedValue == "2")
                    txtUpdateValue.MaxLength = 100;
                else if (ddlData.SelectedValue == "3")
                    txtUpdateValue.MaxLength = 30;
                else if (ddlData.SelectedValue == "4")
                    txtUpdateValue.MaxLength = 70;

                ModalPopupExtender01.Show();
            }
            else if (e.CommandName == "Esborrar")
            {
                bool resposta;
                // esborrar registre
                if (ddlData.SelectedValue == "1")
                {
                    // Each delete method returns false when the record cannot be removed, and the
                    // message then reports it as in use. The grid is rebound only when the delete
                    // succeeds; the success message also sets the check image.
                    resposta = SYSADEXLinkLayer.Categories.deleteCategory(Int32.Parse(gdvTables.Rows[rowIndex].Cells[2].Text));
                    if (resposta)
                    {
                        btnExecute_Click(sender, null);   // Forçar refresc de dades al datagrid
                        lblPnl02.Text = "El Registre s'ha esborrat correctament";
                        imgPnl02.ImageUrl = "~/images/check.png";
                        ModalPopupExtender02.Show();
                    }
                    else
                    {
                        lblPnl02.Text = "No s'ha pogut esborrar el registre perquè està en ús";
                        ModalPopupExtender02.Show();
                    }
                }

                else if (ddlData.SelectedValue == "2")
                {
                    resposta = SYSADEXLinkLayer.Titulacions.deleteDegree(Guid.Parse(gdvTables.Rows[rowIndex].Cells[2].Text));
                    if (resposta)
                    {
                        btnExecute_Click(sender, null);   // Forçar refresc de dades al datagrid
                        lblPnl02.Text = "El Registre s'ha esborrat correctament";
                        imgPnl02.ImageUrl = "~/images/check.png";
                        ModalPopupExtender02.Show();
                    }
                    else
                    {
                        lblPnl02.Text = "No s'ha pogut esborrar el registre perquè està en ús";
                        ModalPopupExtender02.Show();
                    }
                }

                else if (ddlData.SelectedValue == "3")
                {
                    resposta = SYSADEXLinkLayer.Provincies.deleteProvince(Int32.Parse(gdvTables.Rows[rowIndex].Cells[2].Text));
                    if (resposta)
                    {
                        btnExecute_Click(sender, null);   // Forçar refresc de dades al datagrid
                        lblPnl02.Text = "El Registre s'ha esborrat correctament";
                        imgPnl02.ImageUrl = "~/images/check.png";
                        ModalPopupExtender02.Show();
                    }
                    else
                    {
                        lblPnl02.Text = "No s'ha pogut esborrar el registre perquè està en ús";
                        ModalPopupExtender02.Show();
                    }
                }

                else if (ddlData.SelectedValue == "4")
                {
                    resposta = SYSADEXLinkLayer.Municipis.deleteMuncipi(Int32.Parse(gdvTables.Rows[rowIndex].Cells[2].Text));
                    if (resposta)
                    {
                        btnExecute_Click(sender, null);   // Forçar refresc de dades al datagrid
                        lblPnl02.Text = "El Registre s'ha esborrat correctament";
                        imgPnl02.ImageUrl = "~/images/check.png";
                        ModalPopupExtender02.Show();
                    }
                    else
                    {
                        lblPnl02.Text = "No s'ha pogut esborrar el registre perquè està en ús";
                        ModalPopupExtender02.Show();
                    }
                }

            }

        }


        protected void btnAfegirElement_Click(object sender, EventArgs e)
        {
            // Clearing "update" is what makes the next btnActualitzar_Click insert instead of
            // update.
            ViewState["update"] = null;
            if (ddlData.SelectedValue != "4")
            lblTitolEdició.Text = "<b>Taula de " + ddlData.SelectedItem.Text + "</b>";
            else
                lblTitolEdició.Text = "<b>Taula de " + ddlData.SelectedItem.Text + ".Provincia: " + ddlProv.SelectedItem.Text + "</b>";

            // The text box is emptied so that a value left over from an earlier edit is not
            // inserted by mistake.
            lblUpdateValue.Text = "Inserció d'un nou valor:";
            txtUpdateValue.Text = "";
            btnActualitzar.Text = "Inserir";

            if (ddlData.SelectedValue == "1")
                txtUpdateValue.MaxLength = 60;
            else if (ddlData.SelectedValue == "2")
                txtUpdateValue.MaxLength = 100;
            else if (ddlData.SelectedValue == "3")
                txtUpdateValue.MaxLength = 30;
            else if (ddlData.SelectedValue == "4")
                txtUpdateValue.MaxLength = 70;

            ModalPopupExtender01.Show();
        }

        /// <summary>
        /// The new page index is applied before rebinding. The data comes from the same source that
        /// filled the grid: the province search for municipalities, or btnExecute_Click for the
        /// other tables.
        /// </summary>
        protected void dgvTables_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gdvTables.PageIndex = e.NewPageIndex;
            if (ddlData.SelectedValue == "4") btnCercarMunicipis_Click(sender, null);
            else btnExecute_Click(sender, null);
        }


        protected void dgvTables_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected void btnCercarMunicipis_Click(object sender, EventArgs e)
        {
            // Cerca a partir de que hi ha una provincia seleccionada al ddl. visûin només quan l'opció és municipis
            if (ddlProv.SelectedValue != "0")
            {
                // The selected province code is parsed as an integer, and the results replace the
                // grid's contents. Add is enabled because an insert now has a province to attach
                // to.
                var q3 = SYSADEXLinkLayer.Municipis.geMunicipisbyIdProvince(Int32.Parse(ddlProv.SelectedValue));

                gdvTables.DataSource = q3;
                gdvTables.DataBind();
                // Value is set to 0 so that municipality rows are read with the unshifted cell
                // layout.
                ViewState["Value"] = 0;
                btnAfegirElement.Enabled = true;
            }
            else
                btnAfegirElement.Enabled = false;
        }



    }
}
