using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utils;
using ElviZa.Config.Data;
using static Utils.Controls.SettingListEditor;

namespace ElviZa.Controls.Admin {
	/// <summary>
	/// Summary description for HbciSettingsPane.
	/// </summary>
	public class HbciSettingsPane : System.Windows.Forms.UserControl {
        /// <summary>
        /// Designer container for this pane's components; Dispose is where it would be released.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        /// <summary>
        /// Bank account settings this pane works on, one HbciBankAccountSetting per entry in the
        /// list editor.
        /// </summary>
        private List<HbciBankAccountSetting> _HbciAccounts;

		private void InitializeComponent()  {
			this.Load += new System.EventHandler(this.HbciBankAccountSettings_Load);
		}
		#region " Windows Form Designer generated code "

		/// <summary>
		/// InitializeComponent has to run first so the designer controls exist before the Load
		/// handler or any list editor callback touches them.
		/// </summary>
		public HbciSettingsPane()  {
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}


		#endregion

		#region " Event Handlers: Rueckruf: HbciBankkontoeinstellungen: Account Auflisten_RemoveSetting(object sender, System.EventArgs e)  {

        /// <summary>
        /// Removal arrives with EditSettingEventArgs, the same type as editing, not
        /// AddSettingEventArgs, so handlers for the two share one argument shape.
        /// </summary>
        private void settingListEditor1_RemoveSetting(object sender, EditSettingEventArgs e) {
        }
		#endregion

		#region " Event Handlers: Rueckruf: HbciBankkontoeinstellungen: Account Auflisten_EditSetting(object sender, System.EventArgs e)  {
		/// <summary>
		/// Wird aufgerufen, wenn der User auf den "Bearbeiten"-Knopf in der Liste mit den
		/// Hbci-Bankkonten-Einstellungen klickt.
		/// </summary>
        private void settingListEditor1_EditSetting(object sender, EditSettingEventArgs e) {
        }
		#endregion

		#region " Event Handlers: Rueckruf: HbciBankkontoeinstellungen: Account Auflisten_AddSetting(object sender, System.EventArgs e)  

        /// <summary>
        /// Adding uses its own AddSettingEventArgs type, unlike remove and edit.
        /// </summary>
        private void settingListEditor1_AddSetting(object sender, AddSettingEventArgs e) {
            // The list editor adds the new entry to the list it was given (_HbciAccounts).
            e.Item = new HbciBankAccountSetting(HbciBankAccountSetting.GetEnumEntryName(HbciBankAccountSetting.AccountType.FinCmd)) { Type = HbciBankAccountSetting.GetEnumEntryName(HbciBankAccountSetting.AccountType.FinCmd) };
        }
		#endregion

		#region " Event Handlers: Rueckruf: HbciBankkontoeinstellungen: Laden(object sender, System.EventArgs e)  
		/// <summary>
		/// Wird aufgerufen, wenn die Einstellungen geladen werden.
		/// </summary>
        private void HbciBankAccountSettings_Load(object sender, System.EventArgs e) {
            // The accounts are kept as the XML of the list under the setting "HbciBankAccounts" (none stored: an empty list).
            string l_Xml = ElviZa.Config.Settings.Instance.GetValue("HbciBankAccounts") as string;
            _HbciAccounts = string.IsNullOrEmpty(l_Xml) ? new List<HbciBankAccountSetting>() : Utils.DataManipulation.SerializeHelper.FromString<List<HbciBankAccountSetting>>(l_Xml);
        }
		#endregion

        /// <summary>
        /// Diese Methode sollte bei Bedarf aus dem Hauptprogramm aufgerufen werden.
        /// </summary>
        public void Save() {
            if (_HbciAccounts != null)
                ElviZa.Config.Settings.Instance.SetValue("HbciBankAccounts", Utils.DataManipulation.SerializeHelper.ToString(_HbciAccounts));
        }

		/// <summary>
		/// Override of the UserControl disposal hook; the disposing flag tells a Dispose call apart
		/// from finalization.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
