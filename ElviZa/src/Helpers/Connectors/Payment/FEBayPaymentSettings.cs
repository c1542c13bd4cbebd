/*
 * A modal settings dialog with fields for display name, user name and last sync date, plus an
 * active check box. Init stores the setting object passed in, and the OK and Cancel handlers close
 * the dialog by setting DialogResult.
 */
#region Using

using System;
using System.Windows.Forms;
using ElviZa.Forms;
using Utils.DataManipulation;
using ElviZa.Properties;
using System.Security.Cryptography;
using ElviZa.Helpers.Connectors;
using Utils.Forms;
using ElviZa.BLL;
using ElviZa.Config.Data;
using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;

#endregion

namespace ElviZa.Helpers.Connectors.Payment {
	/// <summary>
	/// Einstellungsformular für die Bezahlseite.
	/// </summary>
	public class FEBayPaymentSettings : FBaseDialog{
		/// <summary>
		/// The setting object received by Init; it stays null until Init is called.
		/// </summary>
		PayPalApiSetting _PaymentSettings;
		PaymentConnectorBase _Connector;

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="FEBayPaymentSettings"/> class.
		/// </summary>
		public FEBayPaymentSettings() {
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		#endregion Constructor

		#region Init

		/// <summary>
		/// Initialisiert die Einstellungsdaten für die Bezahlseite.
		/// </summary>
		public void Init(PayPalApiSetting x_Setting) {
			// Only stores the reference; the controls are not filled here.
			_PaymentSettings = x_Setting;
		}
		#endregion Init

		#region private methods

		#region Form events

		/// <summary>
		/// Restores the default cursor before the dialog closes with OK.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e) {
			Cursor = Cursors.Default;
			DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
		}
		#endregion Form events

		#endregion private methods

		#region Dispose

		/// <summary>
		/// Releases the designer container's components along with the form; the base call runs in
		/// both cases.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion Dispose
		#region Windows Form-Designer generierter Code

		/// <summary>
		/// Labels sit at x 12 and editors at x 150, with one row every 27 pixels and the tab order
		/// running down the form. BeginInit and EndInit bracket the editors' setup.
		/// </summary>
		private void InitializeComponent() {
			this.lblLastSync = new Infragistics.Win.Misc.UltraLabel();
			this.dtpLastSync = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.chkAktive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txtEbayUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtDisplayname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.dtpLastSync)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEbayUsername)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDisplayname)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(12, 15);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(130, 20);
			this.ultraLabel2.TabIndex = 0;
			this.ultraLabel2.Text = "Anzeigename:";
			// 
			// txtDisplayname
			// 
			this.txtDisplayname.Location = new System.Drawing.Point(150, 12);
			this.txtDisplayname.Name = "txtDisplayname";
			this.txtDisplayname.Size = new System.Drawing.Size(220, 21);
			this.txtDisplayname.TabIndex = 1;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(12, 42);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(130, 20);
			this.ultraLabel3.TabIndex = 2;
			this.ultraLabel3.Text = "eBay-Benutzername:";
			// 
			// txtEbayUsername
			// 
			this.txtEbayUsername.Location = new System.Drawing.Point(150, 39);
			this.txtEbayUsername.Name = "txtEbayUsername";
			this.txtEbayUsername.Size = new System.Drawing.Size(220, 21);
			this.txtEbayUsername.TabIndex = 3;
			// 
			// lblLastSync
			// 
			this.lblLastSync.Location = new System.Drawing.Point(12, 69);
			this.lblLastSync.Name = "lblLastSync";
			this.lblLastSync.Size = new System.Drawing.Size(130, 20);
			this.lblLastSync.TabIndex = 4;
			this.lblLastSync.Text = "Letzte Synchronisation:";
			// 
			// dtpLastSync
			// 
			this.dtpLastSync.Location = new System.Drawing.Point(150, 66);
			this.dtpLastSync.Name = "dtpLastSync";
			this.dtpLastSync.Size = new System.Drawing.Size(220, 21);
			this.dtpLastSync.TabIndex = 5;
			// 
			// chkAktive
			// 
			this.chkAktive.Location = new System.Drawing.Point(150, 93);
			this.chkAktive.Name = "chkAktive";
			this.chkAktive.Size = new System.Drawing.Size(220, 20);
			this.chkAktive.TabIndex = 6;
			this.chkAktive.Text = "Aktiv";
			// 
			// FEBayPaymentSettings
			// 
			this.ClientSize = new System.Drawing.Size(384, 170);
			this.Controls.Add(this.chkAktive);
			this.Controls.Add(this.dtpLastSync);
			this.Controls.Add(this.lblLastSync);
			this.Controls.Add(this.txtEbayUsername);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.txtDisplayname);
			this.Controls.Add(this.ultraLabel2);
			this.Name = "FEBayPaymentSettings";
			this.Text = "eBay Zahlungseinstellungen";
			((System.ComponentModel.ISupportInitialize)(this.dtpLastSync)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEbayUsername)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDisplayname)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraLabel lblLastSync;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpLastSync;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAktive;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEbayUsername;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDisplayname;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        #endregion
    }


}
