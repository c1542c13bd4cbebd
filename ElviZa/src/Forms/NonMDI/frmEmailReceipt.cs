using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;

namespace ElviZa
{
    /// <summary>
    /// The older generation's window that shows a received mail (EmailInboxList opens it on a double click): the
    /// caller's caption and the mail's text (its HTML when it has no plain text), read only.
    /// </summary>
    public class frmEmailReceipt : Form
    {
        protected TextBox txtMail;

        public frmEmailReceipt()
        {
            InitializeComponent();
        }

        public void Init(string x_Caption, MailInboxEntity x_Mail)
        {
            this.Text = x_Caption;
            txtMail.Text = string.IsNullOrEmpty(x_Mail.Body) ? x_Mail.BodyHtml : x_Mail.Body;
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
            // frmEmailReceipt
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.txtMail);
            this.Name = "frmEmailReceipt";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
