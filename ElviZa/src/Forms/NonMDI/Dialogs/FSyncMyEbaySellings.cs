/*
 * Asks which sale states to synchronise with eBay, shipped and paid, through two checkboxes under
 * a formatted heading. Each setter writes both the checkbox and a backing field, while each getter
 * reads only the checkbox. A caller can therefore preset the choices and later read back whatever
 * the user left ticked.
 */
namespace ElviZa.Forms.NonMDI.Dialogs
{
	using System;
	using System.Drawing;

	using System.Windows.Forms;

	using CommonControls.Misc.PlainForms;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using ElviZa.DAL.EntityClasses;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.TypeClasses;
	using  ElviZa.Config;

	/// <summary>
	/// Zusammenfassende Beschreibung für FSyncMyEbaySellings.
	/// </summary>
	public class FSyncMyEbaySellings : CommonControls.Misc.PlainForms.FBaseDialog
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSyncShippedState;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSyncPaidState;
        /// <summary>
        /// Hold the last value passed to the matching setter. The getters never read them, so once
        /// the user toggles a box they can differ from what the property returns.
        /// </summary>
        private bool _SyncShippedState;
        private bool _SyncPaidState;

		public FSyncMyEbaySellings()
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers.
			//
			InitializeComponent();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Windows Form-Designer generierter Code
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FSyncMyEbaySellings));
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.chkSyncShippedState = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkSyncPaidState = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.PageNav.SuspendLayout();
			this.WizardPages.SuspendLayout();
			this.Welcome.SuspendLayout();
			this.SuspendLayout();
			// 
			// PageNav
			// 
			this.PageNav.Location = new System.Drawing.Point(0, 163);
			this.PageNav.Name = "PageNav";
			this.PageNav.Size = new System.Drawing.Size(512, 48);
			// 
			// WizardPages
			// 
			this.WizardPages.Size = new System.Drawing.Size(512, 163);
			// 
			// Welcome
			// 
			this.Welcome.Controls.Add(this.chkSyncPaidState);
			this.Welcome.Controls.Add(this.chkSyncShippedState);
			this.Welcome.Controls.Add(this.ultraFormattedLinkLabel1);
			this.Welcome.Size = new System.Drawing.Size(512, 163);
			// 
			// ultraFormattedLinkLabel1
			// 
			this.ultraFormattedLinkLabel1.Appearance = ((Infragistics.Win.Appearance)(resources.GetObject("resource")));
			this.ultraFormattedLinkLabel1.AutoSize = true;
			this.ultraFormattedLinkLabel1.FormattedText = "<ltr><size value=\"20\"/><b>Verkäufe mit eBay synchronisieren</b></ltr>";
			this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(8, 8);
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(366, 29);
			this.ultraFormattedLinkLabel1.TabIndex = 7;
			// 
			// chkSyncShippedState
			// 
			this.chkSyncShippedState.Location = new System.Drawing.Point(32, 48);
			this.chkSyncShippedState.Name = "chkSyncShippedState";
			this.chkSyncShippedState.Size = new System.Drawing.Size(240, 21);
			this.chkSyncShippedState.TabIndex = 8;
			this.chkSyncShippedState.Text = "Versenden-Status synchronisieren";
			// 
			// chkSyncPaidState
			// 
			this.chkSyncPaidState.Location = new System.Drawing.Point(32, 80);
			this.chkSyncPaidState.Name = "chkSyncPaidState";
			this.chkSyncPaidState.Size = new System.Drawing.Size(240, 21);
			this.chkSyncPaidState.TabIndex = 9;
			this.chkSyncPaidState.Text = "Bezahlt-Status synchronisieren";
			// 
			// FSyncMyEbaySellings
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(512, 211);
			this.Name = "FSyncMyEbaySellings";
			this.Controls.SetChildIndex(this.PageNav, 0);
			this.Controls.SetChildIndex(this.WizardPages, 0);
			this.PageNav.ResumeLayout(false);
			this.WizardPages.ResumeLayout(false);
			this.Welcome.ResumeLayout(false);
			this.Welcome.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void btnCancel_Click(object sender, EventArgs e)
		{
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
		}

		public bool SyncPaidState
        {
            set
            {
                // The chained assignment stores value in the field, then the same value in the
                // checkbox. Example: setting true and the user then unticking the box leaves
                // _SyncPaidState true while SyncPaidState returns false.
                this.chkSyncPaidState.Checked = this._SyncPaidState = value;
            }
            get
            {
                return this.chkSyncPaidState.Checked;
            }
        }

        public bool SyncShippedState
        {
            set
            {
                this.chkSyncShippedState.Checked = this._SyncShippedState = value;
            }
            get
            {
                return this.chkSyncShippedState.Checked;
            }
        }

		/// <summary>
		/// Bereinigung der verwendeten Ressourcen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}
	}
}
