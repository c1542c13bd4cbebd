/*
 * Builds three shipping connector settings by reflection on the program assembly and stores them
 * serialized under "ShippingConnectors". It clears the settings type's cached _Instance so the
 * selector reads them anew. The selector is created and initialised directly; its grid rows are
 * checked for Pos order, then btnOk_Click is invoked after a row is made active. The finally block
 * removes the setting and clears the cache again.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Utils.DataManipulation;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The shipping-connector choice (FMdiMain.ShowShippingConnectorSelection -> FShippingConnectorSelector, from
	/// the program assembly): the dialog lists the connectors stored under the setting "ShippingConnectors" in their Pos
	/// order (a connector without a name under its type's), and OK hands back the row the user activated.
	/// </summary>
	public class ShippingConnectorSelectorTests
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
		/// A new setting with a fresh Guid, the named ShippingConnectorType value, and the given
		/// display name and position.
		/// </summary>
		private static object NewSetting(Assembly x_Program, string x_Type, string x_Name, int x_Pos)
		{
			Type settingType = x_Program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting");
			object setting = Activator.CreateInstance(settingType);
			settingType.GetProperty("ID").SetValue(setting, Guid.NewGuid());
			settingType.GetProperty("Type").SetValue(setting, Enum.Parse(x_Program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), x_Type));
			settingType.GetProperty("DisplayName").SetValue(setting, x_Name);
			settingType.GetProperty("Pos").SetValue(setting, x_Pos);
			return setting;
		}

		[Fact]
		public void ListsTheStoredConnectorsInPosOrderAndOkReturnsTheActivatedOne()
		{
			Assembly program = LoadProgram();
			Type settingsType = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSettings");
			// Pos 2, 1 and 3: the expected grid order is the DPD row, then the DhlGkv row, then
			// the unnamed Hermes row shown by its type.
			object gkv = NewSetting(program, "DhlGkv", "Lager", 2);
			object dpd = NewSetting(program, "DPD", "Paket", 1);
			object unnamed = NewSetting(program, "HermesHSI", null, 3);
			// A DPD connector carries its carrier settings, whose service type is a web-service enum with no named values.
			dpd.GetType().GetProperty("DpdSettings").SetValue(dpd, Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorDPD+ShippingConnectorDPDSettings")));

			object stored = Activator.CreateInstance(settingsType);
			// A List of the setting type made at run time, since that type is only known through
			// reflection.
			IList list = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(gkv.GetType()));
			list.Add(gkv);
			list.Add(dpd);
			list.Add(unnamed);
			settingsType.GetProperty("ShippingConnectors").SetValue(stored, list);
			global::ElviZa.Config.Settings.Instance.SetValue("ShippingConnectors", SerializeHelper.ToString(stored));
			// With the cache cleared, the next read of the settings loads the XML just stored.
			settingsType.GetField("_Instance", Any).SetValue(null, null);
			try
			{
				Type selector = program.GetType("ElviZa.Forms.NonMDI.Selectors.FShippingConnectorSelector");
				using (var form = (Form)Activator.CreateInstance(selector))
				{
					selector.GetMethod("Init").Invoke(form, null);
					var grid = (UltraGrid)selector.GetField("ug", Any).GetValue(form);
					Assert.Equal(new[] { "Paket", "Lager", "HermesHSI" }, grid.Rows.Select(r => (string)r.Cells["DisplayText"].Value));

					// Lager has Pos 2, the middle row, so the result cannot match by being the
					// first or last row.
					grid.ActiveRow = grid.Rows.Single(r => (string)r.Cells["DisplayText"].Value == "Lager");
					selector.GetMethod("btnOk_Click", Any).Invoke(form, new object[] { null, null });
					object chosen = selector.GetProperty("SelectedShippingConnectorSettings").GetValue(form);
					// Compared by ID, since the selector lists settings read back from the stored
					// setting rather than the objects built here.
					Assert.Equal(gkv.GetType().GetProperty("ID").GetValue(gkv), chosen.GetType().GetProperty("ID").GetValue(chosen));
				}
			}
			finally
			{
				global::ElviZa.Config.Settings.Instance.SetValue("ShippingConnectors", null);
				settingsType.GetField("_Instance", Any).SetValue(null, null);
			}
		}
	}
}
