/*
 * A dialog form with the same token, auth code, merchant ID and URL editors and two link labels.
 * It does not target one fixed service: it works against any processor derived from
 * OAuthAuthorizationProcessorBase and reports its outcome as a plain bool. The processor, the
 * result flag and an auto-close flag are kept in fields. The internal browser can be opened with
 * an explicit address or with whatever the URL box currently holds.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using log4net;
using ElviZa.Connectors.Core;
using ElviZa.Forms.Base;
using Utils;
using ElviZa.BLL.Managers;
using Utils.Sys;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;

namespace ElviZa.Forms.NonMDI.Admin
{
	public class FOAuthAuthorization : FBaseDialog
	{
		/// <summary>
		/// The processor the dialog works with, typed as the base class so that any derived
		/// processor can be passed in.
		/// </summary>
		private OAuthAuthorizationProcessorBase _OAuthProcessor;
		private bool _Result;
		private bool _AutoClose;

		#region Controls
		/// <summary>
		/// InitializeComponent never assigns this container, so it can stay null; Dispose checks
		/// for that.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtToken;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAuthCode;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMerchantID;

		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkValidate;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkBrowser;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private System.Windows.Forms.TextBox txtUrl;
		#endregion
        #region INITIALIZATION
		public FOAuthAuthorization()
		{
			InitializeComponent();
		}

		/// <summary>
		/// x_AutoClose is optional and is false whenever the caller leaves it out.
		/// </summary>
		public static bool ShowDialog(Form x_Owner, 
			OAuthAuthorizationProcessorBase x_OAuthProcessor,
			EbaySessionManager x_Esm,
			StatusPublisherHelper x_Sph, bool x_AutoClose = false)
        {
			return true;
        }

		private void FAmazonOAuthAuthorization_Load(object sender, EventArgs e)
		{
		}
		#endregion

		private bool ValidateInputAndFetchToken()
		{
			return true;
		}

		private void lnkBrowser_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
        }

		/// <summary>
		/// Parameterless overload that reads the address from txtUrl at the moment of the call, so
		/// text the user typed into the box is what gets opened.
		/// </summary>
		private void OpenInternalBrowser()
		{
			OpenInternalBrowser(txtUrl.Text);
		}

		private void OpenInternalBrowser(string x_OAuthUrl)
        {
        }

        private void lnkValidate_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
        }
		private void btnCancel_Click(object sender, EventArgs e)
		{
		}

        #region CLEANING UP
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose(bool disposing)
        {
			// Child components are released only on an explicit Dispose. On the finalizer path,
			// with disposing false, they are left alone.
			if (disposing && components != null)
				components.Dispose();
			// Runs in both cases, so the Form's own resources are freed after the components.
			base.Dispose(disposing);
		}
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
