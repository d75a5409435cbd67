/*
 * Shows one employee, chosen by the Guid in the Id query string, on tabs for personal data,
 * regulated degrees, other courses, previous jobs, files and linked bids. Page_Load sends away
 * sessions without a Guid in "AdministratorID", and fills every tab from SYSADEXLinkLayer on the
 * first request only. Each list is edited in its own modal popup. An Add button or an Editar row
 * command stores "Afegir" or "Editar" in ViewState["ModePnl2"] to ["ModePnl5"], with the row id
 * for edits, and the popup's accept handler reads these to insert or update, then rebinds.
 * Uploaded file bytes reach that handler through Session["Fitxer"].
 */
namespace SYSADEX.Admin.Employee
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Security;
    using System.Security;
    using System.Security.Principal;
    using SYSADEXLinkLayer;
    using SYSADEXDataLayer;
    using System.Drawing;
    using System.IO;

    
    public partial class employee : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Guid sessionId = Guid.Empty;
            Guid queryId = Guid.Empty;

            // The session must hold a value that parses as a Guid. Otherwise the Response.Redirect
            // that follows ends the request, so the rest of Page_Load runs only for such sessions.
            if ((Session["AdministratorID"] == null) || (!Guid.TryParse(Session["AdministratorID"].ToString(), out sessionId)))
            {
                FormsAuthentication.RedirectToLoginPage(ClientQueryString);
                Response.Redirect("~/Admin");
            }
            // The Id query value must be a Guid. If it is absent, ToString throws; if it is
            // malformed, Guid.Parse throws.
            queryId = Guid.Parse(Request.QueryString["Id"].ToString());
            
            if (!Page.IsPostBack && !Page.IsCallback)
            {
                // Provinces are bound before the employee's province is selected, because
                // SelectedValue can only pick an item that is already in the list.
                IQueryable<Provincia> provincies = SYSADEXLinkLayer.Provincies.getProvincies();
                this.cmbProvincia.DataSource = provincies;
                this.cmbProvincia.DataTextField = "Nom";
                this.cmbProvincia.DataValueField = "Codi";
                this.cmbProvincia.DataBind();

                Treballador worker = SYSADEXLinkLayer.Employees.Employee.getEmployeeById(queryId);
                txtNom.Text = worker.Nom; 
                txtCognom1.Text = worker.Cognom1;  
                txtCognom2.Text = worker.Cognom2; 
                txtNif.Text = worker.Nif; 
                // DataNaixement is converted to server local time and shown as a short date in the
                // current culture. btnActualitzar_Click reads it back with DateTime.Parse in that
                // same culture.
                txtDataNaixement.Text = worker.DataNaixement.LocalDateTime.ToShortDateString();
                txtEmail.Text = worker.Email; 
                txtTelefon.Text = worker.Telefon; 
                txtMobil.Text = worker.Mobil; 
                txtAdreca.Text = worker.Adreca; 
                txtCP.Text = worker.CP;
                // The stored province code must match one of the bound items. The same holds for
                // the municipality code below.
                this.cmbProvincia.SelectedValue = worker.CodiProvincia.ToString();
                this.chkActiu.Checked = worker.Actiu; 
                this.chkActivat.Checked = worker.Activat; 
                this.chkPubDirectory.Checked = worker.DirectoriPublic;

                // Municipalities are loaded for the employee's own province, so the saved
                // municipality can be selected without any user action.
                IOrderedQueryable<Municipi> municipis = SYSADEXLinkLayer.Municipis.geMunicipisbyIdProvince(worker.CodiProvincia);
                this.cmbMunicipi.DataSource = municipis;
                this.cmbMunicipi.DataTextField = "Nom";
                this.cmbMunicipi.DataValueField = "Codi";
                this.cmbMunicipi.DataBind();
                this.cmbMunicipi.SelectedValue = worker.CodiMunicipi.ToString();

                // Each list grid is followed by its placeholder div: the div is shown when the
                // grid binds no rows and hidden otherwise. The accept handlers reapply this rule
                // after their rebinds.
                IQueryable listDegreesReglats = SYSADEXLinkLayer.Employees.degrees.getCustomDegreesByEmployee(queryId);
                this.gdvEstudisReglats.DataSource = listDegreesReglats;
                this.gdvEstudisReglats.DataBind();
                if (this.gdvEstudisReglats.Rows.Count > 0) this.divPnl02NO.Visible = false;
                else this.divPnl02NO.Visible = true;

                IQueryable listStudiesNOReglats = SYSADEXLinkLayer.Employees.studies.getCustomStudiesByEmployee(queryId);
                this.gdvEstudisNoReglats.DataSource = listStudiesNOReglats;
                this.gdvEstudisNoReglats.DataBind();
                if (this.gdvEstudisNoReglats.Rows.Count > 0) this.divPnl03NO.Visible = false;
                else this.divPnl03NO.Visible = true;

                IOrderedQueryable<TreballsAnteriors> prevWorks = SYSADEXLinkLayer.Employees.experience.getPreviousExperienceByEmployee(queryId);
                this.gdvPrevWorks.DataSource = prevWorks;
                this.gdvPrevWorks.DataBind();
                if (this.gdvPrevWorks.Rows.Count > 0) this.divPnl04NO.Visible = false;
                else this.divPnl04NO.Visible = true;

                IQueryable fitxers = SYSADEXLinkLayer.Employees.files.getFiles(queryId);
                this.gdvFiles.DataSource = fitxers;
                this.gdvFiles.DataBind();
                if(this.gdvFiles.Rows.Count > 0){
                    this.divPnl05NO.Visible = false;
                }
                else{
                    this.divPnl05NO.Visible = true;
                }

                // For bids, both divPnl5Ofertes and the placeholder divPnl06NO are toggled, so an
                // empty result hides the grid's container as well.
                IQueryable Ofertes = SYSADEXLinkLayer.Bids.Bids.getBidsByEmployee2(queryId);
                this.dgvOfertes.DataSource = Ofertes;
                this.dgvOfertes.DataMember = "Oferta";
                this.dgvOfertes.DataBind();
                if (this.dgvOfertes.Rows.Count > 0)
                {
                    this.divPnl5Ofertes.Visible = true;
                    this.divPnl06NO.Visible = false;
                }
                else
                {
                    this.divPnl5Ofertes.Visible = false;
                    this.divPnl06NO.Visible = true;
                }

                // These client-side handlers are attached once, on the first request. CheckNumeric
                // runs on keypress in the hours and percentage boxes, and the finished checkboxes
                // call checkTxt1 or checkTxt2 when clicked.
                this.txtpnl3Hores.Attributes.Add("onKeypress", "CheckNumeric(event)");
                this.txtPnl4PerCarrec.Attributes.Add("onKeypress", "CheckNumeric(event)");
                this.chkPnl2Finalitzat.Attributes.Add("onclick", "checkTxt1(this)");
                this.chkPnl3Finalitzat.Attributes.Add("onclick", "checkTxt2(this)");
                // view00 is the first view shown; the menu and image buttons then switch to view01
                // through view06.
                this.MultiView1.SetActiveView(this.view00);
            }
        }



        protected void btnActualitzar_Click(object sender, EventArgs e)
        {
            try
            {
                // employeeId stays null when the query has no Id. employeeId.Value then throws,
                // and the catch shows the generic error popup.
                Guid? employeeId = null;
                if (Request.QueryString["Id"] != null)
                {
                    employeeId = new Guid(Request.QueryString["Id"].ToString());
                }

                // The record is reloaded and every form field is copied over it, so all values
                // shown on the personal tab are saved together.
                Treballador employee = SYSADEXLinkLayer.Employees.Employee.getEmployeeById(employeeId.Value);
                employee.Nom = txtNom.Text.Trim();
                employee.Cognom1 = txtCognom1.Text.Trim();
                employee.Cognom2 = txtCognom2.Text.Trim();
                // The NIF is uppercased before it is trimmed and stored.
                employee.Nif = txtNif.Text.ToUpper().Trim();
                employee.Email = txtEmail.Text.Trim();
                employee.Telefon = txtTelefon.Text.Trim();
                employee.Mobil = txtMobil.Text.Trim();
                employee.Adreca = txtAdreca.Text.Trim();
                employee.CodiMunicipi = int.Parse(cmbMunicipi.SelectedValue);
                employee.CodiProvincia = int.Parse(cmbProvincia.SelectedValue);
                employee.CP = txtCP.Text.Trim();
                employee.Actiu = chkActiu.Checked;
                employee.Activat = chkActivat.Checked;
                // A date the current culture cannot parse throws here. Nothing is saved then,
                // because updateEmployee is called only after all fields are set.
                employee.DataNaixement = DateTime.Parse(txtDataNaixement.Text);
                employee.DirectoriPublic = chkPubDirectory.Checked;
                SYSADEXLinkLayer.Employees.Employee.updateEmployee(employee);
                this.lblPnl06.Text = "El registre s'ha actualitzat correctament";
                this.ModalPopupExtender06.Show();
            }
            catch
            {
                this.lblPnl06.Text = "S'ha produit un error intentant actualitzar les dades";
                this.ModalPopupExtender06.Show();
            }
        }




        protected void cmbProvincies_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The selected value is parsed before the "0" check, so the province list must hold
            // numeric values.
            int provinceCode = int.Parse(this.cmbProvincia.SelectedValue);
            this.cmbMunicipi.Items.Clear();
            this.cmbMunicipi.Items.Add(new ListItem("Seleccioni un municipi", "0"));

            // The value "0" means no province. The municipality list then keeps only its
            // placeholder and is disabled.
            if (this.cmbProvincia.SelectedValue == "0")
                this.cmbMunicipi.Enabled = false;
            else
            {
                IOrderedQueryable<Municipi> municipis = SYSADEXLinkLayer.Municipis.geMunicipisbyIdProvince(int.Parse(this.cmbProvincia.SelectedValue));
                this.cmbMunicipi.DataSource = municipis;
                this.cmbMunicipi.DataTextField = "Nom";
                this.cmbMunicipi.DataValueField = "Codi";
                this.cmbMunicipi.DataBind();
                this.cmbMunicipi.Enabled = true;
            }

        }
        protected void btnSendPassword_Click(object sender, EventArgs e)
        {
            
        }

        protected void chkActiu_CheckedChanged(object sender, EventArgs e)
        {

        }
       
        protected void cmbProvincies_SelectedIndexChanged1(object sender, EventArgs e)
        {
            // Index 0 is taken as the no-province entry. Any later entry reloads municipalities
            // after resetting the list to the "0" placeholder.
            if (cmbProvincia.SelectedIndex > 0)
            {
                cmbMunicipi.Items.Clear();
                cmbMunicipi.Items.Add(new ListItem("Seleccioni un municipi", "0"));
                cmbMunicipi.SelectedIndex = 0;
                IOrderedQueryable<Municipi> municipis = SYSADEXLinkLayer.Municipis.geMunicipisbyIdProvince(int.Parse(cmbProvincia.SelectedValue));
                cmbMunicipi.DataSource = municipis;
                cmbMunicipi.DataTextField = "Nom";
                cmbMunicipi.DataValueField = "Codi";
                cmbMunicipi.DataBind();
                cmbMunicipi.Enabled = true;
            }
            else
            {
                // With no province, the list is reduced to the placeholder, selected and disabled,
                // so it posts back "0".
                cmbMunicipi.Items.Clear();
                cmbMunicipi.Items.Add(new ListItem("Seleccioni un municipi", "0"));
                cmbMunicipi.SelectedValue = "0";
                cmbMunicipi.Enabled = false;
            }
        }

       
        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            // Menu values "1" to "6" map to view01 to view06; other values leave the current view
            // unchanged. The image buttons further down select the same views.
            switch (e.Item.Value)
            {
                case "1":
                    MultiView1.SetActiveView(view01);
                    break;
                case "2":
                    this.MultiView1.SetActiveView(view02);
                    break;
                case "3":
                    this.MultiView1.SetActiveView(view03);
                    break;
                case "4":
                    this.MultiView1.SetActiveView(view04);
                    break;
                case "5":
                    this.MultiView1.SetActiveView(view05);
                    break;
                case "6":
                    this.MultiView1.SetActiveView(view06);
                    break;
            }
        }

        protected void btnAfegirEstudiReglat_Click(object sender, EventArgs e)
        {
            // The mode tells btnAceptarPnl2_Click to insert a new degree rather than update the
            // one in ViewState["IdEstudi"].
            this.ViewState["ModePnl2"] = "Afegir";
            // Show only marks the popup to open when the page renders, so the bindings below still
            // appear in it.
            this.ModalPopupExtender02.Show();

            IOrderedQueryable<Titulacio> titulacions = SYSADEXLinkLayer.Titulacions.getDegrees();
            this.ddlPnl2Estudis.DataSource = titulacions;
            this.ddlPnl2Estudis.DataTextField = "Nom";
            this.ddlPnl2Estudis.DataValueField = "IdTitulacio";
            this.ddlPnl2Estudis.DataBind();
            this.txtPnl2Nom.Text = "";
            this.txtPnl2DataInici.Text = "";
            this.txtPnl2DataFinal.Text = "";
            // A new degree starts as finished, so the end-date box is relevant by default.
            this.chkPnl2Finalitzat.Checked = true;
        }

        protected void btnAfegirEstudinoReglat_Click(object sender, EventArgs e)
        {
            // Studies, previous jobs and files each follow the same pattern with their own mode
            // key, which is read by their accept handler.
            this.ViewState["ModePnl3"] = "Afegir"; 
            this.txtPnl3Nom.Text = ""; 
            this.txtPnl3DataInici.Text = ""; 
            this.txtPnl3DataFinal.Text = ""; 
            this.txtpnl3Hores.Text = ""; 
            this.txtPnl3Descripcio.Text = "";
            this.chkPnl3Finalitzat.Checked = true;
            this.ModalPopupExtender03.Show(); 
        }

        protected void btnAfegirTreballAnterior_Click(object sender, EventArgs e)
        {
            this.ViewState["ModePnl4"] = "Afegir"; 
            this.txtPnl4Nom.Text="";
            this.txtPnl4Descripcio.Text="";
            this.txtPnl4DataInici.Text="";
            this.txtPnl4DataFinal.Text="";
            this.txtPnl4PerCarrec.Text="";
            this.ModalPopupExtender04.Show(); 
        }

        protected void btnAfegirFitxer_Click(object sender, EventArgs e)
        {
            this.ViewState["ModePnl5"] = "Afegir"; 
            this.txtPnl5Nom.Text="";
            this.txtPnl5Descripcio.Text="";
            // The upload area is shown only when adding. An edit hides it, so only the name and
            // description can change.
            this.divPnl5FileUpload.Visible = true;
            this.ModalPopupExtender05.Show(); 
        }


        protected void gdv_RowCreated(object sender, GridViewRowEventArgs e)
        {
            // Column 0 holds the record Guid. It is hidden from view, but the RowCommand handlers
            // read its text to find the record.
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
                e.Row.Cells[0].Visible = false;
        }

        protected void gdvEstudisReglats_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if(e.Row.RowType == DataControlRowType.DataRow){
                e.Row.Cells[7].Style["font-weight"] = "bold";
                // Cell 7 holds a boolean rendered as "True" or "False". "True" becomes a green SÍ;
                // anything else becomes a red NO.
                if(e.Row.Cells[7].Text == "True"){
                    e.Row.Cells[7].Text = "SÍ";
                    e.Row.Cells[7].ForeColor = Color.Green;
                }
                else{
                    e.Row.Cells[7].Text = "NO";
                    e.Row.Cells[7].ForeColor = Color.Red;
                }
                // "&nbsp;" is the text an empty bound cell carries, and it is replaced by "- -".
                if(e.Row.Cells[4].Text == "&nbsp;")
                    e.Row.Cells[4].Text = "- -";
                

            }
        }

        protected void gdvEstudisReglats_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // CommandArgument is the index of the clicked row on the current grid page. The record
            // id comes from that row's hidden first cell.
            int selectedIndex = int.Parse(e.CommandArgument.ToString());
            Guid idEstudi = Guid.Parse(this.gdvEstudisReglats.Rows[selectedIndex].Cells[0].Text);

            if (e.CommandName == "Editar")
            {
                // The mode and id are kept in ViewState so that btnAceptarPnl2_Click, on a later
                // postback, updates this degree.
                this.ViewState["ModePnl2"] = "Editar";
                this.ViewState["IdEstudi"] = idEstudi;

                IOrderedQueryable<Titulacio> titulacions = SYSADEXLinkLayer.Titulacions.getDegrees();
                this.ddlPnl2Estudis.DataSource = titulacions;
                this.ddlPnl2Estudis.DataTextField = "Nom";
                this.ddlPnl2Estudis.DataValueField = "IdTitulacio";
                this.ddlPnl2Estudis.DataBind();
                
                EstudiReglat degree = SYSADEXLinkLayer.Employees.degrees.getDegreeById(idEstudi);
                this.txtPnl2Nom.Text = degree.Nom;
                this.ddlPnl2Estudis.SelectedValue = degree.IdTitulacio.ToString();
                // Dates are shown as "MM/yy", the layout converToDate reads back. For example, a
                // start in March of a year ending in 15 appears as "03/15".
                this.txtPnl2DataInici.Text = degree.DataInici.ToString("MM") + "/" + degree.DataInici.ToString("yy");
                if (degree.Finalitzat.HasValue)
                    this.chkPnl2Finalitzat.Checked = degree.Finalitzat.Value;
                else
                    this.chkPnl2Finalitzat.Checked = false;
                // The end date is shown only when it exists and the degree is marked finished;
                // otherwise the box is emptied.
                if (degree.DataFinal.HasValue && this.chkPnl2Finalitzat.Checked)
                {
                    this.txtPnl2DataFinal.Text = degree.DataFinal.Value.ToString("MM") + "/" + degree.DataFinal.Value.ToString("yy");
                    this.txtPnl2DataFinal.Enabled = true;
                    this.txtPnl2DataFinal.BackColor = Color.White;
                }
                else
                    this.txtPnl2DataFinal.Text = "";
                
                
                
                this.ModalPopupExtender02.Show();
            }
            else if (e.CommandName == "Esborrar")
            {
                Guid employeeID = Guid.Parse(Request.QueryString["Id"].ToString());
                // After the delete, the grid is rebound from the employee's current degrees, so
                // the removed row disappears at once.
                SYSADEXLinkLayer.Employees.degrees.deleteDegreeById(idEstudi);
                this.gdvEstudisReglats.DataSource = SYSADEXLinkLayer.Employees.degrees.getCustomDegreesByEmployee(employeeID);
                this.gdvEstudisReglats.DataBind();    
            }
        }
        protected void gdvEstudisNoReglats_RowCommand(object sender, GridViewCommandEventArgs e)
        { 
            //Get the number of row of the Grid.
            int selectedIndex = int.Parse(e.CommandArgument.ToString());
            //Get the row of the selected index.
            Guid idEstudi = Guid.Parse(this.gdvEstudisNoReglats.Rows[selectedIndex].Cells[0].Text);

            if (e.CommandName == "Editar")
            {  
                this.ViewState["ModePnl3"] = "Editar";
                this.ViewState["IdStudy"] = idEstudi;
                EstudisNOReglats study = SYSADEXLinkLayer.Employees.studies.getStudyById(idEstudi);
                this.txtPnl3Nom.Text = study.Nom;
                this.txtPnl3DataInici.Text = study.DataInici.ToString("MM") + "/" + study.DataInici.ToString("yy");
                // For these studies, the finished box is ticked whenever an end date exists,
                // whatever the stored Finalitzat value is.
                this.chkPnl3Finalitzat.Checked = study.DataFinal.HasValue;
                if (study.DataFinal.HasValue)
                    this.txtPnl3DataFinal.Text = study.DataFinal.Value.ToString("MM") + "/" + study.DataFinal.Value.ToString("yy");
                else
                    this.txtPnl3DataFinal.Text = "";
                // Hores is written out as a plain number, which btnPnl3Acceptar_Click parses back
                // with int.Parse.
                this.txtpnl3Hores.Text = study.Hores.ToString();
                this.txtPnl3Descripcio.Text = study.Descripcio;
                this.ModalPopupExtender03.Show();
            }
            else if (e.CommandName == "Esborrar")
            {
                Guid employeeID = Guid.Parse(Request.QueryString["Id"].ToString());
                SYSADEXLinkLayer.Employees.studies.deleteStudyById(idEstudi);
                this.gdvEstudisNoReglats.DataSource = SYSADEXLinkLayer.Employees.studies.getStudiesByEmployee(employeeID);
                this.gdvEstudisNoReglats.DataBind(); 
            }
        }
        protected void gdvPrevWorks_RowCommand(object sender, GridViewCommandEventArgs e)
        {
             //Get the number of row of the Grid.
            int selectedIndex = int.Parse(e.CommandArgument.ToString());
            //Get the row of the selected index.
            Guid idPrevWork = Guid.Parse(this.gdvPrevWorks.Rows[selectedIndex].Cells[0].Text);

            if (e.CommandName == "Editar")
            {
                this.ViewState["ModePnl4"] = "Editar";
                this.ViewState["IdPrevJob"] = idPrevWork;
                TreballsAnteriors prevWork = SYSADEXLinkLayer.Employees.experience.getPreviousExperienceById(idPrevWork);
                this.txtPnl4Nom.Text = prevWork.Nom;
                this.txtPnl4DataInici.Text = prevWork.DataInici.ToString("MM") + "/" + prevWork.DataInici.ToString("yy");
                // DataFinal is used directly here, so every previous job has an end date to show.
                this.txtPnl4DataFinal.Text = prevWork.DataFinal.ToString("MM") + "/" + prevWork.DataFinal.ToString("yy");
                this.txtPnl4PerCarrec.Text = prevWork.PerACarrec.ToString();
                this.txtPnl4Descripcio.Text = prevWork.Descripcio;
                this.ModalPopupExtender04.Show();
            }
            else if (e.CommandName == "Esborrar2")
            {
                // Delete is matched on the command name "Esborrar2"; the other grids use
                // "Esborrar".
                Guid employeeID = Guid.Parse(Request.QueryString["Id"].ToString());
                SYSADEXLinkLayer.Employees.experience.deletePreviousExperience(idPrevWork);
                this.gdvPrevWorks.DataSource = SYSADEXLinkLayer.Employees.experience.getPreviousExperienceByEmployee(employeeID);
                this.gdvPrevWorks.DataBind(); 
            }
        }
        protected void gdvFiles_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            //Get the number of row of the Grid.
            int selectedIndex = int.Parse(e.CommandArgument.ToString());
            //Get the row of the selected index.
            Guid idFile = Guid.Parse(this.gdvFiles.Rows[selectedIndex].Cells[0].Text);

            // Download redirects to the file handler with the file's Guid. Response.Redirect ends
            // the request there.
            if (e.CommandName == "Download")
            {
                Response.Redirect("~/Files/file.ashx?Idfile=" + idFile.ToString());

              
            }
            else if (e.CommandName == "Editar")
            {
                this.ViewState["ModePnl5"] = "Editar";
                this.ViewState["IdFixer"] = idFile;
                FitxerAdjunt file = SYSADEXLinkLayer.Employees.files.getFileById(idFile);
                this.txtPnl5Nom.Text = file.NomFitxer;
                this.txtPnl5Descripcio.Text = file.Descripcio;
                // The upload area is hidden, so an edit can change only the name and the
                // description.
                this.divPnl5FileUpload.Visible = false;
               
                this.ModalPopupExtender05.Show();
            }
            else if (e.CommandName == "Esborrar")
            {
                SYSADEXLinkLayer.Employees.files.deleteFile(idFile);
                IQueryable fitxers = SYSADEXLinkLayer.Employees.files.getFiles(Guid.Parse(Request.QueryString["Id"].ToString()));
                this.gdvFiles.DataSource = fitxers;
                this.gdvFiles.DataBind();

            }
            else if(e.CommandName == "window")
            {
               // The "window" command adds idtype=2 to the handler URL and registers a script that
               // calls openWindow with it, so the file opens from the client side instead of by
               // redirect.
               string url = "/Files/file.ashx?idfile="+ this.gdvFiles.Rows[selectedIndex].Cells[0].Text.ToString() +"&idtype=2";
               ScriptManager.RegisterClientScriptBlock(this, GetType(), "files", "openWindow('" + url + "');", true);
            }
        }

        protected void dgvOfertes_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Cell 1 holding "3" marks a cancelled bid. Only when that test fails is cell 2
                // checked for "2", which marks a discarded candidacy. Either way the row is greyed
                // and lblEstat explains why.
                if (e.Row.Cells[1].Text == "3")
                {
                    e.Row.BackColor = Color.LightGray;
                    Label tmpLbl = e.Row.Cells[3].FindControl("lblEstat") as Label;
                    tmpLbl.Text = "L'oferta ha estat cancel·lada";
                }
                else
                    if (e.Row.Cells[2].Text == "2")
                    {
                        e.Row.BackColor = Color.LightGray;
                        Label tmpLbl = e.Row.Cells[3].FindControl("lblEstat") as Label;
                        tmpLbl.Text = "La candidatura ha estat descartada";
                    }

            }
        }

        protected void dgvOfertes_RowCreated(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                // Cells 0 to 2 carry the bid id and the two status values read above. They are
                // hidden from view but still read by dgvOfertes_RowDataBound and
                // dgvOfertes_RowCommand.
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
            }
        }

        protected void dgvOfertes_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            int selectedIndex = int.Parse(e.CommandArgument.ToString());
            if (e.CommandName == "Link")
            {
                // The hidden cell 0 supplies the bid id for the bid page link.
                Response.Redirect("~/Jobs/bid.aspx?IdBid=" + this.dgvOfertes.Rows[selectedIndex].Cells[0].Text);
            }
        }

        protected void btnAcceptar_Click(object sender, EventArgs e)
        {
            Guid employeeId = Guid.Empty;
            // The Id must parse as a Guid; otherwise the user is sent to the login page and
            // Response.End stops the request.
            if (!Guid.TryParse(Request.QueryString["Id"], out employeeId))
            {
                FormsAuthentication.RedirectToLoginPage(ClientQueryString);
                Response.End();
            }
            
            try
            {
                // The new password is passed as typed in txtNewPassword1.
                SYSADEXLinkLayer.Employees.Employee.restorePassword(employeeId, this.txtNewPassword1.Text);
                this.btnAcceptar.Enabled = false;
                this.ModalPopupExtender01.Show();
                this.imgPnl1.ImageUrl = "~/images/check.png";
                // On success, the Accept button is disabled and divpnl01cap is hidden, so the
                // popup shows only the result. Button1_Click makes divpnl01cap visible again for
                // the next change.
                this.divpnl01cap.Visible = false;
                
                this.lblResultat.Text = "S'ha canviat la contrasenya satisfactòriament.";
                
            }
            catch (Exception x)
            {
                // Any exception's message is shown in the same popup, and the Accept button stays
                // enabled for another try.
                this.lblResultat.Text = x.Message;
                this.ModalPopupExtender01.Show();
            }

        }
        protected void btnSortir_Click(object sender, EventArgs e)
        {
            ModalPopupExtender01.Hide();
        }


        protected void btnAceptarPnl2_Click(object sender, EventArgs e)
        {
            Guid sessionId = Guid.Empty;
            if ((Session["AdministratorID"] == null) || (!Guid.TryParse(Session["AdministratorID"].ToString(), out sessionId)))
            {
                FormsAuthentication.RedirectToLoginPage(ClientQueryString);
            }

            Guid employeeID = Guid.Parse(Request.QueryString["Id"].ToString());

            // A null or unknown mode saves nothing, but the grid is still rebound below.
            if (this.ViewState["ModePnl2"] != null && this.ViewState["ModePnl2"].ToString() == "Afegir"){
                EstudiReglat employeeDegree = SYSADEXLinkLayer.Employees.degrees.getInstance();
                // A new Guid is created here for the degree's key before it is added.
                employeeDegree.IdEstudi = Guid.NewGuid();
                employeeDegree.Nom = this.txtPnl2Nom.Text;
                employeeDegree.DataInici = converToDate(this.txtPnl2DataInici.Text);
                employeeDegree.Finalitzat = this.chkPnl2Finalitzat.Checked;
                // Finalitzat is a nullable bool that has just been set, so Value is safe to read.
                // An unfinished degree stores no end date, whatever the end-date box holds.
                if (employeeDegree.Finalitzat.Value)
                    employeeDegree.DataFinal = converToDate(this.txtPnl2DataFinal.Text);
                else
                    employeeDegree.DataFinal = null;
                employeeDegree.IdTitulacio = Guid.Parse(this.ddlPnl2Estudis.SelectedValue);
                employeeDegree.IdTreballador = employeeID;
                SYSADEXLinkLayer.Employees.degrees.addDegree(employeeDegree);
            }
            else if (this.ViewState["ModePnl2"] != null && this.ViewState["ModePnl2"].ToString() == "Editar"){
                // The id stored by the Editar command is read back from ViewState; the record is
                // reloaded and its fields are overwritten.
                Guid idEstudi = Guid.Parse(this.ViewState["IdEstudi"].ToString());
                EstudiReglat employeeDegree = SYSADEXLinkLayer.Employees.degrees.getDegreeById(idEstudi);
                employeeDegree.DataInici = converToDate(this.txtPnl2DataInici.Text);
                employeeDegree.Finalitzat = this.chkPnl2Finalitzat.Checked;
                if (employeeDegree.Finalitzat.Value)
                    employeeDegree.DataFinal = converToDate(this.txtPnl2DataFinal.Text);
                else
                    employeeDegree.DataFinal = null;
                employeeDegree.Nom = this.txtPnl2Nom.Text;
                employeeDegree.IdTitulacio = Guid.Parse(this.ddlPnl2Estudis.SelectedValue);
                SYSADEXLinkLayer.Employees.degrees.updateDegree(employeeDegree);
            }

            // The grid and its placeholder are refreshed after either branch, so an added or
            // edited degree appears when the popup closes.
            this.gdvEstudisReglats.DataSource = SYSADEXLinkLayer.Employees.degrees.getCustomDegreesByEmployee(employeeID);
            this.gdvEstudisReglats.DataBind();
            if (this.gdvEstudisReglats.Rows.Count > 0) this.divPnl02NO.Visible = false;
            else this.divPnl02NO.Visible = true;
        }

        protected void btnPnl3Acceptar_Click(object sender, EventArgs e)
        {
            Guid employeeID = Guid.Parse(Request.QueryString["Id"].ToString());
            if (this.ViewState["ModePnl3"] != null && this.ViewState["ModePnl3"].ToString() == "Afegir")
            {
                EstudisNOReglats employeeStudy = SYSADEXLinkLayer.Employees.studies.getInstance();
                employeeStudy.IdEstudi = Guid.NewGuid();
                employeeStudy.Nom = this.txtPnl3Nom.Text;
                employeeStudy.DataInici = converToDate(this.txtPnl3DataInici.Text);
                employeeStudy.Finalitzat = this.chkPnl3Finalitzat.Checked;
                if(this.chkPnl3Finalitzat.Checked)
                    employeeStudy.DataFinal = converToDate(this.txtPnl3DataFinal.Text);
                else
                    employeeStudy.DataFinal = null;
                // The hours box must hold an integer. An empty box makes int.Parse throw, because
                // this handler has no catch.
                employeeStudy.Hores = int.Parse(this.txtpnl3Hores.Text);
                employeeStudy.Descripcio = this.txtPnl3Descripcio.Text;
                employeeStudy.IdTreballador = employeeID;
                SYSADEXLinkLayer.Employees.studies.addStudy(employeeStudy);
            }
            else
                if (this.ViewState["ModePnl3"] != null && this.ViewState["ModePnl3"].ToString() == "Editar")
                {
                    // The edit targets the study whose id was stored in ViewState["IdStudy"] by
                    // gdvEstudisNoReglats_RowCommand.
                    Guid idEstudi = Guid.Parse(this.ViewState["IdStudy"].ToString());
                    EstudisNOReglats employeeStudy = SYSADEXLinkLayer.Employees.studies.getStudyById(idEstudi);
                    employeeStudy.Nom = this.txtPnl3Nom.Text;
                    employeeStudy.DataInici = converToDate(this.txtPnl3DataInici.Text);
                    employeeStudy.Finalitzat = this.chkPnl3Finalitzat.Checked;
                    if(this.chkPnl3Finalitzat.Checked)
                        employeeStudy.DataFinal = converToDate(this.txtPnl3DataFinal.Text);
                    else
                        employeeStudy.DataFinal = null;
                    employeeStudy.Hores = int.Parse(this.txtpnl3Hores.Text);
                    employeeStudy.Descripcio = this.txtPnl3Descripcio.Text;
                    SYSADEXLinkLayer.Employees.studies.updateStudy(employeeStudy);
                }
            IQueryable listStudiesNOReglats = SYSADEXLinkLayer.Employees.studies.getCustomStudiesByEmployee(employeeID);
            this.gdvEstudisNoReglats.DataSource = listStudiesNOReglats;
            this.gdvEstudisNoReglats.DataBind(); 
        }

        protected void btnPnl4Acceptar_Click(object sender, EventArgs e)
        {
            Guid employeeID = Guid.Parse(Request.QueryString["Id"].ToString());
            // Previous jobs always store both dates, and there is no finished flag as the degrees
            // and studies have.
            if (this.ViewState["ModePnl4"] != null && this.ViewState["ModePnl4"].ToString() == "Afegir")
            {
                TreballsAnteriors prevWork = SYSADEXLinkLayer.Employees.experience.getInstance();
                prevWork.IdTreball = Guid.NewGuid();
                prevWork.Nom = this.txtPnl4Nom.Text;
                prevWork.DataInici = converToDate(this.txtPnl4DataInici.Text);
                prevWork.DataFinal = converToDate(this.txtPnl4DataFinal.Text);
                // The percentage box must hold an integer. An empty box makes int.Parse throw.
                prevWork.PerACarrec = int.Parse(this.txtPnl4PerCarrec.Text);
                prevWork.Descripcio = this.txtPnl4Descripcio.Text;
                prevWork.IdTreballador = employeeID;
                SYSADEXLinkLayer.Employees.experience.addPreviousExperience(prevWork);
            }
            else
                if (this.ViewState["ModePnl4"] != null && this.ViewState["ModePnl4"].ToString() == "Editar")
                {
                    Guid idPrevJob = Guid.Parse(this.ViewState["IdPrevJob"].ToString());
                    TreballsAnteriors prevWork = SYSADEXLinkLayer.Employees.experience.getPreviousExperienceById(idPrevJob);
                    prevWork.Nom = this.txtPnl4Nom.Text;
                    prevWork.DataInici = converToDate(this.txtPnl4DataInici.Text);
                    prevWork.DataFinal = converToDate(this.txtPnl4DataFinal.Text);
                    prevWork.PerACarrec = int.Parse(this.txtPnl4PerCarrec.Text);
                    prevWork.Descripcio = this.txtPnl4Descripcio.Text;
                    SYSADEXLinkLayer.Employees.experience.updatePreviousExperience(prevWork);
                }
            IOrderedQueryable<TreballsAnteriors> prevWorks = SYSADEXLinkLayer.Employees.experience.getPreviousExperienceByEmployee(employeeID);
            this.gdvPrevWorks.DataSource = prevWorks;
            this.gdvPrevWorks.DataBind();
            if (this.gdvPrevWorks.Rows.Count > 0) this.divPnl04NO.Visible = false;
            else this.divPnl04NO.Visible = true;
        }

        protected void btnPnl5Acceptar_Click(object sender, EventArgs e)
        {
            Guid employeeID = Guid.Parse(Request.QueryString["Id"].ToString());
            // The mode must have been set by btnAfegirFitxer_Click or by an Editar command before
            // this runs.
            if (this.ViewState["ModePnl5"].ToString() == "Afegir")
            {

                // Without a posted file, nothing is added, but the grid is still rebound and the
                // session cleared.
                if (this.AsyncFileUpload1.HasFile)
                {
                    //agafem el tipus de fitxer
                    string contingutFile = this.AsyncFileUpload1.PostedFile.ContentType;
                    //creem l'array de lectura
                    byte[] dadesFile = new byte[AsyncFileUpload1.PostedFile.InputStream.Length];
                    // The stored bytes are the ones AsyncFileUpload1_UploadedComplete put in the
                    // session during the asynchronous upload, so FileData and FileSize come from
                    // that copy.
                    dadesFile = (byte[])Session["Fitxer"];
                    int midafile = AsyncFileUpload1.PostedFile.ContentLength;

                    //creem un objecte de fitxer adjunt
                    FitxerAdjunt nouFile = new FitxerAdjunt();
                    nouFile.IdFitxer = Guid.NewGuid();
                    nouFile.NomFitxer = this.txtPnl5Nom.Text;
                    nouFile.Descripcio = this.txtPnl5Descripcio.Text;
                    nouFile.IdTreballador = employeeID;
                    // The insertion time is the server's local time.
                    nouFile.DataInsercio = DateTime.Now;
                    nouFile.FileData = dadesFile;
                    nouFile.ContentType = contingutFile;
                    nouFile.FileSize = dadesFile.Length;
                    nouFile.FileName = AsyncFileUpload1.FileName;                    

                    SYSADEXLinkLayer.Employees.files.addFile(nouFile);        
                }
            }
            else
                if (this.ViewState["ModePnl5"].ToString() == "Editar")
                {
                    Guid idFile = Guid.Parse(this.ViewState["IdFixer"].ToString());
                    FitxerAdjunt file = SYSADEXLinkLayer.Employees.files.getFileById(idFile);
                    file.NomFitxer = this.txtPnl5Nom.Text;
                    file.Descripcio = this.txtPnl5Descripcio.Text;
                    SYSADEXLinkLayer.Employees.files.updateFile(file);
                }
            IQueryable fitxers = SYSADEXLinkLayer.Employees.files.getFiles(employeeID);
            this.gdvFiles.DataSource = fitxers;
            this.gdvFiles.DataBind();
            if (this.gdvFiles.Rows.Count > 0) this.divPnl05NO.Visible = false;
            else this.divPnl05NO.Visible = true;

            // Clearing the session copy stops a later add from saving these bytes again. The exit
            // button does the same.
            Session["Fitxer"] = null; //Reset.
        }

        protected void btnPnl5Sortir_Click(object sender, EventArgs e)
        {
            Session["Fitxer"] = null; //Reset
        }

        protected void AsyncFileUpload1_UploadedComplete(object sender, AjaxControlToolkit.AsyncFileUploadEventArgs e)
        {
            try
            {
                // A new Guid names each temporary file, so two uploads never write the same path.
                Guid guidTemp = Guid.NewGuid();
                String tempFile = "~/Temp/" + guidTemp.ToString();
                // The ~/Temp folder must exist and be writable. Any failure here or in the reads
                // below sends the user to the generic error page.
                AsyncFileUpload1.SaveAs(Server.MapPath(tempFile));
                byte[] file = File.ReadAllBytes(Server.MapPath(tempFile));
                // This handler runs in the asynchronous upload request, not in the later accept
                // postback, so the bytes are kept in the session for btnPnl5Acceptar_Click.
                Session["Fitxer"] = file;
                // The temporary file is deleted once read, leaving only the copy in the session.
                File.Delete(Server.MapPath(tempFile));
            }
            catch
            {
                Response.Redirect("~/Error/generic.htm");
            }


        }

        protected DateTime converToDate(string cadena)
        {
            int month;
            // Padding to five characters makes both Substring calls valid for short input. For
            // example, "3" becomes "3" plus four spaces: the month reads 3 because trailing spaces
            // parse, and the blank year falls back to 2000.
            cadena = cadena.PadRight(5);
            if (int.TryParse(cadena.Substring(0, 2), out month))
            {
                // Months above 12 are reduced modulo 12, so "14" gives 2 while "12" stays 12. A
                // result of 0, from "00" or "24", becomes 1, and text that is not a number also
                // gives 1.
                if (month > 12) month = month % 12;
                if (month == 0) month = 1;
            }
            else
                month = 1;

            int year;
            if (int.TryParse(cadena.Substring(3, 2), out year))
            {
                // The cutoff is the current year's last two digits plus 10. When the current year
                // ends in 20, the cutoff is 30: "31" becomes 1931, while "30" becomes 2030.
                if (year > (DateTime.Now.Year - 2000 + 10))
                    year += 1900;
                else
                    year += 2000;
            }
            else
                year = 2000;

            // The day is always the first of the month, since the fields hold only a month and a
            // year.
            return new DateTime(year, month, 1);

        }

        /// <summary>
        /// Each image button selects the same view as the matching menu value in
        /// Menu1_MenuItemClick.
        /// </summary>
        protected void ibDadesGenerals_Click(object sender, ImageClickEventArgs e)
        {
            this.MultiView1.SetActiveView(this.view01);
        }
        protected void ibEstudisReglats_Click(object sender, ImageClickEventArgs e)
        {
            this.MultiView1.SetActiveView(this.view02);
        }
        protected void ibEstudisNoReglats_Click(object sender, ImageClickEventArgs e)
        {
            this.MultiView1.SetActiveView(this.view03);
        }
        protected void ibExperianciaLaboral_Click(object sender, ImageClickEventArgs e)
        {
             this.MultiView1.SetActiveView(this.view04);
        }
        protected void ibFitxers_Click(object sender, ImageClickEventArgs e)
        {
            this.MultiView1.SetActiveView(this.view05);
        }
        protected void ibOfertes_Click(object sender, ImageClickEventArgs e)
        {
            this.MultiView1.SetActiveView(this.view06);
        }
       protected void Button1_Click(object sender, EventArgs e)
        {
            // The password popup is opened with divpnl01cap visible, undoing the hide done by
            // btnAcceptar_Click after a success.
            this.divpnl01cap.Visible = true;
            this.ModalPopupExtender01.Show();

        }

        protected void txtPnl2Nom_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
