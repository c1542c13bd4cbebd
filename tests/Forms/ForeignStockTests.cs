/*
 * Drives the program assembly's stock connector settings types and foreign stock settings editor
 * through reflection, against the shared Firebird test database. One test stores an AutoStore
 * stock whose settings point at a local TCP listener, along with a pending shipping note for that
 * stock. It then runs the scheduled task method and checks that a connection reached the listener
 * while the note's transfer date stayed unset. The other two tests build settings in memory and
 * hand them to the editor's Init, check the controls, change some of them, call ApplyChanges and
 * read the settings back. Any global state they touch is restored in finally blocks.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The foreign stock connector's settings editor (program assembly), on a foreign stock's stored settings;
	/// the stock connectors' task.
	/// </summary>
	[Collection(ElviZa.Tests.BLL.BllTestDatabase.Collection)]
	public class ForeignStockTests : IClassFixture<ElviZa.Tests.DAL.FirebirdDatabase>
	{
		/// <summary>
		/// Reaches the editor's private designer fields by name; without NonPublic, GetField would
		/// not find the control fields and would return null.
		/// </summary>
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>
		/// Hands the fixture's database to the shared BLL test setup for each test instance; the
		/// first test's adapters take no connection string and rely on this.
		/// </summary>
		public ForeignStockTests(ElviZa.Tests.DAL.FirebirdDatabase db) { ElviZa.Tests.BLL.BllTestDatabase.Use(db); }

		// The task "TaskStockConnectorsAutoSend" makes the connector of an AutoStore stock active in its stored settings and
		// has it send the stock's pending shipping note: it opens the SQL Server connection its settings name (a loopback
		// listener here, which speaks no SQL Server, so the transfer fails, is reported, and the note stays pending).
		[Fact]
		public void TheTaskHasAnAutoStoreStocksConnectorSendItsPendingShippingNote()
		{
			Assembly program = AuctionListTests.Program();
			Type baseType = program.GetType("ElviZa.Helpers.StockConnectors.StockConnectorSettingsBase", true);
			// Port 0 lets the operating system pick a free loopback port, which is read back from
			// LocalEndpoint when the connection string is built.
			var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			listener.Start();
			try
			{
				// Create is static, so the target is null; the stock type selects the concrete
				// settings object, and DBConnectionString is looked up on its own type rather than
				// on the base type.
				object settings = baseType.GetMethod("Create").Invoke(null, new object[] { StockType.AutoStore });
				baseType.GetProperty("Active").SetValue(settings, true);
				// Connect Timeout=5 bounds the failing connection attempt, keeping it well inside
				// the 10-second accept wait below.
				settings.GetType().GetProperty("DBConnectionString").SetValue(settings, "Server=127.0.0.1," + ((System.Net.IPEndPoint)listener.LocalEndpoint).Port + ";User ID=sa;Password=x;Connect Timeout=5");
				// The settings reach the stock only as the string Serialize returns, stored in
				// ConnectorSettings.
				var stock = new ElviZa.DAL.EntityClasses.StockEntity { EnvID = 1, Name = "AutoStore", StockType = (short)StockType.AutoStore, ConnectorSettings = (string)baseType.GetMethod("Serialize").Invoke(settings, null) };
				var note = new ElviZa.DAL.EntityClasses.DocumentEntity { OrderNr = "AS-1", DocumentType = (short)DocumentType.ShippingNote, OrderTime = new DateTime(2026, 6, 1), BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
				using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
				{
					adapter.SaveEntity(stock, true);
					// The note's stock reference can only be set after the stock is saved, because
					// SaveEntity with refetch fills in the new stock's ID.
					note.SN_StockDBID = stock.ID;
					adapter.SaveEntity(note, true);
				}
				// The accept is started before the task runs so that its connection attempt is
				// caught; the task itself runs synchronously through Invoke.
				var accepted = listener.AcceptTcpClientAsync();

				object tasks = Activator.CreateInstance(program.GetType("ElviZa.EbayTasks", true));
				tasks.GetType().GetMethod("Task_StockConnectorsAutoExecute").Invoke(tasks, new object[] { "TaskStockConnectorsAutoSend", null, new ElviZa.Config.Data.ScheduledTaskOptionsBase(), new ElviZa.Config.Data.ScheduledTaskCancelObject() });

				// Waits up to 10 seconds for a connection; false here means the task never tried
				// the address named in the stored settings.
				Assert.True(accepted.Wait(10000));
				accepted.Result.Close();
				using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
					adapter.FetchEntity(note);
				// A default date means no transfer was recorded, so the note is still pending
				// after the failed send.
				Assert.Equal(default(DateTime), note.TransferedToSupplierDate);
			}
			finally { listener.Stop(); }
		}

		// The editor shows the stored files of each way of sending and the options; what is changed in it is written
		// into the settings on ApplyChanges and stored with them (a new invoice attachment becomes a template entry).
		[Fact]
		public void TheEditorShowsTheStoredSettingsAndStoresTheChanges()
		{
			Assembly program = AuctionListTests.Program();
			Type baseType = program.GetType("ElviZa.Helpers.StockConnectors.StockConnectorSettingsBase", true);
			Type settingsType = program.GetType("ElviZa.Helpers.StockConnectors.ForeignStockConnectorSettings", true);
			Type fileType = settingsType.GetNestedType("TransferFileSetting");
			// read and write round-trip the settings through their serialized string, so values
			// are checked the way they would be loaded from storage.
			Func<string, object> read = xml => baseType.GetMethod("Deserialize").Invoke(null, new object[] { xml, StockType.Foreign });
			Func<object, string> write = s => (string)baseType.GetMethod("Serialize").Invoke(s, null);
			Func<object, string, object> get = (o, n) => o.GetType().GetProperty(n).GetValue(o);

			object stored = baseType.GetMethod("Create").Invoke(null, new object[] { StockType.Foreign });
			settingsType.GetProperty("CreateSupplierOrder").SetValue(stored, true);
			settingsType.GetProperty("MaxShippingNotesPerExportFile").SetValue(stored, 25);
			// A List of the nested file type is built at run time because that type is known only
			// through reflection, and the property setter needs a list of exactly that element
			// type.
			var files = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(fileType));
			// The editor must show this entry's folder "out" and name "label.pdf" in its FTP
			// shipping label fields.
			files.Add(fileType.GetMethod("CreateForShippingLabel").Invoke(null, new object[] { true, "out", "label.pdf", Guid.Empty }));
			settingsType.GetProperty("FTPUploadFiles").SetValue(stored, files);
			// The editor is given a deserialized copy, so it sees the settings as they come from
			// storage rather than the object built above.
			object settings = read(write(stored));

			Type editorType = program.GetType("ElviZa.Controls.Admin.StockConnectorSettings.ForeignStockConnectorSettingsEditor", true);
			using (var editor = (Control)Activator.CreateInstance(editorType))
			{
				// Reads a designer control of the editor by its field name.
				Func<string, Control> field = n => (Control)editorType.GetField(n, Any).GetValue(editor);
				editorType.GetMethod("Init").Invoke(editor, new[] { settings });

				Assert.Equal("label.pdf", field("txtFTPShippingLabelFilename").Text);
				Assert.Equal("out", field("txtFTPShippingLabelFolder").Text);
				Assert.True((bool)get(field("chkGrpFTPTransfereShippingLabel"), "Checked"));
				Assert.True(((UltraCheckEditor)field("chkCreateSupplierOrder")).Checked);
				// IntValue is read through reflection, so the numeric editor's type need not be
				// referenced here.
				Assert.Equal(25, (int)get(field("neMaxShippingNotesPerExportFile"), "IntValue"));

				field("txtEmailSubject").Text = "Orders";
				field("chkGrpEmailTransfereInvoice").GetType().GetProperty("Checked").SetValue(field("chkGrpEmailTransfereInvoice"), true);
				field("txtEmailInvoiceAttachmentName").Text = "invoice.pdf";
				// The edits reach the settings object only on this call, which is why the
				// assertions below read settings afterwards.
				Assert.True((bool)editorType.GetMethod("ApplyChanges").Invoke(editor, null));
			}

			// Serializing and reading back shows the changes survive storage, not only that they
			// sit in memory.
			object saved = read(write(settings));
			Assert.Equal("Orders", get(saved, "EmailSubject"));
			object invoice = Assert.Single(((IEnumerable)get(saved, "EmailAttachments")).Cast<object>());
			// The attachment name typed into the editor becomes exactly one entry of type Template
			// for the invoice template, active, with that name as its destination file.
			Assert.Equal("Template", get(invoice, "Type").ToString());
			Assert.Equal(TemplateType.Invoice, get(invoice, "TemplateType"));
			Assert.True((bool)get(invoice, "Active"));
			Assert.Equal("invoice.pdf", get(invoice, "DestFilename"));
			// The stored FTP label file is kept unchanged next to the new email entry.
			Assert.Equal("label.pdf", get(Assert.Single(((IEnumerable)get(saved, "FTPUploadFiles")).Cast<object>()), "DestFilename"));
			Assert.True((bool)get(saved, "CreateSupplierOrder"));
		}

		// Saved choices show as stored and stay so: the mail template, and each way of sending its own shipping connector.
		[Fact]
		public void TheEditorKeepsTheStoredMailTemplateAndEachWaysConnector()
		{
			Assembly program = AuctionListTests.Program();
			object settings = program.GetType("ElviZa.Helpers.StockConnectors.StockConnectorSettingsBase", true).GetMethod("Create").Invoke(null, new object[] { StockType.Foreign });
			Type connectorType = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting", true), all = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSettings", true);
			// The shared Instance's global connector list is changed directly, so the two
			// connectors added here must be removed in finally or later tests would see them.
			var connectors = (IList)all.GetProperty("ShippingConnectors").GetValue(all.GetProperty("Instance").GetValue(null));
			Func<string, object> view = n => settings.GetType().GetProperty(n).GetValue(settings);
			// Two connectors with distinct new IDs, one per way of sending, so any swap or
			// substitution fails the Assert.Same checks.
			object a = Activator.CreateInstance(connectorType), b = Activator.CreateInstance(connectorType);
			connectorType.GetProperty("ID").SetValue(a, Guid.NewGuid());
			connectorType.GetProperty("ID").SetValue(b, Guid.NewGuid());
			connectors.Add(a);
			connectors.Add(b);
			try
			{
				settings.GetType().GetProperty("MailTemplateType").SetValue(settings, TemplateType.Shipped);
				// view fetches the FTP and Email objects afresh on each call; each one gets its
				// own connector.
				view("FTP").GetType().GetProperty("ShippingConnector").SetValue(view("FTP"), a);
				view("Email").GetType().GetProperty("ShippingConnector").SetValue(view("Email"), b);
				Type editorType = program.GetType("ElviZa.Controls.Admin.StockConnectorSettings.ForeignStockConnectorSettingsEditor", true);
				using (var editor = (Control)Activator.CreateInstance(editorType))
				{
					editorType.GetMethod("Init").Invoke(editor, new[] { settings });
					// The combo box text shows the enum name of the stored template type.
					Assert.Equal("Shipped", ((Control)editorType.GetField("cboForeignStock_MailTemplateType", Any).GetValue(editor)).Text);
					Assert.True((bool)editorType.GetMethod("ApplyChanges").Invoke(editor, null));
				}
				// Assert.Same checks that after ApplyChanges the settings still hold the very
				// instances from the global list, not copies or other entries.
				Assert.Same(a, view("FTP").GetType().GetProperty("ShippingConnector").GetValue(view("FTP")));
				Assert.Same(b, view("Email").GetType().GetProperty("ShippingConnector").GetValue(view("Email")));
				Assert.Equal(TemplateType.Shipped, view("MailTemplateType"));
			}
			finally { connectors.Remove(a); connectors.Remove(b); }
		}
	}
}
