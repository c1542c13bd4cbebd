/*
 * Builds an item holding 8 in a location of one stock and moves part of it to a second stock
 * through the transfer dialog. ShowFormDialog blocks until the dialog closes, so an
 * Application.Idle handler fills in the dialog and clicks its buttons from inside the modal loop.
 * Around the call, Transfer swaps the program's static EbaySessionMgr for a manager on the test
 * connection string and restores the previous value afterwards. The tests then read the mappings,
 * the item total and the history rows back from the database.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Moving stock between locations (FTransferStock.ShowFormDialog on a stock item): OK books the quantity out of
	/// the source location's mapping and into the target's (made at the target stock's default location).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class TransferStockTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public TransferStockTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>An item with 8 in location A of stock x_Name + "-A"; stock x_Name + "-B" has location B and no mapping of it.</summary>
		private void NewItemInA(string x_Name, out StockItemEntity x_Item, out StockLocationEntity x_A, out StockLocationEntity x_B)
		{
			// One adapter saves every row, and each save refetches so the following rows can use
			// the generated IDs.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stockA = new StockEntity { EnvID = 1, Name = x_Name + "-A" };
				var stockB = new StockEntity { EnvID = 1, Name = x_Name + "-B" };
				adapter.SaveEntity(stockA, true);
				adapter.SaveEntity(stockB, true);
				x_A = new StockLocationEntity { EnvID = 1, StockDBID = stockA.ID, Caption = "A" };
				x_B = new StockLocationEntity { EnvID = 1, StockDBID = stockB.ID, Caption = "B" };
				adapter.SaveEntity(x_A, true);
				adapter.SaveEntity(x_B, true);
				// The item total of 8 matches the single mapping, so the tests can check that a
				// move leaves the total unchanged.
				x_Item = new StockItemEntity { EnvID = 1, RefCode = x_Name, Title = "Vase", Stock = 8 };
				adapter.SaveEntity(x_Item, true);
				// Only location A gets a mapping; any mapping at B has to come from the transfer.
				adapter.SaveEntity(new StockItemStockMappingEntity { EnvID = 1, StockItemDBID = x_Item.ID, StockLocationDBID = x_A.ID, Stock = 8 }, true);
			}
		}

		/// <summary>Opens the dialog on the item, chooses the two stocks and the quantity, clicks OK (then Cancel if it is still open).</summary>
		private DialogResult Transfer(int x_StockItemDBID, int x_FromStockDBID, int x_ToStockDBID, string x_Quantity)
		{
			Assembly program = AuctionListTests.Program();
			Type dialog = program.GetType("ElviZa.Forms.NonMDI.Misc.FTransferStock");
			PropertyInfo global = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = global.GetValue(null);
			// Reads one of the dialog's private instance fields by name.
			Func<Form, string, object> field = (f, name) => dialog.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
			Action<Form, string, int> choose = (f, name, stockDBID) =>
			{
				var combo = (UltraComboEditor)field(f, name);
				// The combo's DataValue type is reached by reflection through its StockDBID
				// property; First throws if no entry has that stock.
				combo.SelectedItem = combo.Items.Cast<ValueListItem>().First(i => (int)i.DataValue.GetType().GetProperty("StockDBID").GetValue(i.DataValue) == stockDBID);
			};
			// Idle fires again and again while the modal loop waits, so this flag makes the
			// handler fill in and click only once.
			bool done = false;
			EventHandler idle = (s, e) =>
			{
				// The list is copied because clicking a button can close a form while the open
				// forms are being enumerated.
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (!done && f.GetType() == dialog && f.Visible)
					{
						done = true;
						choose(f, "cboFromStock", x_FromStockDBID);
						choose(f, "cboToStock", x_ToStockDBID);
						((Control)field(f, "txtReviseCount")).Text = x_Quantity;
						((Button)field(f, "btnOk")).PerformClick();
						// A refused transfer leaves the dialog open with no result, so Cancel
						// closes it; otherwise ShowFormDialog would never return.
						if (f.DialogResult == DialogResult.None)
							((Button)field(f, "btnCancel")).PerformClick();
					}
			};
			// The manager is set before the dialog opens, and the finally block puts back the
			// value held before.
			global.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, null, null));
			Application.Idle += idle;
			try
			{
				return (DialogResult)dialog.GetMethod("ShowFormDialog").Invoke(null, new object[] { null, x_StockItemDBID });
			}
			finally
			{
				Application.Idle -= idle;
				global.SetValue(null, before);
			}
		}

		/// <summary>
		/// Fetches all rows of one entity type that match the filter, on a fresh adapter.
		/// </summary>
		private EntityCollection<T> Rows<T>(IPredicate x_Filter) where T : EntityBase2, IEntity2
		{
			var rows = new EntityCollection<T>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(rows, new RelationPredicateBucket(x_Filter));
			return rows;
		}

		[Fact]
		public void MovingFiveOfEightLeavesThreeAndFiveInTheMappingsAndTheTotal()
		{
			NewItemInA("SKU-TR1", out StockItemEntity item, out StockLocationEntity a, out StockLocationEntity b);

			Assert.Equal(DialogResult.OK, Transfer(item.ID, a.StockDBID, b.StockDBID, "5"));

			var mappings = Rows<StockItemStockMappingEntity>(StockItemStockMappingFields.StockItemDBID == item.ID);
			// 8 minus the 5 moved leaves 3 at A, and the new mapping at B holds 5.
			Assert.Equal(3, mappings.Single(m => m.StockLocationDBID == a.ID).Stock);
			Assert.Equal(5, mappings.Single(m => m.StockLocationDBID == b.ID).Stock);
			Assert.Equal(8, Rows<StockItemEntity>(StockItemFields.ID == item.ID).Single().Stock);
			// The history holds one row per side of the move: -5 at the source, then +5 at the
			// target.
			Assert.Equal(new[] { -5, 5 }, Rows<StockItemHistoryEntity>(StockItemHistoryFields.StockItemDBID == item.ID).OrderBy(h => h.ID).Select(h => h.StockChange));
		}

		[Fact]
		public void MovingMoreThanTheSourceHoldsIsRefusedAndNothingIsStored()
		{
			NewItemInA("SKU-TR2", out StockItemEntity item, out StockLocationEntity a, out StockLocationEntity b);

			// 9 is more than the 8 at A; the Cancel result comes from the fallback click in
			// Transfer.
			Assert.Equal(DialogResult.Cancel, Transfer(item.ID, a.StockDBID, b.StockDBID, "9"));

			// Still a single mapping, so no target mapping was created.
			Assert.Equal(8, Rows<StockItemStockMappingEntity>(StockItemStockMappingFields.StockItemDBID == item.ID).Single().Stock);
			Assert.Empty(Rows<StockItemHistoryEntity>(StockItemHistoryFields.StockItemDBID == item.ID));
		}
	}
}
