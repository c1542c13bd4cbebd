using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.Controls.Misc;
using Infragistics.Win.UltraWinEditors;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// The editors of a settings page (OrderSettings, ListingSettings, ShippingCostSettings), each showing the
	/// setting (Config.Settings) named after the property of Behaviour, SettingsOrders or
	/// SettingsListItemScheduler it stands for, as EbayTasks reads Behaviour's: a check box as True/False, a
	/// number as its invariant text, a choice as its value's name, a text as it is. Used by the pages'
	/// DoDataBinding and Save.
	/// </summary>
	internal static class SettingsPaneValues
	{
		/// <summary>
		/// Shows each editor's stored value (none stored: unchecked, 0 or empty).
		/// </summary>
		public static void Show(IEnumerable<KeyValuePair<Control, string>> x_Editors)
		{
			foreach (KeyValuePair<Control, string> l_Editor in x_Editors)
			{
				string l_Value = Settings.Default.GetValue(l_Editor.Value) as string;
				if (l_Editor.Key is UltraCheckEditor)
					((UltraCheckEditor)l_Editor.Key).Checked = l_Value == bool.TrueString;
				else if (l_Editor.Key is NumericEditor)
				{
					decimal l_Number;
					decimal.TryParse(l_Value, NumberStyles.Number, CultureInfo.InvariantCulture, out l_Number);
					((NumericEditor)l_Editor.Key).MoneyValue = l_Number;
				}
				else if (l_Editor.Key is UltraComboEditor)
					((UltraComboEditor)l_Editor.Key).Value = l_Value;
				else
					l_Editor.Key.Text = l_Value ?? "";
			}
		}

		/// <summary>
		/// Shows the stored values and stores an editor's value once the user changed it: a check box, number or
		/// choice at once, a text when its editor is left.
		/// </summary>
		public static void Bind(IEnumerable<KeyValuePair<Control, string>> x_Editors)
		{
			List<KeyValuePair<Control, string>> l_Editors = new List<KeyValuePair<Control, string>>(x_Editors);
			Show(l_Editors);
			foreach (KeyValuePair<Control, string> l_Editor in l_Editors)
			{
				KeyValuePair<Control, string>[] l_One = { l_Editor };
				System.EventHandler l_Store = (sender, e) => Store(l_One);
				if (l_Editor.Key is UltraCheckEditor)
					((UltraCheckEditor)l_Editor.Key).CheckedChanged += l_Store;
				else if (l_Editor.Key is NumericEditor)
					((NumericEditor)l_Editor.Key).ValueChanged += l_Store;
				else if (l_Editor.Key is UltraComboEditor)
					((UltraComboEditor)l_Editor.Key).ValueChanged += l_Store;
				else
					l_Editor.Key.Validated += l_Store;
			}
		}

		/// <summary>
		/// Stores the value each editor shows where it differs from the stored one.
		/// </summary>
		public static void Store(IEnumerable<KeyValuePair<Control, string>> x_Editors)
		{
			foreach (KeyValuePair<Control, string> l_Editor in x_Editors)
			{
				string l_Value;
				if (l_Editor.Key is UltraCheckEditor)
					l_Value = ((UltraCheckEditor)l_Editor.Key).Checked.ToString();
				else if (l_Editor.Key is NumericEditor)
					l_Value = ((NumericEditor)l_Editor.Key).MoneyValue.ToString(CultureInfo.InvariantCulture);
				else if (l_Editor.Key is UltraComboEditor)
					l_Value = ((UltraComboEditor)l_Editor.Key).Value == null ? null : ((UltraComboEditor)l_Editor.Key).Value.ToString();
				else
					l_Value = l_Editor.Key.Text;
				if (l_Value != Settings.Default.GetValue(l_Editor.Value) as string)
					Settings.Default.SetValue(l_Editor.Value, l_Value);
			}
		}

		/// <summary>
		/// The editor with the name of the setting it shows.
		/// </summary>
		public static KeyValuePair<Control, string> Of(Control x_Editor, string x_SettingName)
		{
			return new KeyValuePair<Control, string>(x_Editor, x_SettingName);
		}
	}
}
