/*
 * Tests the Amazon merchant fulfillment settings dialog by reflection. EditStoredConnector writes
 * a single connector into the ShippingConnectors setting and opens the dialog through the static
 * ShowDialog. A timer callback reads and edits the dialog's controls and presses OK, and the
 * stored connector is then read back. The static _Instance cache of ShippingConnectorSettings is
 * cleared before each read so the read reflects the setting as written. The finally block restores
 * an empty setting and cache.
 */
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
	/// The Amazon merchant fulfillment connector's settings (FShippingConnectorSettingsBase.ShowDialog, from the
	/// program assembly): the dialog shows the stored ship-from address and rules, OK writes the edited ones back into the
	/// connectors stored under the setting "ShippingConnectors" (the instance name is the ship-from name).
	/// </summary>
	public class AmazonMFTests
	{
		/// <summary>
		/// Lets GetField find private and static members such as the dialog controls and the
		/// _Instance cache.
		/// </summary>
		private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		[Fact]
		public void OkStoresTheEditedShipFromNameAndCostLimit()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			object amf = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorAmazonMerchantFulfillment+AMFSettings"));
			amf.GetType().GetProperty("Name").SetValue(amf, "Alt");
			amf.GetType().GetProperty("MaxShippingTimeInDays").SetValue(amf, 3);
			string shownName = null;
			// Starts at -1, so the assertion on 3 fails if the callback never ran.
			decimal shownDays = -1;
			bool ok;
			object saved = EditStoredConnector(program, "AmazonMerchantFulfillment", "AmfSettings", amf, "FShippingConnectorSettingsAmazonMerchantFulfillment", (dialog, type) =>
			{
				Control name = (Control)type.GetField("txtName", Any).GetValue(dialog);
				shownName = name.Text;
				shownDays = ((NumericUpDown)type.GetField("neMaxShippingTime", Any).GetValue(dialog)).Value;
				name.Text = "Neu";
				((NumericUpDown)type.GetField("neMaxShipppingCost", Any).GetValue(dialog)).Value = 4.5m;
			}, out ok);
			Assert.Equal("Alt", shownName);
			Assert.Equal(3m, shownDays);
			Assert.True(ok);
			object savedAmf = saved.GetType().GetProperty("AmfSettings").GetValue(saved);
			Assert.Equal("Neu", savedAmf.GetType().GetProperty("Name").GetValue(savedAmf));
			Assert.Equal(4.5m, savedAmf.GetType().GetProperty("MaxShippingCosts").GetValue(savedAmf));
			Assert.Equal("Neu", saved.GetType().GetProperty("DisplayName").GetValue(saved));
		}

		/// <summary>
		/// Stores one connector of the type given with its type settings under "ShippingConnectors", opens it through
		/// FShippingConnectorSettingsBase.ShowDialog, lets x_OnShown read and press OK in the dialog, and returns the
		/// connector stored after it.
		/// </summary>
		internal static object EditStoredConnector(Assembly x_Program, string x_Type, string x_SettingsProperty, object x_TypeSettings, string x_Dialog, Action<Form, Type> x_OnShown, out bool x_Ok)
		{
			Type settingsType = x_Program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSettings");
			Type settingType = x_Program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting");
			object setting = Activator.CreateInstance(settingType);
			settingType.GetProperty("ID").SetValue(setting, Guid.NewGuid());
			settingType.GetProperty("Type").SetValue(setting, Enum.Parse(x_Program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), x_Type));
			settingType.GetProperty(x_SettingsProperty).SetValue(setting, x_TypeSettings);
			object stored = Activator.CreateInstance(settingsType);
			((IList)settingsType.GetProperty("ShippingConnectors").GetValue(stored)).Add(setting);
			global::ElviZa.Config.Settings.Instance.SetValue("ShippingConnectors", SerializeHelper.ToString(stored));
			// Clearing the cached instance makes the Instance read below build it from the setting
			// just written.
			settingsType.GetField("_Instance", Any).SetValue(null, null);
			try
			{
				object instance = settingsType.GetProperty("Instance").GetValue(null);
				object connector = ((IList)settingsType.GetProperty("ShippingConnectors").GetValue(instance))[0];
				// A Forms timer ticks on the UI thread inside the modal loop of ShowDialog, which
				// blocks this method until the dialog closes.
				using (var timer = new Timer { Interval = 200 })
				{
					timer.Tick += (s, e) =>
					{
						Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == x_Dialog);
						if (dialog == null)
							return;
						// Stopped first so the callback and the OK click happen once, even if a
						// later tick would find the dialog again.
						timer.Stop();
						x_OnShown(dialog, dialog.GetType());
						((Button)x_Program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", Any).GetValue(dialog)).PerformClick();
					};
					timer.Start();
					// The owner form passed is null; the return value is the dialog's OK outcome
					// as a bool.
					x_Ok = (bool)x_Program.GetType("ElviZa.Forms.NonMDI.Connectors.FShippingConnectorSettingsBase").GetMethod("ShowDialog", new[] { typeof(Form), settingType }).Invoke(null, new[] { null, connector });
				}
				// Cleared again so that the connector read next is the one OK stored, and Single
				// expects exactly one.
				settingsType.GetField("_Instance", Any).SetValue(null, null);
				return ((IList)settingsType.GetProperty("ShippingConnectors").GetValue(settingsType.GetProperty("Instance").GetValue(null))).Cast<object>().Single();
			}
			finally
			{
				// Runs even on failure, leaving no connectors stored for other tests.
				global::ElviZa.Config.Settings.Instance.SetValue("ShippingConnectors", null);
				settingsType.GetField("_Instance", Any).SetValue(null, null);
			}
		}
	}
}
