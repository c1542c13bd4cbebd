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
		private EmailAccount _OrgEmailAccount = null;

		public FEmailAccount()
		{
		}

		#region LinkLabel Handlers

		private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
		}

		#endregion

		private bool DoSendTestEmail()
		{
			return true;
		}

		private void txtPop3ServerPort_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}

		private void txtSmtpServerPort_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
		}
		#endregion

		#region Vom Windows Form Designer generierter Code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion

		#region Init

		/// <summary>
		/// Because the account is passed by ref, this method may replace the caller's variable with
		/// a different instance, not just change its fields.
		/// </summary>
		public void Init(ref EmailAccount emailAcount)
		{
		}

		#endregion 

		#region Button Handlers

		private void btnOk_Click(object sender, System.EventArgs e)
		{
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region Private

		private void BindEmailControls()
		{
		}

		#endregion
	}
}
