/*
 * Exercises the program's supplier-order dialog against the shared Firebird test database. Each
 * test saves a supplier, stock items and their supplier mappings, and swaps the program's static
 * session manager for one on the test database. It then creates the form and calls its private
 * Load handler and quantity refresh directly by reflection, without showing the form. The first
 * test edits the grid quantity, presses OK, checks the stored order and its line, then runs the
 * supplier-order task and checks the mail sent. The second checks that Enter keeps a typed
 * quantity. Both tests restore the session manager and dispose the form in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// FGenerateSupplierOrders (program assembly, Xvfb, test DB) suggests a stock item below its minimum stock from
	/// its supplier, and OK saves the supplier order for the quantity shown in the grid; the next run of the supplier-order
	/// task sends it and orders the item no more.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class GenerateSupplierOrdersTests : IClassFixture<FirebirdDatabase>
	{
		/// <summary>
		/// Kept for its connection string, which every adapter here is given explicitly.
		/// </summary>
		private readonly FirebirdDatabase _db;
		public GenerateSupplierOrdersTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheDialogSuggestsTheItemBelowItsMinimumStockAndOkSavesItsSupplierOrderWithTheEditedQuantity()
		{
			int supplierDBID, lowItemDBID, highItemDBID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// The supplier is stored as a user row, which is what the mapping's
				// SupplierEBayUserDBID and the order's BuyerDbID refer to.
				var supplier = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "Nails Ltd", DbUserID = 1, Email = "orders@nails.example" };
				adapter.SaveEntity(supplier, true);
				// Only this item is below its minimum, with 1 in stock against 6; the other item,
				// at 9 against 6, must not be suggested.
				var low = new StockItemEntity { EnvID = 1, RefCode = "N-1", Title = "Nails", Stock = 1, MinStock = 6 };
				var high = new StockItemEntity { EnvID = 1, RefCode = "S-1", Title = "Screws", Stock = 9, MinStock = 6 };
				adapter.SaveEntity(low, true);
				adapter.SaveEntity(high, true);
				// Both items map to the same supplier with "NL-" before their code, so the low
				// item's supplier SKU is NL-N-1, which the order line must carry.
				foreach (var item in new[] { low, high })
					adapter.SaveEntity(new StockItemSupplierMappingEntity { StockItemDBID = item.ID, SupplierEBayUserDBID = supplier.ID, SupplierItemSku = "NL-" + item.RefCode, CostPriceNet = 2.5m });
				// The IDs are copied out because the entity variables end with the adapter block.
				supplierDBID = supplier.ID; lowItemDBID = low.ID; highItemDBID = high.ID;
			}
			Assembly program = AuctionListTests.Program();
			PropertyInfo session = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = session.GetValue(null);
			// Replaced so the form's data access reaches the test database; the previous value is
			// put back in finally.
			session.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, null, null));
			int boxes = 0;
			// Confirms each visible message box still without a result by setting OK, and counts
			// it, so a box raised by OK does not block the test; a box already given a result is
			// not counted again.
			EventHandler idle = (s, e) =>
			{
				// The open forms are copied first because closing a box can change OpenForms while
				// it is being iterated.
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None)
					{
						boxes++;
						f.DialogResult = DialogResult.OK;
					}
			};
			Application.Idle += idle;
			Type formType = program.GetType("ElviZa.Forms.NonMDI.Dialogs.FGenerateSupplierOrders", true);
			var form = (Form)Activator.CreateInstance(formType);
			try
			{
				BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
				// Opened (its Load, on the grid's designer columns), then the refresh of the two items' rows (its background part, run here).
				formType.GetMethod("FGenerateSupplierOrders_Load", own).Invoke(form, new object[] { form, EventArgs.Empty });
				// Only the two new items are refreshed, which keeps items saved by other tests in
				// the shared database out of the grid.
				formType.GetMethod("UpdateTransactionQuantities", own).Invoke(form, new object[] { new SupplierOrdersGenerationOptions { AllItems = false, StockItemDBIDs = new List<int> { lowItemDBID, highItemDBID } } });
				var grid = (UltraGrid)formType.GetField("ug", own).GetValue(form);
				UltraGridRow row = Assert.Single(grid.Rows.Cast<UltraGridRow>());
				Assert.Equal(lowItemDBID, row.Cells["StockItemDBID"].Value);
				// The suggested quantity 5 is the minimum of 6 less the stock of 1.
				Assert.Equal(5, row.Cells["Quantity"].Value);
				Assert.Equal(supplierDBID, row.Cells["SourceID"].Value);
				Assert.Equal(2.5m, row.Cells["AssignedSupplierCostPrice"].Value);

				// Overriding the suggestion with 8 shows that the saved line takes the grid value.
				row.Cells["Quantity"].Value = 8;
				// The OK handler runs synchronously; any message box it opens is closed by the
				// idle handler.
				formType.GetMethod("btnOK_Click", own).Invoke(form, new object[] { null, EventArgs.Empty });
			}
			finally
			{
				Application.Idle -= idle;
				session.SetValue(null, before);
				form.Dispose();
			}

			// Exactly one message box was confirmed while OK ran.
			Assert.Equal(1, boxes);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var orders = new EntityCollection<DocumentEntity>();
				adapter.FetchEntityCollection(orders, new RelationPredicateBucket(DocumentFields.BuyerDbID == supplierDBID & DocumentFields.DocumentType == (short)DocumentType.SupplierOrder));
				DocumentEntity order = Assert.Single(orders);
				var lines = new EntityCollection<TransactionsEntity>();
				// Order lines belong to the order through OrderDBID matching the order's ApAppId.
				adapter.FetchEntityCollection(lines, new RelationPredicateBucket(TransactionsFields.OrderDBID == order.ApAppId));
				TransactionsEntity line = Assert.Single(lines);
				Assert.Equal(lowItemDBID, line.StockItemDBID);
				Assert.Equal(8, line.QuantityPurchased);
				Assert.Equal(2.5m, line.TransactionPrice);
				Assert.Equal("NL-N-1", line.Sku);
			}

			var mails = new EntityCollection<MailOutboxEntity>();
			// Each call refetches the supplier's outbox rows into mails and returns their count,
			// so it serves as the task runner's stop condition and leaves mails holding the last
			// fetch.
			Func<int> sent = () =>
			{
				mails.Clear();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					adapter.FetchEntityCollection(mails, new RelationPredicateBucket(MailOutboxFields.EbayUserDBID == supplierDBID));
				return mails.Count;
			};
			// Runs the supplier-order task until at least one mail for the supplier exists.
			SupplierOrdersTests.RunSupplierOrdersTask(_db.ConnectionString, 1, () => sent() > 0);
			Assert.Equal("orders@nails.example", Assert.Single(mails).To);
			Assert.Contains("8 x NL-N-1", mails[0].Body);
			// There is still exactly one supplier order after the task ran, so sending did not
			// create a further order for the item.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.Equal(1, adapter.GetDbCount(new ElviZa.DAL.FactoryClasses.DocumentEntityFactory().CreateFields(), new RelationPredicateBucket(DocumentFields.BuyerDbID == supplierDBID & DocumentFields.DocumentType == (short)DocumentType.SupplierOrder)));
		}

		[Fact]
		public void EnterInTheGridKeepsTheQuantityTypedIntoTheRow()
		{
			int itemDBID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var supplier = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "Bolts Ltd", DbUserID = 1, Email = "orders@bolts.example" };
				adapter.SaveEntity(supplier, true);
				var item = new StockItemEntity { EnvID = 1, RefCode = "B-1", Title = "Bolts", Stock = 1, MinStock = 6 };
				adapter.SaveEntity(item, true);
				adapter.SaveEntity(new StockItemSupplierMappingEntity { StockItemDBID = item.ID, SupplierEBayUserDBID = supplier.ID, SupplierItemSku = "BL-1", CostPriceNet = 1.5m });
				itemDBID = item.ID;
			}
			Assembly program = AuctionListTests.Program();
			PropertyInfo session = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = session.GetValue(null);
			session.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, null, null));
			Type formType = program.GetType("ElviZa.Forms.NonMDI.Dialogs.FGenerateSupplierOrders", true);
			var form = (Form)Activator.CreateInstance(formType);
			try
			{
				BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
				formType.GetMethod("FGenerateSupplierOrders_Load", own).Invoke(form, new object[] { form, EventArgs.Empty });
				formType.GetMethod("UpdateTransactionQuantities", own).Invoke(form, new object[] { new SupplierOrdersGenerationOptions { AllItems = false, StockItemDBIDs = new List<int> { itemDBID } } });
				var grid = (UltraGrid)formType.GetField("ug", own).GetValue(form);
				UltraGridRow row = Assert.Single(grid.Rows.Cast<UltraGridRow>());

				// a quantity typed into the row, then Enter pressed in the grid
				row.Cells["Quantity"].Value = 8;
				// OnKeyDown is protected on Control, so it is invoked through reflection to
				// simulate Enter in the grid without a real keyboard event.
				typeof(Control).GetMethod("OnKeyDown", own).Invoke(grid, new object[] { new KeyEventArgs(Keys.Enter) });
				// Convert.ToInt32 accepts whichever numeric type the cell stores.
				Assert.Equal(8, Convert.ToInt32(row.Cells["Quantity"].Value));
			}
			finally
			{
				session.SetValue(null, before);
				form.Dispose();
			}
		}
	}
}
