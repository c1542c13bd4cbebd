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
            // Returns default(PayPalApiSetting), so callers get the type's default value, not
            // _Settings.
            get
                {
                return default(PayPalApiSetting);
                
                }
            
            // Incoming value is not stored, so reading Setting back does not return what was
            // assigned.
            set
                {
                
                }
            }
		#endregion
		
		#region " Private Felder "
		/// <summary>
		/// Setting being edited; the text editors below show its fields.
		/// </summary>
		private PayPalApiSetting _Settings;
		#endregion
		
		#region " Designer generated "
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// API credential fields: signature, password and username.
		/// </summary>
		private CommonControls.UltraTextEditorEx txtPayPalApiSignature;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private CommonControls.UltraTextEditorEx txtPayPalApiPassword;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private CommonControls.UltraTextEditorEx txtPayPalApiUsername;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private AppHelpProvider appHelpProvider1;
		private CommonControls.UltraTextEditorEx txtDisplayText;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// Turns these credentials on or off.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAktive;

		private void InitializeComponent()
			{
			}
		#endregion

		#region " Konstruktor "	
		/// <summary>
		/// InitializeComponent must run before the Load handler binds the setting.
		/// </summary>
		public PayPalApiSettingsEditor()
			{
			// This call is required by the Windows Form Designer.
			InitializeComponent();	
			}	
		#endregion

		/// <summary>
		/// Load handler; DoDataBinding needs a setting to bind to.
		/// </summary>
		private void PayPalApiSettings_Load(object sender, System.EventArgs e)
            {
            }

		private void DoDataBinding()
            {
			}
			
		#region " Dispose "
		/// <summary>
		/// Override of the UserControl disposal hook.
		/// </summary>
		protected override void Dispose( bool disposing )
			{
			}
		#endregion
	}
}
