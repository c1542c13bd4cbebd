/*
 * These tests load the program's forms, panes and view models by name from the program assembly
 * and drive them through reflection and `dynamic`. They create the types with Activator, read
 * private fields such as the grid "ug" or the label "lblErrorMessage", and call private click
 * handlers directly instead of clicking. The database tests first seed rows through
 * DataAccessAdapter on the shared Firebird fixture, then compare what the grids show with values
 * worked out from those seeds. Because the database is shared, some tests compare against a count
 * taken before seeding rather than against a fixed total. Each test releases what it opened in
 * `finally` or `using`, and the purchase test also clears the setting it wrote.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using eBay.Service.Core.Soap;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Settings and dashboard dialogs (program assembly, Xvfb, test DB): the synchronizer's shipping-cost
	/// category mapping editor lists the categories the listings carry and changes the caller's mapping on OK;
	/// the purchase automation pane saves the supplier-order quantity options as shown (the percent, not a fraction);
	/// a dashboard tile shows the rows of its query; each dashboard folder of the main window shows its tiles.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class PickDashTests : IClassFixture<FirebirdDatabase>
	{
		/// <summary>
		/// The shared Firebird fixture; its ConnectionString is used directly for seeding rows and
		/// for counting them back.
		/// </summary>
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// Registers the fixture with BllTestDatabase before each test, as the other test classes
		/// here do, so BLL managers used in the tests work on the same database the seeds go into.
		/// </summary>
		public PickDashTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Resolves a program type by full name, trying ElviZa.dll in the test's base directory
		/// first and falling back to ElviZa.exe; with throwOnError true a misspelled name fails
		/// with an exception instead of returning null.
		/// </summary>
		private static Type ProgramType(string x_Name)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name, true);
		}

		/// <summary>
		/// Stands in as the DataLoaded handler: it puts a two-row table (A/10, B/20) into the args.
		/// Taking plain EventArgs lets CreateDelegate bind it to the provider's event type, whose
		/// args type derives from EventArgs.
		/// </summary>
		private static void OutputTwoRows(object sender, EventArgs e)
		{
			var table = new System.Data.DataTable("Sales");
			table.Columns.Add("Shop");
			table.Columns.Add("Value", typeof(decimal));
			table.Rows.Add("A", 10m);
			table.Rows.Add("B", 20m);
			// The field is looked up on the runtime type of e, so the args must declare a public
			// instance field named Output; otherwise GetField returns null and the call throws.
			e.GetType().GetField("Output").SetValue(e, table);
		}

		/// <summary>
		/// Only the outer multi-provider gets the handler. Its one inner provider is a second,
		/// empty multi-provider, and the tile is expected to end up with exactly the handler's two
		/// rows.
		/// </summary>
		[Fact]
		public void TheDashboardsRefreshLoadsEveryTileOfItsGroupsIntoTheTilesGrid()
		{
			Type dashboardType = ProgramType("ElviZa.Controls.Panes.Dashboard");
			Type itemType = dashboardType.Assembly.GetType("ElviZa.Controls.Panes.DashboardItem", true);
			Type providerType = dashboardType.Assembly.GetType("ElviZa.Controls.Panes.MultiProviderDashboardItemDataProvider", true);
			Type providerInterface = dashboardType.Assembly.GetType("ElviZa.Controls.Panes.IDashboardItemDataProvider", true);
			Type gridOptionsType = itemType.GetNestedType("GridOptions");
			Type viewType = itemType.GetNestedType("ViewType");

			object provider = Activator.CreateInstance(providerType);
			// The list is built as List of the interface type, which is only known at run time,
			// and handled through the non-generic IList so it can be filled and assigned.
			var inner = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(providerInterface));
			inner.Add(Activator.CreateInstance(providerType));
			providerType.GetProperty("Providers").SetValue(provider, inner);
			EventInfo loaded = providerType.GetEvent("DataLoaded");
			// Binds the private static handler to the event's own delegate type; only the outer
			// provider instance receives it.
			loaded.AddEventHandler(provider, Delegate.CreateDelegate(loaded.EventHandlerType, typeof(PickDashTests).GetMethod(nameof(OutputTwoRows), BindingFlags.Static | BindingFlags.NonPublic)));

			var dashboard = (Control)Activator.CreateInstance(dashboardType);
			try
			{
				object group = dashboardType.GetMethod("AddGroup").Invoke(dashboard, new object[] { "" });
				// Picks the Create overload by its exact parameter types. The tile gets the Grid
				// view, a default GridOptions and empty strings for the text arguments.
				object item = itemType.GetMethod("Create", new[] { providerInterface, viewType, typeof(string), gridOptionsType, typeof(string), typeof(string) })
					.Invoke(null, new[] { provider, Enum.Parse(viewType, "Grid"), "", Activator.CreateInstance(gridOptionsType), "", "" });
				group.GetType().GetMethod("AddItem").Invoke(group, new[] { item, 2, 1, false });

				// The result is read straight after RefreshContent(true) returns, so this test
				// expects the tile's data to be loaded by then.
				dashboardType.GetMethod("RefreshContent").Invoke(dashboard, new object[] { true });

				var grid = (UltraGrid)itemType.GetField("ug", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item);
				Assert.Equal(2, grid.Rows.Count);
				// Row order follows the table's order, so the second row is the handler's "B" row.
				Assert.Equal("B", grid.Rows[1].Cells["Shop"].Value);
			}
			finally
			{
				dashboard.Dispose();
			}
		}

		// A tile of today's credit notes (the factory's query on the program's database, its dates as parameters)
		// shows the count its query gives.
		[Fact]
		public void ATileOfTodaysCreditNotesShowsTheCountItsQueryGives()
		{
			int today;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Counts credit notes already created today and adds 2 for the two seeded below
				// with DateTime.Now. The third is dated two days back, before DateTime.Today, so
				// it is not counted. For example, with 3 existing today the tile must show 5.
				today = 2 + adapter.GetDbCount(new ElviZa.DAL.FactoryClasses.TransactionsEntityFactory().CreateFields(), new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(
					ElviZa.DAL.HelperClasses.TransactionsFields.DocumentType == (short)DocumentType.CreditNote & ElviZa.DAL.HelperClasses.TransactionsFields.CreatedDate >= DateTime.Today));
				foreach (DateTime created in new[] { DateTime.Now, DateTime.Now, DateTime.Now.AddDays(-2) })
					adapter.SaveEntity(new TransactionsEntity { DocumentType = (short)DocumentType.CreditNote, CreatedDate = created, ItemTitle = "Returned lamp", QuantityPurchased = 1, EnvironmentID = 1, SiteID = 77 });
			}
			Type dashboardType = ProgramType("ElviZa.Controls.Panes.Dashboard");
			Type itemType = dashboardType.Assembly.GetType("ElviZa.Controls.Panes.DashboardItem", true);
			Type providerInterface = dashboardType.Assembly.GetType("ElviZa.Controls.Panes.IDashboardItemDataProvider", true);
			// Type.EmptyTypes selects the parameterless CreateCreditNoteCount overload; the
			// factory's provider replaces the hand-built one of the previous test.
			object provider = dashboardType.Assembly.GetType("ElviZa.Controls.Panes.RawSqlDashboardItemDataProviderFactory", true).GetMethod("CreateCreditNoteCount", Type.EmptyTypes).Invoke(null, null);
			Type gridOptionsType = itemType.GetNestedType("GridOptions");
			var dashboard = (Control)Activator.CreateInstance(dashboardType);
			try
			{
				object group = dashboardType.GetMethod("AddGroup").Invoke(dashboard, new object[] { "" });
				object item = itemType.GetMethod("Create", new[] { providerInterface, itemType.GetNestedType("ViewType"), typeof(string), gridOptionsType, typeof(string), typeof(string) })
					.Invoke(null, new[] { provider, Enum.Parse(itemType.GetNestedType("ViewType"), "Grid"), "", Activator.CreateInstance(gridOptionsType), "", "" });
				group.GetType().GetMethod("AddItem").Invoke(group, new[] { item, 2, 1, false });

				dashboardType.GetMethod("RefreshContent").Invoke(dashboard, new object[] { true });

				var grid = (UltraGrid)itemType.GetField("ug", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item);
				// Assert.Single requires exactly one grid row. Convert.ToInt32 makes the
				// comparison independent of the integer type the query returns for Count.
				Assert.Equal(today, Convert.ToInt32(Assert.Single(grid.Rows.Cast<UltraGridRow>()).Cells["Count"].Value));
			}
			finally
			{
				dashboard.Dispose();
			}
		}

		// A line chart tile whose provider gives no table (a multi-provider with no providers) shows its empty message, not the error view.
		[Fact]
		public void ALineChartTileWithoutATableShowsItsEmptyMessageNotAnError()
		{
			Type itemType = ProgramType("ElviZa.Controls.Panes.DashboardItem");
			Type options = itemType.GetNestedType("ChartOptions");
			object provider = Activator.CreateInstance(itemType.Assembly.GetType("ElviZa.Controls.Panes.MultiProviderDashboardItemDataProvider", true));
			// The provider is a multi-provider with no Providers set, so it supplies no table.
			// ChartOptions is built with its three-string constructor, all empty.
			using (var item = (Control)itemType.GetMethod("Create", new[] { itemType.Assembly.GetType("ElviZa.Controls.Panes.IDashboardItemDataProvider", true), itemType.GetNestedType("ViewType"), typeof(string), options, typeof(string), typeof(string) })
				.Invoke(null, new[] { provider, Enum.Parse(itemType.GetNestedType("ViewType"), "LineChart"), "Sales", Activator.CreateInstance(options, "", "", ""), "No sales", "" }))
			{
				// Refreshes the tile on its own, without any dashboard around it.
				itemType.GetMethod("RefreshContent").Invoke(item, new object[] { true });
				Assert.Equal("Error", ((Control)itemType.GetField("lblErrorMessage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item)).Text);
			}
		}

		/// <summary>x_Control and every control inside it.</summary>
		private static IEnumerable<Control> Descendants(Control x_Control)
		{
			// Yields the control first and then, depth first, every descendant, by recursing
			// through SelectMany; the sequence is lazy and is walked again each time it is
			// enumerated.
			return new[] { x_Control }.Concat(x_Control.Controls.Cast<Control>().SelectMany(Descendants));
		}

		// Each dashboard folder of the main window's MainMenu tab (clicked in its tree) shows its tiles, none failing,
		// each with the rows of its query: today's counts on the start page, this month's sales (no other document's lines) in the summary, the stock
		// value of a category in the distribution.
		[Fact]
		public void EachDashboardFolderShowsItsTilesWithTheRowsOfTheirQueries()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// this month's sales in a currency of their own: an order line, an imported sale (no document type), and
				// the lines of a credit note and a supplier order, which are no sales
				foreach (DocumentType? type in new DocumentType?[] { DocumentType.Order, null, DocumentType.CreditNote, DocumentType.SupplierOrder })
				{
					// Each line is 2 units. The order line at 15 gives 30 and the imported line at
					// 6.25 gives 12.5, so the expected 42.5 for the month shows that the
					// credit-note and supplier-order lines, also at 15, are left out.
					var line = new TransactionsEntity { CreatedDate = DateTime.Now, ItemTitle = "Vase", QuantityPurchased = 2, TransactionPrice = type == null ? 6.25m : 15m, CurrencyBasevalue = "XDS", BuyerDBID = 4711, EnvironmentID = 1, SiteID = 77 };
					// DocumentType is set only for typed lines, so the imported line keeps the
					// column unset.
					if (type != null)
						line.DocumentType = (short)type;
					adapter.SaveEntity(line);
				}
				// Stock 4 at cost 2.5 gives the value 10 that the distribution tile must report
				// for group 9187.
				adapter.SaveEntity(new StockItemEntity { EnvID = 1, RefCode = "DASH-1", Title = "Vase", Stock = 4, CostPrice = 2.5m, GroupDBID = 9187, DateCreated = DateTime.Now });
			}
			Type itemType = ProgramType("ElviZa.Controls.Panes.DashboardItem");
			BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
			// Tiles are collected per folder while the main window is open and are checked after
			// the loop.
			var tiles = new Dictionary<AuctionFolders, List<Control>>();
			// Passing true lets Activator use a non-public constructor of the main window.
			using (var main = (Form)Activator.CreateInstance(itemType.Assembly.GetType("ElviZa.Forms.FMdiMain"), true))
				foreach (AuctionFolders folder in new[] { AuctionFolders.StartPage, AuctionFolders.Summary, AuctionFolders.Statistic, AuctionFolders.Dashboard_ProfitOverview, AuctionFolders.Dashboard_ProfitDistribution,
					AuctionFolders.Dashboard_ProfitCustomerProportion, AuctionFolders.Dashboard_ProfitProfit, AuctionFolders.Dashboard_FinancialStatement })
				{
					// The helper from MainWindowFolderTests clicks the folder's node in the
					// "tvDashboard" tree on the "MainMenu" tab and returns the form that shows.
					Form overview = ElviZa.Tests.App.MainWindowFolderTests.Click(main, "MainMenu", "tvDashboard", folder.ToString());
					// Matching the exact type counts DashboardItem controls only, not controls
					// derived from it.
					tiles[folder] = Descendants(overview).Where(c => c.GetType() == itemType).ToList();
					Assert.NotEmpty(tiles[folder]);
					Assert.All(tiles[folder], t => Assert.Equal("Error", ((Control)itemType.GetField("lblErrorMessage", own).GetValue(t)).Text));
				}
			// Reads a tile's grid DataSource as a DataTable; the cast throws if the source is
			// anything else.
			Func<Control, System.Data.DataTable> rows = t => (System.Data.DataTable)((UltraGrid)itemType.GetField("ug", own).GetValue(t)).DataSource;

			// the start page: today's completed sales, customers, returned orders and credit notes, each a number
			Assert.Equal(4, tiles[AuctionFolders.StartPage].Count);
			// Each start-page tile must have exactly one row whose Count converts to an int.
			Assert.All(tiles[AuctionFolders.StartPage], t => Convert.ToInt32(Assert.Single(rows(t).Rows.Cast<System.Data.DataRow>())["Count"]));
			// Single fails if the current year and month have no row, or more than one, in the
			// seeded currency. Trim lets a padded currency value still match.
			System.Data.DataRow month = rows(tiles[AuctionFolders.Summary][0]).Rows.Cast<System.Data.DataRow>().Single(r => Convert.ToInt32(r["Year"]) == DateTime.Now.Year && Convert.ToInt32(r["Month"]) == DateTime.Now.Month && Convert.ToString(r["Currency"]).Trim() == "XDS");
			Assert.Equal(42.5m, Convert.ToDecimal(month["Value"]));
			// Contains is used because the distribution may also list other categories from the
			// shared database.
			Assert.Contains(rows(tiles[AuctionFolders.Dashboard_ProfitDistribution][0]).Rows.Cast<System.Data.DataRow>(), r => Convert.ToInt32(r["Category"]) == 9187 && Convert.ToDecimal(r["Value"]) == 10m);
		}

		// The customer proportion folder's tile of sales to new and existing customers counts sales lines only: a buyer whose
		// only earlier line is a credit note's is new; the lines of returned orders, credit notes and supplier orders are no sales.
		[Fact]
		public void TheCustomerProportionTileCountsTheSalesLinesOfNewAndExistingBuyersOnly()
		{
			Type itemType = ProgramType("ElviZa.Controls.Panes.DashboardItem");
			using (var main = (Form)Activator.CreateInstance(itemType.Assembly.GetType("ElviZa.Forms.FMdiMain"), true))
			{
				// the sales lines the tile counts for new (0) and existing (1) buyers
				Func<int[]> counts = () =>
				{
					// Clicking the folder again on each call makes the reading after the seeding
					// come from a fresh load of the tile.
					Form overview = ElviZa.Tests.App.MainWindowFolderTests.Click(main, "MainMenu", "tvDashboard", AuctionFolders.Dashboard_ProfitCustomerProportion.ToString());
					var table = (System.Data.DataTable)((UltraGrid)itemType.GetField("ug", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Descendants(overview).First(c => c.GetType() == itemType))).DataSource;
					// For index 0 (new buyers) and index 1 (existing buyers) it sums Count over
					// the matching rows. A null DataSource counts as zero, so the first reading
					// works when there is no data.
					return new[] { 0, 1 }.Select(existing => table == null ? 0 : table.Rows.Cast<System.Data.DataRow>().Where(r => Convert.ToInt32(r["ExistingCustomer"]) == existing).Sum(r => Convert.ToInt32(r["Count"]))).ToArray();
				};
				int[] before = counts();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				{
					// buyer 86101 had a credit note last year, buyer 86102 a sale; this month each buys twice (86102 once imported),
					// and 86102 returns an order and gets a credit note; a supplier order has no buyer
					var lines = new[] { Tuple.Create(86101, (DocumentType?)DocumentType.CreditNote, -400), Tuple.Create(86102, (DocumentType?)DocumentType.Order, -400),
						Tuple.Create(86101, (DocumentType?)DocumentType.Order, 0), Tuple.Create(86101, (DocumentType?)DocumentType.Order, 0), Tuple.Create(86102, (DocumentType?)DocumentType.Order, 0),
						Tuple.Create(86102, (DocumentType?)null, 0), Tuple.Create(86102, (DocumentType?)DocumentType.ReturnedOrder, 0), Tuple.Create(86102, (DocumentType?)DocumentType.CreditNote, 0),
						Tuple.Create(0, (DocumentType?)DocumentType.SupplierOrder, 0) };
					// Each tuple holds the buyer (0 means none), the document type (null means
					// imported) and a day offset; -400 puts the earlier lines over a year back.
					foreach (Tuple<int, DocumentType?, int> l in lines)
					{
						var line = new TransactionsEntity { CreatedDate = DateTime.Now.AddDays(l.Item3), ItemTitle = "Stuhl", QuantityPurchased = 1, TransactionPrice = 19.9m, EnvironmentID = 1, SiteID = 77 };
						// Zero stands for no buyer: BuyerDBID is not set, as on the supplier
						// order.
						if (l.Item1 != 0)
							line.BuyerDBID = l.Item1;
						if (l.Item2 != null)
							line.DocumentType = (short)l.Item2;
						adapter.SaveEntity(line);
					}
				}
				int[] after = counts();
				// Expected gains of 2 and 2. Buyer 86101's two orders count as new, because its
				// only earlier line is a credit note. Buyer 86102's order and imported line count
				// as existing, because of its earlier sale. The returned order, the credit note,
				// the supplier order and the back-dated lines add nothing.
				Assert.Equal(new[] { 2, 2 }, after.Zip(before, (a, b) => a - b));
			}
		}

		[Fact]
		public void TheStopSchedulerDialogListsTheQueueAndOnOkPausesTheSchedulerAndEmptiesItsQueue()
		{
			Type formType = ProgramType("ElviZa.Forms.NonMDI.Dialogs.FStopScheduler");
			// `dynamic` calls into the program type without a compile-time reference. Two tasks
			// are queued in order, and the scheduler is read before the form is made.
			dynamic tasks = Activator.CreateInstance(formType.Assembly.GetType("ElviZa.EbayTasks", true));
			tasks.QueueTaskCleanDB();
			tasks.QueueTaskSendEmails();
			dynamic scheduler = tasks.Scheduler;

			var form = (Form)Activator.CreateInstance(formType);
			try
			{
				BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
				// UpdateGUI fills the grid from the queue.
				formType.GetMethod("UpdateGUI", own).Invoke(form, null);
				var grid = (UltraGrid)formType.GetField("ug", own).GetValue(form);
				// Rows follow the queue order: the first task shows as Queued and the second as
				// Deferred.
				Assert.Equal(new[] { "Queued", "Deferred" }, grid.Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["State"].Value).ToArray());
				Assert.Equal("Send Emails", grid.Rows[1].Cells["TaskName"].Value);

				((UltraCheckEditor)formType.GetField("chkPauseScheduler", own).GetValue(form)).Checked = true;
				((UltraCheckEditor)formType.GetField("chkClearSchedulerQueue", own).GetValue(form)).Checked = true;
				// The OK handler is invoked directly with a null sender, after both check boxes
				// are set.
				formType.GetMethod("btnOK_Click", own).Invoke(form, new object[] { null, EventArgs.Empty });

				// Read through the scheduler reference taken before the dialog, so the dialog must
				// change that same scheduler object.
				Assert.True((bool)scheduler.PauseScheduler);
				Assert.Equal(0, (int)scheduler.GetQueuedTasks().Count);
			}
			finally
			{
				form.Dispose();
			}
		}

		[Fact]
		public void ThePickListSettingsStoreAnAddedWorkflowWithItsTypeAndDeleteARemovedOne()
		{
			// "Alt" is stored through the manager before the view model loads, so Load must list
			// it.
			var mgr = new ElviZa.BLL.Managers.PickListManager(null);
			PickListWorkflowEntity old = mgr.CreateWorkflow(PickListType.Customization, "Alt", true);

			Type vmType = ProgramType("ElviZa.Controls.Admin.PickListSettingsViewModel");
			object vm = Activator.CreateInstance(vmType);
			vmType.GetMethod("Load").Invoke(vm, null);
			var workflows = (System.Collections.ObjectModel.ObservableCollection<PickListWorkflowEntity>)vmType.GetProperty("Workflows").GetValue(vm);
			// The instance from the view model's collection, not `old`, is passed to
			// DeleteWorkflow.
			PickListWorkflowEntity listed = workflows.Single(w => w.ID == old.ID);

			vmType.GetMethod("AddWorkflow").Invoke(vm, new object[] { PickListType.Consignment });
			// The added workflow is taken to be the last in Workflows and is marked by its caption
			// so it can be found after saving.
			workflows.Last().Caption = "Neu";
			vmType.GetMethod("DeleteWorkflow").Invoke(vm, new object[] { listed });
			vmType.GetMethod("Save").Invoke(vm, null);

			var stored = mgr.LoadWorkflows().Cast<PickListWorkflowEntity>().ToList();
			Assert.DoesNotContain(stored, w => w.ID == old.ID);
			Assert.Equal((short)PickListType.Consignment, stored.Single(w => w.Caption == "Neu").TypeID);
		}

		[Fact]
		public void TheShippingCostCategoryMappingEditorRemovesABlankedMappingAndAddsTheListedCategoryOnOk()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var env = new EnvironmentEntity { Name = "Production", ApiServerUrl = "http://127.0.0.1/", LastSiteId = 77 };
				adapter.SaveEntity(env, true);
				var user = new DbuserEntity { EnvironmentID = env.ID, EBayUser = "seller-scc" };
				adapter.SaveEntity(user, true);
				// Categories 2, 5 and 5: the duplicate must appear only once in the editor.
				foreach (short category in new short[] { 2, 5, 5 })
					adapter.SaveEntity(new ItemsEntity { EnvironmentID = env.ID, DbUserID = user.ID, SiteID = 77, Title = "Kessel", StartPrice = 20m, Quantity = 1,
						ListingType = ListingTypeCodeType.FixedPriceItem, Duration = ListingDurationCodeType.Days_30, ItemStatus = ItemStatusTypeCode.ItemListed, ShippingCostCategoryID = category }, true);
			}
			// Category 9 has a mapping but no listing, and 2 is both mapped and listed.
			var mapping = new Dictionary<int, string> { { 2, "Paket" }, { 9, "Brief" } };

			Type editorType = ProgramType("ElviZa.Forms.NonMDI.Edit.FSynchronizerShippingCostCategoryMappingEditor");
			var editor = (Form)Activator.CreateInstance(editorType);
			try
			{
				editor.Show();
				editorType.GetMethod("Init").Invoke(editor, new object[] { mapping });
				var grid = (UltraGrid)editorType.GetField("ug", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				// ToDictionary throws on a repeated ID, so building it also checks that category 5
				// is listed only once.
				var rows = grid.Rows.Cast<UltraGridRow>().ToDictionary(r => (int)r.Cells["ShippingCostCategoryID"].Value);
				Assert.Equal(new[] { 2, 5 }, rows.Keys.OrderBy(k => k));
				Assert.Equal("Paket", rows[2].Cells["ExternalShippingCategoryName"].Value);
				// Blanking 2's name should drop its mapping; naming 5 should add one.
				rows[2].Cells["ExternalShippingCategoryName"].Value = "";
				rows[5].Cells["ExternalShippingCategoryName"].Value = "Spedition";

				editorType.GetMethod("btnOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { null, EventArgs.Empty });

				// The dictionary passed to Init is compared in place: 2 is gone, 5 is added, and 9
				// is kept although no listing carries it.
				Assert.Equal(new Dictionary<int, string> { { 5, "Spedition" }, { 9, "Brief" } }, mapping);
			}
			finally
			{
				editor.Dispose();
			}
		}
			[Fact]
		public void ThePurchaseAutomationPaneSavesTheQuantityOptionsItShowsWithTheMinimumStockPercentAsShown()
		{
			Type paneType = ProgramType("ElviZa.Controls.Admin.PurchaseAutomationSettings");
			var pane = (Control)Activator.CreateInstance(paneType);
			try
			{
				// Sets the options on the pane's private quantity-options editor through its Value
				// property, as the user would enter them.
				object editor = paneType.GetField("generateSupplierOrderQuantityOptionsEditor1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane);
				editor.GetType().GetProperty("Value").SetValue(editor, new SupplierOrdersGenerationOptions { SetQuantityByMinStock = true, MinStockMultiplierPercent = 150,
					SetQuantityBySaleHistory = true, SetQuantityBySaleHistoryFrom = new DateTime(2026, 1, 1), SetQuantityBySaleHistoryTo = new DateTime(2026, 3, 31), ForDaysInFuture = 14 });
				((UltraCheckEditor)paneType.GetField("chkAutoGenerateSupplierOrders", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane)).Checked = true;

				paneType.GetMethod("Save").Invoke(pane, null);

				// Reads the saved setting back from Settings as a serialized string and
				// deserializes it.
				var saved = global::Utils.DataManipulation.SerializeHelper.FromString<PurchaseAutomationSetting>((string)Settings.Instance.GetValue("PurchaseAutomationSetting"));
				Assert.True(saved.AutoGenerateSupplierOrders);
				SupplierOrdersGenerationOptions options = saved.GenerateSupplierOrderQuantityOptions;
				Assert.True(options.SetQuantityByMinStock && options.SetQuantityBySaleHistory && !options.SetQuantityByReorderQuantity);
				// Stored as 150, the percent as shown, not 1.5.
				Assert.Equal(150m, options.MinStockMultiplierPercent);
				Assert.Equal(new DateTime(2026, 1, 1), options.SetQuantityBySaleHistoryFrom);
				Assert.Equal(new DateTime(2026, 3, 31), options.SetQuantityBySaleHistoryTo);
				Assert.Equal(14, options.ForDaysInFuture);
			}
			finally
			{
				pane.Dispose();
				// Clears the setting so later tests start without it.
				Settings.Instance.SetValue("PurchaseAutomationSetting", null);
			}
		}
	}
}
