/*
 * Tests the document editor's weight and volume calculation, its cancel and packing check boxes,
 * and deleting a line. Each test stores an order with two lines on stock items through
 * SaveOrderWithStockItems and loads it with the helpers of DocEditAmountDueAndCombineTests.
 * Controls are clicked through Click, and the tests that save read the stored rows back. Those
 * tests put a session on this database into GlobalApp.SessionManager first and set it to null in
 * their finally.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The document editor (program assembly, Xvfb): the document's weight and volume from its lines' stock items
	/// (OrderManager.CalcOrderWeightAndVolume) and the dates its cancel and packing boxes set.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class DocEditWeightDatesAndLinesTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public DocEditWeightDatesAndLinesTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>An order of 2 lamps (1.5 each, volume 0.004 set) and 3 shades (0.25 each, 10 x 20 x 30, no volume).</summary>
		private int SaveOrderWithStockItems(string x_OrderNr)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// The order number is part of each RefCode, so every test gets stock items of its
				// own.
				var lamp = new StockItemEntity { EnvID = 1, RefCode = "DE3-LAMP-" + x_OrderNr, Title = "Lamp", Stock = 5, Weight = 1.5, Volumen = 0.004m };
				// No Volumen here, so the shade's volume in the expectations below is 10 × 20 × 30
				// = 6000.
				var shade = new StockItemEntity { EnvID = 1, RefCode = "DE3-SHADE-" + x_OrderNr, Title = "Shade", Stock = 5, Weight = 0.25, Width = 10, Height = 20, Depth = 30 };
				adapter.SaveEntity(lamp, true);
				adapter.SaveEntity(shade, true);
				var order = new ApOrdersEntity { OrderNr = x_OrderNr, DocumentType = (short)DocumentType.Order, OrderTime = new DateTime(2026, 6, 1), BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
				adapter.SaveEntity(order, true);
				adapter.SaveEntity(new TransactionsEntity { OrderDBID = order.ApAppId, OrderPos = 1, ItemTitle = "Lamp", StockItemDBID = lamp.ID, QuantityPurchased = 2, TransactionPrice = 12.5m, EnvironmentID = 1, SiteID = 77 }, true);
				adapter.SaveEntity(new TransactionsEntity { OrderDBID = order.ApAppId, OrderPos = 2, ItemTitle = "Shade", StockItemDBID = shade.ID, QuantityPurchased = 3, TransactionPrice = 4m, EnvironmentID = 1, SiteID = 77 }, true);
				// The order's generated key, used to load it into the editor and for the later
				// lookups.
				return order.ApAppId;
			}
		}

		/// <summary>
		/// Raises Click through Control's protected OnClick; check boxes have no PerformClick, so
		/// this one path serves buttons and check boxes alike.
		/// </summary>
		private static void Click(Control x_Control)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(x_Control, new object[] { EventArgs.Empty });
		}

		[Fact]
		public void TheWeightButtonShowsAndStoresTheWeightAndVolumeOfTheLinesStockItems()
		{
			int id = SaveOrderWithStockItems("9501");
			Assembly program = AuctionListTests.Program();
			PropertyInfo session = program.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic);
			session.SetValue(null, new ElviZa.BLL.Managers.EbaySessionManager(null, _db.ConnectionString, null, null));
			try
			{
				using (UserControl editor = DocEditAmountDueAndCombineTests.EditorWith(program, id))
				{
					Click(DocEditAmountDueAndCombineTests.Field(editor, "btnCalcOrderWeight"));
					// 2 lamps × 1.5 + 3 shades × 0.25 = 3 + 0.75 = 3.75, in the current culture's
					// default format.
					Assert.Equal(3.75.ToString(), DocEditAmountDueAndCombineTests.Field(editor, "txtWeight").Text);
					// 2 × 0.004 from the lamps' Volumen plus 3 × 6000 from the shades' measures =
					// 0.008 + 18000 = 18000.008.
					Assert.Equal(18000.008m, decimal.Parse(DocEditAmountDueAndCombineTests.Field(editor, "txtVolumen").Text));
					// The parameterless SaveDocument must report success before the stored values
					// are checked.
					Assert.True((bool)editor.GetType().GetMethod("SaveDocument", Type.EmptyTypes).Invoke(editor, null));
				}
			}
			finally
			{
				session.SetValue(null, null);
			}
			// Read back by the order's key, the stored weight and volume must match what the
			// editor showed.
			var stored = new DocumentEntity(id);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(stored);
			Assert.Equal(3.75, stored.Weight);
			Assert.Equal(18000.008m, stored.Volumen);
		}

		[Fact]
		public void SettingTheDocumentCanceledOrPackingInitiatedGivesItTodayAsItsDate()
		{
			int id = SaveOrderWithStockItems("9502");
			using (UserControl editor = DocEditAmountDueAndCombineTests.EditorWith(AuctionListTests.Program(), id))
			{
				Click(DocEditAmountDueAndCombineTests.Field(editor, "chkIsCanceled"));
				Click(DocEditAmountDueAndCombineTests.Field(editor, "chkIsPackingInitiated"));
				// Nothing is saved; the dates are read from the editor's in-memory Document.
				var document = (DocumentEntity)editor.GetType().GetProperty("Document").GetValue(editor);
				Assert.Equal(DateTime.Today, document.DateCanceled.Date);
				Assert.Equal(DateTime.Today, document.DatePackingInitiated.Date);
			}
		}
	
		[Fact]
		public void DeletingTheSelectedLineTakesItOffTheDocumentAndRecalculatesTheSums()
		{
			int id = SaveOrderWithStockItems("9503");
			Assembly program = AuctionListTests.Program();
			PropertyInfo session = program.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic);
			session.SetValue(null, new ElviZa.BLL.Managers.EbaySessionManager(null, _db.ConnectionString, null, null));
			try
			{
				using (UserControl editor = DocEditAmountDueAndCombineTests.EditorWith(program, id))
				{
					Control lines = DocEditAmountDueAndCombineTests.Field(editor, "transactionsListInOrder");
					var grid = (UltraGrid)DocEditAmountDueAndCombineTests.Field(lines, "ug");
					// The shade line is made the active row for btnDeleteSale to act on.
					grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["ItemTitle"].Value == "Shade");
					Click(DocEditAmountDueAndCombineTests.Field(editor, "btnDeleteSale"));
					// Without the shade line the total is the lamps' 2 × 12.5 = 25.
					Assert.Equal(25m.ToString("N2"), DocEditAmountDueAndCombineTests.Field(editor, "txtTotalAmount").Text);
					Assert.True((bool)editor.GetType().GetMethod("SaveDocument", Type.EmptyTypes).Invoke(editor, null));
				}
			}
			finally
			{
				session.SetValue(null, null);
			}
			var stored = new EntityCollection<TransactionsEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(stored, new RelationPredicateBucket(TransactionsFields.OrderDBID == id));
			// After saving, only the lamp line is stored for the order.
			Assert.Equal("Lamp", Assert.Single(stored).ItemTitle);
		}
	}
}
