using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace GUILibrary
{
    /// <summary>
    /// Sets the title and text of a control's tooltip on one SuperTooltip.
    /// </summary>
    public class ToolTipSetter
    {
        private SuperTooltip superTooltip;

        public ToolTipSetter(SuperTooltip superTooltip)
        {
            this.superTooltip = superTooltip;
        }

        /// <summary>
        /// Replaces whatever tooltip the control had on this SuperTooltip.
        /// </summary>
        public void SetToolTip(Control control, string title, string text)
        {
            this.superTooltip.SetSuperTooltip(control, new SuperTooltipInfo(title, "", text, null, null, eTooltipColor.Information));
        }
    }
}
