using System.ComponentModel;
using System.Windows.Forms;

namespace ElviZa.Controls.Misc
{
    /// <summary>Screen sizes from which a control group may grow to its full content.</summary>
    public enum AutoSizeControlGroupLayouts
    {
        Size1680x1050
    }

    /// <summary>
    /// Lets a group of controls size itself to its content when the screen is at least as large as the
    /// layout given for it; on smaller screens it keeps its designed size.
    /// </summary>
    public class AutoSizeManager : Component
    {
        public void SetAutoSizeGroupForScreenSize(Control x_Group, AutoSizeControlGroupLayouts x_Layout)
        {
            var x_Screen = Screen.FromControl(x_Group).Bounds;
            x_Group.AutoSize = x_Layout == AutoSizeControlGroupLayouts.Size1680x1050 && x_Screen.Width >= 1680 && x_Screen.Height >= 1050;
        }
    }
}
