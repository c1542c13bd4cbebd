using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Shipping;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DataManipulation;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Jobs 11-16 started from the lists (program assembly, Xvfb): the shipping note list sends its selected note through
	/// the stored connector of the type asked for (here DPD Cloud at a local service); the note keeps the parcel number
	/// the service answers, and the licence gate of the label post-processing refuses after that (its message).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ShipUITests : IClassFixture<FirebirdDatabase>
	{
		private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly FirebirdDatabase _db;
		public ShipUITests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheShippingNoteListSendsTheSelectedNoteThroughTheStoredConnectorAndKeepsItsParcelNumber()
		{
			var order = new ApOrdersEntity { OrderNr = "9111", OrderSourceText = "Shop", PaymentMethod = "PayPal", Approved = true, AppPaid = true, BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
			var address = new AddressEntity { EnvironmentID = 1, Name = "Muster", Street1 = "Hauptstr. 12", PostalCode = "10115", CityName = "Berlin", CountryBasevalue = "DE" };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(order, true);
				adapter.SaveEntity(address, true);
			}
			DocumentEntity note = new OrderManager(new EbaySessionManager(null, _db.ConnectionString, null, null)).CreateNewEmptyShippingNotes(order, 1, 0, true);
			note.OrderSourceText = "Shop";
			note.IsReadyForShipping = true;
			note.ShippingAddressID = address.ID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(note, true);

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			string answer = LocalSoapServer.Envelope("<setOrderResponse xmlns=\"https://cloud.dpd.com/\"><setOrderResult><Version>100</Version>"
				+ "<Language>de_DE</Language><Ack>true</Ack><TimeStamp>2026-01-01T10:00:00</TimeStamp><LabelResponse><LabelPDF>JVBERi0xLjQK</LabelPDF>"
				+ "<LabelDataList><YourInternalID>9111</YourInternalID><ParcelNo>01905099887766</ParcelNo></LabelDataList></LabelResponse></setOrderResult></setOrderResponse>");
			Type settingsType = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSettings");
			bool refused = false;
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().FullName.Contains("MessageBox"))
					{
						refused = true;
						f.Close();
					}
			};
			using (LocalSoapServer server = new LocalSoapServer(x_Request => answer))
			{
				// one DPD Cloud connector stored under the setting "ShippingConnectors"
				Type settingType = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting");
				dynamic setting = Activator.CreateInstance(settingType);
				setting.ID = Guid.NewGuid();
				setting.Type = (dynamic)Enum.Parse(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), "DPDCloud");
				dynamic dpdSettings = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorDPDCloudSettings"));
				dpdSettings.CloudUserID = "4711";
				setting.DpdCloudSettings = dpdSettings;
				setting.ConnectorSetting.SetSetting("DpdCloudServiceUrl", server.Url, null);
				object stored = Activator.CreateInstance(settingsType);
				IList list = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(settingType));
				list.Add(setting);
				settingsType.GetProperty("ShippingConnectors").SetValue(stored, list);
				global::ElviZa.Config.Settings.Instance.SetValue("ShippingConnectors", SerializeHelper.ToString(stored));
				settingsType.GetField("_Instance", Any).SetValue(null, null);

				Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
				// the application's status publisher, which the list hands the connector
				PropertyInfo app = program.GetType("ElviZa.Global").GetProperty("EbayApp");
				object appBefore = app.GetValue(null), myApp = Activator.CreateInstance(program.GetType("ElviZa.Common.MyEbayApp"));
				var publisher = new StatusPublisher();
				myApp.GetType().GetField("_StatusPublisher", Any).SetValue(myApp, publisher);
				app.SetValue(null, myApp);
				Application.Idle += idle;
				try
				{
					using (var main = (Form)Activator.CreateInstance(mainType, true))
					{
						object folder = mainType.GetMethod("GetShippingNotesFolders", Any).Invoke(null, null);
						mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), folder.GetType(), typeof(bool) }).Invoke(main, new object[] { null, folder, false });
						Form notes = Assert.Single(main.MdiChildren);
						var grid = (UltraGrid)notes.GetType().BaseType.BaseType.GetField("ugLeft", Any).GetValue(notes);
						grid.Selected.Rows.Clear();
						grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["ApAppId"].Value) == note.ApAppId).Selected = true;

						// the list's carrier menu: its DPD Cloud tool clicked (the manager's ToolClick)
						var tb = (UltraToolbarsManager)notes.GetType().BaseType.BaseType.GetField("tb", Any).GetValue(notes);
						var menu = (PopupMenuTool)tb.Tools["OpenShippingConnectorForSelectedRows"];
						((Delegate)typeof(UltraToolbarsManager).GetField("ToolClick", Any).GetValue(tb)).DynamicInvoke(tb, new ToolClickEventArgs(menu.Tools["OpenShippingConnectorForSelectedRows.DPDCloud"], null));

						Application.DoEvents();
						notes.Close();
					}
				}
				finally
				{
					Application.Idle -= idle;
					app.SetValue(null, appBefore);
					global::ElviZa.Config.Settings.Instance.SetValue("ShippingConnectors", null);
					settingsType.GetField("_Instance", Any).SetValue(null, null);
				}
				Assert.Contains("<cloudUserID>4711</cloudUserID>", server.LastRequest);
			}
			Assert.True(refused);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.Equal("01905099887766", adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == note.ApAppId)).ShippingApiTrackingNr);
		}
	}
}
