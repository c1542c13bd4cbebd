/*
 * A ListBox that shows an item's full text as a tool tip only when it is wider than the item's
 * row. The width is measured on every mouse move. Otherwise the tip is cleared, and it is hidden
 * when the mouse leaves. The list box owns and disposes the tool tip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Utils.Controls
{
    public class ToolTipListBox : ListBox
    {
        private ToolTip toolTip = new ToolTip();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.toolTip.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int index1 = this.IndexFromPoint(e.Location);
            // IndexFromPoint gives -1 below the last item, so only real items are measured.
            if (index1 >= 0 && index1 < this.Items.Count)
            {
                string text = this.Items[index1].ToString();
                SizeF sizeF1;
                using (Graphics graphics = this.CreateGraphics())
                    sizeF1 = graphics.MeasureString(text, this.Font);
                Rectangle itemRectangle = this.GetItemRectangle(index1);
                int width = itemRectangle.Width;
                // Example: text measuring 180 in a 150-wide row gets a tip; text at 120 does not.
                if (sizeF1.Width > width)
                {
                    this.toolTip.SetToolTip(this, this.Items[index1].ToString());
                    return;
                }
            }
            // An empty string clears the tip when the pointer is off an item or the text fits.
            this.toolTip.SetToolTip(this, string.Empty);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.toolTip.Hide(this);
        }
    }
}
