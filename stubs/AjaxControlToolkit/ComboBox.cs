// Stand-in for the AjaxControlToolkit control ComboBox, written for this project.
// A DropDownList: no free-text entry or autocomplete; the settings below are accepted from markup only.
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class ComboBox : DropDownList
    {
        public string AutoCompleteMode { get; set; }
        public string DropDownStyle { get; set; }
        public string ItemInsertLocation { get; set; }
        public string RenderMode { get; set; }
        public bool CaseSensitive { get; set; }
        public int MaxLength { get; set; }
    }
}
