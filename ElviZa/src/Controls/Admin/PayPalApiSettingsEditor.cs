/*
 * Edits one PayPalApiSetting through text boxes for display text, username, password and signature
 * and an "active" check box. The setting comes in through Setting and is bound on Load, or at once
 * if it is replaced after the control exists. Each binding pass first drops the old bindings, so
 * fields never stay tied to an earlier setting. Edits go straight into the setting object, and
 * this control stores nothing itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa.Config.Data;

namespace ElviZa.Controls.Admin {
	/// <summary>
	/// Summary description for PayPalApiSettings.
	/// </summary>
	public class PayPalApiSettingsEditor : System.Windows.Forms.UserControl {
		#region " Öffentliche Eigenschaften "
        /// <summary>
        /// Get/sets the PayPalApiSetting that should be edited.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PayPalApiSetting Setting
            {
            get
                {
                return _Settings;
                }
            
            // A page already loaded shows the new setting at once.
            set
                {
                _Settings = value;
                // Before the control is created, Load does the binding, so assigning the setting
                // early is enough.
                if (Created)
                    DoDataBinding();
                }
            }
		#endregion
		
		#region " Private Felder "
		private PayPalApiSetting _Settings;
		#endregion
		
		#region " Designer generated "
		private System.ComponentModel.IContainer components = null;
		private CommonControls.UltraTextEditorEx txtPayPalApiSignature;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private CommonControls.UltraTextEditorEx txtPayPalApiPassword;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private CommonControls.UltraTextEditorEx txtPayPalApiUsername;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private AppHelpProvider appHelpProvider1;
		private CommonControls.UltraTextEditorEx txtDisplayText;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAktive;

		/// <summary>
		/// Top-docked controls stack in reverse order of Controls.Add, so the signature box, added
		/// last, sits at the top and the check box, added first, at the bottom.
		/// </summary>
		private void InitializeComponent()
			{
			this.components = new System.ComponentModel.Container();
			this.txtPayPalApiSignature = new CommonControls.UltraTextEditorEx();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.txtPayPalApiPassword = new CommonControls.UltraTextEditorEx();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtPayPalApiUsername = new CommonControls.UltraTextEditorEx();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.appHelpProvider1 = new AppHelpProvider();
			this.txtDisplayText = new CommonControls.UltraTextEditorEx();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.chkAktive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.SuspendLayout();
			// 
			// txtPayPalApiSignature
			// 
			this.txtPayPalApiSignature.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtPayPalApiSignature.Name = "txtPayPalApiSignature";
			this.txtPayPalApiSignature.TabIndex = 0;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.TabIndex = 1;
			// 
			// txtPayPalApiPassword
			// 
			this.txtPayPalApiPassword.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtPayPalApiPassword.Name = "txtPayPalApiPassword";
			this.txtPayPalApiPassword.TabIndex = 2;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.TabIndex = 3;
			// 
			// txtPayPalApiUsername
			// 
			this.txtPayPalApiUsername.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtPayPalApiUsername.Name = "txtPayPalApiUsername";
			this.txtPayPalApiUsername.TabIndex = 4;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.TabIndex = 5;
			// 
			// txtDisplayText
			// 
			this.txtDisplayText.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtDisplayText.Name = "txtDisplayText";
			this.txtDisplayText.TabIndex = 6;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.TabIndex = 7;
			// 
			// chkAktive
			// 
			this.chkAktive.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAktive.Name = "chkAktive";
			this.chkAktive.TabIndex = 8;
			// 
			// PayPalApiSettingsEditor
			// 
			this.Controls.Add(this.chkAktive);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.txtDisplayText);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.txtPayPalApiUsername);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.txtPayPalApiPassword);
			this.Controls.Add(this.ultraLabel5);
			this.Controls.Add(this.txtPayPalApiSignature);
			this.Name = "PayPalApiSettingsEditor";
			this.Size = new System.Drawing.Size(500, 400);
			this.Load += this.PayPalApiSettings_Load;
			this.ResumeLayout(false);
		}
		#endregion

		#region " Konstruktor "	
		public PayPalApiSettingsEditor()
			{
			// This call is required by the Windows Form Designer.
			InitializeComponent();	
			}	
		#endregion

		/// <summary>
		/// Binds whatever setting was assigned before the control was created.
		/// </summary>
		private void PayPalApiSettings_Load(object sender, System.EventArgs e)
            {
			DoDataBinding();
            }

		/// <summary>
		/// Binds the fields to the setting's properties (each change written back at once); none is
		/// bound while there is no setting.
		/// </summary>
		private void DoDataBinding()
            {
			// Adding a second binding to the same "Text" property would throw, so old bindings
			// must go before a rebind.
			foreach (Control l_Control in new Control[] { txtDisplayText, txtPayPalApiUsername, txtPayPalApiPassword, txtPayPalApiSignature, chkAktive })
				l_Control.DataBindings.Clear();
			if (_Settings == null)
				return;
			txtDisplayText.DataBindings.Add("Text", _Settings, nameof(PayPalApiSetting.DisplayText), false, DataSourceUpdateMode.OnPropertyChanged);
			txtPayPalApiUsername.DataBindings.Add("Text", _Settings, nameof(PayPalApiSetting.Username), false, DataSourceUpdateMode.OnPropertyChanged);
			txtPayPalApiPassword.DataBindings.Add("Text", _Settings, nameof(PayPalApiSetting.Password), false, DataSourceUpdateMode.OnPropertyChanged);
			txtPayPalApiSignature.DataBindings.Add("Text", _Settings, nameof(PayPalApiSetting.Signature), false, DataSourceUpdateMode.OnPropertyChanged);
			chkAktive.CheckedBind(_Settings, nameof(PayPalApiSetting.Active));
			}
			
		#region " Dispose "
		protected override void Dispose( bool disposing )
			{
			if (disposing && (components != null))
				components.Dispose();
			// The base call also disposes the child controls.
			base.Dispose(disposing);
			}
		#endregion
	}
}
