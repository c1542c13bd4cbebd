using System.Windows.Forms;

namespace ElviZa.Forms
{
    /// <summary>
    /// MDI window of the e-mail folders (FMdiMain's e-mail list): the folder's mails in the list
    /// area, the selected mail below it.
    /// </summary>
    public class FMdiEmails : FBaseMdi
    {
        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel pnlDetailArea;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugMails;
        private System.Windows.Forms.TextBox txtMail;

        /// <summary>The folder the list shows (0: none yet).</summary>
        public int FolderId { get; private set; }

        public FMdiEmails()
        {
            InitializeComponent();
        }

        public override System.Windows.Forms.Panel ContentPanel
        {
            get { return this.pnlList; }
        }

        /// <summary>
        /// Shows the folder's mails: the outbox folder's from the outbox table, the others' from the
        /// inbox table (EmailMgr), without their bodies.
        /// </summary>
        public void ShowFolder(int x_FolderId)
        {
            FolderId = x_FolderId;
            ugMails.DataSource = new ElviZa.BLL.EmailMgr().GetMailsForFolderAsDataTable(x_FolderId, null, 0, 0, ElviZa.BLL.EmailMgr.DbLoadOptions.Default);
            txtMail.Text = "";
        }

        /// <summary>
        /// Shows the text of the mail the list selects (else activates; its HTML when it has no plain text) below the
        /// list: the outbox folder's mail by its outbox ID, the others' by their inbox ID.
        /// </summary>
        private void ugMails_AfterRowActivate(object sender, System.EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridRow selected = ugMails.Selected.Rows.Count > 0 ? ugMails.Selected.Rows[0] : ugMails.ActiveRow;
            System.Data.DataRowView row = selected == null ? null : selected.ListObject as System.Data.DataRowView;
            if (row == null)
            {
                txtMail.Text = "";
                return;
            }
            ElviZa.BLL.EmailMgr mgr = new ElviZa.BLL.EmailMgr();
            if (mgr.IsMailOutboxFolder(FolderId))
            {
                ElviZa.DAL.EntityClasses.MailOutboxEntity mail = mgr.LoadMail((int)row["MOID"]);
                txtMail.Text = mail == null ? "" : string.IsNullOrEmpty(mail.Body) ? mail.BodyHtml : mail.Body;
            }
            else
            {
                ElviZa.DAL.EntityClasses.MailInboxEntity mail = mgr.LoadMail((System.Guid)row["MID"]);
                txtMail.Text = mail == null ? "" : string.IsNullOrEmpty(mail.Body) ? mail.BodyHtml : mail.Body;
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.pnlList = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlDetailArea = new System.Windows.Forms.Panel();
            this.ugMails = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // ugMails
            // 
            this.ugMails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugMails.Name = "ugMails";
            this.ugMails.AfterRowActivate += new System.EventHandler(this.ugMails_AfterRowActivate);
            this.ugMails.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugMails_AfterRowActivate);
            // 
            // pnlList
            // 
            this.pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlList.Name = "pnlList";
            this.pnlList.Controls.Add(this.ugMails);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Name = "splitter1";
            // 
            // pnlDetailArea
            // 
            this.pnlDetailArea.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetailArea.Name = "pnlDetailArea";
            this.pnlDetailArea.Size = new System.Drawing.Size(800, 240);
            this.pnlDetailArea.Controls.Add(this.txtMail);
            // 
            // txtMail
            // 
            this.txtMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMail.Multiline = true;
            this.txtMail.Name = "txtMail";
            this.txtMail.ReadOnly = true;
            this.txtMail.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // FMdiEmails
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pnlDetailArea);
            this.Name = "FMdiEmails";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
