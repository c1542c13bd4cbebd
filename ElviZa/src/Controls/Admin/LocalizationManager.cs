using ElviZa.Controls;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// Texts of the settings panes by key: the text of the key's name in the application's string
	/// resources (Translator.GetText; null when they hold none). Used in Controls/Admin.
	/// </summary>
	public static class LocalizationManager
	{
		public static string GetString(LocalizationKey x_Key)
		{
			return Translator.GetText(x_Key.ToString());
		}

		/// <summary>
		/// x_KeyAndText is "key=text": the text of the key in the string resources, else the text after
		/// the first '='.
		/// </summary>
		public static string GetTranslation(string x_KeyAndText)
		{
			int l_Pos = x_KeyAndText.IndexOf('=');
			return Translator.GetText(x_KeyAndText.Substring(0, l_Pos)) ?? x_KeyAndText.Substring(l_Pos + 1);
		}
	}

	/// <summary>
	/// The keys the settings panes look their texts up by.
	/// </summary>
	public enum LocalizationKey
	{
		Yes,
		No,
		Entity_NumberRangSetting_AffixControl_Prefix_Header,
		Entity_NumberRangSetting_AffixControl_Suffix_Header,
		Entity_NumberRangeSetting_AffixControl_Prefix_Tooltip,
		Entity_NumberRangeSetting_AffixControl_Suffix_Tooltip,
		Forms_MainForm_MenuBar_ExpertSettings__chkImportOnlyNeededItemsAlwaysWhenRetrievingSales_Text,
		Forms_MainOverviewForm_GoogleShoppingExportSettings_AddCountryLanguageWindow_EditButtonToolTipText,
		Forms_MainOverviewForm_GoogleShoppingExportSettings_AddCountryLanguageWindow_RemoveButtonToolTipText,
		Forms_MainOverviewForm_MainOverviewFormBaseSettings_NumberRangeLayoutControl_ControlUgrid_DisplayText_Header,
		Forms_MainOverviewForm_MainOverviewFormBaseSettings_NumberRangeLayoutControl_ControlUgrid_Type_Header,
		Forms_MainOverviewForm_MainOverviewFormBaseSettings_NumberRangeLayoutControl_ControlUgrid_FirstNumber_Header,
		Forms_MainOverviewForm_MainOverviewFormBaseSettings_NumberRangeLayoutControl_ControlUgrid_FirstNumber_ColumnToolTip,
		Forms_MainOverviewForm_MainOverviewFormBaseSettings_NumberRangeLayoutControl_ControlUgrid_MaximumNumber_Header,
		Forms_MainOverviewForm_MainOverviewFormBaseSettings_NumberRangeLayoutControl_ControlUgrid_MaximumNumber_ColumnToolTip
	}
}
