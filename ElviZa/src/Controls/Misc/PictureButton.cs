using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElviZa.Controls.Misc
{
    /// <summary>
    /// Small picture button of the panes' headers (EmailAdvancedInfoPane's pin and settings buttons):
    /// Down shows it pressed; the owner sets it and calls Invalidate.
    /// </summary>
    public class PictureButton : Button
    {
        public bool Down { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Down)
                ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Sunken);
        }
    }
}
