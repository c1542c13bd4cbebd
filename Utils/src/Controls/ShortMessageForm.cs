using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Utils.Controls
{
    /// <summary>
    /// A short message shown as a small window just below the control it is about (a link, a
    /// selector), in the colours of that control's appearance: a warning with OK, or a question
    /// answered with Yes, No or Cancel.
    /// </summary>
    public class ShortMessageForm : Form
    {
        private ShortMessageForm(string x_Text, Icon x_Icon, AppearanceBase x_Appearance, params DialogResult[] x_Buttons)
        {
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Padding = new Padding(8);
            if (x_Appearance != null && !x_Appearance.BackColor.IsEmpty)
                this.BackColor = x_Appearance.BackColor;
            if (x_Appearance != null && !x_Appearance.ForeColor.IsEmpty)
                this.ForeColor = x_Appearance.ForeColor;

            TableLayoutPanel layout = new TableLayoutPanel { ColumnCount = 2, RowCount = 2, AutoSize = true, Dock = DockStyle.Fill };
            layout.Controls.Add(new PictureBox { Image = x_Icon.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize }, 0, 0);
            layout.Controls.Add(new Label { Text = x_Text, AutoSize = true, MaximumSize = new Size(400, 0), Margin = new Padding(8, 3, 3, 3) }, 1, 0);

            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            // The buttons are added right to left, so the last one given stands leftmost.
            for (int i = x_Buttons.Length - 1; i >= 0; i--)
            {
                Button button = new Button { Text = x_Buttons[i].ToString(), DialogResult = x_Buttons[i], AutoSize = true, UseVisualStyleBackColor = true };
                buttons.Controls.Add(button);
                if (i == 0)
                    this.AcceptButton = button;
                if (x_Buttons[i] == DialogResult.Cancel || x_Buttons.Length == 1)
                    this.CancelButton = button;
            }
            layout.Controls.Add(buttons, 0, 1);
            layout.SetColumnSpan(buttons, 2);
            this.Controls.Add(layout);
        }

        /// <summary>
        /// Shows the text as a warning below x_Anchor until it is confirmed.
        /// </summary>
        public static void ShowWarning(string x_Text, Control x_Anchor, AppearanceBase x_Appearance)
        {
            Show(new ShortMessageForm(x_Text, SystemIcons.Warning, x_Appearance, DialogResult.OK), x_Anchor);
        }

        /// <summary>
        /// Asks the question below x_Anchor; closing the window answers Cancel.
        /// </summary>
        public static DialogResult ShowYesNoCancel(string x_Text, Control x_Anchor, AppearanceBase x_Appearance)
        {
            return Show(new ShortMessageForm(x_Text, SystemIcons.Question, x_Appearance, DialogResult.Yes, DialogResult.No, DialogResult.Cancel), x_Anchor);
        }

        private static DialogResult Show(ShortMessageForm x_Form, Control x_Anchor)
        {
            using (x_Form)
            {
                Form owner = x_Anchor == null ? null : x_Anchor.FindForm();
                if (x_Anchor != null && x_Anchor.IsHandleCreated)
                {
                    // Below the anchor's left edge, kept inside the screen the anchor is on.
                    Point location = x_Anchor.PointToScreen(new Point(0, x_Anchor.Height));
                    Rectangle area = Screen.FromControl(x_Anchor).WorkingArea;
                    Size size = x_Form.GetPreferredSize(Size.Empty);
                    location.X = Math.Max(area.Left, Math.Min(location.X, area.Right - size.Width));
                    location.Y = Math.Max(area.Top, Math.Min(location.Y, area.Bottom - size.Height));
                    x_Form.Location = location;
                }
                else
                {
                    x_Form.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                }
                DialogResult result = owner == null ? x_Form.ShowDialog() : x_Form.ShowDialog(owner);
                return result == DialogResult.None ? DialogResult.Cancel : result;
            }
        }
    }
}
