/*
 * Edits one email account's sending (SMTP) and receiving (POP3) settings in a dialog. Init must
 * run before the dialog is shown: it takes the caller's account, or makes one with default ports
 * when given null, keeps a clone and fills the controls. OK checks the address and SMTP server,
 * writes every control back onto that same account instance and closes; Cancel closes without
 * writing. The test link builds a mail and an SMTP connection from the controls' current values
 * and never touches the account.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.Controls;
using CommonControls;
using Infragistics.Win;

namespace ElviZa.Forms.NonMDI
{
	/// <summary>
	/// Summary description for FEmailAccount.
	/// </summary>
	public class FEmailAccount : FBaseDialog
	{
		UltraTextEditorEx txtEmailDisplayname;
		private System.Windows.Forms.Label label18;
		UltraTextEditorEx txtEmailPassword;
		private System.Windows.Forms.Label label15;
		UltraTextEditorEx txtEmailLogin;
		private System.Windows.Forms.Label label16;
		UltraTextEditorEx txtEmailSmtpServer;
		private System.Windows.Forms.Label label17;
		UltraTextEditorEx txtEmailPop3Server;
		private System.Windows.Forms.Label label13;
		UltraTextEditorEx txtEmailAddress;
		private System.Windows.Forms.Label label11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private AppHelpButton hlpButton;
		UltraTextEditorEx txtSmtpServerPort;
		UltraTextEditorEx txtPop3ServerPort;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDeleteEmails;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSmtpAuthMode;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSmtpConnectionSecurity;
		private System.Windows.Forms.Label label3;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPopConnectionSecurity;
		private System.Windows.Forms.Label label2;
		UltraTextEditorEx txtSendCopiesTo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCmd;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		/// <summary>
		/// Both account fields start as null and hold nothing until Init runs.
		/// </summary>
		private EmailAccount _EmailAccount = null;
		/// <summary>
		/// Holds a copy taken in Init before any edit; OK writes only to _EmailAccount, never to
		/// this copy.
		/// </summary>
		private EmailAccount _OrgEmailAccount = null;

		public FEmailAccount()
		{
			InitializeComponent();
		}

		#region LinkLabel Handlers

		private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			// The link's href is only a command name, so the label is told not to open it as an
			// address.
			e.OpenLink = false;
			DoSendTestEmail();
		}

		#endregion

		/// <summary>
		/// Sends a test mail from the entered account to its own address over its SMTP server; a failure
		/// shows the server's error beside the link.
		/// </summary>
		private bool DoSendTestEmail()
		{
			string error = null;
			try
			{
				int port;
				// Every value comes from the controls, not from _EmailAccount, so unsaved edits
				// are what get tested.
				jallaTia.Net.Mail.MailMessage message = new jallaTia.Net.Mail.MailMessage();
				message.From = new jallaTia.Net.Mail.Address(txtEmailDisplayname.Text, txtEmailAddress.Text.Trim());
				message.To.Add(txtEmailAddress.Text.Trim());
				message.Subject = "Test-E-Mail";
				message.Body = "Test-E-Mail";
				// Text that does not parse falls back to 25. For example, "587" gives 587, while
				// "" or "abc" gives 25.
				int smtpPort = int.TryParse(txtSmtpServerPort.Text, out port) ? port : 25;
				// With nothing selected, Value is not a MailConnectionSecurity, so None is used
				// before the mail engine converts it to the library's type.
				jallaTia.Net.Mail.ConnectionSecurity security = ElviZa.BLL.MailEngine.ToConnectionSecurity(cboSmtpConnectionSecurity.Value is MailConnectionSecurity ? (MailConnectionSecurity)cboSmtpConnectionSecurity.Value : MailConnectionSecurity.None);
				// Equals compares the boxed enum by value. A null Value (no selection) is not
				// equal to None, so it takes the constructor that sends the login and password.
				jallaTia.Net.Mail.SMTP smtp = Equals(cboSmtpAuthMode.Value, SmtpAuthenticationMode.None)
					? new jallaTia.Net.Mail.SMTP(txtEmailSmtpServer.Text.Trim(), smtpPort, security)
					: new jallaTia.Net.Mail.SMTP(txtEmailSmtpServer.Text.Trim(), smtpPort, txtEmailLogin.Text, txtEmailPassword.Text, security);
				// Failures can also arrive as exceptions, which the catch turns into error text
				// just as a false result from SendMessage does.
				smtp.DisableExceptions = false;
				if (!smtp.SendMessage(message))
				{
					error = smtp.LastError;
				}
			}
			catch (Exception ex)
			{
				error = ex.Message;
			}
			// An empty text clears the error icon left by an earlier failed test.
			errorProvider1.SetError(lnkCmd, error ?? "");
			return error == null;
		}

		private void txtPop3ServerPort_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Ports take digits only.
			e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
		}

		/// <summary>
		/// Control characters such as Backspace still pass, so the field stays editable.
		/// </summary>
		private void txtSmtpServerPort_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
		}
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Vom Windows Form Designer generierter Code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtEmailDisplayname = new UltraTextEditorEx();
			this.txtEmailPassword = new UltraTextEditorEx();
			this.txtEmailLogin = new UltraTextEditorEx();
			this.txtEmailSmtpServer = new UltraTextEditorEx();
			this.txtEmailPop3Server = new UltraTextEditorEx();
			this.txtEmailAddress = new UltraTextEditorEx();
			this.txtSmtpServerPort = new UltraTextEditorEx();
			this.txtPop3ServerPort = new UltraTextEditorEx();
			this.txtSendCopiesTo = new UltraTextEditorEx();
			this.label18 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.hlpButton = new AppHelpButton();
			this.chkDeleteEmails = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cboSmtpAuthMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboSmtpConnectionSecurity = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboPopConnectionSecurity = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lnkCmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.SuspendLayout();
			this.label18.Location = new System.Drawing.Point(12, 63);
			this.label18.Size = new System.Drawing.Size(110, 20);
			this.txtEmailDisplayname.Location = new System.Drawing.Point(128, 60);
			this.txtEmailDisplayname.Size = new System.Drawing.Size(260, 22);
			this.txtEmailDisplayname.Name = "txtEmailDisplayname";
			this.label11.Location = new System.Drawing.Point(12, 91);
			this.label11.Size = new System.Drawing.Size(110, 20);
			this.txtEmailAddress.Location = new System.Drawing.Point(128, 88);
			this.txtEmailAddress.Size = new System.Drawing.Size(260, 22);
			this.txtEmailAddress.Name = "txtEmailAddress";
			this.label17.Location = new System.Drawing.Point(12, 119);
			this.label17.Size = new System.Drawing.Size(110, 20);
			this.txtEmailSmtpServer.Location = new System.Drawing.Point(128, 116);
			this.txtEmailSmtpServer.Size = new System.Drawing.Size(200, 22);
			this.txtEmailSmtpServer.Name = "txtEmailSmtpServer";
			this.txtSmtpServerPort.Location = new System.Drawing.Point(334, 116);
			this.txtSmtpServerPort.Size = new System.Drawing.Size(54, 22);
			this.txtSmtpServerPort.Name = "txtSmtpServerPort";
			this.label1.Location = new System.Drawing.Point(12, 147);
			this.label1.Size = new System.Drawing.Size(110, 20);
			this.cboSmtpAuthMode.Location = new System.Drawing.Point(128, 144);
			this.cboSmtpAuthMode.Size = new System.Drawing.Size(260, 22);
			this.cboSmtpAuthMode.Name = "cboSmtpAuthMode";
			this.label3.Location = new System.Drawing.Point(12, 175);
			this.label3.Size = new System.Drawing.Size(110, 20);
			this.cboSmtpConnectionSecurity.Location = new System.Drawing.Point(128, 172);
			this.cboSmtpConnectionSecurity.Size = new System.Drawing.Size(260, 22);
			this.cboSmtpConnectionSecurity.Name = "cboSmtpConnectionSecurity";
			this.label13.Location = new System.Drawing.Point(12, 203);
			this.label13.Size = new System.Drawing.Size(110, 20);
			this.txtEmailPop3Server.Location = new System.Drawing.Point(128, 200);
			this.txtEmailPop3Server.Size = new System.Drawing.Size(200, 22);
			this.txtEmailPop3Server.Name = "txtEmailPop3Server";
			this.txtPop3ServerPort.Location = new System.Drawing.Point(334, 200);
			this.txtPop3ServerPort.Size = new System.Drawing.Size(54, 22);
			this.txtPop3ServerPort.Name = "txtPop3ServerPort";
			this.label2.Location = new System.Drawing.Point(12, 231);
			this.label2.Size = new System.Drawing.Size(110, 20);
			this.cboPopConnectionSecurity.Location = new System.Drawing.Point(128, 228);
			this.cboPopConnectionSecurity.Size = new System.Drawing.Size(260, 22);
			this.cboPopConnectionSecurity.Name = "cboPopConnectionSecurity";
			this.label16.Location = new System.Drawing.Point(12, 259);
			this.label16.Size = new System.Drawing.Size(110, 20);
			this.txtEmailLogin.Location = new System.Drawing.Point(128, 256);
			this.txtEmailLogin.Size = new System.Drawing.Size(260, 22);
			this.txtEmailLogin.Name = "txtEmailLogin";
			this.label15.Location = new System.Drawing.Point(12, 287);
			this.label15.Size = new System.Drawing.Size(110, 20);
			this.txtEmailPassword.Location = new System.Drawing.Point(128, 284);
			this.txtEmailPassword.Size = new System.Drawing.Size(260, 22);
			this.txtEmailPassword.Name = "txtEmailPassword";
			this.ultraLabel4.Location = new System.Drawing.Point(12, 315);
			this.ultraLabel4.Size = new System.Drawing.Size(110, 20);
			this.txtSendCopiesTo.Location = new System.Drawing.Point(128, 312);
			this.txtSendCopiesTo.Size = new System.Drawing.Size(260, 22);
			this.txtSendCopiesTo.Name = "txtSendCopiesTo";
			this.txtEmailPassword.PasswordChar = '*';
			this.chkDeleteEmails.Location = new System.Drawing.Point(128, 340);
			this.chkDeleteEmails.Size = new System.Drawing.Size(260, 22);
			this.chkDeleteEmails.Name = "chkDeleteEmails";
			foreach (SmtpAuthenticationMode mode in Enum.GetValues(typeof(SmtpAuthenticationMode)))
				this.cboSmtpAuthMode.Items.Add(mode, mode.ToString());
			foreach (MailConnectionSecurity security in Enum.GetValues(typeof(MailConnectionSecurity)))
			{
				this.cboSmtpConnectionSecurity.Items.Add(security, security.ToString());
				this.cboPopConnectionSecurity.Items.Add(security, security.ToString());
			}
			this.txtSmtpServerPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSmtpServerPort_KeyPress);
			this.txtPop3ServerPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPop3ServerPort_KeyPress);
			this.lnkCmd.Location = new System.Drawing.Point(128, 368);
			this.lnkCmd.Size = new System.Drawing.Size(260, 20);
			this.lnkCmd.Name = "lnkCmd";
			this.lnkCmd.Value = "<a href=\"SendTestEmail\">Test-E-Mail senden</a>";
			this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.ClientArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ClientArea.Controls.AddRange(new System.Windows.Forms.Control[] { this.label18, this.label11, this.label17, this.label1, this.label3, this.label13, this.label2, this.label16, this.label15, this.ultraLabel4, this.txtEmailDisplayname, this.txtEmailAddress, this.txtEmailSmtpServer, this.cboSmtpAuthMode, this.cboSmtpConnectionSecurity, this.txtEmailPop3Server, this.cboPopConnectionSecurity, this.txtEmailLogin, this.txtEmailPassword, this.txtSendCopiesTo, this.txtSmtpServerPort, this.txtPop3ServerPort, this.chkDeleteEmails, this.lnkCmd });
			this.ClientSize = new System.Drawing.Size(410, 430);
			this.Name = "FEmailAccount";
			this.ResumeLayout(false);
		}
		#endregion

		#region Init

		/// <summary>
		/// Because the account is passed by ref, this method may replace the caller's variable with
		/// a different instance, not just change its fields.
		/// </summary>
		public void Init(ref EmailAccount emailAcount)
		{
			// No account: a new one is made and handed back. The form edits the caller's account on OK only.
			if (emailAcount == null)
			{
				// These defaults match the fallbacks btnOk_Click uses for unparsable port text.
				emailAcount = new EmailAccount { SmtpServerPort = 25, Pop3SeverPort = 110, AuthenticationMode = SmtpAuthenticationMode.None };
			}
			_EmailAccount = emailAcount;
			// The clone is taken before binding, so it holds the account as it was handed in.
			_OrgEmailAccount = emailAcount.Clone();
			BindEmailControls();
		}

		#endregion 

		#region Button Handlers

		/// <summary>
		/// btnOk's DialogResult is None, so the click does not close the dialog by itself; only
		/// CloseOK closes it, after the checks pass.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// The address and the SMTP server are needed to send.
			errorProvider1.SetError(txtEmailAddress, string.IsNullOrWhiteSpace(txtEmailAddress.Text) ? "Bitte eine E-Mail-Adresse angeben." : "");
			// Both errors are set before the check, so an empty address and an empty server are
			// flagged together, and a field that is now filled loses its old error.
			errorProvider1.SetError(txtEmailSmtpServer, string.IsNullOrWhiteSpace(txtEmailSmtpServer.Text) ? "Bitte einen SMTP-Server angeben." : "");
			if (string.IsNullOrWhiteSpace(txtEmailAddress.Text) || string.IsNullOrWhiteSpace(txtEmailSmtpServer.Text))
			{
				return;
			}
			int port;
			_EmailAccount.Displayname = txtEmailDisplayname.Text;
			_EmailAccount.EMail = txtEmailAddress.Text.Trim();
			_EmailAccount.SmtpServer = txtEmailSmtpServer.Text.Trim();
			// A Pop3 port of "" becomes 110, and an SMTP port of "" becomes 25.
			_EmailAccount.SmtpServerPort = int.TryParse(txtSmtpServerPort.Text, out port) ? port : 25;
			_EmailAccount.Pop3Server = txtEmailPop3Server.Text.Trim();
			_EmailAccount.Pop3SeverPort = int.TryParse(txtPop3ServerPort.Text, out port) ? port : 110;
			_EmailAccount.Username = txtEmailLogin.Text;
			_EmailAccount.Password = txtEmailPassword.Text;
			_EmailAccount.SendCCTo = txtSendCopiesTo.Text;
			_EmailAccount.DeleteReceivedEmailsFromServer = chkDeleteEmails.Checked;
			// A combo with no selection leaves the account's existing value in place.
			if (cboSmtpAuthMode.Value is SmtpAuthenticationMode)
				_EmailAccount.AuthenticationMode = (SmtpAuthenticationMode)cboSmtpAuthMode.Value;
			if (cboSmtpConnectionSecurity.Value is MailConnectionSecurity)
				_EmailAccount.SmtpConnectionSecurity = (MailConnectionSecurity)cboSmtpConnectionSecurity.Value;
			if (cboPopConnectionSecurity.Value is MailConnectionSecurity)
				_EmailAccount.Pop3ConnectionSecurity = (MailConnectionSecurity)cboPopConnectionSecurity.Value;
			CloseOK();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			CloseCancel();
		}

		#endregion

		#region Private

		private void BindEmailControls()
		{
			// Null strings show as empty text. Ports are ints and always show a number.
			txtEmailDisplayname.Text = _EmailAccount.Displayname ?? "";
			txtEmailAddress.Text = _EmailAccount.EMail ?? "";
			txtEmailSmtpServer.Text = _EmailAccount.SmtpServer ?? "";
			txtSmtpServerPort.Text = _EmailAccount.SmtpServerPort.ToString();
			txtEmailPop3Server.Text = _EmailAccount.Pop3Server ?? "";
			txtPop3ServerPort.Text = _EmailAccount.Pop3SeverPort.ToString();
			txtEmailLogin.Text = _EmailAccount.Username ?? "";
			txtEmailPassword.Text = _EmailAccount.Password ?? "";
			txtSendCopiesTo.Text = _EmailAccount.SendCCTo ?? "";
			chkDeleteEmails.Checked = _EmailAccount.DeleteReceivedEmailsFromServer;
			// The combos' items were added with enum members as data values, so setting Value to
			// the enum selects the matching item.
			cboSmtpAuthMode.Value = _EmailAccount.AuthenticationMode;
			cboSmtpConnectionSecurity.Value = _EmailAccount.SmtpConnectionSecurity;
			cboPopConnectionSecurity.Value = _EmailAccount.Pop3ConnectionSecurity;
		}

		#endregion
	}
}
