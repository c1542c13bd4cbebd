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
	/// own. Used by Controls/Admin/AutoExportSettingsList.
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
		/// Opens the auto export's editor (FAutoExportSettingsEditor); x_Save adds a setting the list does not hold
		/// yet to the application settings once the editor is left with OK.
		/// </summary>
		public static void OpenAutoSalesExportEditor(ISettingListItem x_Setting, bool x_Save)
		{
			AutoExportSetting l_Setting = (AutoExportSetting)x_Setting;
			if (ElviZa.Forms.NonMDI.Edit.FAutoExportSettingsEditor.ShowForm(System.Windows.Forms.Form.ActiveForm, l_Setting) == System.Windows.Forms.DialogResult.OK
				&& x_Save && !GetAutoSalesExports().Contains(l_Setting))
				GetAutoSalesExports().Add(l_Setting);
		}

		/// <summary>
		/// The plugin settings of the auto export: those it holds, else those kept with the application settings
		/// (TypeSpecificSettingsBase, read as the plugin's settings type); null when it has none.
		/// </summary>
		public static object GetTypeSpecificSettings(AutoExportSetting x_Setting, ElviZa.Modules.AutoExport.IAutoExportPlugin x_Plugin)
		{
			if (x_Setting.TypeSpecificSettings == null && !string.IsNullOrEmpty(x_Setting.TypeSpecificSettingsBase))
				x_Setting.TypeSpecificSettings = Utils.DataManipulation.SerializeHelper.FromString(System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(x_Setting.TypeSpecificSettingsBase)), x_Plugin.CreateEmptySetting().GetType());
			return x_Setting.TypeSpecificSettings;
		}

		/// <summary>
		/// Gives the auto export its plugin settings, kept with the application settings as Base64 coded XML.
		/// </summary>
		public static void SetTypeSpecificSettings(AutoExportSetting x_Setting, object x_Settings)
		{
			x_Setting.TypeSpecificSettings = x_Settings;
			x_Setting.TypeSpecificSettingsBase = x_Settings == null ? string.Empty : System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(Utils.DataManipulation.SerializeHelper.ToString(x_Settings)));
		}

		public static void DeleteAutoSalesExport(AutoExportSetting x_Setting)
		{
			GetAutoSalesExports().Remove(x_Setting);
		}

		/// <summary>
		/// The setting (Config.Settings, kept in the database's app settings) holding the auto exports as XML.
		/// </summary>
		public const string SettingKey = "AutoExportSettings";

		/// <summary>
		/// Keeps the auto exports as they stand with the application settings.
		/// </summary>
		public static void SaveAutoSalesExports()
		{
			ElviZa.Config.Settings.Default.SetValue(SettingKey, Utils.DataManipulation.SerializeHelper.ToString(GetAutoSalesExports()));
		}

		/// <summary>
		/// Reads the kept auto exports into the application settings (none kept: the list stays as it is).
		/// </summary>
		public static void LoadAutoSalesExports()
		{
			string l_Xml = ElviZa.Config.Settings.Default.GetValue(SettingKey) as string;
			if (string.IsNullOrEmpty(l_Xml))
				return;
			GetAutoSalesExports().Clear();
			GetAutoSalesExports().AddRange(Utils.DataManipulation.SerializeHelper.FromString<List<AutoExportSetting>>(l_Xml));
		}
	}
}
