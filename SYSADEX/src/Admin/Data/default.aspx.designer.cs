namespace SYSADEX.Admin.Data
{
    public partial class _default
    {
        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.DropDownList ddlData;
        protected global::System.Web.UI.WebControls.Button btnExecute;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl fielsetResultats;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divProvincies;
        protected global::System.Web.UI.WebControls.DropDownList ddlProv;
        protected global::System.Web.UI.WebControls.Button btnCercarMunicipis;
        protected global::System.Web.UI.WebControls.Button btnAfegirElement;
        protected global::System.Web.UI.WebControls.GridView gdvTables;
        protected global::System.Web.UI.WebControls.Button btnModal;
        protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender01;
        protected global::System.Web.UI.WebControls.Button btnPnl2;
        protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender02;
        protected global::System.Web.UI.WebControls.Panel panelDades;
        protected global::System.Web.UI.WebControls.Image Image1;
        protected global::System.Web.UI.WebControls.Label lblTitolEdició;
        protected global::System.Web.UI.WebControls.Label lblUpdateValue;
        protected global::System.Web.UI.WebControls.TextBox txtUpdateValue;
        protected global::System.Web.UI.WebControls.Button btnActualitzar;
        protected global::System.Web.UI.WebControls.Button btnPnlSortir;
        protected global::System.Web.UI.WebControls.Panel pnl02;
        protected global::System.Web.UI.WebControls.Image imgPnl02;
        protected global::System.Web.UI.WebControls.Label lblPnl02;
        protected global::System.Web.UI.WebControls.Button btnPnl02Sortir;
    }
}
