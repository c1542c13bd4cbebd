using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI
{
    /// <summary>
    /// Start screen, shown while the terminal clients are updated or started (StartUp) and used as
    /// the owner of the messages and the wait panel of that time.
    /// </summary>
    public class FSplash : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblVersion;

        public FSplash()
        {
            InitializeComponent();
            this.lblVersion.Text = Application.ProductVersion;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblVersion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            this.lblVersion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(400, 20);
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FSplash
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(400, 240);
            this.Controls.Add(this.lblVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
