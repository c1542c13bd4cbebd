/*
 * Opens list screens of the main window by reflection after storing a row, and checks that the
 * grid shows it. The stock test also replays a mouse move with the left button held over the row,
 * and fails if any message box appeared. Grid finds the private ugLeft grid wherever it sits in
 * the list's class chain.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The main window's list screens (program assembly, Xvfb) as they open: an item folder's data view shows the
	/// stored listings, and the stock folder's list shows the stored stock item and takes a left-button mouse move over its row
	/// without an error.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ListScreensTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public ListScreensTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private static UltraGrid Grid(Form x_List)
		{
			// DeclaredOnly is used because reflection doesn't return private fields of base
			// classes through a derived type. Each class in the chain is asked in turn, starting
			// with the list's own.
			for (Type t = x_List.GetType(); ; t = t.BaseType)
			{
				System.Reflection.FieldInfo field = t.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
				if (field != null)
					return (UltraGrid)field.GetValue(x_List);
			}
		}

		[Fact]
		public void AnItemFolderOpensItsDataViewWithTheStoredListings()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(new ItemsEntity { Title = "Failed lamp", DbUserID = 1, EnvironmentID = 1, SiteID = 77, DbItemStatus = 0 }, true);

			Type mainType = AuctionListTests.Program().GetType("ElviZa.Forms.FMdiMain");
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				// Assert.Single below requires the failed-items list to be the window's only MDI
				// child.
				mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(AuctionFolders), typeof(bool) }).Invoke(main, new object[] { null, AuctionFolders.Failed, false });
				Form list = Assert.Single(main.MdiChildren);
				Assert.Contains("Failed lamp", Grid(list).Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["Title"].Value));
				list.Close();
			}
		}

		[Fact]
		public void TheStockListTakesALeftButtonMouseMoveOverARowWithoutAnError()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(new StockItemEntity { EnvID = 1, RefCode = "SKU-M", Title = "Wall lamp", Stock = 2 }, true);

			Type mainType = AuctionListTests.Program().GetType("ElviZa.Forms.FMdiMain");
			var errors = new List<string>();
			EventHandler idle = (s, e) =>
			{
				// Any open form whose type name contains MessageBox is taken as an error: its
				// title is recorded and it is closed so nothing waits on it. ToList copies the
				// forms first because closing one changes OpenForms.
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
				{
					errors.Add(f.Text);
					f.Close();
				}
			};
			// Application.Idle is a static event, so the handler is removed in finally to keep it
			// from running during later tests.
			Application.Idle += idle;
			try
			{
				using (var main = (Form)Activator.CreateInstance(mainType, true))
				{
					mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(AuctionFolders), typeof(bool) }).Invoke(main, new object[] { null, AuctionFolders.StockItems, false });
					Form list = Assert.Single(main.MdiChildren);
					UltraGrid grid = Grid(list);
					UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["RefCode"].Value == "SKU-M");
					grid.ActiveRow = row;

					DataGridView view = grid.Controls.OfType<DataGridView>().Single();
					// The row's index in the grid locates the matching DataGridView row; the point
					// is 40 pixels into the row, at its vertical middle.
					Rectangle bounds = view.GetRowDisplayRectangle(grid.Rows.Cast<UltraGridRow>().ToList().IndexOf(row), false);
					// OnMouseMove is protected on Control, so it is invoked by reflection to raise
					// the view's MouseMove handlers with the left button down.
					typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, 0, bounds.X + 40, bounds.Y + bounds.Height / 2, 0) });
					// Lets pending messages, including any message box, be processed before errors
					// is checked.
					Application.DoEvents();

					Assert.Empty(errors);
					list.Close();
				}
			}
			finally
			{
				Application.Idle -= idle;
			}
		}
	}
}
