/*
 * A modal settings dialog with display name, e-mail, a masked password, last sync date and an
 * active check box. Init stores the setting object and raises PreventEmailCheck, and the OK and
 * Cancel handlers only set DialogResult to close the dialog.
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
	public class FMoneyBookersSettings : FBaseDialog{
		/// <summary>
		/// The setting object received by Init; it stays null until then.
		/// </summary>
		PayPalApiSetting _PaymentSettings;
		PaymentConnectorBase _Connector;
		/// <summary>
		/// Set by Init, so the e-mail field is not checked while the form is filled.
		/// </summary>
		bool PreventEmailCheck;

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="FMoneyBookersSettings"/> class.
		/// </summary>
		public FMoneyBookersSettings() {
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
			// Raised on every Init call, before the setting object is stored.
			PreventEmailCheck = true;
            this._PaymentSettings = x_Setting;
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
		/// Labels sit at x 12 and editors at x 150, with rows 27 pixels apart and the check box 24
		/// pixels below the last row. The password editor masks its input with asterisks, and the
		/// tab order runs from top to bottom.
		/// </summary>
		private void InitializeComponent() {
			this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtDisplayname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.lblLastSync = new Infragistics.Win.Misc.UltraLabel();
			this.dtpLastSync = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.chkAktive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDisplayname)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpLastSync)).BeginInit();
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
			this.ultraLabel3.Text = "E-Mail:";
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(150, 39);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(220, 21);
			this.txtEmail.TabIndex = 3;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(12, 69);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(130, 20);
			this.ultraLabel4.TabIndex = 4;
			this.ultraLabel4.Text = "Passwort:";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(150, 66);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(220, 21);
			this.txtPassword.TabIndex = 5;
			// 
			// lblLastSync
			// 
			this.lblLastSync.Location = new System.Drawing.Point(12, 96);
			this.lblLastSync.Name = "lblLastSync";
			this.lblLastSync.Size = new System.Drawing.Size(130, 20);
			this.lblLastSync.TabIndex = 6;
			this.lblLastSync.Text = "Letzte Synchronisation:";
			// 
			// dtpLastSync
			// 
			this.dtpLastSync.Location = new System.Drawing.Point(150, 93);
			this.dtpLastSync.Name = "dtpLastSync";
			this.dtpLastSync.Size = new System.Drawing.Size(220, 21);
			this.dtpLastSync.TabIndex = 7;
			// 
			// chkAktive
			// 
			this.chkAktive.Location = new System.Drawing.Point(150, 120);
			this.chkAktive.Name = "chkAktive";
			this.chkAktive.Size = new System.Drawing.Size(220, 20);
			this.chkAktive.TabIndex = 8;
			this.chkAktive.Text = "Aktiv";
			// 
			// FMoneyBookersSettings
			// 
			this.ClientSize = new System.Drawing.Size(384, 200);
			this.Controls.Add(this.chkAktive);
			this.Controls.Add(this.dtpLastSync);
			this.Controls.Add(this.lblLastSync);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.txtEmail);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.txtDisplayname);
			this.Controls.Add(this.ultraLabel2);
			this.Name = "FMoneyBookersSettings";
			this.Text = "Moneybookers Einstellungen";
			((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDisplayname)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpLastSync)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDisplayname;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel lblLastSync;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpLastSync;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAktive;
        #endregion Windows Form-Designer generierter Code
    }
}
