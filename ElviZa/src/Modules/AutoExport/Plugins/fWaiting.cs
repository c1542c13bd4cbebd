/*
 * A small progress window: the constructor builds two labels, ShowWaiting displays the window
 * without blocking, and SetStatus replaces the lower line. Both repaint at once, so the text
 * appears even while the calling thread keeps working and does not pump messages.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ElviZa.Modules.AutoExport.Plugins
{
    /// <summary>
    /// A small window telling the user that an export runs, with a status line. Shown by
    /// AutoExportActindoPlugin.DoExport (Hide is the form's own).
    /// </summary>
    public class fWaiting : Form
    {
        private readonly Label lblText;
        private readonly Label lblStatus;

        public fWaiting(string x_Text)
        {
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ControlBox = false;
            this.ClientSize = new Size(360, 90);
            this.lblText = new Label() { Dock = DockStyle.Top, Height = 50, TextAlign = ContentAlignment.MiddleCenter, Text = x_Text };
            this.lblStatus = new Label() { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            // lblStatus is added before lblText, so the Top label is docked first and the Fill
            // label takes only the space left below its 50 pixels.
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblText);
        }

        public void ShowWaiting()
        {
            this.Show();
            this.Refresh();
        }

        public void SetStatus(string x_Status)
        {
            this.lblStatus.Text = x_Status;
            this.Refresh();
        }
    }
}
