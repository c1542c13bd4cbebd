using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElviZa.Controls.Lists
{
	/// <summary>
	/// Wraps a settings list editor; add, edit and remove all lead to OnSettingsChanged, which does
	/// nothing yet.
	/// </summary>
	public class AutoImportSettingsList : UserControl
	{
		public AutoImportSettingsList()
		{
			InitializeComponent();
		}

		private void AutoExportSettingsList_Load(object sender, EventArgs e)
		{
		}

		private void settingListEditor1_EditSetting(object sender, Utils.Controls.SettingListEditor.EditSettingEventArgs e)
		{
			OnSettingsChanged();
		}

		private void settingListEditor1_RemoveSetting(object sender, Utils.Controls.SettingListEditor.EditSettingEventArgs e)
		{
			OnSettingsChanged();
		}

		private void settingListEditor1_AddSetting(object sender, Utils.Controls.SettingListEditor.AddSettingEventArgs e)
		{
			OnSettingsChanged();
		}

		/// <summary>
		/// Single point every change notification passes through.
		/// </summary>
		private void OnSettingsChanged()
		{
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
			this.SuspendLayout();
			// 
			// AutoImportSettingsList
			// 
			this.Name = "AutoImportSettingsList";
			this.Size = new System.Drawing.Size(500, 300);
			this.Load += new System.EventHandler(this.AutoExportSettingsList_Load);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
