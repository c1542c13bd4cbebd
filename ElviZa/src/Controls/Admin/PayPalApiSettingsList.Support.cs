using ElviZa.BLL;
using System.Collections.Generic;
using ElviZa.Config.Data;
using Utils.Controls;

namespace ElviZa.Controls.Admin
{
	public partial class PayPalApiSettingsList
	{
		private Utils.Controls.SettingListEditor _SettingListEditor;

		/// <summary>
		/// The designer's list editor. It shows the stored PayPal API settings
		/// (BL_Paypal.GetPayPalApiSettings); Load shows them.
		/// </summary>
		private Utils.Controls.SettingListEditor settingListEditor1
		{
			get { return _SettingListEditor; }
			set
			{
				_SettingListEditor = value;
				_SettingListEditor.Init(BL_Paypal.GetPayPalApiSettings());
			}
		}
	}
}

namespace ElviZa.BLL
{
	/// <summary>
	/// The PayPal API settings of this generation: Config's PayPalApiSetting entries, no table of their
	/// own; kept as the XML of the list under the setting "PayPalApiSettings", as the HBCI settings pane
	/// keeps its bank accounts. Each one is stored by its Key. Used by
	/// Controls/Admin/PayPalApiSettingsList.
	/// </summary>
	public static class BL_Paypal
	{
		private const string SettingsKey = "PayPalApiSettings";

		public static List<PayPalApiSetting> GetPayPalApiSettings()
		{
			string l_Xml = ElviZa.Config.Settings.Instance.GetValue(SettingsKey) as string;
			return string.IsNullOrEmpty(l_Xml) ? new List<PayPalApiSetting>() : Utils.DataManipulation.SerializeHelper.FromString<List<PayPalApiSetting>>(l_Xml);
		}

		private static void StorePayPalApiSettings(List<PayPalApiSetting> x_Settings)
		{
			ElviZa.Config.Settings.Instance.SetValue(SettingsKey, Utils.DataManipulation.SerializeHelper.ToString(x_Settings));
		}

		/// <summary>
		/// A new API setting with a new unique key; x_Save stores it at once, else it is stored when
		/// it is saved from its editor.
		/// </summary>
		public static PayPalApiSetting NewPayPalApiSettings(bool x_Save)
		{
			PayPalApiSetting l_Setting = new PayPalApiSetting(System.Guid.NewGuid().ToString(), "");
			if (x_Save)
				SavePayPalApiSettings(l_Setting);
			return l_Setting;
		}

		/// <summary>
		/// Opens a copy of the setting in its editor (PayPalApiSettingsEditor in a dialog); OK takes the
		/// edited values into the setting and, with x_Save, stores it.
		/// </summary>
		public static void OpenPayPalApiSettingsEditor(ISettingListItem x_Setting, bool x_Save)
		{
			PayPalApiSetting l_Setting = (PayPalApiSetting)x_Setting;
			PayPalApiSetting l_Copy = new PayPalApiSetting(l_Setting);
			using (ElviZa.Forms.FBaseDialog l_Dialog = new ElviZa.Forms.FBaseDialog())
			{
				ElviZa.Controls.Admin.PayPalApiSettingsEditor l_Editor = new ElviZa.Controls.Admin.PayPalApiSettingsEditor { Dock = System.Windows.Forms.DockStyle.Fill, Setting = l_Copy };
				l_Dialog.Controls.Add(l_Editor);
				l_Editor.BringToFront();
				if (l_Dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					return;
			}
			l_Setting.CopyFrom(l_Copy);
			if (x_Save)
				SavePayPalApiSettings(l_Setting);
		}

		private static void SavePayPalApiSettings(PayPalApiSetting x_Setting)
		{
			List<PayPalApiSetting> l_Settings = GetPayPalApiSettings();
			int l_Index = l_Settings.FindIndex(s => s.Key == x_Setting.Key);
			if (l_Index < 0)
				l_Settings.Add(x_Setting);
			else
				l_Settings[l_Index] = x_Setting;
			StorePayPalApiSettings(l_Settings);
		}

		public static void DeletePayPalApiSettings(PayPalApiSetting x_Setting)
		{
			List<PayPalApiSetting> l_Settings = GetPayPalApiSettings();
			l_Settings.RemoveAll(s => s.Key == x_Setting.Key);
			StorePayPalApiSettings(l_Settings);
		}
	}
}
