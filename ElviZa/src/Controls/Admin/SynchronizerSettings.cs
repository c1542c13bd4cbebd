using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.Config.Data;
using ElviZa.BLL.Managers;
using static Utils.Controls.SettingListEditor;

namespace ElviZa.Controls.Admin {
	/// <summary>
	/// Summary description for SynchronizerSettings.
	/// </summary>
	public class SynchronizerSettings : System.Windows.Forms.UserControl {
        #region " designer generated "
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel lblHeader;
        private Utils.Controls.SettingListEditor settingListEditor1;

        /// <summary>
        /// User ID given to Init; -1 is Init's default when the caller passes none.
        /// </summary>
        private int _DefaultDbUserID;

        /// <summary>
        /// The synchronizer settings the page edits: a copy of the stored ones, which Save stores.
        /// </summary>
        private List<SynchronizerSetting> _SynchronizerSettings;

        private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
                this.settingListEditor1 = new Utils.Controls.SettingListEditor();
                this.SuspendLayout();
                // 
                // lblHeader
                // 
                this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
                this.lblHeader.Name = "lblHeader";
                this.lblHeader.TabIndex = 0;
                // 
                // settingListEditor1
                // 
                this.settingListEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.settingListEditor1.Name = "settingListEditor1";
                this.settingListEditor1.TabIndex = 1;
                this.settingListEditor1.RemoveSetting += this.settingListEditor1_RemoveSetting;
                this.settingListEditor1.EditSetting += this.settingListEditor1_EditSetting;
                this.settingListEditor1.AddSetting += this.settingListEditor1_AddSetting;
                // 
                // SynchronizerSettings
                // 
                this.Controls.Add(this.settingListEditor1);
                this.Controls.Add(this.lblHeader);
                this.Name = "SynchronizerSettings";
                this.Size = new System.Drawing.Size(500, 400);
                this.Load += this.SynchronizerSettings_Load;
                this.ResumeLayout(false);
            }
		#endregion

		#region " Constructor "

       /// <summary>
       /// InitializeComponent must run before Init or the Load handler use the controls.
       /// </summary>
       public SynchronizerSettings()
            {
			// This call is required by the Windows Form Designer.
			InitializeComponent();
            }
         #endregion

		#region " Laden "
		/// <summary>	
		/// Used before single pages are being loaded. it forces the arraylist
		/// to use the ebay-user of the current selected ebay-user.
		/// </summary>
		public void Init(BLL.Managers.EbaySessionManager x_Esm = null, int x_DefaultDbUserID = -1)
            {
			_DefaultDbUserID = x_DefaultDbUserID;
            }
		#endregion

		#region " Event Handlers: Callbacks : RemoveSynchronizerGroup(object sender, System.EventArgs e) "
		/// <summary>
		/// This is called when the user presses the "remove group" button.
		/// </summary>
        private void settingListEditor1_RemoveSetting(object sender, EditSettingEventArgs e)
            {
            }
		#endregion

		#region " Event Handlers: Callbacks : EditSynchronizerGroup(object sender, System.EventArgs e) "
		/// <summary>
		/// Wird aufgerufen, wenn der User auf den "Bearbeiten"-Knopf in der Liste mit den
		/// Synchronizer-Einstellungen klickt.
		/// </summary>
        private void settingListEditor1_EditSetting(object sender, EditSettingEventArgs e)
            {
            }
		#endregion

		#region " Event Handlers: Callbacks : AddSynchronizerGroup(object sender, System.EventArgs e) "
		/// <summary>
		/// This is called when the user presses the "add group" button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void settingListEditor1_AddSetting(object sender, AddSettingEventArgs e)
            {
			// A new setting of its own key, for the user Init was given.
			e.Item = new SynchronizerSetting { DBUserID = _DefaultDbUserID };
            }
		#endregion

		#region " Event Handlers: Laden(object sender, System.EventArgs e) "
		/// <summary>
		/// This is called when the page loads.
		/// </summary>
        private void SynchronizerSettings_Load(object sender, System.EventArgs e)
            {
			_SynchronizerSettings = new List<SynchronizerSetting>(ElviZa.Helpers.Synchronizers.Amazon.AppendSynchLog.Instance.SynchronizerSettings);
			settingListEditor1.Init(_SynchronizerSettings);
            }
		#endregion

		#region " Save "
		/// <summary>
		/// Public so the host can write the synchronizer groups back.
		/// </summary>
		public void Save()
            {
			if (_SynchronizerSettings == null)
				return;
			List<SynchronizerSetting> l_Stored = ElviZa.Helpers.Synchronizers.Amazon.AppendSynchLog.Instance.SynchronizerSettings;
			l_Stored.Clear();
			l_Stored.AddRange(_SynchronizerSettings);
			ElviZa.Helpers.Synchronizers.Amazon.AppendSynchLog.Instance.Save();
            }
		#endregion

		#region " Loggen "
		/// <summary>
		/// Takes the list of SynchronizerSetting to log from the caller instead of reading it from
		/// this page.
		/// </summary>
		public void Log(System.Collections.Generic.List<ElviZa.Config.Data.SynchronizerSetting> x_SynchronizerSettings)
            {
            }
		#endregion

		#region " Dispose "
		/// <summary>
		/// Override of the UserControl disposal hook.
		/// </summary>
		protected override void Dispose( bool disposing )
			{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
			}
		#endregion
        }
	}
