/*
 * Stores two orders in the new offline orders folder, opens that folder in the main window through
 * reflection, and works the order list through its private fields. Selecting order 8401 loads it
 * into the detail pane. Editing its note enables Save, and Reset brings back the stored note and
 * disables Save again. Ticking shipped and saving updates the grid row. A fresh adapter then reads
 * the order back to check that the database holds the shipped flag and still holds the note as
 * stored.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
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
	/// The order list's detail pane (program assembly, Xvfb): the selected order row shows its order there,
	/// Reset loads it again as stored, Save stores the change and the row shows it.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class OrderDetailPaneTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public OrderDetailPaneTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheSelectedOrderShowsInTheDetailPaneWhereResetReloadsItAndSaveStoresIt()
		{
			// The note "a" is the stored value that Reset must bring back after the note is edited
			// to "b".
			var order = new ApOrdersEntity { OrderNr = "8401", OrderTime = new DateTime(2026, 7, 1), BuyerDbID = 1, DbUserID = 1, EnvID = 1, AppNotes = "a", Folder = (int)AuctionFolders.OfflineOrders_New };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Saving with refetch true fills order.ApAppId, which the pane check and the final
				// fetch both rely on.
				adapter.SaveEntity(order, true);
				adapter.SaveEntity(new ApOrdersEntity { OrderNr = "8402", OrderTime = new DateTime(2026, 7, 2), BuyerDbID = 1, DbUserID = 1, EnvID = 1, Folder = (int)AuctionFolders.OfflineOrders_New }, true);
			}

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			// The program may be built as an .exe or as a .dll, so the .dll path is used when no
			// .exe sits in the test output folder.
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			const BindingFlags field = BindingFlags.Instance | BindingFlags.NonPublic;
			// Passing true lets Activator use a non-public parameterless constructor of the main
			// window.
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				var show = mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(AuctionFolders), typeof(bool) });
				// The call must report true and leave the order list as the one MDI child.
				Assert.True((bool)show.Invoke(main, new object[] { null, AuctionFolders.OfflineOrders_New, false }));
				Form list = Assert.Single(main.MdiChildren);
				// ugLeft is a private field of the list's base class, so it is read through
				// BaseType; GetField on the derived type does not return private fields of a base
				// class.
				var grid = (UltraGrid)list.GetType().BaseType.GetField("ugLeft", field).GetValue(list);
				object details = list.GetType().GetField("apOrderHandling1", field).GetValue(list);
				var save = (Control)list.GetType().GetField("btnSave", field).GetValue(list);
				var notes = (UltraTextEditor)details.GetType().GetField("txtNotes", field).GetValue(details);
				var shipped = (UltraCheckEditor)details.GetType().GetField("chkShipped", field).GetValue(details);
				// Looks the row up again on each call. Single fails if 8401 is missing or appears
				// twice.
				UltraGridRow Row() => grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["OrderNr"].Value == "8401");

				// Clearing the selection first makes 8401 the only selected row.
				grid.Selected.Rows.Clear();
				Row().Selected = true;
				// Compares by id that the pane holds the selected order.
				Assert.Equal(order.ApAppId, ((ApOrdersEntity)details.GetType().GetProperty("Order").GetValue(details)).ApAppId);
				Assert.Equal("a", notes.Text);
				Assert.False(save.Enabled);

				// a change enables Save; Reset shows the order as stored
				notes.Text = "b";
				Assert.True(save.Enabled);
				// The click handler is invoked directly with a null sender.
				list.GetType().GetMethod("btnReset_Click", field).Invoke(list, new object[] { null, EventArgs.Empty });
				Assert.Equal("a", notes.Text);
				Assert.False(save.Enabled);

				shipped.Checked = true;
				list.GetType().GetMethod("btnSave_Click", field).Invoke(list, new object[] { null, EventArgs.Empty });
				Assert.True((bool)Row().Cells["AppShipped"].Value);
				Assert.False(save.Enabled);
				// Lets queued window messages run before the list closes.
				Application.DoEvents();
				list.Close();
			}
			// A new adapter reads the stored row rather than the entity in memory.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stored = new ApOrdersEntity(order.ApAppId);
				adapter.FetchEntity(stored);
				Assert.True(stored.AppShipped);
				Assert.Equal("a", stored.AppNotes);
			}
		}
	}
}
