/*
 * Collects an eBay user ID, a session value and a secret ID in three text boxes on the base
 * dialog's Welcome page, and the secret-ID box starts disabled. The read properties hand back
 * trimmed text, and btnOk_Click refuses to proceed while any of the three is blank.
 */
using System;
using System.Drawing;

using CommonControls.Misc.PlainForms;

namespace ElviZa.Forms.NonMDI.Dialogs
{
	using Utils;
  using System.ComponentModel;

  public class FImportToken : CommonControls.Misc.PlainForms.FBaseDialog
	{
		/// <summary>
		/// Stays null because InitializeComponent never assigns it; Dispose checks for that.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private CommonControls.UltraTextEditorEx txtEBayUserId;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private CommonControls.UltraTextEditorEx txtSecretId;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private CommonControls.UltraTextEditorEx txtSessionID;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;

		public FImportToken()
		{
			//
			// Required designer variables.
			//
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FImportToken));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.txtEBayUserId = new CommonControls.UltraTextEditorEx();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtSecretId = new CommonControls.UltraTextEditorEx();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtSessionID = new CommonControls.UltraTextEditorEx();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.PageNav.SuspendLayout();
			this.WizardPages.SuspendLayout();
			this.Welcome.SuspendLayout();
			this.SuspendLayout();
			// 
			// PageNav
			// 
			this.PageNav.Location = new System.Drawing.Point(0, 275);
			this.PageNav.Name = "PageNav";
			this.PageNav.Size = new System.Drawing.Size(667, 48);
			// 
			// WizardPages
			// 
			this.WizardPages.Size = new System.Drawing.Size(667, 275);
			// 
			// Welcome
			// 
			this.Welcome.Controls.Add(this.txtEBayUserId);
			this.Welcome.Controls.Add(this.ultraLabel4);
			this.Welcome.Controls.Add(this.txtSecretId);
			this.Welcome.Controls.Add(this.ultraLabel1);
			this.Welcome.Controls.Add(this.txtSessionID);
			this.Welcome.Controls.Add(this.ultraLabel2);
			this.Welcome.Controls.Add(this.ultraLabel3);
			this.Welcome.Size = new System.Drawing.Size(667, 275);
			// 
			// txtEBayUserId
			// 
			this.txtEBayUserId.Location = new System.Drawing.Point(104, 16);
			this.txtEBayUserId.Name = "txtEBayUserId";
			this.txtEBayUserId.Size = new System.Drawing.Size(544, 21);
			this.txtEBayUserId.TabIndex = 12;
			// 
			// ultraLabel4
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			appearance1.FontData.SizeInPoints = 11F;
			appearance1.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
			this.ultraLabel4.Appearance = appearance1;
			this.ultraLabel4.AutoSize = true;
			this.ultraLabel4.Location = new System.Drawing.Point(8, 20);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(43, 17);
			this.ultraLabel4.TabIndex = 11;
			this.ultraLabel4.Text = "eBay.de Benutzer-ID";
			// 
			// txtSecretId
			// 
			this.txtSecretId.Enabled = false;
			this.txtSecretId.Location = new System.Drawing.Point(104, 215);
			this.txtSecretId.Name = "txtSecretId";
			this.txtSecretId.Size = new System.Drawing.Size(552, 21);
			this.txtSecretId.TabIndex = 10;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Appearance = ((Infragistics.Win.Appearance)(resources.GetObject("resource")));
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.Location = new System.Drawing.Point(8, 217);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(52, 17);
			this.ultraLabel1.TabIndex = 9;
			this.ultraLabel1.Text = "Geheim-ID";
			// 
			// txtSessionID
			// 
			this.txtSessionID.Location = new System.Drawing.Point(104, 85);
			this.txtSessionID.Name = "txtSessionID";
			this.txtSessionID.Size = new System.Drawing.Size(552, 21);
			this.txtSessionID.TabIndex = 8;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Appearance = ((Infragistics.Win.Appearance)(resources.GetObject("resource1")));
			this.ultraLabel2.AutoSize = true;
			this.ultraLabel2.Location = new System.Drawing.Point(8, 87);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(69, 17);
			this.ultraLabel2.TabIndex = 7;
			this.ultraLabel2.Text = "eBay Sitzung";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(8, 47);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(360, 24);
			this.ultraLabel3.TabIndex = 6;
			this.ultraLabel3.Text = "Token für Benutzer-ID in RALLATRO importieren";
			// 
			// FImportToken
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(667, 323);
			this.Name = "FImportToken";
			this.Text = "Import eBay Token";
			this.Controls.SetChildIndex(this.PageNav, 0);
			this.Controls.SetChildIndex(this.WizardPages, 0);
			this.PageNav.ResumeLayout(false);
			this.WizardPages.ResumeLayout(false);
			this.Welcome.ResumeLayout(false);
			this.Welcome.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion



		#region !Properties

		public string EBayUserId
		{
			set
			{
			}
			get
			{
				// Trims on every read, so spaces typed before or after the ID never reach the
				// caller; EbaySessionID and EBayToken do the same.
				return txtEBayUserId.Value.Trim();
			}
		}

		public string EbaySessionID
		{
			set
			{
			}
			get
			{
				return txtSessionID.Value.Trim();
			}
		}

		public string EBayToken
		{
			set
			{
			}
			get
			{
				return txtSecretId.Value.Trim();
			}
		}

		#endregion !Properties

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Fields are checked top to bottom. With both user ID and session empty, only the
			// user-ID box gets focus and its message, because the thrown FehlerException stops the
			// remaining checks.
			if (txtEBayUserId.Value.Trim().Length == 0)
			{
				txtEBayUserId.Focus();
				throw new FehlerException("Bitte die eBay-Benutzer-ID eingeben!");
			}
			if (txtSessionID.Value.Trim().Length == 0)
			{
				txtSessionID.Focus();
				throw new FehlerException("Bitte die eBay-Sitzung eingeben!");
			}
			if (txtSecretId.Value.Trim().Length == 0)
			{
				txtSecretId.Focus();
				throw new FehlerException("Bitte die eBay-Geheim-ID eingeben!");
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


	}
}
