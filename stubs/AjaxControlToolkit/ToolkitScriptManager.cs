// Stand-in for the AjaxControlToolkit control ToolkitScriptManager, written for this project.
// It is the ordinary ScriptManager; the toolkit's script combining is not rebuilt.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class ToolkitScriptManager : ScriptManager
    {
        // Accepted from markup; scripts are never combined here.
        public bool CombineScripts { get; set; }
    }
}
