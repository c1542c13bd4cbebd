/*
 * Tests the connector settings dialogs of the program assembly through reflection.
 * EditStoredConnector stores one connector of a given type under "ShippingConnectors", resets the
 * cached settings instance, and opens that connector with
 * FShippingConnectorSettingsBase.ShowDialog. A WinForms timer ticks while the modal dialog pumps
 * messages; it finds the dialog by type name and passes it to the test's edit callback. That
 * callback types into the private editors and presses OK or Cancel. Afterwards the cache is reset
 * once more, so the asserts run on the connector read back from the stored XML.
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
	/// A connector's settings (FShippingConnectorSettingsBase.ShowDialog, from the program assembly): the dialog
	/// of the setting's type opens on a stored connector; OK writes the edited fields (carrier and common ones) into the
	/// connectors stored under the setting "ShippingConnectors", Cancel leaves them as they were.
	/// </summary>
	public class ShippingSettingsFormsTests
	{
		/// <summary>
		/// Used for every reflective lookup here, so private and static members are found as well
		/// as public ones.
		/// </summary>
		private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		private static Assembly LoadProgram()
		{
			// ElviZa.dll beside the tests, or the .exe of that name when no dll is there.
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
		}

		/// <summary>
		/// Stores one DPD connector (user "alt", weight 2), opens its settings through the base's ShowDialog, lets
		/// x_Edit change the open dialog and press a button, and returns ShowDialog's answer and the stored connector.
		/// </summary>
		private static (bool, object) EditStoredDpdConnector(Action<Form, Assembly> x_Edit)
		{
			// The + in the settings type name marks a type nested in ShippingConnectorDPD, as
			// reflection names nested types.
			return EditStoredConnector("DPD", "DpdSettings", "ShippingConnectorDPD+ShippingConnectorDPDSettings", "FShippingConnectorSettingsDPD", dpd =>
			{
				dpd.GetType().GetProperty("DPDUsername").SetValue(dpd, "alt");
				dpd.GetType().GetProperty("DefaultPackageWeight").SetValue(dpd, 2);
			}, x_Edit);
		}

		/// <summary>
		/// The same for a connector of the type x_Type whose carrier settings (x_Property, of the type x_SettingsType)
		/// x_Fill fills; x_Form is the dialog's type name.
		/// </summary>
		private static (bool, object) EditStoredConnector(string x_Type, string x_Property, string x_SettingsType, string x_Form, Action<object> x_Fill, Action<Form, Assembly> x_Edit)
		{
			Assembly program = LoadProgram();
			Type settingsType = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSettings");
			Type settingType = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting");
			object setting = Activator.CreateInstance(settingType);
			settingType.GetProperty("ID").SetValue(setting, Guid.NewGuid());
			settingType.GetProperty("Type").SetValue(setting, Enum.Parse(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), x_Type));
			// The carrier type is named relative to the connectors namespace, so x_SettingsType
			// may name a nested type with +.
			object carrier = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors." + x_SettingsType));
			x_Fill(carrier);
			settingType.GetProperty(x_Property).SetValue(setting, carrier);
			object stored = Activator.CreateInstance(settingsType);
			// The connector goes into the list the new settings object already holds.
			IList list = (IList)settingsType.GetProperty("ShippingConnectors").GetValue(stored);
			list.Add(setting);
			global::ElviZa.Config.Settings.Instance.SetValue("ShippingConnectors", SerializeHelper.ToString(stored));
			// Cleared so Instance below parses the XML just written instead of returning a cached
			// object.
			settingsType.GetField("_Instance", Any).SetValue(null, null);
			try
			{
				object instance = settingsType.GetProperty("Instance").GetValue(null);
				// The dialog is opened on the only connector of the freshly loaded instance, not
				// on the object built above.
				object connector = ((IList)settingsType.GetProperty("ShippingConnectors").GetValue(instance))[0];
				bool result;
				// Started before the modal call; its Tick runs inside the dialog's message loop
				// every 200 ms until the dialog is found.
				using (var timer = new Timer { Interval = 200 })
				{
					timer.Tick += (s, e) =>
					{
						Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == x_Form);
						if (dialog == null)
							return;
						// Stopped before x_Edit so a later tick cannot edit the dialog again while
						// its buttons are handled.
						timer.Stop();
						x_Edit(dialog, program);
					};
					timer.Start();
					Type baseForm = program.GetType("ElviZa.Forms.NonMDI.Connectors.FShippingConnectorSettingsBase");
					// Static ShowDialog with a null owner; its bool answer becomes the first item
					// of the returned tuple.
					result = (bool)baseForm.GetMethod("ShowDialog", new[] { typeof(Form), settingType }).Invoke(null, new[] { null, connector });
				}
				// What the program would read back at its next start: the XML under "ShippingConnectors".
				settingsType.GetField("_Instance", Any).SetValue(null, null);
				instance = settingsType.GetProperty("Instance").GetValue(null);
				// Single fails if saving added or dropped a connector.
				return (result, ((IList)settingsType.GetProperty("ShippingConnectors").GetValue(instance)).Cast<object>().Single());
			}
			finally
			{
				// The setting is removed and the cache reset so later tests start without stored
				// connectors.
				global::ElviZa.Config.Settings.Instance.SetValue("ShippingConnectors", null);
				settingsType.GetField("_Instance", Any).SetValue(null, null);
			}
		}

		private static Button DialogButton(Form x_Dialog, Assembly x_Program, string x_Name)
		{
			// The OK and Cancel buttons are fields of FBaseDialog, so the field is looked up on
			// that type, not on the dialog's own type.
			return (Button)x_Program.GetType("ElviZa.Forms.FBaseDialog").GetField(x_Name, Any).GetValue(x_Dialog);
		}

		private static object Dpd(object x_Setting)
		{
			// The carrier part of a DPD connector, read from the given setting.
			return x_Setting.GetType().GetProperty("DpdSettings").GetValue(x_Setting);
		}

		[Fact]
		public void OkStoresTheChangedDpdFieldsAndTheCommonOption()
		{
			// Changes user and weight, ticks the common option and presses OK; all three must be
			// in the reread connector.
			var (ok, stored) = EditStoredDpdConnector((dialog, program) =>
			{
				Type type = dialog.GetType();
				// The dialog must show the stored user before it is changed.
				Assert.Equal("alt", ((Control)type.GetField("txtDPDcUser", Any).GetValue(dialog)).Text);
				((Control)type.GetField("txtDPDcUser", Any).GetValue(dialog)).Text = "neu";
				((Control)type.GetField("txtWeight", Any).GetValue(dialog)).Text = "5";
				// The common options sit in an embedded editor control, whose checkbox is reached
				// through that control.
				object common = type.GetField("_shippingConnectorCommonSettingsEditor1", Any).GetValue(dialog);
				((CheckBox)common.GetType().GetField("chkMarkAsShipped", Any).GetValue(common)).Checked = true;
				DialogButton(dialog, program, "btnOk").PerformClick();
			});
			Assert.True(ok);
			Assert.Equal("neu", Dpd(stored).GetType().GetProperty("DPDUsername").GetValue(Dpd(stored)));
			// The text "5" typed into the weight field comes back as the number 5.
			Assert.Equal(5, Dpd(stored).GetType().GetProperty("DefaultPackageWeight").GetValue(Dpd(stored)));
			Assert.True((bool)stored.GetType().GetProperty("MarkAsShipped").GetValue(stored));
		}

		[Fact]
		public void CancelLeavesTheStoredConnectorAsItWas()
		{
			// The user is changed and then Cancel is pressed.
			var (ok, stored) = EditStoredDpdConnector((dialog, program) =>
			{
				((Control)dialog.GetType().GetField("txtDPDcUser", Any).GetValue(dialog)).Text = "neu";
				DialogButton(dialog, program, "btnCancel").PerformClick();
			});
			Assert.False(ok);
			// After Cancel the stored user is still the one saved before.
			Assert.Equal("alt", Dpd(stored).GetType().GetProperty("DPDUsername").GetValue(Dpd(stored)));
		}
	
		[Fact]
		public void OkStoresTheIloxxFieldsTheDialogsEditorsAreBoundTo()
		{
			// The stored token must show in its editor; token, user id and package code typed or
			// picked there must all be stored.
			var (ok, stored) = EditStoredConnector("Iloxx", "IloxxSettings", "IloxxConnector+IloxxSettings", "FShippingConnectorSettingsIloxx",
				iloxx => iloxx.GetType().GetProperty("Token").SetValue(iloxx, "alt"), (dialog, program) =>
			{
				Type type = dialog.GetType();
				Assert.Equal("alt", ((Control)type.GetField("txtIloxxToken", Any).GetValue(dialog)).Text);
				((Control)type.GetField("txtIloxxToken", Any).GetValue(dialog)).Text = "neu";
				((Control)type.GetField("txtIloxxUserId", Any).GetValue(dialog)).Text = "4711";
				var code = (ComboBox)type.GetField("cboIloxxPackageCode", Any).GetValue(dialog);
				// The item is chosen by its text form, the same form the assertion below compares.
				code.SelectedIndex = code.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "dpdExpress12");
				DialogButton(dialog, program, "btnOk").PerformClick();
			});
			Assert.True(ok);
			object iloxxStored = stored.GetType().GetProperty("IloxxSettings").GetValue(stored);
			Assert.Equal("neu", iloxxStored.GetType().GetProperty("Token").GetValue(iloxxStored));
			// The user id typed as text is stored as the integer 4711.
			Assert.Equal(4711, iloxxStored.GetType().GetProperty("UserId").GetValue(iloxxStored));
			Assert.Equal("dpdExpress12", iloxxStored.GetType().GetProperty("PackageCode").GetValue(iloxxStored).ToString());
		}
	
		[Fact]
		public void OkStoresTheUpsAccountTypedIntoItsEditorsWithThePasswordCodedAsTheConnectorReadsIt()
		{
			var (ok, stored) = EditStoredConnector("UPS", "UpsSettings", "UPSConnector+UPSSender", "FShippingConnectorSettingsUps",
				ups => ups.GetType().GetProperty("Username").SetValue(ups, "alt"), (dialog, program) =>
			{
				Type type = dialog.GetType();
				Assert.Equal("alt", ((Control)type.GetField("txtUPSUsername", Any).GetValue(dialog)).Text);
				((Control)type.GetField("txtUPSUsername", Any).GetValue(dialog)).Text = "neu";
				((Control)type.GetField("txtUPSPassword", Any).GetValue(dialog)).Text = "geheim";
				((Control)type.GetField("txtUPSAccountNumber", Any).GetValue(dialog)).Text = "12345E";
				var service = (ComboBox)type.GetField("cbUPSService", Any).GetValue(dialog);
				// The service item is chosen by its text "11" and is stored as that string.
				service.SelectedIndex = service.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "11");
				DialogButton(dialog, program, "btnOk").PerformClick();
			});
			Assert.True(ok);
			object ups = stored.GetType().GetProperty("UpsSettings").GetValue(stored);
			Assert.Equal("neu", ups.GetType().GetProperty("Username").GetValue(ups));
			// The stored password is not the typed text itself: decoding it with Base64Decrypt
			// must give the typed text back.
			Assert.Equal("geheim", global::Utils.DataManipulation.GeneralUtils.Base64Decrypt((string)ups.GetType().GetProperty("Password").GetValue(ups)));
			Assert.Equal("12345E", ups.GetType().GetProperty("AccountNumber").GetValue(ups));
			Assert.Equal("11", ups.GetType().GetProperty("Service").GetValue(ups));
		}

		[Fact]
		public void OkStoresTheHermesAccountWithItsPasswordReadableAgain()
		{
			var (ok, stored) = EditStoredConnector("HermesProPs", "HermesSettings", "HermesProPsConnector+HermesProPsSender", "FShippingConnectorSettingsHermes",
				hermes => hermes.GetType().GetProperty("Username").SetValue(hermes, "alt"), (dialog, program) =>
			{
				Type type = dialog.GetType();
				Assert.Equal("alt", ((Control)type.GetField("txtHermesUsername", Any).GetValue(dialog)).Text);
				((Control)type.GetField("txtHermesUsername", Any).GetValue(dialog)).Text = "neu";
				((Control)type.GetField("txtHermesPassword", Any).GetValue(dialog)).Text = "geheim";
				DialogButton(dialog, program, "btnOk").PerformClick();
			});
			Assert.True(ok);
			object hermes = stored.GetType().GetProperty("HermesSettings").GetValue(stored);
			Assert.Equal("neu", hermes.GetType().GetProperty("Username").GetValue(hermes));
			// Unlike the UPS case, the Hermes password is compared as typed, with no decoding.
			Assert.Equal("geheim", hermes.GetType().GetProperty("Password").GetValue(hermes));
		}
	}
}
