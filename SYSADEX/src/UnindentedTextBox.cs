using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SYSADEX
{
    /// <summary>
    /// Every asp:TextBox of the site (web.config's tagMapping). Mono writes the writer's indent after the
    /// line break that opens a textarea, and a browser keeps it as text; this box writes its text without it,
    /// so that a multi-line text posted back unchanged stays unchanged.
    /// </summary>
    public class UnindentedTextBox : TextBox
    {
        protected override void Render(HtmlTextWriter writer)
        {
            if (TextMode != TextBoxMode.MultiLine)
            {
                base.Render(writer);
                return;
            }
            RenderBeginTag(writer);
            writer.InnerWriter.WriteLine();
            HttpUtility.HtmlEncode(Text, writer.InnerWriter);
            RenderEndTag(writer);
        }
    }
}
