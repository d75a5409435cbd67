/*
 * Shows one employee's profile to an enterprise or an administrator: personal data, regulated
 * studies, other studies, previous work and attached files, each in its own grid. The employee
 * comes from the Id query string; an IdOferta value means the page was opened from a bid, which
 * reveals the accept and discard buttons. Those buttons only record the choice in
 * ViewState["Estat"] and open a confirmation popup, and Button2_Click then carries out the
 * recorded action for that employee and bid. Row commands open detail popups or file links, using
 * the id kept in each row's first cell.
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
    public partial class employeeDetail : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Either an enterprise or an administrator session is needed; Response.Redirect ends
            // the request, so the code below never runs without one of them.
            if (Session["enterpriseId"] == null && Session["AdministratorID"] == null)
            {
                FormsAuthentication.RedirectToLoginPage(ClientQueryString);
                Response.Redirect("~/Account/login.aspx");
            }

            // Without an employee id nothing can be shown, so the request is sent to the login
            // page.
            if (Request.QueryString["Id"] == null)
                Response.Redirect("~/Account/login.aspx");

            // Una empresa només gestiona les candidatures de les seves ofertes
            if (Request.QueryString["IdOferta"] != null && Session["AdministratorID"] == null
                && SYSADEXLinkLayer.Bids.Bids.getBidByIdBid(Guid.Parse(Request.QueryString["IdOferta"].ToString())).IdEmpresa.ToString() != Session["enterpriseId"].ToString())
                Response.Redirect("~/Account/login.aspx");

            // Everything is bound only on first load; on postbacks the grids and labels keep their
            // values from view state, which the row command handlers rely on when they read ids
            // from the cells.
            if (!Page.IsPostBack)
            {
                Guid employeeId = Guid.Parse(Request.QueryString["Id"].ToString());

                // si no hi ha un id d'inscripcio el qual vol dir que s'obre des d'una empresa i no pas des de la oferta,
                // no fa falta posar els botons d'acceptar o rebutjar candidatura.
                if (Request.QueryString["IdOferta"] == null) divAccions.Visible = false;
                else divAccions.Visible = true;

                Treballador employee = Employee.getEmployeeById(employeeId);

                lblNom.Text = employee.Nom + " " + employee.Cognom1 + " " + employee.Cognom2;
                // Age is whole years of 365.25 days, rounded down: 10,000 days gives 27.38, shown
                // as 27. The bold tags are part of the label text.
                lblDataNaixement.Text = employee.DataNaixement.LocalDateTime.ToShortDateString() +
                                        "   <b>(" +
                                        Math.Floor((DateTime.Now.Subtract(employee.DataNaixement.LocalDateTime).TotalDays) / 365.25)
                                        .ToString("##0") +
                                        " anys)</b>";
                lblAdreca.Text = employee.Adreca;
                // Municipality and province are joined with no space, as in "Name(Province)".
                lblMunicipi.Text = employee.Municipi.Nom + "(" + employee.Provincia.Nom + ")";
                lblCP.Text = employee.CP;
                lblNif.Text = employee.Nif;
                lblTelefon.Text = employee.Telefon;
                lblMobil.Text = employee.Mobil;
                lblEmail.Text = employee.Email;



                // Each of the four sections binds its grid and then shows either the grid or its
                // empty-message block, depending on how many rows were bound.
                IQueryable customDegrees = degrees.getCustomDegreesByEmployee(employeeId);

                gdvEstudisReglats.DataSource = customDegrees;
                gdvEstudisReglats.DataBind();

                // Rows.Count counts only the data rows created by the bind above; zero shows the
                // empty message instead of the grid.
                if (gdvEstudisReglats.Rows.Count > 0)
                {
                    divERGrid.Visible = true;
                    divERNoGrid.Visible = false;
                }
                else
                {
                    divERGrid.Visible = false;
                    divERNoGrid.Visible = true;
                }


                // Non-regulated studies for the same employee, with the same grid or empty-message
                // switch as above.
                IOrderedQueryable<EstudisNOReglats> studies = SYSADEXLinkLayer.Employees.studies.getStudiesByEmployee(employeeId);

                gdvEstudisNoReglats.DataSource = studies;
                gdvEstudisNoReglats.DataBind();

                if (gdvEstudisNoReglats.Rows.Count > 0)
                {
                    divnoERGrid.Visible = true;
                    divnoERnoGrid.Visible = false;
                }
                else
                {
                    divnoERGrid.Visible = false;
                    divnoERnoGrid.Visible = true;
                }


                // Previous jobs for the same employee, with the same grid or empty-message switch.
                IOrderedQueryable<TreballsAnteriors> workExp = SYSADEXLinkLayer.Employees.experience.getPreviousExperienceByEmployee(employeeId);

                gdvExperienciaPrevia.DataSource = workExp;
                gdvExperienciaPrevia.DataBind();

                if (gdvExperienciaPrevia.Rows.Count > 0)
                {
                    divExpPrev.Visible = true;
                    divnoExpPrev.Visible = false;
                }
                else
                {
                    divExpPrev.Visible = false;
                    divnoExpPrev.Visible = true;
                }


                // Attached files for the same employee; their row commands link to the file
                // handler instead of writing the bytes here.
                IQueryable files = SYSADEXLinkLayer.Employees.files.getFiles(employeeId);

                gdvFitxers.DataSource = files;
                gdvFitxers.DataBind();

                if (gdvFitxers.Rows.Count > 0)
                {
                    divFitAdj.Visible = true;
                    divnoFitAdj.Visible = false;
                }
                else
                {
                    divFitAdj.Visible = false;
                    divnoFitAdj.Visible = true;
                }
            }
        }

        /// <summary>
        /// Hides the id cell and the status cell in header and data rows alike, so the columns stay
        /// aligned; the cells are hidden rather than removed, and the handlers below still read the
        /// id from Cells[0].Text.
        /// </summary>
        protected void gdv_RowCreated(object sender, GridViewRowEventArgs e)
        {
            if ((e.Row.RowType == DataControlRowType.Header) || (e.Row.RowType == DataControlRowType.DataRow))
            {
                e.Row.Cells[0].Visible = false; // identificador
                e.Row.Cells[1].Visible = false; // estat
            }
        }

        /// <summary>
        /// Same as gdv_RowCreated, but only the id cell is hidden.
        /// </summary>
        protected void gdv_RowCreated2(object sender, GridViewRowEventArgs e)
        {
            if ((e.Row.RowType == DataControlRowType.Header) || (e.Row.RowType == DataControlRowType.DataRow))
            {
                e.Row.Cells[0].Visible = false; // identificador
            }
        }

        /// <summary>
        /// Only records the choice and asks for confirmation; Button2_Click performs the discard
        /// once the popup is confirmed.
        /// </summary>
        protected void btnDescartar_Click(object sender, EventArgs e)
        {
            ViewState["Estat"] = "Descartar";

            lblPnlText.Text = "Segur que vol descartar la candidatura seleccionada?";
            ModalPopupExtender03.Show();
        }

        /// <summary>
        /// Int32.Parse runs before the command name is checked, so every command from this grid
        /// must send a numeric row index.
        /// </summary>
        protected void gdvEstudisNoReglats_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            int index = Int32.Parse(e.CommandArgument.ToString());

            if (e.CommandName == "Detall")
            {
                EstudisNOReglats studySelected = studies.getStudyById(Guid.Parse(gdvEstudisNoReglats.Rows[index].Cells[0].Text));

                txtpnl01Nom.Text = studySelected.Nom;
                // Dates are shown as month and two-digit year; a missing end date shows as "- -".
                txtPnl01DI.Text = studySelected.DataInici.ToString("MM/yy");
                if (studySelected.DataFinal != null)
                    txtPnl01DF.Text = ((DateTime)studySelected.DataFinal).ToString("MM/yy");
                else txtPnl01DF.Text = "- -";                

                // Finished is shown as SÍ in green or NO in red.
                if (studySelected.Finalitzat)
                {
                    lblPnl01FIN.Text = "SÍ";
                    lblPnl01FIN.ForeColor = System.Drawing.Color.Green;
                }
                else 
                {
                    lblPnl01FIN.Text = "NO";
                    lblPnl01FIN.ForeColor = System.Drawing.Color.Red;
                }

                txtPnl01Descripcio.Text = studySelected.Descripcio;

                ModalPopupExtender01.Show();
            }
        }

        protected void gdvEstudisNoReglats_RowCreated(object sender, GridViewRowEventArgs e)
        {

        }

        protected void gdvExperienciaPrevia_RowCreated(object sender, GridViewRowEventArgs e)
        {

        }

        /// <summary>
        /// Cells[1] holds the finished flag as the text "True" or "False"; an unfinished study gets
        /// the cross image, and its end-date cell is replaced with "- -".
        /// </summary>
        protected void gdvEstudisReglats_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                Image img = (Image)e.Row.FindControl("Image3");

                if (e.Row.Cells[1].Text == "True") img.ImageUrl = "~/images/check24.png";
                else
                {
                    img.ImageUrl = "~/images/delete24.png";
                    e.Row.Cells[4].Text = "- -";
                }
            }
        }

        /// <summary>
        /// The id is read before the command is checked, so both commands use the file in the
        /// clicked row.
        /// </summary>
        protected void gdvFitxers_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            int index = Int32.Parse(e.CommandArgument.ToString());
            Guid idfile = Guid.Parse(gdvFitxers.Rows[index].Cells[0].Text);

            if (e.CommandName == "Download")
            {
                FitxerAdjunt file = SYSADEXLinkLayer.Employees.files.getFileById(idfile);
                // Download navigates to the file handler with the file id instead of writing the
                // bytes from this page.
                Response.Redirect("~/Files/file.ashx?idfile=" + idfile.ToString());
            }
            else if (e.CommandName == "view")
            {
                // View adds idtype=2 to the same handler URL and opens it through the client-side
                // openWindow function; registering through ScriptManager lets the script run after
                // a partial postback too.
                string url = @"/Files/file.ashx?idfile=" + idfile.ToString() + "&idtype=2";
                ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "files", "openWindow('" + url + "');", true);
            }
        }

        /// <summary>
        /// Records a confirmation and opens the same popup used for discarding; Button2_Click
        /// performs it.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            ViewState["Estat"] = "Confirmar";

            lblPnlText.Text = "Segur que vol confirmar la candidatura seleccionada?";
            ModalPopupExtender03.Show();
        }

        /// <summary>
        /// Both query values are parsed here; IdOferta is present whenever the buttons that lead
        /// here are visible, since divAccions is hidden without it. With no recorded choice,
        /// nothing is done.
        /// </summary>
        protected void Button2_Click(object sender, EventArgs e)
        {
            Guid employeeId = Guid.Parse(Request.QueryString["Id"].ToString());
            Guid bidId = Guid.Parse(Request.QueryString["IdOferta"].ToString());

            if (ViewState["Estat"] != null && ViewState["Estat"].ToString() == "Descartar") SYSADEXLinkLayer.Bids.inscriptions.DiscardInscription(employeeId, bidId);
            else if (ViewState["Estat"] != null && ViewState["Estat"].ToString() == "Confirmar") SYSADEXLinkLayer.Bids.inscriptions.AcceptInscription(employeeId, bidId);
        }

        /// <summary>
        /// The menu item's value is passed on as IdAction to the enterprise page.
        /// </summary>
        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            Response.Redirect("~/Enterprises/enterprise.aspx?IdAction=" + e.Item.Value);
        }

        /// <summary>
        /// Same rule as gdvEstudisReglats_RowDataBound, using this grid's Image2 control.
        /// </summary>
        protected void gdvEstudisNoReglats_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                Image img = (Image)e.Row.FindControl("Image2");

                if (e.Row.Cells[1].Text == "True") img.ImageUrl = "~/images/check24.png";
                else
                {
                    img.ImageUrl = "~/images/delete24.png";
                    e.Row.Cells[4].Text = "- -"; // posa a buit el camp de data final.
                }
            }
        }

        protected void gdvEstudisReglats_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            int index = Int32.Parse(e.CommandArgument.ToString());

            if (e.CommandName == "Detall")
            {
                // The degree id comes from the hidden first cell of the clicked row.
                EstudiReglat reglat = degrees.getDegreeById(Guid.Parse(gdvEstudisReglats.Rows[index].Cells[0].Text));

                txtPnl00Nom.Text = reglat.Nom;
                txtPnl00Titulacio.Text = reglat.Titulacio.Nom;
                txtPnl00DI.Text = reglat.DataInici.ToString("MM/yy");
                if (reglat.DataFinal != null) txtPnl00DF.Text = ((DateTime)reglat.DataFinal).ToString("MM/yy");
                else txtPnl00DF.Text = "- -";

                // Finalitzat is nullable here, so a missing value is shown as NO.
                if (reglat.Finalitzat.HasValue && reglat.Finalitzat.Value)
                {
                    lblPnl00FIN.Text = "SÍ";
                    lblPnl00FIN.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblPnl00FIN.Text = "NO";
                    lblPnl00FIN.ForeColor = System.Drawing.Color.Red;
                }

                ModalPopupExtender00.Show();
            }
        }

        protected void gdvExperienciaPrevia_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            int index = Int32.Parse(e.CommandArgument.ToString());

            if (e.CommandName == "Detall")
            {
                // The previous-job id comes from the hidden first cell of the clicked row.
                TreballsAnteriors experience = SYSADEXLinkLayer.Employees.experience.getPreviousExperienceById(Guid.Parse(gdvExperienciaPrevia.Rows[index].Cells[0].Text));

                txtPnl02Nom.Text = experience.Nom;
                txtPnl02DI.Text = experience.DataInici.ToString("MM/yy");
                // Unlike the studies, a previous job always has an end date, so no "- -" fallback
                // is used.
                txtPnl02DF.Text = experience.DataFinal.ToString("MM/yy");
                // PerACarrec is shown as its plain ToString text.
                lblPnl02PC.Text = experience.PerACarrec.ToString();
                txtPnl02Descripcio.Text = experience.Descripcio;

                ModalPopupExtender02.Show();
            }
        }
    }
}
