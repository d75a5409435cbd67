// Stand-in for the AjaxControlToolkit control ModalPopupExtender, written for this project.
// The popup panel is hidden unless Show() was called in this request (and not Hide() after it).
// In the browser a click on the target opens it and a click on the cancel or OK control closes it,
// without a postback; a full-window layer with BackgroundCssClass sits behind the open popup.
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class ModalPopupExtender : ExtenderControlBase
    {
        private bool shown;
        private Control popup;

        public string PopupControlID { get; set; }
        public string CancelControlID { get; set; }
        public string OkControlID { get; set; }
        public string BackgroundCssClass { get; set; }
        public bool DropShadow { get; set; }
        public string DynamicServicePath { get; set; }

        public void Show() { shown = true; }

        public void Hide() { shown = false; }

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
            popup = Enabled ? FindTarget(PopupControlID) : null;
            if (popup == null) return;

            CssStyleCollection style = popup is WebControl ? ((WebControl)popup).Style
                : popup is HtmlControl ? ((HtmlControl)popup).Style : null;
            if (style != null)
            {
                style["display"] = shown ? "block" : "none";
                style["position"] = "fixed";
                style["left"] = "50%";
                style["top"] = "50%";
                style["transform"] = "translate(-50%,-50%)";
                style["z-index"] = "10001";
            }

            string script = "(function(){var p=document.getElementById('" + popup.ClientID + "'),b=document.getElementById('" + ClientID + "_bg');"
                + "if(!p)return;function s(v){p.style.display=b.style.display=v?'block':'none';}"
                + "function on(id,v){var c=id&&document.getElementById(id);if(c)c.addEventListener('click',function(ev){s(v);ev.preventDefault();});}"
                + "on('" + ClientIdOf(TargetControlID) + "',1);on('" + ClientIdOf(CancelControlID) + "',0);on('" + ClientIdOf(OkControlID) + "',0);"
                + "s(" + (shown ? "1" : "0") + ");})();";
            ScriptManager.RegisterStartupScript(this, GetType(), ClientID, script, true);
        }

        private string ClientIdOf(string id)
        {
            Control c = FindTarget(id);
            return c == null ? "" : c.ClientID;
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (popup == null) return;
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_bg");
            if (!string.IsNullOrEmpty(BackgroundCssClass))
                writer.AddAttribute(HtmlTextWriterAttribute.Class, BackgroundCssClass);
            writer.AddAttribute(HtmlTextWriterAttribute.Style, "display:" + (shown ? "block" : "none")
                + ";position:fixed;left:0;top:0;width:100%;height:100%;z-index:10000");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.RenderEndTag();
        }
    }
}
