// Stand-in for the AjaxControlToolkit control HtmlEditorExtender, written for this project.
// Takes its settings from markup and renders nothing: the text box stays a plain textarea.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class HtmlEditorExtender : ExtenderControlBase
    {
        public bool EnableSanitization { get; set; } = true;
        public bool DisplaySourceTab { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
        }
    }
}
