// Stand-in for SteepValley.Windows.Forms.XPCaption (an XP-style caption bar): a plain label
// docked at the top of its parent that shows its Text.
using System.Drawing;
using System.Windows.Forms;

namespace SteepValley.Windows.Forms
{
    public class XPCaption : Label
    {
        public XPCaption()
        {
            Dock = DockStyle.Top;
            Height = 24;
            TextAlign = ContentAlignment.MiddleLeft;
            Font = new Font(Font, FontStyle.Bold);
        }
    }
}
