/*
 * Checks the order list's bulk state commands and the order form against the Firebird test
 * database. NewOrder stores a fresh order in the new offline orders folder and returns its id.
 * RunOnSelected opens the list for that folder inside a main window, selects the rows of the given
 * ids and invokes the named command by reflection. Stored reads an order back, so every assertion
 * sees what reached the database rather than the list's rows. Each test uses its own order numbers
 * and compares a selected order with one left unselected.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The order list's state commands on the selected orders (program assembly, Xvfb, Firebird test database):
	/// canceled, locked/unlocked, completed, packing initiated, flag and option fields, read back from the stored orders;
	/// the order form (FOrder.ShowOrder) sets an order paid and shipped with today as the payment and shipping date.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class OrderStatesTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public OrderStatesTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private int NewOrder(string x_OrderNr, bool x_Locked = false)
		{
			// The folder is OfflineOrders_New, the same folder RunOnSelected shows, so the order
			// appears in that list.
			var order = new ApOrdersEntity { OrderNr = x_OrderNr, OrderTime = new DateTime(2026, 9, 1), BuyerDbID = 1, DbUserID = 1, EnvID = 1, Folder = (int)AuctionFolders.OfflineOrders_New };
			if (x_Locked)
				order.SetNewFieldValue((int)ApOrdersFieldIndex.Locked, true);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(order, true);
			return order.ApAppId;
		}

		private ApOrdersEntity Stored(int x_OrderID)
		{
			var order = new ApOrdersEntity(x_OrderID);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(order);
			return order;
		}

		/// <summary>Opens the order list as the main window does, selects the given orders and runs the command on them.</summary>
		private static void RunOnSelected(string x_Command, object[] x_Args, params int[] x_OrderIDs)
		{
			// Finds members whether public or not, because the list's grid and commands are
			// reached by reflection.
			const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			Type mainType = AuctionListTests.Program().GetType("ElviZa.Forms.FMdiMain");
			// true lets Activator use a non-public parameterless constructor.
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				// Opens the folder's order list as an MDI child; the overload is chosen by its
				// parameter types.
				mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(AuctionFolders), typeof(bool) }).Invoke(main, new object[] { null, AuctionFolders.OfflineOrders_New, false });
				Form list = Assert.Single(main.MdiChildren);
				// ugLeft is declared on the list's base class, so it is looked up there.
				var grid = (UltraGrid)list.GetType().BaseType.GetField("ugLeft", any).GetValue(list);
				// Clears any selection first, so the command runs only on the rows of the given
				// ids.
				grid.Selected.Rows.Clear();
				// Convert.ToInt32 lets the ID cell be compared whatever numeric type it holds.
				foreach (UltraGridRow row in grid.Rows.Cast<UltraGridRow>().Where(r => x_OrderIDs.Contains(System.Convert.ToInt32(r.Cells["ID"].Value))))
					row.Selected = true;
				list.GetType().GetMethod(x_Command, any).Invoke(list, x_Args);
				// Lets messages posted by the command run before the list closes.
				Application.DoEvents();
				list.Close();
			}
		}

		[Fact]
		public void CancelSetsTheSelectedOpenOrdersCanceledWithTodayAndLeavesLockedOnes()
		{
			// A plain order, a locked one and one that stays unselected.
			int open = NewOrder("8601"), locked = NewOrder("8602", true), other = NewOrder("8603");
			// The locked order is selected too, but is expected to stay uncanceled.
			RunOnSelected("SetOrderStateCanceledForSelectedRows", new object[] { true }, open, locked);
			Assert.True(Stored(open).IsCanceled);
			Assert.Equal(DateTime.Today, Stored(open).DateCanceled.Date);
			Assert.False(Stored(locked).IsCanceled);
			Assert.False(Stored(other).IsCanceled);

			// false undoes the cancel.
			RunOnSelected("SetOrderStateCanceledForSelectedRows", new object[] { false }, open);
			Assert.False(Stored(open).IsCanceled);
		}

		[Fact]
		public void LockLocksTheSelectedOrdersAndUnlockFreesALockedOne()
		{
			int first = NewOrder("8611"), second = NewOrder("8612");
			RunOnSelected("SetOrderStateLockUnlockForSelectedRows", new object[] { true }, first);
			Assert.True(Stored(first).Locked);
			Assert.False(Stored(second).Locked);

			RunOnSelected("SetOrderStateLockUnlockForSelectedRows", new object[] { false }, first);
			Assert.False(Stored(first).Locked);
		}

		[Fact]
		public void CompletedSetsTheSelectedOrdersProcessingStateCompleted()
		{
			int done = NewOrder("8621"), other = NewOrder("8622");
			RunOnSelected("SetOrderStateCompletedForSelectedRows", new object[0], done);
			Assert.Equal((int)OrderProcessingState.Completed, Stored(done).AppOrderProcessingState);
			Assert.NotEqual((int)OrderProcessingState.Completed, Stored(other).AppOrderProcessingState);
		}

		[Fact]
		public void PackingInitiatedMarksTheSelectedOrdersWithToday()
		{
			int packing = NewOrder("8631"), other = NewOrder("8632");
			RunOnSelected("SetIsPackingInitiatedForSelectedRows", new object[] { true }, packing);
			Assert.True(Stored(packing).IsPackingInitiated);
			Assert.Equal(DateTime.Today, Stored(packing).DatePackingInitiated.Date);
			Assert.False(Stored(other).IsPackingInitiated);
		}

		[Fact]
		public void ShippedIsWrittenToTheSelectedOrdersHistory()
		{
			int shipped = NewOrder("8651"), other = NewOrder("8652");
			RunOnSelected("SetShippingStateForSelectedRows", new object[] { true }, shipped);
			var history = new ElviZa.DAL.HelperClasses.EntityCollection<HistoryEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(history, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.HistoryFields.OrderDBID == new[] { shipped, other }.ToList()));
			// one entry per changed field: the shipped state and its date
			Assert.Equal(2, history.Count);
			Assert.All(history, h => Assert.Equal(shipped, h.OrderDBID));
			// The new value is written as $True at the end of the description.
			Assert.Contains(history, h => h.DescrShort.EndsWith("is now $True"));
		}

		[Fact]
		public void FlagAndOptionFieldGoIntoTheSelectedOrders()
		{
			int marked = NewOrder("8641"), other = NewOrder("8642");
			// The marked order gets flag 4, then option field 3 set to true.
			RunOnSelected("UpdateFlagFromSelectedRows", new object[] { 4 }, marked);
			RunOnSelected("UpdateOrderOptionFieldFromSelectedRows", new object[] { 3, true }, marked);
			ApOrdersEntity stored = Stored(marked);
			Assert.Equal(4, stored.Flag);
			Assert.True(stored.Option3);
			// Option2 is checked to show that only the numbered option changes.
			Assert.False(stored.Option2);
			Assert.NotEqual(4, Stored(other).Flag);
			Assert.False(Stored(other).Option3);
		}

		[Fact]
		public void AnOrderSetPaidAndShippedInTheOrderFormIsStoredWithTodayAsItsPaymentAndShippingDate()
		{
			int id = NewOrder("8101");
			const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
			Type formType = AuctionListTests.Program().GetType("ElviZa.Forms.NonMDI.AuctionHandling.FOrder", true);
			// ShowOrder returns the form for the order id, so the test can drive it afterwards.
			var form = (Form)formType.GetMethod("ShowOrder", new[] { typeof(Form), typeof(int) }).Invoke(null, new object[] { null, id });
			// The paid and shipped check boxes belong to this handling control.
			object handling = formType.GetField("apOrderHandling1", hidden).GetValue(form);
			var paid = (UltraCheckEditor)handling.GetType().GetField("chkPaid", hidden).GetValue(handling);
			// A new order starts unpaid, so checking the box is a change.
			Assert.False(paid.Checked);
			paid.Checked = true;
			((UltraCheckEditor)handling.GetType().GetField("chkShipped", hidden).GetValue(handling)).Checked = true;
			// The OK handler is called directly, with the form as sender; it is what stores the
			// order.
			formType.GetMethod("btnOK_Click", hidden).Invoke(form, new object[] { form, EventArgs.Empty });

			ApOrdersEntity order = Stored(id);
			Assert.True(order.AppPaid);
			Assert.Equal(DateTime.Today, order.AppPaymentReceived.Date);
			Assert.True(order.AppShipped);
			Assert.Equal(DateTime.Today, order.AppShippingDate.Date);
		}
}
}
