/*
 * Checks the DHL GKV connector settings dialog through AmazonMFTests.EditStoredConnector. That
 * helper is given the program assembly, a sender object to store and a callback that runs against
 * the open dialog. The callback records what the dialog shows and types new values. After OK, the
 * returned settings object is read by reflection to check kept values, typed values and the
 * product data.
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
	/// The DHL GKV connector's settings (FShippingConnectorSettingsBase.ShowDialog, from the program assembly): the
	/// dialog shows the stored sender, login and services, and OK stores what is typed into it with the connector, now with
	/// its three product data, under the setting "ShippingConnectors".
	/// </summary>
	public class GkvTests
	{
		/// <summary>
		/// Includes Static as well, so the same flags reach any field the dialog type declares.
		/// </summary>
		private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		[Fact]
		public void DialogShowsTheStoredSenderAndOkStoresWhatIsTypedWithProductData()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			// Loads the program from ElviZa.dll next to the tests when present, otherwise from
			// ElviZa.exe.
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			// The sender type is nested, hence the + in its name.
			object gkv = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorDhlGkv+DhlGkvSender"));
			gkv.GetType().GetProperty("Company").SetValue(gkv, "Absender");
			gkv.GetType().GetProperty("Personally").SetValue(gkv, true);
			string shownCompany = null;
			bool shownPersonally = false;
			bool ok;
			// The shown values are captured into locals inside the callback because they can only
			// be read while the dialog is open; ok receives the helper's reported result.
			object saved = AmazonMFTests.EditStoredConnector(program, "DhlGkv", "DhlGkvSettings", gkv, "FShippingConnectorSettingsDhlGkv", (dialog, type) =>
			{
				shownCompany = ((Control)type.GetField("txtSenderCompany", Any).GetValue(dialog)).Text;
				shownPersonally = ((CheckBox)type.GetField("chkPersonally", Any).GetValue(dialog)).Checked;
				// what the user types
				((Control)type.GetField("txtSenderCity", Any).GetValue(dialog)).Text = "Leipzig";
				((Control)type.GetField("txtNationalAccountNr", Any).GetValue(dialog)).Text = "33333333330101";
				((CheckBox)type.GetField("chkPersonally", Any).GetValue(dialog)).Checked = false;
			}, out ok);
			Assert.Equal("Absender", shownCompany);
			Assert.True(shownPersonally);
			Assert.True(ok);
			object savedGkv = saved.GetType().GetProperty("DhlGkvSettings").GetValue(saved);
			Assert.Equal("Absender", savedGkv.GetType().GetProperty("Company").GetValue(savedGkv));
			Assert.Equal("Leipzig", savedGkv.GetType().GetProperty("City").GetValue(savedGkv));
			// Personally was stored as true and unchecked in the dialog, so false shows that the
			// typed state was saved.
			Assert.False((bool)savedGkv.GetType().GetProperty("Personally").GetValue(savedGkv));
			object national = savedGkv.GetType().GetProperty("ProductDataNational").GetValue(savedGkv);
			// The account number typed into the dialog lands in the national product data, not on
			// the sender itself.
			Assert.Equal("33333333330101", national.GetType().GetProperty("AccountNr").GetValue(national));
			Assert.NotNull(savedGkv.GetType().GetProperty("ProductDataWorldWide").GetValue(savedGkv));
		}
	}
}
