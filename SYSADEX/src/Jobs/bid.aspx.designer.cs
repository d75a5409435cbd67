namespace SYSADEX.Jobs
{
    public partial class bid
    {
        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRetorn;
        protected global::System.Web.UI.WebControls.ImageButton imgRetorn;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
        protected global::System.Web.UI.WebControls.Label lbllNom;
        protected global::System.Web.UI.WebControls.Label lblNom;
        protected global::System.Web.UI.WebControls.Label lbllDescripcio;
        protected global::System.Web.UI.WebControls.Label lblDescripcio;
        protected global::System.Web.UI.WebControls.Image imgDades2;
        protected global::System.Web.UI.WebControls.LinkButton lnkDadesEmpresa;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divDadesEmpresa;
        protected global::System.Web.UI.WebControls.Label lblNumTreb;
        protected global::System.Web.UI.WebControls.Label lblNumTreballadors;
        protected global::System.Web.UI.WebControls.Label lbAnyConstitucio;
        protected global::System.Web.UI.WebControls.Label lblAnyConstitucio;
        protected global::System.Web.UI.WebControls.Label lbDescripcioEmp;
        protected global::System.Web.UI.WebControls.Label lblDescripcioEmp;
        protected global::System.Web.UI.WebControls.Label lbNumVacants;
        protected global::System.Web.UI.WebControls.Label lblNumVacants;
        protected global::System.Web.UI.WebControls.Label lbReqMinims;
        protected global::System.Web.UI.WebControls.Label lblReqMinims;
        protected global::System.Web.UI.WebControls.Label lbReqDesitj;
        protected global::System.Web.UI.WebControls.Label lblReqDesitj;
        protected global::System.Web.UI.WebControls.Label lbSalariMinim;
        protected global::System.Web.UI.WebControls.Label lblSalariMinim;
        protected global::System.Web.UI.WebControls.Label lbSalariMaxim;
        protected global::System.Web.UI.WebControls.Label lblSalariMaxim;
        protected global::System.Web.UI.WebControls.Button btnInscripcio;
        protected global::System.Web.UI.WebControls.Label lbPersonesInscrites;
        protected global::System.Web.UI.WebControls.Label lblPersonesInscrites;
        protected global::System.Web.UI.WebControls.Label lbPersonesInscrites2;
        protected global::System.Web.UI.WebControls.Label lblMotiuNoInscripcio;
        protected global::System.Web.UI.WebControls.Button btnPnl01;
        protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender01;
        protected global::System.Web.UI.WebControls.Label lblError;
        protected global::System.Web.UI.WebControls.Panel pnlResultat;
        protected global::System.Web.UI.WebControls.Image imgPnl;
        protected global::System.Web.UI.WebControls.Label lblResultatQuadre;
        protected global::System.Web.UI.WebControls.Button btnSi;
        protected global::System.Web.UI.WebControls.Button btnNo;
    }
}
