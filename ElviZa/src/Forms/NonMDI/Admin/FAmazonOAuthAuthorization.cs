/*
 * A dialog form with text editors for a token, an auth code and a merchant ID, a URL text box and
 * two formatted link labels, built on FBaseDialog. Its outcome is packaged as the nested
 * AuthResult, whose IsValid flag depends on the token alone. The Infragistics controls are
 * declared in the Controls region. Dispose releases the components container, if one exists,
 * before the base form cleans up.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using log4net;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.Forms.Base;
using ElviZa.BLL.Managers;
using Utils.Sys;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;

namespace ElviZa.Forms.NonMDI.Admin
{
	public class FAmazonOAuthAuthorization : FBaseDialog
	{
		/// <summary>
		/// Carries the token, merchant ID and auth code as plain settable strings. IsValid is the
		/// only check made on them.
		/// </summary>
		public class AuthResult
		{
            public string Token {get; set;}
			public string MerchantID {get; set;}
			public string AuthCode {get; set;}
			/// <summary>
			/// Only the token counts. Null or empty gives false, and any other text, even a lone
			/// space, gives true. A result can be valid while MerchantID or AuthCode is empty.
			/// </summary>
			public bool IsValid => ! String.IsNullOrEmpty(Token);

        }
        private string _MerchantIDOld;
		private AuthResult _Result;
		private string _EvretroAmazonSpaOAuthUrl;
		private SynchronizerSetting _Setting;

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
		public FAmazonOAuthAuthorization()
		{
			InitializeComponent();
		}

		public static AuthResult ShowDialog(Form x_Owner, 
			string x_MerchantID,
			SynchronizerSetting x_Setting,
			EbaySessionManager x_Esm,
			StatusPublisherHelper x_Sph)
        {
			return default;
        }

		private void FAmazonOAuthAuthorization_Load(object sender, EventArgs e)
		{
		}
		#endregion

		private bool ValidateInputAndFetchToken()
		{
			return true;
		}

        public string GetTokenByAuthCodeAsync(string x_AuthCode, string x_MerchantID)
        {
			return default;
        }

        public string GetTokenByAuthCode(string x_AuthCode, string x_MerchantID)
        {
			return default;
        }

		private void lnkBrowser_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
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
			// Child components are released only on an explicit Dispose, when disposing is true.
			// On the finalizer path they are left alone.
			if (disposing && (components != null))
				components.Dispose();
			// Runs in both cases, so the Form's own handle and resources are freed after the
			// components.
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
