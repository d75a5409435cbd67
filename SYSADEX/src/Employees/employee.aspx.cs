/*
 * Code-behind for a page where the signed-in employee views and edits their own record: personal
 * data, formal and non-formal studies, previous jobs, attached files and the bids they appear in.
 * The employee id is read from session state, Page_Load fills every tab on the first request, and
 * Menu1 switches between the views of a MultiView. Each sub-list is edited in a modal popup: an
 * Add button or a grid's Editar command stores a mode, plus the row id for edits, in ViewState.
 * The popup's Accept handler reads them to choose between insert and update, then rebinds the
 * grid. Grids read record ids from the first cell of the row given by the command argument,
 * month/year dates travel as "MM/yy" text parsed by converToDate, and uploaded file bytes wait in
 * session state between the async upload and the Accept click.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SYSADEXDataLayer;
using SYSADEXLinkLayer.Employees;
using SYSADEXLinkLayer;
using System.IO;

namespace SYSADEX.Employees
{
    public partial class employee : System.Web.UI.Page
    {
        /// <summary>
        /// Checks the session id on every request, then on the first request only binds the lookup
        /// lists, the employee's fields and all five grids; later postbacks keep these values
        /// through view state.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            Guid empId = Guid.Empty;
            // A missing or non-Guid session value redirects the user, and
            // Response.Redirect(string) ends the response, so nothing below runs with an empty id.
            if (Session["EmployeeID"] == null || !Guid.TryParse(Session["EmployeeID"].ToString(), out empId)) // o si el session es null
            {
                System.Web.Security.FormsAuthentication.RedirectToLoginPage(ClientQueryString);
                Response.Redirect("~/");
            }

            // Callbacks are excluded as well as postbacks, so binding happens once and later
            // requests do not replace what the user has typed with stored values.
            if (!Page.IsPostBack && !Page.IsCallback)
            {
                IQueryable<Provincia> filter = Provincies.getProvincies();
                // Provinces are bound before SelectedValue is set further down, so the item
                // holding the employee's province code exists when it is selected.
                cmbProvincia.DataSource = filter;
                cmbProvincia.DataTextField = "Nom";
                cmbProvincia.DataValueField = "Codi";
                cmbProvincia.DataBind();

                // The employee is loaded here only to fill the text boxes; btnActualitzar_Click
                // loads it again instead of keeping this instance.
                Treballador emp = Employee.getEmployeeById(empId);

                // Guardar dades bàsiques empleat 
                txtNom.Text = emp.Nom;
                txtCognom1.Text = emp.Cognom1;
                txtCognom2.Text = emp.Cognom2;
                txtNIF.Text = emp.Nif;
                // The birth date is shown as the server's local date. btnActualitzar_Click parses the
                // text back with DateTime.Parse using the current culture.
                txtDataNaixement.Text = emp.DataNaixement.LocalDateTime.ToShortDateString();
                txtEmail.Text = emp.Email;
                txtTelefon.Text = emp.Telefon;
                txtMobil.Text = emp.Mobil;
                txtAdreca.Text = emp.Adreca;
                txtCP.Text = emp.CP;

                cmbProvincia.SelectedValue = emp.CodiProvincia.ToString();

                // Municipalities are bound for the stored province only, so the stored
                // municipality code must belong to that province for the selection below to match
                // an item.
                var filterMun = Municipis.geMunicipisbyIdProvince(emp.CodiProvincia);
                cmbMunicipi.DataSource = filterMun;
                cmbMunicipi.DataTextField = "Nom";
                cmbMunicipi.DataValueField = "Codi";
                cmbMunicipi.DataBind();
                cmbMunicipi.SelectedValue = emp.CodiMunicipi.ToString();

                // Carregar els estudis/titulacions/experiencia/etc.
                IQueryable DT = degrees.getCustomDegreesByEmployee(empId);
                gdvEstudisReglats.DataSource = DT;
                gdvEstudisReglats.DataBind();

                IQueryable CCG = studies.getCustomStudiesByEmployee(empId);
                gdvEstudisNoReglats.DataSource = CCG;
                gdvEstudisNoReglats.DataBind();

                IOrderedQueryable<TreballsAnteriors> TA = experience.getPreviousExperienceByEmployee(empId);
                gdvPrevWorks.DataSource = TA;
                gdvPrevWorks.DataBind();

                IQueryable FA = SYSADEXLinkLayer.Employees.files.getFiles(empId);
                gdvFiles.DataSource = FA;
                gdvFiles.DataBind();


                dgvOfertes.DataSource = SYSADEXLinkLayer.Bids.Bids.getBidsByEmployee2(empId);
                // The grid takes its rows from the member named Oferta of the returned source, and
                // the row count after binding decides which of the two panels is shown.
                dgvOfertes.DataMember = "Oferta";
                dgvOfertes.DataBind();
                if (dgvOfertes.Rows.Count > 0)
                {
                    divPnl5Ofertes.Visible = true;
                    divPnl5NoOfertes.Visible = false;
                }
                else
                {
                    divPnl5Ofertes.Visible = false;
                    divPnl5NoOfertes.Visible = true;
                }


                // Activc el resum d'errors 
                // això només s'activarà si es produeixi qualsevol error de validació
                valSum01.Enabled = true;

                // Afegir a les caixes de text l'event per restringir datetres que no siguin numèrics
                txtpnl3Hores.Attributes.Add("onkeypress", "CheckNumeric(event)");
                // WebControl attributes are kept in view state, so attaching these client handlers
                // on the first request keeps them on later postbacks.
                txtPnl4PerCarrec.Attributes.Add("onkeypress", "CheckNumeric(event)");
                chkPnl2Finalitzat.Attributes.Add("onclick", "checkTxt1(this)");
                chkPnl3Finalitzat.Attributes.Add("onclick", "checkTxt2(this)");
            }
        }

        /// <summary>
        /// Maps the menu item value, "0" to "5", to one view of MultiView1; any other value leaves
        /// the active view as it was.
        /// </summary>
        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            switch (e.Item.Value)
            {
                case "0":
                    MultiView1.SetActiveView(ViewDadesPersonals);
                    break;
                case "1":
                    MultiView1.SetActiveView(viewEstudisReglats);
                    break;
                case "2":
                    MultiView1.SetActiveView(viewEstudisNoReglats);
                    break;
                case "3":
                    MultiView1.SetActiveView(viewExperienciaPrevia);
                    break;
                case "4":
                    MultiView1.SetActiveView(viewFitxers);
                    break;
                case "5":
                    MultiView1.SetActiveView(ViewOfertes);
                    break;
            }
        }

        /// <summary>
        /// Hides the first three cells of header and data rows rather than the columns, so the
        /// cells still carry their text: dgvOfertes_RowCommand reads the bid id from cell 0 and
        /// dgvOfertes_RowDataBound reads the codes in cells 1 and 2.
        /// </summary>
        protected void dgvOfertes_RowCreated(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
            }
        }

        /// <summary>
        /// Saves the personal data: the stored record is reloaded, every editable field is
        /// overwritten from the controls and the whole entity is passed to updateEmployee.
        /// </summary>
        protected void btnActualitzar_Click(object sender, EventArgs e)
        {
            Guid empId = Guid.Empty;
            try
            {
                if (Session["EmployeeID"] == null || !Guid.TryParse(Session["EmployeeID"].ToString(), out empId)) // o si el session es null
                    System.Web.Security.FormsAuthentication.RedirectToLoginPage(ClientQueryString);

                Treballador emp = SYSADEXLinkLayer.Employees.Employee.getEmployeeById(empId);
                emp.Nom = txtNom.Text;
                emp.Cognom1 = txtCognom1.Text;
                emp.Cognom2 = txtCognom2.Text;
                emp.Nif = txtNIF.Text;
                // DateTime.Parse throws on an empty or unreadable date and int.Parse on a
                // non-numeric list value; such a failure, like one from the update, lands in the
                // catch and shows the error popup instead of the success one.
                emp.DataNaixement = DateTime.Parse(txtDataNaixement.Text);
                emp.Email = txtEmail.Text;
                emp.Telefon = txtTelefon.Text;
                emp.Mobil = txtMobil.Text;
                emp.Adreca = txtAdreca.Text;
                emp.CP = txtCP.Text;
                emp.CodiProvincia = int.Parse(cmbProvincia.SelectedValue);
                emp.CodiMunicipi = int.Parse(cmbMunicipi.SelectedValue);

                SYSADEXLinkLayer.Employees.Employee.updateEmployee(emp);

                lblPnl06.Text = "El registre s'ha actualitzat correctament";
                imgPnl6.ImageUrl = "~/images/check.png";
                // The success icon is set on this path; the error branch sets the warning icon.
                ModalPopupExtender06.Show();
            }
            catch
            {
                lblPnl06.Text = "S'ha produit un error intentant actualitzar les dades";
                imgPnl6.ImageUrl = "~/images/Warning.png";
                ModalPopupExtender06.Show();
            }
        }

        /// <summary>
        /// Clears the password boxes and the result label and re-enables Accept, which a successful
        /// change leaves disabled, before opening the popup.
        /// </summary>
        protected void btnCanviContrasenya_Click(object sender, EventArgs e)
        {
            txtOldPassword.Text = "";
            txtNewPassword1.Text = "";
            txtNewPassword2.Text = "";
            lblResultat.Text = "";
            btnAcceptar.Enabled = true;
            ModalPopupExtender01.Show();
        }

        /// <summary>
        /// The link layer signals a refused password change by throwing, and the exception message
        /// becomes the result text shown in the popup.
        /// </summary>
        protected void btnAcceptar_Click(object sender, EventArgs e)
        {
            Guid empId = Guid.Empty;
            if (Session["EmployeeID"] == null || !Guid.TryParse(Session["EmployeeID"].ToString(), out empId)) // o si el session es null
                System.Web.Security.FormsAuthentication.RedirectToLoginPage(ClientQueryString);

            try
            {
                SYSADEXLinkLayer.Employees.Employee.changeEmployeePassword(empId, txtOldPassword.Text, txtNewPassword1.Text);
                
                // Accept stays disabled until btnCanviContrasenya_Click opens the popup again.
                btnAcceptar.Enabled = false;
                // Show is called on both paths so the popup is open after the postback with the
                // result visible.
                ModalPopupExtender01.Show();
                lblResultat.Text = "S'ha canviat la contrasenya satisfactòriament.";
            }
            catch (Exception err)
            {
                lblResultat.Text = err.Message;
                ModalPopupExtender01.Show();
            }
        }

        protected void btnSortir_Click(object sender, EventArgs e)
        {
            ModalPopupExtender01.Hide();
        }

        // Botons que obren la pop-up windows 

        protected void btnAfegirEstudiReglat_Click(object sender, EventArgs e)
        {
            // Marks the popup as adding, so btnAceptarPnl2_Click inserts a new row; the degree
            // list is rebound each time it opens, and Finalitzat starts ticked.
            ViewState["ModePnl2"] = "Afegir";
            ModalPopupExtender02.Show();
            var filter = Titulacions.getDegrees();
            ddlPnl2Estudis.DataSource = filter;
            ddlPnl2Estudis.DataTextField = "Nom";
            ddlPnl2Estudis.DataValueField = "IdTitulacio";
            ddlPnl2Estudis.DataBind();
            txtPnl2Nom.Text = "";
            txtPnl2DataInici.Text = "";
            txtPnl2DataFinal.Text = "";
            chkPnl2Finalitzat.Checked = true;
        }

        /// <summary>
        /// Reads ModePnl2 from ViewState to insert or update a formal study; with no known mode it
        /// returns without rebinding. The session id is used for the new row's owner and for the
        /// refresh.
        /// </summary>
        protected void btnAceptarPnl2_Click(object sender, EventArgs e)
        {
            Guid empId = Guid.Empty;
            if (Session["EmployeeID"] == null || !Guid.TryParse(Session["EmployeeID"].ToString(), out empId)) // o si el session es null
                System.Web.Security.FormsAuthentication.RedirectToLoginPage(ClientQueryString);

            if (ViewState["ModePnl2"] != null && ViewState["ModePnl2"].ToString() == "Afegir")
            {
                var studyTitle = degrees.getInstance();
                // The key for the new row is generated here before the insert.
                studyTitle.IdEstudi = Guid.NewGuid();
                studyTitle.Nom = txtPnl2Nom.Text;
                studyTitle.DataInici = converToDate(txtPnl2DataInici.Text);
                studyTitle.Finalitzat = chkPnl2Finalitzat.Checked;
                // Finalitzat was just set from the checkbox, so Value cannot be null; an
                // unfinished study stores no end date even if the box holds text.
                if (studyTitle.Finalitzat.Value)
                {
                    studyTitle.DataFinal = converToDate(txtPnl2DataFinal.Text);
                }
                else
                    studyTitle.DataFinal = null;
                // The selected value comes from the IdTitulacio field, so it must be Guid text or
                // Guid.Parse throws.
                studyTitle.IdTitulacio = Guid.Parse(ddlPnl2Estudis.SelectedValue);
                studyTitle.IdTreballador = empId;
                degrees.addDegree(studyTitle);
            }
            else if (ViewState["ModePnl2"] != null && ViewState["ModePnl2"].ToString() == "Editar")
            {
                // IdEstudi was stored as a Guid by gdvEstudisReglats_RowCommand; ToString followed
                // by Guid.Parse restores it.
                var idTitle = Guid.Parse(ViewState["IdEstudi"].ToString());
                var studyTitle = degrees.getDegreeById(idTitle);
                studyTitle.DataInici = converToDate(txtPnl2DataInici.Text);
                studyTitle.Finalitzat = chkPnl2Finalitzat.Checked;
                if (studyTitle.Finalitzat.Value)
                {
                    studyTitle.DataFinal = converToDate(txtPnl2DataFinal.Text);
                }
                else
                    studyTitle.DataFinal = null;
                studyTitle.Nom = txtPnl2Nom.Text;
                studyTitle.IdTitulacio = Guid.Parse(ddlPnl2Estudis.SelectedValue);
                degrees.updateDegree(studyTitle);
            }
            else
                return;

            // Rebinding after either branch shows the change, since the grid is otherwise bound
            // only on the first request.
            var DT = degrees.getCustomDegreesByEmployee(empId);
            gdvEstudisReglats.DataSource = DT;
            gdvEstudisReglats.DataBind();
        }

        /// <summary>
        /// Clears the file popup and shows the upload area, which the Editar command hides because
        /// editing changes only the name and description.
        /// </summary>
        protected void btnAfegirFitxer_Click(object sender, EventArgs e)
        {
            ViewState["ModePnl5"] = "Afegir";
            txtPnl5Nom.Text = "";
            txtPnl5Descripcio.Text = "";
            divPnl5FileUpload.Visible = true;
            ModalPopupExtender05.Show();
        }

        /// <summary>
        /// Hides the first cell of header and data rows for the grids wired to this handler; the
        /// hidden cell keeps its text for RowCommand lookups.
        /// </summary>
        protected void gdv_RowCreated(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
                e.Row.Cells[0].Visible = false;
        }

        /// <summary>
        /// Rebuilds the municipality list for the chosen province, starting with a placeholder
        /// valued "0" at index 0. A non-numeric province code or one at or below 0 instead selects
        /// "0" and disables the list.
        /// </summary>
        protected void cmbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iCodiProvincia;
            if (int.TryParse(cmbProvincia.SelectedValue, out iCodiProvincia) && iCodiProvincia > 0)
            {
                cmbMunicipi.Enabled = true;
                var filterMun = Municipis.geMunicipisbyIdProvince(iCodiProvincia);

                cmbMunicipi.Items.Clear();

                cmbMunicipi.Items.Add(new ListItem("Seleccioni un municipi", "0"));
                cmbMunicipi.SelectedIndex = 0;

                cmbMunicipi.DataSource = filterMun;
                cmbMunicipi.DataTextField = "nom";
                cmbMunicipi.DataValueField = "Codi";
                cmbMunicipi.DataBind();
            }
            else
            {
                cmbMunicipi.SelectedValue = "0";
                cmbMunicipi.Enabled = false;
            }
        }

        /// <summary>
        /// Resets the non-formal study popup for adding; unlike the formal-study popup, Finalitzat
        /// starts unticked.
        /// </summary>
        protected void btnAfegirEstudinoReglat_Click(object sender, EventArgs e)
        {
            ViewState["ModePnl3"] = "Afegir";
            txtPnl3Nom.Text = "";
            txtPnl3DataInici.Text = "";
            txtPnl3DataFinal.Text = "";
            txtpnl3Hores.Text = "";
            txtPnl3Descripcio.Text = "";
            chkPnl3Finalitzat.Checked = false;
            ModalPopupExtender03.Show();
        }

        /// <summary>
        /// A "3" in cell 1 greys the row and sets the cancelled-offer text; otherwise a "2" in cell
        /// 2 greys it with the discarded-candidacy text. Cell 1 is tested first, so a row matching
        /// both shows only the cancelled message.
        /// </summary>
        protected void dgvOfertes_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (e.Row.Cells[1].Text == "3")
                {
                    e.Row.BackColor = System.Drawing.Color.LightGray;
                    // lblEstat is looked up inside cell 3's template, and the as cast gives null
                    // if the control is not a Label.
                    Label lbl = e.Row.Cells[3].FindControl("lblEstat") as Label;
                    lbl.Text = "L'oferta ha estat cancel·lada";
                }
                else if (e.Row.Cells[2].Text == "2")
                {
                    e.Row.BackColor = System.Drawing.Color.LightGray;
                    Label lbl = e.Row.Cells[3].FindControl("lblEstat") as Label;
                    lbl.Text = "La candidatura ha estat descartada";
                }
            }
        }

        protected void btnPnl3Acceptar_Click(object sender, EventArgs e)
        {
            // Obtenim l'ID del treballador
            var empId = Guid.Parse(Session["EmployeeId"].ToString());

            // logica per afegir un estudi de manera ràpida
            if (ViewState["ModePnl3"] != null && ViewState["ModePnl3"].ToString() == "Afegir")
            {
                // Inserts or updates a non-formal study depending on ModePnl3; unlike the
                // formal-study handler, the grid is rebound even when neither mode matches.
                var obj = studies.getInstance();
                obj.IdEstudi = Guid.NewGuid();
                obj.Nom = txtPnl3Nom.Text;
                obj.DataInici = converToDate(txtPnl3DataInici.Text);
                obj.Finalitzat = chkPnl3Finalitzat.Checked;
                if (chkPnl3Finalitzat.Checked)
                    obj.DataFinal = converToDate(txtPnl3DataFinal.Text);
                else
                    obj.DataFinal = null;
                // int.Parse throws FormatException on an empty or non-numeric hours box, and
                // nothing in this handler catches it.
                obj.Hores = int.Parse(txtpnl3Hores.Text);
                obj.Descripcio = txtPnl3Descripcio.Text;
                obj.IdTreballador = empId;
                studies.addStudy(obj);
            }
            else if (ViewState["ModePnl3"] != null && ViewState["ModePnl3"].ToString() == "Editar")
            {
                EstudisNOReglats obj;
                // IdStudy is written by gdvEstudisNoReglats_RowCommand when Editar is clicked.
                var idStudy = Guid.Parse(ViewState["IdStudy"].ToString());
                obj = studies.getStudyById(idStudy);
                obj.Nom = txtPnl3Nom.Text;
                obj.DataInici = converToDate(txtPnl3DataInici.Text);
                obj.Finalitzat = chkPnl3Finalitzat.Checked;
                if (chkPnl3Finalitzat.Checked)
                    obj.DataFinal = converToDate(txtPnl3DataFinal.Text);
                else
                    obj.DataFinal = null;
                obj.Hores = int.Parse(txtpnl3Hores.Text);                
                obj.Descripcio = txtPnl3Descripcio.Text;
                studies.updateStudy(obj);
            }

            var DT = studies.getCustomStudiesByEmployee(empId);
            gdvEstudisNoReglats.DataSource = DT;
            gdvEstudisNoReglats.DataBind();
        }

        protected void gdvEstudisReglats_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // CommandArgument carries the clicked row's index, and cell 0 of that row holds the
            // study id as text; both commands need the id, so it is parsed before the command name
            // is checked.
            var rowIndex = int.Parse(e.CommandArgument.ToString());
            var idStudy = Guid.Parse(gdvEstudisReglats.Rows[rowIndex].Cells[0].Text);

            if (e.CommandName == "Editar")
            {
                // posem el viewstate pels botons
                ViewState["ModePnl2"] = "Editar";
                ViewState["IdEstudi"] = idStudy;

                var filter = Titulacions.getDegrees();
                ddlPnl2Estudis.DataSource = filter;
                ddlPnl2Estudis.DataTextField = "Nom";
                ddlPnl2Estudis.DataValueField = "IdTitulacio";
                ddlPnl2Estudis.DataBind();

                var studyTitle = degrees.getDegreeById(idStudy);
                txtPnl2Nom.Text = studyTitle.Nom;
                ddlPnl2Estudis.SelectedValue = studyTitle.IdTitulacio.ToString();
                // Dates are shown as "MM/yy", the form converToDate reads back: month 3 of a year
                // ending in 15 shows "03/15" and parses to the first of that month, in 2015 as
                // long as 15 is not above converToDate's cutoff.
                txtPnl2DataInici.Text = studyTitle.DataInici.ToString("MM") + "/" + studyTitle.DataInici.ToString("yy");
                // A null Finalitzat is shown as unfinished.
                if (studyTitle.Finalitzat.HasValue)
                    chkPnl2Finalitzat.Checked = studyTitle.Finalitzat.Value;
                else
                    chkPnl2Finalitzat.Checked = false;

                // The end date is filled only for a finished study that has one, and then the box
                // is also enabled and set to white; otherwise only its text is cleared.
                if (studyTitle.DataFinal.HasValue && chkPnl2Finalitzat.Checked)
                {
                    txtPnl2DataFinal.Text = studyTitle.DataFinal.Value.ToString("MM") + "/" + studyTitle.DataFinal.Value.ToString("yy");
                    // set new style
                    txtPnl2DataFinal.Enabled = true;
                    txtPnl2DataFinal.BackColor = System.Drawing.Color.White;
                }
                else
                    txtPnl2DataFinal.Text = "";

                ModalPopupExtender02.Show();
            }
            else if (e.CommandName == "Esborrar")
            {
                var empId = Guid.Parse(Session["EmployeeId"].ToString());
                // After deleting, the grid is rebound from the store for the session's employee.
                degrees.deleteDegreeById(idStudy);

                var DT = degrees.getCustomDegreesByEmployee(empId);
                gdvEstudisReglats.DataSource = DT;
                gdvEstudisReglats.DataBind();
            }
        }

        protected void gdvEstudisNoReglats_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            var rowIndex = int.Parse(e.CommandArgument.ToString());
            var idStudy = Guid.Parse(gdvEstudisNoReglats.Rows[rowIndex].Cells[0].Text);

            if (e.CommandName == "Editar")
            {
                ViewState["ModePnl3"] = "Editar";
                ViewState["IdStudy"] = idStudy;

                // Fills the non-formal study popup from the stored row in the same "MM/yy" form
                // converToDate parses back.
                var obj = studies.getStudyById(idStudy);
                txtPnl3Nom.Text = obj.Nom;
                txtPnl3DataInici.Text = obj.DataInici.ToString("MM") + "/" + obj.DataInici.ToString("yy");
                // Here the finished flag is derived from whether an end date exists, not from the
                // stored Finalitzat value.
                chkPnl3Finalitzat.Checked = obj.DataFinal.HasValue;
                if (obj.DataFinal.HasValue)
                    txtPnl3DataFinal.Text = obj.DataFinal.Value.ToString("MM") + "/" + obj.DataFinal.Value.ToString("yy");
                else
                    txtPnl3DataFinal.Text = "";
                txtpnl3Hores.Text = obj.Hores.ToString();
                txtPnl3Descripcio.Text = obj.Descripcio;

                ModalPopupExtender03.Show();
            }
            else if (e.CommandName == "Esborrar")
            {
                var empId = Guid.Parse(Session["EmployeeId"].ToString());
                studies.deleteStudyById(idStudy);

                gdvEstudisNoReglats.DataSource = studies.getStudiesByEmployee(empId);
                gdvEstudisNoReglats.DataBind();
            }
        }

        /// <summary>
        /// Parses an "MM/yy" string into the first day of that month. A shorter input, an empty box
        /// included, is padded, so its missing parts fall back as below. The month is taken modulo
        /// 12 with 0 mapped to 12, so "13/05" gives January
        /// and "00/05" gives December. A non-numeric month falls back to 1.
        /// </summary>
        protected DateTime converToDate(string cadena)
        {
            int i;
            int month;

            // Padding to five characters keeps both Substring calls in range: an empty string
            // becomes five spaces, fails both parses and gives month 1 of 2000. Only characters
            // 0–1 and 3–4 are read, so the separator is never checked and "05/5" pads to "05/5 ",
            // whose year part "5 " parses as 5.
            cadena = cadena.PadRight(5);
            if (int.TryParse(cadena.Substring(0,2), out i))
            {
                month = i % 12;
                if (month == 0)
                    month = 12;
            }
            else
                month = 1;

            int year;
            if (int.TryParse(cadena.Substring(3, 2), out i))
            {
                // Two-digit years above the current two-digit year plus ten go to the 1900s and
                // the rest to the 2000s: with a cutoff of 35, "35" gives 2035 and "36" gives 1936.
                // An unreadable year gives 2000.
                if (i > DateTime.Now.Year-2000+10)
                    year = i + 1900;
                else
                    year = i + 2000;
            }
            else
                year = 2000;

            // The day is always 1, so the value stands for a month rather than a particular day.
            return new DateTime(year, month, 1);
        }

        protected void gdvEstudisReglats_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Cell 7 holds the bound finished flag; the text "True" becomes a bold green SÍ
                // and any other text, empty included, a bold red NO.
                e.Row.Cells[7].Style["font-weight"] = "bold";

                if (e.Row.Cells[7].Text == "True")
                {
                    e.Row.Cells[7].Text = "SÍ";
                    e.Row.Cells[7].ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    e.Row.Cells[7].Text = "NO";
                    e.Row.Cells[7].ForeColor = System.Drawing.Color.Red;
                }

                // Empty bound cells render as "&nbsp;", so this is the test for a missing value.
                if (e.Row.Cells[4].Text == "&nbsp;")
                    e.Row.Cells[4].Text = "- -";

            }
        }

        protected void btnAfegirTreballAnterior_Click(object sender, EventArgs e)
        {
            // Sets add mode and opens the popup; the text boxes are not cleared and keep whatever
            // they last held.
            ViewState["ModePnl4"] = "Afegir";
            ModalPopupExtender04.Show();
        }

        protected void btnPnl4Acceptar_Click(object sender, EventArgs e)
        {
            // Obtenim l'ID del treballador
            var empId = Guid.Parse(Session["EmployeeId"].ToString());

            // logica per afegir un treball anterior ràpida
            if (ViewState["ModePnl4"] != null && ViewState["ModePnl4"].ToString() == "Afegir")
            {
                // Inserts or updates a previous job by ModePnl4, then rebinds the grid. Both dates
                // go through converToDate, so an empty date box yields month 1 of 2000 rather than
                // no date.
                var prevJob = experience.getInstance();
                prevJob.IdTreball = Guid.NewGuid();
                prevJob.Nom = txtPnl4Nom.Text;
                prevJob.DataInici = converToDate(txtPnl4DataInici.Text);
                prevJob.DataFinal = converToDate(txtPnl4DataFinal.Text);
                // int.Parse throws on an empty or non-numeric box; this is the box Page_Load gives
                // the CheckNumeric keypress handler.
                prevJob.PerACarrec = int.Parse(txtPnl4PerCarrec.Text);
                prevJob.Descripcio = txtPnl4Descripcio.Text;
                prevJob.IdTreballador = empId;
                experience.addPreviousExperience(prevJob);
            }
            else if (ViewState["ModePnl4"] != null && ViewState["ModePnl4"].ToString() == "Editar")
            {
                TreballsAnteriors prevJob;
                // IdPrevJob is written by gdvPrevWorks_RowCommand when Editar is clicked.
                var idPrevJob = Guid.Parse(ViewState["IdPrevJob"].ToString());
                prevJob = experience.getPreviousExperienceById(idPrevJob);
                prevJob.Nom = txtPnl4Nom.Text;
                prevJob.DataInici = converToDate(txtPnl4DataInici.Text);
                prevJob.DataFinal = converToDate(txtPnl4DataFinal.Text);
                prevJob.PerACarrec = int.Parse(txtPnl4PerCarrec.Text);
                prevJob.Descripcio = txtPnl4Descripcio.Text;
                experience.updatePreviousExperience(prevJob);
            }
            var DT = experience.getPreviousExperienceByEmployee(empId);
            gdvPrevWorks.DataSource = DT;
            gdvPrevWorks.DataBind();
        }

        protected void gdvPrevWorks_RowCreated(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                // The hidden cell still holds the job id that gdvPrevWorks_RowCommand reads from
                // Cells[0].
                e.Row.Cells[0].Visible = false;
            }
        }

        protected void gdvPrevWorks_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            var rowIndex = int.Parse(e.CommandArgument.ToString());
            // The row index from CommandArgument selects the row, and its first cell gives the job
            // id for both commands.
            var idPrevJob = Guid.Parse(gdvPrevWorks.Rows[rowIndex].Cells[0].Text);

            if (e.CommandName == "Editar")
            {
                ViewState["ModePnl4"] = "Editar";
                ViewState["IdPrevJob"] = idPrevJob;

                var prevJob = experience.getPreviousExperienceById(idPrevJob);
                txtPnl4Nom.Text = prevJob.Nom;
                txtPnl4DataInici.Text = prevJob.DataInici.ToString("MM") + "/" + prevJob.DataInici.ToString("yy");
                // The end date is not nullable here, so it is always written back as "MM/yy" text.
                txtPnl4DataFinal.Text = prevJob.DataFinal.ToString("MM") + "/" + prevJob.DataFinal.ToString("yy");
                txtPnl4PerCarrec.Text = prevJob.PerACarrec.ToString();
                txtPnl4Descripcio.Text = prevJob.Descripcio;

                ModalPopupExtender04.Show();
            }
            else if (e.CommandName == "Esborrar")
            {
                var empId = Guid.Parse(Session["EmployeeId"].ToString());
                experience.deletePreviousExperience(idPrevJob);

                gdvPrevWorks.DataSource = experience.getPreviousExperienceByEmployee(empId);
                gdvPrevWorks.DataBind();
            }
        }

        protected void gdvFiles_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            var rowIndex = int.Parse(e.CommandArgument.ToString());
            // Every command resolves the file id from the first cell of the clicked row.
            var idFile = Guid.Parse(gdvFiles.Rows[rowIndex].Cells[0].Text);

            if (e.CommandName == "Download")
            {
                // Download navigates the whole page to the file handler with the id in the query
                // string.
                Response.Redirect("~/Files/file.ashx?Idfile=" + idFile.ToString());
            }
            else if (e.CommandName == "Editar")
            {
                ViewState["ModePnl5"] = "Editar";
                ViewState["IdFixer"] = idFile;

                var attachmentFile = SYSADEXLinkLayer.Employees.files.getFileById(idFile);
                txtPnl5Nom.Text = attachmentFile.NomFitxer;
                txtPnl5Descripcio.Text = attachmentFile.Descripcio;
                // Editing only renames and redescribes the record, so the upload area is hidden.
                divPnl5FileUpload.Visible = false;

                ModalPopupExtender05.Show();
            }
            else if (e.CommandName == "Esborrar")
            {
                SYSADEXLinkLayer.Employees.files.deleteFile(idFile);
                // The session value is unboxed to Guid directly here, so this branch needs it
                // stored as a Guid; other handlers parse its ToString text instead.
                gdvFiles.DataSource = SYSADEXLinkLayer.Employees.files.getFiles((Guid)Session["EmployeeID"]);
                gdvFiles.DataBind();

            }
            else if (e.CommandName == "window")
            {
                string url = "/Files/file.ashx?idfile=" + gdvFiles.Rows[rowIndex].Cells[0].Text.ToString()+"&idtype=2";
                // The window command registers a client script calling openWindow with the handler
                // URL, so the file opens in the browser; registering through ScriptManager also
                // works during partial postbacks.
                System.Web.UI.ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "files", "openWindow('" + url + "');", true);
            }
        }

        protected void btnPnl5Acceptar_Click(object sender, EventArgs e)
        {
            // Obtenim l'ID del treballador
            var empId = Guid.Parse(Session["EmployeeId"].ToString());

            // ModePnl5 must already be set by btnAfegirFitxer_Click or the Editar command, since
            // ToString on a missing entry throws.
            if (ViewState["ModePnl5"].ToString() == "Afegir")
            {
                if (AsyncFileUpload1.HasFile)
                {
                    string contenttype;
                    byte[] Temparray;
                    int iFileSize;

                    contenttype = AsyncFileUpload1.PostedFile.ContentType;
                    Temparray = new byte[AsyncFileUpload1.PostedFile.InputStream.Length];
                    // The bytes come from Session["Fitxer"], filled by
                    // AsyncFileUpload1_UploadedComplete, so the upload must finish before Accept
                    // is clicked; the posted file supplies only the content type and file name.
                    Temparray = (byte[])Session["Fitxer"];
                    iFileSize = AsyncFileUpload1.PostedFile.ContentLength;

                    var objFile = new FitxerAdjunt();
                    objFile.IdFitxer = Guid.NewGuid();
                    objFile.NomFitxer = txtPnl5Nom.Text;
                    objFile.Descripcio = txtPnl5Descripcio.Text;
                    objFile.IdTreballador = empId;
                    objFile.DataInsercio = DateTime.Now;
                    objFile.FileData = Temparray;
                    objFile.ContentType = contenttype;
                    // FileSize is taken from the length of the session copy.
                    objFile.FileSize = Temparray.Length;
                    objFile.FileName = AsyncFileUpload1.FileName;

                    SYSADEXLinkLayer.Employees.files.addFile(objFile);
                }
            }
            else if (ViewState["ModePnl5"].ToString() == "Editar")
            {
                var idFixer = Guid.Parse(ViewState["IdFixer"].ToString());
                var fitxer = SYSADEXLinkLayer.Employees.files.getFileById(idFixer);
                fitxer.NomFitxer = txtPnl5Nom.Text;
                fitxer.Descripcio = txtPnl5Descripcio.Text;
                SYSADEXLinkLayer.Employees.files.updateFile(fitxer);
            }
            gdvFiles.DataSource = SYSADEXLinkLayer.Employees.files.getFiles(empId);
            gdvFiles.DataBind();
            // The pending bytes are released after each Accept, whichever mode ran.
            Session["Fitxer"] = null;
        }

        protected void dgvOfertes_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            var rowIndex = int.Parse(e.CommandArgument.ToString());
            if (e.CommandName == "Link")
            {
                // Link sends the page to the bid detail page with the bid id from the first,
                // hidden cell.
                Response.Redirect("~/Jobs/bid.aspx?IdBid=" + dgvOfertes.Rows[rowIndex].Cells[0].Text);
            }
        }

        protected void btnModalPanel01_Click(object sender, EventArgs e)
        {

        }

        protected void btnModalPanel06_Click(object sender, EventArgs e)
        {

        }

        protected void AsyncFileUpload1_UploadedComplete(object sender, AjaxControlToolkit.AsyncFileUploadEventArgs e)
        {
            try
            {
                // Runs when the async upload finishes: the file is saved under a fresh Guid name
                // in ~/Temp/, read back into memory, stored in Session["Fitxer"] and deleted from
                // disk, so only the session copy remains. Each upload replaces any earlier bytes.
                string UploadDirectory = "~/Temp/";
                // The directory is created on first use.
                if (!System.IO.Directory.Exists(Server.MapPath(UploadDirectory))) // check if the directory exists
                    System.IO.Directory.CreateDirectory(Server.MapPath(UploadDirectory));

                Guid idFitxer = Guid.NewGuid();
                string path = UploadDirectory + idFitxer.ToString();
                AsyncFileUpload1.SaveAs(Server.MapPath(path));

                byte[] file = System.IO.File.ReadAllBytes(Server.MapPath(path));
                Session["Fitxer"] = file;
                System.IO.File.Delete(Server.MapPath(path));
            }
            catch
            {
                // Any failure while saving, reading or deleting redirects to the generic error
                // page.
                Response.Redirect("~/Error/generic.htm");
            }
        }

        // accions que irán al botó sortir de l'editor de fitxers
        protected void btnPnl5Sortir_Click(object sender, EventArgs e)
        {
            // Drops the bytes of an upload that was never saved, so they cannot carry into a later
            // Accept.
            Session["Fitxer"] = null;
        }

    }
}
