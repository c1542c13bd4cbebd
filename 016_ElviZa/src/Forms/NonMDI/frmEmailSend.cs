using System.Data;
using System.Windows.Forms;

namespace ElviZa
{
    /// <summary>
    /// The older generation's mail window as EmailOutboxList opens it: InitAsView shows the chosen outbox row's
    /// mail (its subject as caption, its text), read only.
    /// </summary>
    public class frmEmailSend : Form
    {
        private TextBox txtMail;

        public frmEmailSend()
        {
            InitializeComponent();
        }

        public void InitAsView(DataTable x_Mails, int x_Index)
        {
            DataRow row = x_Mails.Rows[x_Index];
            this.Text = row["Email"] as string;
            txtMail.Text = row["Mail"] as string;
            Show();
        }

        private void InitializeComponent()
        {
            this.txtMail = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtMail
            // 
            this.txtMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMail.Multiline = true;
            this.txtMail.Name = "txtMail";
            this.txtMail.ReadOnly = true;
            this.txtMail.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMail.TabIndex = 0;
            // 
            // frmEmailSend
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.txtMail);
            this.Name = "frmEmailSend";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
