using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.Config.Data;
using ElviZa.Forms.NonMDI.Edit;
using ElviZa.Modules.AutoImport;

namespace ElviZa.Controls.Lists
{
	/// <summary>
	/// Wraps a settings list editor over the auto-import settings the engine runs (DBConfig); add, edit
	/// and remove all lead to OnSettingsChanged, which stores them and hands them to the engine.
	/// </summary>
	public class AutoImportSettingsList : UserControl
	{
		public AutoImportSettingsList()
		{
			InitializeComponent();
		}

		private void AutoExportSettingsList_Load(object sender, EventArgs e)
		{
			settingListEditor1.Init(DBConfig.Instance.AutoImportSettings);
		}

		private void settingListEditor1_EditSetting(object sender, Utils.Controls.SettingListEditor.EditSettingEventArgs e)
		{
			// the setting edited in its dialog; Cancel leaves it as it was
			e.Cancel = FAutoImportSettingEditor.ShowForm(this, (AutoImportSetting)e.Setting) != DialogResult.OK;
			OnSettingsChanged();
		}

		private void settingListEditor1_RemoveSetting(object sender, Utils.Controls.SettingListEditor.EditSettingEventArgs e)
		{
			// off the list before it is stored; the engine stops watching its folder
			DBConfig.Instance.AutoImportSettings.Remove((AutoImportSetting)e.Setting);
			AutoImportEngine.Instance.RemoveFileSystemWatchers((AutoImportSetting)e.Setting);
			OnSettingsChanged();
		}

		private void settingListEditor1_AddSetting(object sender, Utils.Controls.SettingListEditor.AddSettingEventArgs e)
		{
			// a new setting, edited in its dialog, goes on the list before it is stored (Cancel adds none)
			AutoImportSetting l_Setting = new AutoImportSetting();
			if (FAutoImportSettingEditor.ShowForm(this, l_Setting) == DialogResult.OK)
			{
				DBConfig.Instance.AutoImportSettings.Add(l_Setting);
				settingListEditor1.Init(DBConfig.Instance.AutoImportSettings);
			}
			OnSettingsChanged();
		}

		/// <summary>
		/// Single point every change notification passes through: the settings are stored and the
		/// engine watches the folders of the settings as they now stand.
		/// </summary>
		private void OnSettingsChanged()
		{
			DBConfig.Instance.Save();
			foreach (AutoImportSetting l_Setting in DBConfig.Instance.AutoImportSettings)
				AutoImportEngine.Instance.UpdateFileSystemWatcher(l_Setting);
		}

		#region Designer Generated Code

		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.settingListEditor1 = new Utils.Controls.SettingListEditor();
			this.SuspendLayout();
			// 
			// settingListEditor1
			// 
			this.settingListEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.settingListEditor1.Location = new System.Drawing.Point(0, 0);
			this.settingListEditor1.Name = "settingListEditor1";
			this.settingListEditor1.Size = new System.Drawing.Size(500, 300);
			this.settingListEditor1.TabIndex = 0;
			this.settingListEditor1.EditSetting += this.settingListEditor1_EditSetting;
			this.settingListEditor1.RemoveSetting += this.settingListEditor1_RemoveSetting;
			this.settingListEditor1.AddSetting += this.settingListEditor1_AddSetting;
			// 
			// AutoImportSettingsList
			// 
			this.Controls.Add(this.settingListEditor1);
			this.Name = "AutoImportSettingsList";
			this.Size = new System.Drawing.Size(500, 300);
			this.Load += new System.EventHandler(this.AutoExportSettingsList_Load);
			this.ResumeLayout(false);

		}

		private Utils.Controls.SettingListEditor settingListEditor1;

		#endregion
	}
}
