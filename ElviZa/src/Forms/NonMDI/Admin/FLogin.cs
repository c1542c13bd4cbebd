/*
 * Logs an application user in from a modal dialog. ShowLoginDialog creates the form, shows it over
 * the parent and disposes it. btnOk_Click checks name and password through the AppUsersManager
 * and, for a user with the second factor, through FLoginOTP. Only a full success sets
 * DialogResult.OK; every failure returns early and leaves the dialog open for another try.
 */
using System;
using System.Windows.Forms;
using ElviZa.BLL.Managers;

namespace ElviZa.Forms.NonMDI.Admin
{
    /// <summary>
    /// The login of an application user (AppUsersManager.Login): user name and password; a user with the second factor
    /// confirms it through FLoginOTP. The start shows it where nobody is logged in automatically, the main window after a
    /// logout (FMdiMain.LogoutAndShowLoginDialog).
    /// </summary>
    public class FLogin : FBase
    {
        #region Fields
        private AppUsersManager _AppUsersMgr;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUsername;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
        #endregion Fields

        #region Methods
        #region Methods:Constructors
        public FLogin(AppUsersManager x_AppUsersMgr)
        {
            _AppUsersMgr = x_AppUsersMgr;
            // InitializeComponent has to run first because it creates txtUsername, which the next
            // line fills.
            InitializeComponent();
            // The user found for the automatic login (one with a password) is offered.
            this.txtUsername.Text = x_AppUsersMgr.CurrentUserName;
        }
        #endregion Methods:Constructors

        #region Methods:Others
        /// <summary>
        /// Shows the login over x_Parent until a user is logged in (true) or it is cancelled (false).
        /// </summary>
        public static bool ShowLoginDialog(IWin32Window x_Parent, AppUsersManager x_AppUsersMgr)
        {
            // The using disposes the form after ShowDialog returns, since a form shown modally is
            // not disposed when it closes.
            using (FLogin l_Form = new FLogin(x_AppUsersMgr))
            {
                return l_Form.ShowDialog(x_Parent) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Logs the user in with the password given; a wrong user name or password is refused with the program's message,
        /// a user with the second factor is logged in only once FLoginOTP confirms it.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Login receives the password after it has passed through EncryptPasswort, not the
            // typed text.
            if (!_AppUsersMgr.Login(this.txtUsername.Text, AppUsersManager.EncryptPasswort(this.txtPassword.Text)))
            {
                MessageBox.Show(this, Global.EbaySessionMgr?.GetResourceString(nameof(AppUsersManager.Login)), Config.Vars.MsgboxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Only the password is cleared, so the user name stays for the next try; returning
                // without a DialogResult keeps the dialog open.
                this.txtPassword.Text = "";
                return;
            }
            if (_AppUsersMgr.UseMultifactorAuthentication(this.txtUsername.Text))
            {
                OTPResult l_Result = new FLoginOTP().ShowDialogIfCheckOtpIsNecessary(this, this.txtUsername.Text);
                // A null result counts as not verified. Login above has already logged the user
                // in, so the logout undoes that before the dialog waits for another try.
                if ((l_Result == null) || !l_Result.Verified)
                {
                    _AppUsersMgr.LogoutCurrentUser();
                    return;
                }
            }
            // With DialogResult set to OK, ShowLoginDialog returns true.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion Methods:Others
        #endregion Methods

        #region Methods:Windows Form Designer generated code
        /// <summary>
        /// Through AcceptButton and CancelButton, Enter triggers btnOk_Click and Escape triggers
        /// btnCancel_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.txtUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(12, 12);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(260, 21);
            this.txtUsername.TabIndex = 0;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(12, 42);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(260, 21);
            this.txtPassword.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(116, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(197, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnOk);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnCancel);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(284, 37);
            this.ultraPanel1.TabIndex = 2;
            // 
            // FLogin
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 112);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.ultraPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Methods:Windows Form Designer generated code
    }
}
