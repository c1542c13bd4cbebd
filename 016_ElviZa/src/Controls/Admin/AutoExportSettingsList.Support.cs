using ElviZa.BLL;
using System.Collections.Generic;
using ElviZa.Config.Data.AutoExport;
using Utils.Controls;

namespace ElviZa.Controls.Admin
{
	public partial class AutoExportSettingsList
	{
		private Utils.Controls.SettingListEditor _SettingListEditor;

		/// <summary>
		/// The designer's list editor. It edits the auto exports of the application settings
		/// (BL_AutoSalesExport.GetAutoSalesExports) in place; Load shows them.
		/// </summary>
		private Utils.Controls.SettingListEditor settingListEditor1
		{
			get { return _SettingListEditor; }
			set
			{
				_SettingListEditor = value;
				_SettingListEditor.Init(BL_AutoSalesExport.GetAutoSalesExports());
			}
		}
	}
}

namespace ElviZa.BLL
{
	/// <summary>
	/// The auto exports of this generation: Config's AutoExportSetting entries kept in the application
	/// settings (ApplicationSettings.AutoExportSettings, which AutoExportEngine runs), no table of their
	/// own. Written from its caller, Controls/Admin/AutoExportSettingsList.
	/// </summary>
	public static class BL_AutoSalesExport
	{
		public static List<AutoExportSetting> GetAutoSalesExports()
		{
			return AppSettingsHelper.GetSettings().ApplicationSettings.AutoExportSettings;
		}

		/// <summary>
		/// A new auto export; x_Save adds it to the application settings at once, else the caller
		/// adds it (the list editor adds it to the list it edits).
		/// </summary>
		public static AutoExportSetting NewAutoSalesExport(bool x_Save)
		{
			AutoExportSetting l_Setting = new AutoExportSetting();
			if (x_Save)
				GetAutoSalesExports().Add(l_Setting);
			return l_Setting;
		}

		/// <summary>
		/// No editor of an auto export stands in this tree (FMdiMain's DoShowAutoExportSettings is
		/// empty in the first commit): nothing opens.
		/// </summary>
		public static void OpenAutoSalesExportEditor(ISettingListItem x_Setting, bool x_Save)
		{
		}

		public static void DeleteAutoSalesExport(AutoExportSetting x_Setting)
		{
			GetAutoSalesExports().Remove(x_Setting);
		}
	}
}
