namespace SYSADEX.Admin.Enterprise {
    
    
    /// <summary>
    /// Classe enterprise
    /// </summary>
    public partial class enterprise {
        
        /// <summary>
        /// Control ToolkitScriptManager1.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        
        /// <summary>
        /// Control UpdatePanel1.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        
        /// <summary>
        /// Control Menu1.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Menu Menu1;
        
        /// <summary>
        /// Control MultiView1.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.MultiView MultiView1;
        
        /// <summary>
        /// Control view01.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.View view01;

        /// <summary>
        /// Control lblNom.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblNom;
        
        /// <summary>
        /// Control txtNom.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtNom;
        
        /// <summary>
        /// Control rfvNom.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvNom;
        
        /// <summary>
        /// Control lblNif.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblNif;
        
        /// <summary>
        /// Control txtNif.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtNif;
        
        /// <summary>
        /// Control rfvNif.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvNif;
        
        /// <summary>
        /// Control cuvNif.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CustomValidator cuvNif;
        
        /// <summary>
        /// Control lblEmail.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblEmail;
        
        /// <summary>
        /// Control txtEmail.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtEmail;
        
        /// <summary>
        /// Control rfvEmail.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvEmail;
        
        /// <summary>
        /// Control revEmail.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RegularExpressionValidator revEmail;
        
        /// <summary>
        /// Control CustomValidator1.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CustomValidator CustomValidator1;
        
        /// <summary>
        /// Control lblAdreca.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblAdreca;
        
        /// <summary>
        /// Control txtAdreca.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtAdreca;
        
        /// <summary>
        /// Control rfvAdreca.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvAdreca;
        
        /// <summary>
        /// Control lblProvincia.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblProvincia;
        
        /// <summary>
        /// Control cmbProvincia.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::AjaxControlToolkit.ComboBox cmbProvincia;
        
        /// <summary>
        /// Control cuvProvincia.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CustomValidator cuvProvincia;
        
        /// <summary>
        /// Control lblMunicipi.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblMunicipi;
        
        /// <summary>
        /// Control cmbMunicipi.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::AjaxControlToolkit.ComboBox cmbMunicipi;
        
        /// <summary>
        /// Control cuvMunicipi.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CustomValidator cuvMunicipi;
        
        /// <summary>
        /// Control lblCP.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblCP;
        
        /// <summary>
        /// Control txtCP.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtCP;
        
        /// <summary>
        /// Control rfvCP.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvCP;
        
        /// <summary>
        /// Control lblTelefon.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblTelefon;
        
        /// <summary>
        /// Control txtTelefon.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtTelefon;
        
        /// <summary>
        /// Control lblFax.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblFax;
        
        /// <summary>
        /// Control txtFax.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtFax;
        
        /// <summary>
        /// Control lblMobil.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblMobil;
        
        /// <summary>
        /// Control txtMobil.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtMobil;
        
        /// <summary>
        /// Control lblAnyCreacio.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblAnyCreacio;
        
        /// <summary>
        /// Control txtAnyCreacio.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtAnyCreacio;
        
        /// <summary>
        /// Control rfvAny.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvAny;
        
        /// <summary>
        /// Control lblNumTreballadors.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblNumTreballadors;
        
        /// <summary>
        /// Control txtNumTreballadors.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtNumTreballadors;
        
        /// <summary>
        /// Control rfvNumTreb.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvNumTreb;
        
        /// <summary>
        /// Control lblActiva.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblActiva;
        
        /// <summary>
        /// Control chkActiva.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkActiva;
        
        /// <summary>
        /// Control lblDescripcio.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblDescripcio;
        
        /// <summary>
        /// Control txtDescripcio.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtDescripcio;
        
        /// <summary>
        /// Control txtDescripcio_HtmlEditorExtender.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::AjaxControlToolkit.HtmlEditorExtender txtDescripcio_HtmlEditorExtender;
        
        /// <summary>
        /// Control ValidationSummary1.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
        
        /// <summary>
        /// Control lblActualitzar.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblActualitzar;
        
        /// <summary>
        /// Control btnActualitzar.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnActualitzar;
        
        /// <summary>
        /// Control view02.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.View view02;
        
        /// <summary>
        /// Control btnAfegirContacte.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnAfegirContacte;
        
        /// <summary>
        /// Control gdvUsuaris.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.GridView gdvUsuaris;
        
        /// <summary>
        /// Control view03.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.View view03;
        
        /// <summary>
        /// Control lblOfertesActives.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblOfertesActives;
        
        /// <summary>
        /// Control lbNumOfertesActives.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lbNumOfertesActives;
        
        /// <summary>
        /// Control lblNumOfertesActives.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblNumOfertesActives;
        
        /// <summary>
        /// Control gdvActiveBids.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.GridView gdvActiveBids;
        
        /// <summary>
        /// Control divpnl03NO.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divpnl03NO;
        
