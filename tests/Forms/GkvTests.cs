using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Utils.DataManipulation;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Job 11, the DHL GKV connector's settings (FShippingConnectorSettingsBase.ShowDialog, from the program assembly): the
	/// dialog shows the stored sender, login and services, and OK stores the connector, now with its three product data,
	/// under the setting "ShippingConnectors".
	/// </summary>
	public class GkvTests
	{
		private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		[Fact]
		public void DialogShowsTheStoredSenderAndOkStoresItWithProductData()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type settingsType = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSettings");
			Type settingType = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting");
			object setting = Activator.CreateInstance(settingType);
			settingType.GetProperty("ID").SetValue(setting, Guid.NewGuid());
			settingType.GetProperty("Type").SetValue(setting, Enum.Parse(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), "DhlGkv"));
			object gkv = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorDhlGkv+DhlGkvSender"));
			gkv.GetType().GetProperty("Company").SetValue(gkv, "Absender");
			gkv.GetType().GetProperty("Personally").SetValue(gkv, true);
			settingType.GetProperty("DhlGkvSettings").SetValue(setting, gkv);
			object stored = Activator.CreateInstance(settingsType);
			((IList)settingsType.GetProperty("ShippingConnectors").GetValue(stored)).Add(setting);
			global::ElviZa.Config.Settings.Instance.SetValue("ShippingConnectors", SerializeHelper.ToString(stored));
			settingsType.GetField("_Instance", Any).SetValue(null, null);
			try
			{
				object instance = settingsType.GetProperty("Instance").GetValue(null);
				object connector = ((IList)settingsType.GetProperty("ShippingConnectors").GetValue(instance))[0];
				string shownCompany = null;
				bool shownPersonally = false;
				bool ok;
				using (var timer = new Timer { Interval = 200 })
				{
					timer.Tick += (s, e) =>
					{
						Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FShippingConnectorSettingsDhlGkv");
						if (dialog == null)
							return;
						timer.Stop();
						Type type = dialog.GetType();
						shownCompany = ((Control)type.GetField("txtSenderCompany", Any).GetValue(dialog)).Text;
						shownPersonally = ((CheckBox)type.GetField("chkPersonally", Any).GetValue(dialog)).Checked;
						((Button)program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", Any).GetValue(dialog)).PerformClick();
					};
					timer.Start();
					ok = (bool)program.GetType("ElviZa.Forms.NonMDI.Connectors.FShippingConnectorSettingsBase").GetMethod("ShowDialog", new[] { typeof(Form), settingType }).Invoke(null, new[] { null, connector });
				}
				Assert.Equal("Absender", shownCompany);
				Assert.True(shownPersonally);
				Assert.True(ok);
				settingsType.GetField("_Instance", Any).SetValue(null, null);
				object saved = ((IList)settingsType.GetProperty("ShippingConnectors").GetValue(settingsType.GetProperty("Instance").GetValue(null))).Cast<object>().Single();
				object savedGkv = settingType.GetProperty("DhlGkvSettings").GetValue(saved);
				Assert.Equal("Absender", savedGkv.GetType().GetProperty("Company").GetValue(savedGkv));
				Assert.NotNull(savedGkv.GetType().GetProperty("ProductDataWorldWide").GetValue(savedGkv));
			}
			finally
			{
				global::ElviZa.Config.Settings.Instance.SetValue("ShippingConnectors", null);
				settingsType.GetField("_Instance", Any).SetValue(null, null);
			}
		}
	}
}
