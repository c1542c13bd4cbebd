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
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DataManipulation;
using Utils.Sys;

namespace ElviZa.Tests.Shipping
{
	/// <summary>
	/// Shipping labels as the user starts them (program assembly, Xvfb): a paid, approved order with one ready shipping note
	/// (Erika Muster, Hauptstr. 12, Berlin, unless the test gives another address), the connector stored as the only one
	/// under the setting "ShippingConnectors", the shipping note list opened from the main window's folder, the note
	/// selected and the connector's type clicked in the list's carrier menu. The message boxes that come up (the
	/// licence gate's refusal after the booking) are closed and counted.
	/// </summary>
	internal static class ShippingNoteList
	{
		private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		internal static Assembly Program
		{
			get
			{
				string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
				return Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			}
		}

		/// <summary>
		/// A new connector setting of the type x_Type with its carrier part (the property x_Property, of the type
		/// x_PartType of the connectors' namespace), which x_Fill fills.
		/// </summary>
		internal static dynamic NewSetting(string x_Type, string x_Property, string x_PartType, Action<dynamic> x_Fill)
		{
			Assembly program = Program;
			dynamic setting = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting"));
			setting.ID = Guid.NewGuid();
			setting.Type = (dynamic)Enum.Parse(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), x_Type);
			if (x_Property != null)
			{
				dynamic part = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors." + x_PartType));
				x_Fill(part);
				((object)setting).GetType().GetProperty(x_Property).SetValue((object)setting, (object)part);
			}
			return setting;
		}

		/// <summary>
		/// Sends the new note through the list; returns the note as the database holds it afterwards and how many message
		/// boxes came up. With x_Dialog, no connector is stored: x_Dialog gets the settings dialog the list opens to make one.
		/// </summary>
		internal static DocumentEntity Send(FirebirdDatabase x_Db, object x_Setting, out int x_MessageBoxes, AddressEntity x_Address = null, Action<Form> x_Dialog = null)
		{
			// System.Web's configuration system first, as the program's start puts it in place before the connection
			// (Global.SetAdapterConnectionString): the web-service clients switch to it under Mono
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(System.Web.HttpRuntime).TypeHandle);
			BllTestDatabase.Use(x_Db);
			var order = new ApOrdersEntity { OrderNr = "9" + new Random().Next(100000, 999999), OrderSourceText = "Shop", PaymentMethod = "PayPal", Approved = true, AppPaid = true, BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR", Weight = 1.5, TotalCost = 20m };
			AddressEntity address = x_Address ?? new AddressEntity { Firstname = "Erika", Name = "Muster", Street1 = "Hauptstr. 12", PostalCode = "10115", CityName = "Berlin", CountryBasevalue = "DE", Email = "erika@example.org", Phone = "030 1234567" };
			address.EnvironmentID = 1;
			using (var adapter = new DataAccessAdapter(x_Db.ConnectionString))
			{
				adapter.SaveEntity(order, true);
				adapter.SaveEntity(address, true);
			}
			DocumentEntity note = new OrderManager(new EbaySessionManager(null, x_Db.ConnectionString, null, null)).CreateNewEmptyShippingNotes(order, 1, 0, true);
			note.OrderSourceText = "Shop";
			note.IsReadyForShipping = true;
			note.ShippingAddressID = address.ID;
			note.Weight = 1.5;
			using (var adapter = new DataAccessAdapter(x_Db.ConnectionString))
				adapter.SaveEntity(note, true);

			Assembly program = Program;
			Type settingsType = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSettings");
			object stored = Activator.CreateInstance(settingsType);
			if (x_Dialog == null)
				((IList)settingsType.GetProperty("ShippingConnectors").GetValue(stored)).Add(x_Setting);
			global::ElviZa.Config.Settings.Instance.SetValue("ShippingConnectors", SerializeHelper.ToString(stored));
			settingsType.GetField("_Instance", Any).SetValue(null, null);
			int boxes = 0;
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
				{
					boxes++;
					f.Close();
				}
				Form dialog = x_Dialog == null ? null : Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.StartsWith("FShippingConnectorSettings") && f.Visible);
				if (dialog != null)
				{
					x_Dialog(dialog);
					x_Dialog = null;
				}
			};
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			// the application's status publisher, which the list hands the connector
			PropertyInfo app = program.GetType("ElviZa.Global").GetProperty("EbayApp");
			object appBefore = app.GetValue(null), myApp = Activator.CreateInstance(program.GetType("ElviZa.Common.MyEbayApp"));
			myApp.GetType().GetField("_StatusPublisher", Any).SetValue(myApp, new StatusPublisher());
			app.SetValue(null, myApp);
			Application.Idle += idle;
			try
			{
				using (var main = (Form)Activator.CreateInstance(mainType, true))
				{
					object folder = mainType.GetMethod("GetShippingNotesFolders", Any).Invoke(null, null);
					mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), folder.GetType(), typeof(bool) }).Invoke(main, new object[] { null, folder, false });
					Form notes = main.MdiChildren.Single();
					var grid = (UltraGrid)notes.GetType().BaseType.BaseType.GetField("ugLeft", Any).GetValue(notes);
					grid.Selected.Rows.Clear();
					grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["ApAppId"].Value) == note.ApAppId).Selected = true;

					// the list's carrier menu: the connector type's tool clicked (the manager's ToolClick)
					var tb = (UltraToolbarsManager)notes.GetType().BaseType.BaseType.GetField("tb", Any).GetValue(notes);
					var menu = (PopupMenuTool)tb.Tools["OpenShippingConnectorForSelectedRows"];
					((Delegate)typeof(UltraToolbarsManager).GetField("ToolClick", Any).GetValue(tb)).DynamicInvoke(tb, new ToolClickEventArgs(menu.Tools["OpenShippingConnectorForSelectedRows." + ((dynamic)x_Setting).Type], null));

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
			x_MessageBoxes = boxes;
			using (var adapter = new DataAccessAdapter(x_Db.ConnectionString))
				return adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == note.ApAppId));
		}
	}
}
