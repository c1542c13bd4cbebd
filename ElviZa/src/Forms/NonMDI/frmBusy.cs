using System;
using System.Windows.Forms;

namespace ElviZa
{
    /// <summary>
    /// The older generation's busy window: ShowDialog runs the work given to Init once the window is shown, then
    /// closes it.
    /// </summary>
    public class frmBusy : Form
    {
        private EventHandler _Work;

        public frmBusy()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(240, 60);
            this.Name = "frmBusy";
        }

        public void Init(EventHandler x_Work)
        {
            _Work = x_Work;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                _Work?.Invoke(this, EventArgs.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                Close();
            }
        }
    }
}
