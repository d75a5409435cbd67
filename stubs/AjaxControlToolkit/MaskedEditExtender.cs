// Stand-in for the AjaxControlToolkit control MaskedEditExtender, written for this project.
// Takes the mask settings from markup and renders nothing: the text box stays a plain input.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class MaskedEditExtender : ExtenderControlBase
    {
        public string Mask { get; set; }
        public string MaskType { get; set; }
        public string UserDateFormat { get; set; }
        public string UserTimeFormat { get; set; }
        public string CultureName { get; set; }
        public bool ClearMaskOnLostFocus { get; set; } = true;

        protected override void Render(HtmlTextWriter writer)
        {
        }
    }
}
