/*
 * Exercises supplier order generation and sending against the fixture's Firebird database. Each
 * test first saves a supplier, stock items and supplier mappings through DataAccessAdapter. It
 * then calls OrderManager.GenerateSupplierOrders, builds a supplier connector by reflection from
 * the assembly that Program loads, or runs the program's GenerateAndSendSupplierOrders task
 * through RunSupplierOrdersTask. The tests share Settings.Instance and the static
 * Global.EbaySessionMgr, which the task runs replace and then restore in finally. Results are read
 * back from the database as documents, transaction lines and outbox mails, and the ordered
 * quantities follow minimum stock less stock.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.BLL
{
	/// <summary>Supplier orders generated through OrderManager for the stock items below their minimum stock, and by EbayTasks' task.</summary>
	[Collection(BllTestDatabase.Collection)]
	public class SupplierOrdersTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// xUnit builds a new instance for each test, so BllTestDatabase.Use receives the fixture
		/// database before every test.
		/// </summary>
		public SupplierOrdersTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void AnItemBelowItsMinimumStockIsOrderedFromItsSupplierAndAnItemAboveItIsNot()
		{
			// IDs are copied out of the using block so the assertions can match them after the
			// adapter is disposed.
			int supplierDBID, lowItemDBID, highItemDBID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// One supplier serves both items at the same net cost of 1.25, so only the stock
				// levels decide which item gets ordered.
				var supplier = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "Paper Ltd", DbUserID = 1 };
				adapter.SaveEntity(supplier, true);
				// Paper has a stock of 2 below its minimum of 10 and must be ordered; ink has 20
				// against a minimum of 10 and must not be.
				var low = new StockItemEntity { EnvID = 1, RefCode = "P-1", Title = "Paper", Stock = 2, MinStock = 10 };
				var high = new StockItemEntity { EnvID = 1, RefCode = "I-1", Title = "Ink", Stock = 20, MinStock = 10 };
				adapter.SaveEntity(low, true);
				adapter.SaveEntity(high, true);
				foreach (var item in new[] { low, high })
					adapter.SaveEntity(new StockItemSupplierMappingEntity { StockItemDBID = item.ID, SupplierEBayUserDBID = supplier.ID, CostPriceNet = 1.25m });
				supplierDBID = supplier.ID; lowItemDBID = low.ID; highItemDBID = high.ID;
			}
			// Settings key of the supplier order number range; seeding it with 100 fixes the
			// numbers the generated orders receive.
			const string key = "RobustNumberRange_SupplierOrderNr_-1_CustomCode_Last";
			Settings.Instance.SetValue(key, "100");
			var manager = new OrderManager(new EbaySessionManager(null, _db.ConnectionString, null, null));
			// Order up to one and a half times the minimum stock: 15 - 2.
			var options = new SupplierOrdersGenerationOptions { SetQuantityByMinStock = true, MinStockMultiplierPercent = 150 };

			EntityCollection<DocumentEntity> orders = manager.GenerateSupplierOrders(true, options, true);
			// Cleared right after generation so the seeded counter does not carry into other tests
			// that use Settings.Instance.
			Settings.Instance.SetValue(key, null);

			// (The other test's item, if it ran first, is ordered from its own supplier.)
			DocumentEntity order = Assert.Single(orders, o => o.BuyerDbID == supplierDBID);
			// With the range seeded at 100, the test expects numbers from 101 on in the
			// collection's order, so this supplier's order gets 101 plus its index.
			Assert.Equal((101 + orders.IndexOf(order)).ToString(), order.OrderNr);
			// No line in any generated order may reference the ink item, whose stock of 20 is
			// above its minimum.
			Assert.DoesNotContain(orders.SelectMany(o => o.Transactions), t => t.StockItemDBID == highItemDBID);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// The document is fetched again by ApAppId to check what was stored, rather than
				// the entity the call returned.
				var stored = adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == order.ApAppId));
				Assert.Equal((short)DocumentType.SupplierOrder, stored.DocumentType);
				Assert.Equal(supplierDBID, stored.BuyerDbID);
				var lines = new EntityCollection<TransactionsEntity>();
				adapter.FetchEntityCollection(lines, new RelationPredicateBucket(TransactionsFields.OrderDBID == order.ApAppId));
				var line = Assert.Single(lines);
				Assert.Equal(lowItemDBID, line.StockItemDBID);
				Assert.Equal(13, line.QuantityPurchased);
				// The line's price is the mapping's CostPriceNet of 1.25.
				Assert.Equal(1.25m, line.TransactionPrice);
			}
		}

		[Fact]
		public void AllPendingOrdersOfASupplierAreMailedWhenTheyTakeMoreThanOnePage()
		{
			// Two pending supplier orders of the same supplier are enough to span two pages once
			// PageSize is 1.
			var supplier = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "Tape Ltd", DbUserID = 1, Email = "orders@tape.example" };
			var orders = new[] { new DocumentEntity { DocumentType = (short)DocumentType.SupplierOrder, OrderNr = "T-1", DbUserID = 1, EnvID = 1 }, new DocumentEntity { DocumentType = (short)DocumentType.SupplierOrder, OrderNr = "T-2", DbUserID = 1, EnvID = 1 } };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(supplier, true);
				foreach (DocumentEntity order in orders)
				{
					order.BuyerDbID = supplier.ID;
					adapter.SaveEntity(order, true);
				}
			}
			// The same lookup that Program uses: ElviZa.exe in the test folder, or ElviZa.dll when
			// no exe is there.
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".dll"));
			// The type is resolved by name with throwOnError set, so a missing type fails here
			// instead of giving null; dynamic lets the test set PageSize and call methods without
			// a compile-time reference.
			dynamic connector = Activator.CreateInstance(program.GetType("ElviZa.Helpers.SupplierConnectors.EmailSupplierConnector", true), supplier, new global::Utils.Sys.StatusPublisherHelper());
			// One order per page forces SendPendingSupplierOrders past the first page to send
			// both.
			connector.PageSize = 1;

			// The return value counts the orders sent: both of them, although each is on a
			// different page.
			Assert.Equal(2, connector.SendPendingSupplierOrders());

			var mails = new EntityCollection<MailOutboxEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(mails, new RelationPredicateBucket(MailOutboxFields.EbayUserDBID == supplier.ID));
			// One outbox mail per order, each addressed to the supplier's Email.
			Assert.Equal(new[] { "orders@tape.example", "orders@tape.example" }, mails.Select(m => m.To));
			// A second call finds nothing pending, so orders already sent are not picked up again.
			Assert.Equal(0, connector.SendPendingSupplierOrders());
		}

		[Fact]
		public void TheQueuedSupplierOrdersTaskOrdersAnItemBelowItsMinimumStock()
		{
			int itemDBID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var supplier = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "Glue Ltd", DbUserID = 1, Email = "orders@glue.example" };
				adapter.SaveEntity(supplier, true);
				// A stock of 1 under the minimum of 4 makes the item due for ordering.
				var item = new StockItemEntity { EnvID = 1, RefCode = "G-1", Title = "Glue", Stock = 1, MinStock = 4 };
				adapter.SaveEntity(item, true);
				adapter.SaveEntity(new StockItemSupplierMappingEntity { StockItemDBID = item.ID, SupplierEBayUserDBID = supplier.ID, CostPriceNet = 2m });
				itemDBID = item.ID;
			}
			// Reads the item's supplier-order lines fresh on each call; it is both the task's wait
			// condition and the source for the assertions.
			Func<List<TransactionsEntity>> ordered = () =>
			{
				var lines = new EntityCollection<TransactionsEntity>();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					adapter.FetchEntityCollection(lines, new RelationPredicateBucket(TransactionsFields.StockItemDBID == itemDBID & TransactionsFields.DocumentType == (short)DocumentType.SupplierOrder));
				return lines.ToList();
			};
			Assembly program = Program();
			// One run of the task, waiting until at least one such line exists and the scheduler
			// is idle, or until the poll limit in RunSupplierOrdersTask runs out.
			RunSupplierOrdersTask(_db.ConnectionString, 1, () => ordered().Count > 0);

			// No quantity options with the task: back to the minimum stock.
			TransactionsEntity line = Assert.Single(ordered());
			// 4 − 1 = 3: the minimum of 4 less the stock of 1.
			Assert.Equal(3, line.QuantityPurchased);
			// Sent: the order as a mail to the supplier's address in the outbox.
			var mails = new EntityCollection<MailOutboxEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(mails, new RelationPredicateBucket(MailOutboxFields.OrderDBID == line.OrderDBID));
			// Exactly one mail is tied to the order through OrderDBID.
			MailOutboxEntity mail = Assert.Single(mails);
			Assert.Equal("orders@glue.example", mail.To);
			// The mail sits in the outbox folder given by the system defaults.
			Assert.Equal(ElviZa.BLL.Models.Globals.System_Defaults.OutboxId, mail.FolderId);
			// The body lists the line as quantity, SKU and title.
			Assert.Contains("3 x G-1 Glue", mail.Body);
			// Mailed, the order is transferred: the supplier has no order left to send.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.NotEqual(default(DateTime), adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == line.OrderDBID)).TransferedToSupplierDate);
			// The supplier is fetched by the ID stored on the mail, so the connector works on the
			// saved entity.
			var supplierEntity = new EbayuserEntity(mail.EbayUserDBID);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(supplierEntity);
			// Held as object and called through reflection; Invoke returns the count boxed, and
			// Assert.Equal compares it as equal to 0.
			object connector = Activator.CreateInstance(program.GetType("ElviZa.Helpers.SupplierConnectors.EmailSupplierConnector", true), supplierEntity, new global::Utils.Sys.StatusPublisherHelper());
			Assert.Equal(0, connector.GetType().GetMethod("SendPendingSupplierOrders").Invoke(connector, null));
		}

		[Fact]
		public void TheQueuedSupplierOrdersTaskWritesABratavanSuppliersOrderFile()
		{
			// A fresh folder name for each run; it is not created here, and the wait loop below
			// takes its existence with a file in it as the sign that the order file was written.
			string folder = Path.Combine(Path.GetTempPath(), "bratavan-" + Guid.NewGuid().ToString("N"));
			Assembly program = Program();
			int itemDBID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// BratavanSupplierData makes this a Bratavan supplier whose order files go into
				// folder.
				var supplier = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "Books Ltd", DbUserID = 1, SUP_AdditionalData = BratavanSupplierData(program, folder) };
				adapter.SaveEntity(supplier, true);
				// A stock of 0 under the minimum of 2; the RefCode is the EAN that the order line
				// is expected to carry.
				var item = new StockItemEntity { EnvID = 1, RefCode = "4006381333931", Title = "Atlas", Stock = 0, MinStock = 2 };
				adapter.SaveEntity(item, true);
				adapter.SaveEntity(new StockItemSupplierMappingEntity { StockItemDBID = item.ID, SupplierEBayUserDBID = supplier.ID, CostPriceNet = 9.5m });
				itemDBID = item.ID;
			}
			// The static Global.EbaySessionMgr is swapped for a session on the test database and
			// put back in finally, as in RunSupplierOrdersTask.
			PropertyInfo session = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object sessionBefore = session.GetValue(null);
			session.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, null, null));
			// Set to True before EbayTasks is created, as RunSupplierOrdersTask also does.
			Settings.Instance.SetValue("UsingScheduler", "True");
			dynamic tasks = Activator.CreateInstance(program.GetType("ElviZa.EbayTasks", true));
			try
			{
				tasks.QueueTask(new List<string> { "GenerateAndSendSupplierOrders" }, null);
				tasks.LaunchStartupTasks();
				// Polls at most 100 times with 200 ms pauses, about 20 seconds, until the folder
				// holds a file and the scheduler is idle; if that never happens, the assertions
				// below fail.
				for (int i = 0; i < 100 && (!Directory.Exists(folder) || Directory.GetFiles(folder).Length == 0 || !(bool)tasks.Scheduler.IsIdle); i++)
					Thread.Sleep(200);
			}
			finally
			{
				// Unitialize runs even when the wait fails, so the task object is shut down before
				// the session is restored.
				tasks.Unitialize();
				session.SetValue(null, sessionBefore);
			}

			// One order line: the customer key, the item's EAN, two pieces at 9.50.
			string line = Assert.Single(File.ReadAllLines(Assert.Single(Directory.GetFiles(folder))));
			Assert.StartsWith("BE00047110000012300000000000000", line);
			Assert.Contains("4006381333931EAN", line);
			Assert.Contains("YYY02000000950", line);
			// Written, the order is transferred.
			var lines = new EntityCollection<TransactionsEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.FetchEntityCollection(lines, new RelationPredicateBucket(TransactionsFields.StockItemDBID == itemDBID));
				// Exactly one line exists for the item, and its document carries a transfer date
				// other than default, set once the file was written.
				Assert.NotEqual(default(DateTime), adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == Assert.Single(lines).OrderDBID)).TransferedToSupplierDate);
			}
			// Reached only when the assertions pass; a failing test leaves the folder in the temp
			// directory.
			Directory.Delete(folder, true);
		}

		[Fact]
		public void BratavanOrdersABookByItsIsbn13MadeFromItsIsbn10()
		{
			string folder = Path.Combine(Path.GetTempPath(), "bratavan-" + Guid.NewGuid().ToString("N"));
			Assembly program = Program();
			var supplier = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "Verlag Ltd", DbUserID = 1, SUP_AdditionalData = BratavanSupplierData(program, folder) };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(supplier, true);
				// Only an ISBN-10 is given; the order file must carry the ISBN-13 derived from it.
				var book = new StockItemEntity { EnvID = 1, RefCode = "R-1", Title = "Roman", ISBN = "3498020005" };
				adapter.SaveEntity(book, true);
				// The pending order and its line are saved directly, so no generation step is
				// involved.
				var order = new DocumentEntity { DocumentType = (short)DocumentType.SupplierOrder, OrderNr = "B-1", DbUserID = 1, EnvID = 1, BuyerDbID = supplier.ID };
				adapter.SaveEntity(order, true);
				adapter.SaveEntity(new TransactionsEntity { DocumentType = order.DocumentType, OrderDBID = order.ApAppId, StockItemDBID = book.ID, Sku = "R-1", ItemTitle = "Roman", QuantityPurchased = 1, EnvironmentID = 1, SiteID = 77 });
			}
			// The connector comes from the static SupplierConnectorFactory.Create for the Bratavan
			// type, invoked by reflection.
			dynamic connector = program.GetType("ElviZa.Helpers.SupplierConnectors.SupplierConnectorFactory", true).GetMethod("Create").Invoke(null, new object[] { supplier, SupplierConnectorType.Bratavan, new global::Utils.Sys.StatusPublisherHelper() });

			Assert.Equal(1, connector.SendPendingSupplierOrders());
			// 978 plus the first nine digits gives 978349802000. Weights 1 and 3 give
			// 9+21+8+9+4+27+8+0+2+0+0+0 = 88, and 10 − 8 = 2 is the check digit, so the result is
			// 9783498020002.
			Assert.Contains("9783498020002ISBN-13", File.ReadAllText(Assert.Single(Directory.GetFiles(folder))));
			Directory.Delete(folder, true);
		}

		[Fact]
		public void ASecondRunOfTheSupplierOrdersTaskOrdersNothingTheOpenOrderCovers()
		{
			int itemDBID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var supplier = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "Wire Ltd", DbUserID = 1, Email = "orders@wire.example" };
				adapter.SaveEntity(supplier, true);
				// A stock of 2 under the minimum of 7, so the first run orders 7 − 2 = 5.
				var item = new StockItemEntity { EnvID = 1, RefCode = "W-1", Title = "Wire", Stock = 2, MinStock = 7 };
				adapter.SaveEntity(item, true);
				adapter.SaveEntity(new StockItemSupplierMappingEntity { StockItemDBID = item.ID, SupplierEBayUserDBID = supplier.ID, CostPriceNet = 3m });
				itemDBID = item.ID;
			}
			var lines = new EntityCollection<TransactionsEntity>();

			// the second run while the first run's order is sent but not received
			RunSupplierOrdersTask(_db.ConnectionString, 2, () => true);

			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(lines, new RelationPredicateBucket(TransactionsFields.StockItemDBID == itemDBID & TransactionsFields.DocumentType == (short)DocumentType.SupplierOrder));
			// A single line of 5 shows the second run added nothing: the open order already covers
			// the shortfall.
			Assert.Equal(5, Assert.Single(lines).QuantityPurchased);
		}

		/// <summary>
		/// The program's task "GenerateAndSendSupplierOrders" queued x_Runs times, one after the other, in a session on the
		/// database x_ConnectionString; each run until x_Done and the scheduler is idle.
		/// </summary>
		internal static void RunSupplierOrdersTask(string x_ConnectionString, int x_Runs, Func<bool> x_Done)
		{
			// The loaded assembly provides the Global and EbayTasks types that hold the session
			// and run the task.
			Assembly program = Program();
			PropertyInfo session = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			// The previous session is kept so finally can put it back even if a run throws.
			object sessionBefore = session.GetValue(null);
			session.SetValue(null, new EbaySessionManager(null, x_ConnectionString, null, null));
			// UsingScheduler is switched on before EbayTasks is constructed and is not reset
			// afterwards.
			Settings.Instance.SetValue("UsingScheduler", "True");
			dynamic tasks = Activator.CreateInstance(program.GetType("ElviZa.EbayTasks", true));
			try
			{
				for (int run = 0; run < x_Runs; run++)
				{
					tasks.QueueTask(new List<string> { "GenerateAndSendSupplierOrders" }, null);
					// LaunchStartupTasks is called on the first run only; later runs just queue
					// the task again.
					if (run == 0)
						tasks.LaunchStartupTasks();
					// Each run polls at most 100 times, 200 ms apart, until x_Done holds and the
					// scheduler is idle; on timeout the loop simply ends without failing.
					for (int i = 0; i < 100 && (!x_Done() || !(bool)tasks.Scheduler.IsIdle); i++)
						Thread.Sleep(200);
				}
			}
			finally
			{
				// Unitialize shuts the tasks down before the static session is restored.
				tasks.Unitialize();
				session.SetValue(null, sessionBefore);
			}
		}

		/// <summary>
		/// Finds the program next to the test binaries: ElviZa.exe when it exists, otherwise
		/// ElviZa.dll.
		/// </summary>
		private static Assembly Program()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".dll"));
		}

		/// <summary>A Bratavan supplier's SUP_AdditionalData: its order files go into x_Folder.</summary>
		private static string BratavanSupplierData(Assembly x_Program, string x_Folder)
		{
			// The '+' in the name addresses SupplierAdditionalData as a type nested in
			// SupplierConnectorSettingsFactory.
			dynamic data = Activator.CreateInstance(x_Program.GetType("ElviZa.Helpers.SupplierConnectors.SupplierConnectorSettingsFactory+SupplierAdditionalData", true));
			data.SupplierOrderAutoTransferConnectorType = SupplierConnectorType.Bratavan;
			// Order files go into x_Folder; the key, carrier and notice values are fixed test
			// data.
			data.SupplierConnectorSettings = new BratavanSupplierConnectorSettings { LocalIntermediateOrdersPath = x_Folder, BratavanKundenschlüssel = "4711", Zusteller = "12", Lieferavis = "3" };
			// The cast to object makes the Serialize call bind at compile time instead of
			// dynamically; the string returned is what SUP_AdditionalData stores.
			return global::Utils.DataManipulation.Serializer.Serialize((object)data);
		}
	}
}