        /// <summary>
        /// Control lblPnl3NO.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblPnl3NO;
        
        /// <summary>
        /// Control view04.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.View view04;
        
        /// <summary>
        /// Control gdvOldBids.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.GridView gdvOldBids;
        
        /// <summary>
        /// Control divpnl04NO.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divpnl04NO;
        
        /// <summary>
        /// Control Label5.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label5;
        
        /// <summary>
        /// Control view05.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.View view05;
        
        /// <summary>
        /// Control lblParClau.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblParClau;
        
        /// <summary>
        /// Control lblTitulacio.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblTitulacio;
        
        /// <summary>
        /// Control lblProvincia2.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblProvincia2;
        
        /// <summary>
        /// Control txtParClau.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtParClau;
        
        /// <summary>
        /// Control ddlTitulacio.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlTitulacio;
        
        /// <summary>
        /// Control ddlProvincia.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlProvincia;
        
        /// <summary>
        /// Control btnCercar.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnCercar;
        
        /// <summary>
        /// Control gdvCercaTreballadors.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.GridView gdvCercaTreballadors;
        
        /// <summary>
        /// Control btnPnl01.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnPnl01;
        
        /// <summary>
        /// Control ModalPopupExtender01.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender01;
        
        /// <summary>
        /// Control btnPnl02.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnPnl02;
        
        /// <summary>
        /// Control ModalPopupExtender02.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender02;
        
        /// <summary>
        /// Control pnl01.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel pnl01;
        
        /// <summary>
        /// Control Image1.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Image Image1;
        
        /// <summary>
        /// Control lblPnl1Resposta.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblPnl1Resposta;
        
        /// <summary>
        /// Control btnPnl1Sortir.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnPnl1Sortir;
        
        /// <summary>
        /// Control pnlContacts.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel pnlContacts;
        
        /// <summary>
        /// Control imgPnlContacts.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ImageButton imgPnlContacts;
        
        /// <summary>
        /// Control divPnlContactsNormal.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPnlContactsNormal;
        
        /// <summary>
        /// Control lblPnl2Nom.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblPnl2Nom;
        
        /// <summary>
        /// Control txtPnl2Nom.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtPnl2Nom;
        
        /// <summary>
        /// Control RequiredFieldValidator1.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        
        /// <summary>
        /// Control lblCognom1.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblCognom1;
        
        /// <summary>
        /// Control txtPnl2Cognom1.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtPnl2Cognom1;
        
        /// <summary>
        /// Control rfvCognom1.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvCognom1;
        
        /// <summary>
        /// Control lblCognom2.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblCognom2;
        
        /// <summary>
        /// Control txtPnl2Cognom2.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtPnl2Cognom2;
        
        /// <summary>
        /// Control lblPnl2Telefon.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblPnl2Telefon;
        
        /// <summary>
        /// Control txtPnl2Telefon.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtPnl2Telefon;
        
        /// <summary>
        /// Control lblPnl2Email.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblPnl2Email;
        
        /// <summary>
        /// Control txtPnl2Email.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtPnl2Email;
        
        /// <summary>
        /// Control rfvPnl2Email.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPnl2Email;
        
        /// <summary>
        /// Control RegularExpressionValidator1.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
        
        /// <summary>
        /// Control cuvEmail.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CustomValidator cuvEmail;
        
        /// <summary>
        /// Control lblActiu.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblActiu;
        
        /// <summary>
        /// Control chkPnl2Actiu.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox chkPnl2Actiu;
        
        /// <summary>
        /// Control divPnlContactsPassword.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPnlContactsPassword;
        
        /// <summary>
        /// Control lblPassword1.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblPassword1;
        
        /// <summary>
        /// Control txtPnl2Password1.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtPnl2Password1;
        
        /// <summary>
        /// Control rfvPassword1.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPassword1;
        
        /// <summary>
        /// Control RegularExpressionValidator2.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;
        
        /// <summary>
        /// Control lblPassword2.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblPassword2;
        
        /// <summary>
        /// Control txtPnl2Password2.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtPnl2Password2;
        
        /// <summary>
        /// Control rfvPassword2.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPassword2;
        
        /// <summary>
        /// Control cpvPassword2.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CompareValidator cpvPassword2;
        
        /// <summary>
        /// Control ValidationSummary2.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary2;
        
        /// <summary>
        /// Control divPnlContactsMessage.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPnlContactsMessage;
        
        /// <summary>
        /// Control lblResposta.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblResposta;
        
        /// <summary>
        /// Control btnPnl2Acceptar.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnPnl2Acceptar;
        
        /// <summary>
        /// Control btnPnl02Sortir.
        /// </summary>
        /// <remarks>
        /// Camp generat automàticament.
        /// Per canviar-ho, moveu la declaració del camp a l'arxiu de codi-note.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnPnl02Sortir;
    }
}
