namespace SYSADEX.Enterprises
{
    public partial class createBid
    {
        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divMenuSuperior;
        protected global::System.Web.UI.WebControls.Menu Menu1;
        protected global::System.Web.UI.WebControls.Label lblNom;
        protected global::System.Web.UI.WebControls.TextBox txtNom;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvNom;
        protected global::System.Web.UI.WebControls.Label lblVacants;
        protected global::System.Web.UI.WebControls.TextBox txtVacants;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvNumVacants;
        protected global::System.Web.UI.WebControls.Label lblDescripcio;
        protected global::System.Web.UI.WebControls.TextBox txtDescripcio;
        protected global::AjaxControlToolkit.HtmlEditorExtender txtDescripcio_HtmlEditorExtender;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.WebControls.Label lblReqMinins;
        protected global::System.Web.UI.WebControls.TextBox txtReqMinims;
        protected global::AjaxControlToolkit.HtmlEditorExtender txtReqMinims_HtmlEditorExtender;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvRequisitsMinims;
        protected global::System.Web.UI.WebControls.Label lblReqDesitjats;
        protected global::System.Web.UI.WebControls.TextBox txtReqDesitjats;
        protected global::AjaxControlToolkit.HtmlEditorExtender txtReqDesitjats_HtmlEditorExtender;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::AjaxControlToolkit.ComboBox cmbCategories;
        protected global::System.Web.UI.WebControls.CustomValidator cfvCategoria;
        protected global::System.Web.UI.WebControls.Label lblProvincia;
        protected global::AjaxControlToolkit.ComboBox cmbProvincia;
        protected global::System.Web.UI.WebControls.CustomValidator cfvProvincia;
        protected global::System.Web.UI.WebControls.Label lblPoblacio;
        protected global::AjaxControlToolkit.ComboBox cmbMunicipi;
        protected global::System.Web.UI.WebControls.CustomValidator cfvMunicipi;
        protected global::System.Web.UI.WebControls.Label lblSalariMinim;
        protected global::System.Web.UI.WebControls.TextBox txtSalariMinim;
        protected global::System.Web.UI.WebControls.Label lblSalariMaxim;
        protected global::System.Web.UI.WebControls.TextBox txtSalariMaxim;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divEstatOferta;
        protected global::System.Web.UI.WebControls.Label lblEstatOferta;
        protected global::System.Web.UI.WebControls.DropDownList ddlEstat;
        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
        protected global::System.Web.UI.WebControls.Label lbInsertJob;
        protected global::System.Web.UI.WebControls.Button btnInsertJob;
        protected global::System.Web.UI.WebControls.Button btnModal;
        protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender;
        protected global::System.Web.UI.WebControls.Button btnModal02;
        protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender02;
        protected global::System.Web.UI.WebControls.Panel pnlResultat;
        protected global::System.Web.UI.WebControls.Image imgPnl1;
        protected global::System.Web.UI.WebControls.Label lblResposta;
        protected global::System.Web.UI.WebControls.Button btnSortir;
        protected global::System.Web.UI.WebControls.Panel pnlConfirmar;
        protected global::System.Web.UI.WebControls.Image Image1;
        protected global::System.Web.UI.WebControls.Label lblConfirmacio;
        protected global::System.Web.UI.WebControls.Button btnPnlConfSi;
        protected global::System.Web.UI.WebControls.Button btnPnlConfNo;
    }
}
