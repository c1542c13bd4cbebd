/*
 * A drop-down that hosts any control as a popup. It wraps the control in a ToolStripControlHost
 * and zeroes every padding and margin so the content fills it. AutoSize is off, and the popup
 * takes the content's size and minimum size.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace Utils.Controls
{
    public class PopupWindow : ToolStripDropDown
    {
        private Control _content;
        private ToolStripControlHost _host;

        public PopupWindow(Control content)
        {
            this._content = content;
            this.AutoSize = false;
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this._host = new ToolStripControlHost(content);
            this.Padding = this.Margin = this._host.Padding = this._host.Margin = Padding.Empty;
            this.MinimumSize = content.MinimumSize;
            this.Size = content.Size;
            // Places the content at the host's origin so no offset is left inside the popup.
            content.Location = Point.Empty;
            this.Items.Add(this._host);
        }

    }
}
