/*
 * Checks the stock item list, its edit pane, the stock item selector and the list's toolbar
 * actions, all loaded from the program assembly by reflection. Most toolbar tests open the list as
 * the single MDI child of FMdiMain through ShowFormForFolder. They select rows in the base class's
 * private grid "ugLeft", click the matching ToolStrip item found by ToolbarButton, and then reload
 * the entities to see what was stored. Where an action opens a modal dialog, a 200 ms WinForms
 * timer waits for the dialog to appear, fills it in and closes it, so the click call can return.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The stock list (FMdiStockItems, from the program assembly, under Xvfb) opens on the
	/// database, its grid shows the stored stock items, and selecting one shows it in the edit pane; its toolbar's
	/// Remove-error action clears the selected items' stored error. A stock item row of the most recently viewed
	/// elements (FMostRecentViewedElements) opens the item's details on a double click.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class StockItemListTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// xUnit makes a new instance per test, so every test runs with the shared BLL database
		/// bound to this fixture.
		/// </summary>
		public StockItemListTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheListShowsTheStoredStockItemAndSelectingItShowsItInThePane()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(new StockItemEntity { EnvID = 1, RefCode = "SKU-1", Title = "Desk lamp", Stock = 3 }, true);

			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			// An FMain instance is created and kept alive while the list is in use.
			using (var main = (Form)Activator.CreateInstance(program.GetType("ElviZa.FMain")))
			{
				Type listType = program.GetType("ElviZa.Forms.MDI.FMdiStockItems");
				using (var list = (Form)Activator.CreateInstance(listType))
				{
					Type selectAction = program.GetType("ElviZa.Forms.MDI.SelectAction");
					// RefreshContent is picked by its SelectAction parameter, and the enum's
					// "Default" value is parsed by name because the enum type is known only at run
					// time.
					listType.GetMethod("RefreshContent", new[] { selectAction }).Invoke(list, new[] { Enum.Parse(selectAction, "Default") });

					// ugLeft is declared on the list's base class. GetField with NonPublic does
					// not find private fields of a base class, so the base type is searched.
					var grid = (UltraGrid)listType.BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
					UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["RefCode"].Value == "SKU-1");
					Assert.Equal("Desk lamp", row.Cells["Title"].Value);

					// The row is made both active and selected, and the pane is then expected to
					// show the item's title.
					grid.ActiveRow = row;
					row.Selected = true;
					object pane = listType.GetField("stockItemDetails1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
					Assert.Equal("Desk lamp", ((Control)pane.GetType().GetProperty("tbTitle").GetValue(pane)).Text);
				}
			}
		}

		[Fact]
		public void ChangingTheStockInTheEditorBooksTheDifferenceWithAHistoryEntry()
		{
			var item = new StockItemEntity { EnvID = 1, RefCode = "SKU-2", Title = "Floor lamp", Stock = 3 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(item, true);

			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type paneType = program.GetType("ElviZa.Controls.Items.StockItemDetails");
			using (var pane = (Control)Activator.CreateInstance(paneType))
			{
				// Setting the ID makes the pane load the stored item, whose stock is 3.
				paneType.GetProperty("StockItemDBID").SetValue(pane, item.ID);
				object numStock = paneType.GetField("numStock", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane);
				// The stock field is set through its IntValue property by reflection, since the
				// control's type is not referenced here.
				numStock.GetType().GetProperty("IntValue").SetValue(numStock, 7);
				paneType.GetMethod("Save").Invoke(pane, null);
			}

			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stored = new StockItemEntity(item.ID);
				adapter.FetchEntity(stored);
				Assert.Equal(7, stored.Stock);
				var history = new ElviZa.DAL.HelperClasses.EntityCollection<StockItemHistoryEntity>();
				adapter.FetchEntityCollection(history, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.StockItemHistoryFields.StockItemDBID == item.ID));
				StockItemHistoryEntity entry = Assert.Single(history);
				// The history entry books the difference, 7 - 3 = 4, as a manual change, and
				// stores the new stock of 7 alongside it.
				Assert.Equal(4, entry.StockChange);
				Assert.Equal((short)ElviZa.Config.StockItemHistoryEntryType.ManualChange, entry.EntryType);
				Assert.Equal(7, entry.StockItemStock);
			}
		}

		[Fact]
		public void TheSelectorsEditorStoresANewStockItemAndTheSelectorShowsIt()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			using (var main = (Form)Activator.CreateInstance(program.GetType("ElviZa.FMain")))
			{
				Type selectorType = program.GetType("ElviZa.Controls.Items.StockItemSelector");
				using (var selector = (Control)Activator.CreateInstance(selectorType))
				using (var timer = new Timer { Interval = 200 })
				{
					bool changed = false;
					EventInfo selectionChanged = selectorType.GetEvent("SelectionChanged");
					Action<object, EventArgs> onChanged = (s, e) => changed = true;
					// The lambda is turned into a delegate of the event's own handler type by
					// CreateDelegate on its target and method, so it can be attached with
					// AddEventHandler.
					selectionChanged.AddEventHandler(selector, Delegate.CreateDelegate(selectionChanged.EventHandlerType, onChanged.Target, onChanged.Method));
					// The editor opens as a dialog: the new item's title is typed and saved (OK), then the dialog is closed.
					timer.Tick += (s, e) =>
					{
						// The timer keeps ticking until the dialog appears in
						// Application.OpenForms; it ticks while the modal dialog's message loop is
						// running.
						Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FStockItemDetails");
						if (dialog == null)
							return;
						// The timer is stopped before the dialog is filled in so a later tick
						// cannot handle the same dialog again.
						timer.Stop();
						Control pane = dialog.Controls.Cast<Control>().Single(c => c.GetType().Name == "StockItemDetails");
						((Control)pane.GetType().GetField("txtTitle", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane)).Text = "Table lamp";
						pane.GetType().GetMethod("Save").Invoke(pane, null);
						dialog.Close();
					};
					timer.Start();
					// The editor button handler opens the dialog and returns after the tick has
					// saved and closed it. The checks below then see the new item.
					selectorType.GetMethod("txtStockItem_EditorButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(selector, new object[] { null, null });

					var chosen = (StockItemEntity)selectorType.GetProperty("StockItem").GetValue(selector);
					Assert.True(changed);
					// The selector must hold an item that has been stored, with its ID also
					// reported by StockItemDBID.
					Assert.False(chosen.IsNew);
					Assert.Equal(chosen.ID, selectorType.GetProperty("StockItemDBID").GetValue(selector));
					using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					{
						var stored = new StockItemEntity(chosen.ID);
						Assert.True(adapter.FetchEntity(stored));
						Assert.Equal("Table lamp", stored.Title);
					}
				}
			}
		}

		[Fact]
		public void TheToolbarsRemoveErrorClearsTheStoredErrorOfTheSelectedStockItem()
		{
			// Both items carry the same error text, and only the selected one is expected to lose
			// it.
			var item = new StockItemEntity { EnvID = 1, RefCode = "SKU-E1", Title = "Wall clock", Error = "Listing refused" };
			var other = new StockItemEntity { EnvID = 1, RefCode = "SKU-E2", Title = "Table clock", Error = "Listing refused" };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(item, true);
				adapter.SaveEntity(other, true);
			}

			Type mainType = AuctionListTests.Program().GetType("ElviZa.Forms.FMdiMain");
			// The true argument allows a non-public constructor of FMdiMain.
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				// Opening the stock items folder must give exactly one MDI child, which is the
				// list.
				mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(ElviZa.Config.AuctionFolders), typeof(bool) }).Invoke(main, new object[] { null, ElviZa.Config.AuctionFolders.StockItems, false });
				Form list = Assert.Single(main.MdiChildren);
				const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
				var grid = (UltraGrid)list.GetType().BaseType.GetField("ugLeft", Private).GetValue(list);
				UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["RefCode"].Value == "SKU-E1");
				grid.ActiveRow = row;
				row.Selected = true;

				ToolbarButton(list, "Tools_RemoveError").PerformClick();
				list.Close();
			}
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// The original entities are fetched again, so their fields now show the stored
				// values.
				adapter.FetchEntity(item);
				adapter.FetchEntity(other);
			}
			Assert.True(string.IsNullOrEmpty(item.Error));
			Assert.Equal("Listing refused", other.Error);
		}

		[Fact]
		public void TheToolbarsNewStockItemStoresTheItemTypedInTheEditorAndTheListSelectsIt()
		{
			Type mainType = AuctionListTests.Program().GetType("ElviZa.Forms.FMdiMain");
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			using (var timer = new Timer { Interval = 200 })
			{
				mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(ElviZa.Config.AuctionFolders), typeof(bool) }).Invoke(main, new object[] { null, ElviZa.Config.AuctionFolders.StockItems, false });
				Form list = Assert.Single(main.MdiChildren);
				// the stock item editor opens as a dialog: a title is typed and saved, then it is closed
				timer.Tick += (s, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FStockItemDetails");
					if (dialog == null)
						return;
					timer.Stop();
					Control pane = dialog.Controls.Cast<Control>().Single(c => c.GetType().Name == "StockItemDetails");
					((Control)pane.GetType().GetField("txtTitle", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane)).Text = "Reading lamp";
					pane.GetType().GetMethod("Save").Invoke(pane, null);
					dialog.Close();
				};
				timer.Start();
				// The click returns once the dialog has been closed. The list is then expected to
				// have made the new item its active row.
				ToolbarButton(list, "Nav_Group_Header_Main_NewStockItem").PerformClick();

				var grid = (UltraGrid)list.GetType().BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				Assert.Equal("Reading lamp", grid.ActiveRow.Cells["Title"].Value);
				list.Close();
			}
		}

		[Fact]
		public void TheToolbarsMultiEditStoresTheTypedValueOnTheTwoSelectedStockItems()
		{
			var first = new StockItemEntity { EnvID = 1, RefCode = "SKU-M1", Title = "Desk fan" };
			var second = new StockItemEntity { EnvID = 1, RefCode = "SKU-M2", Title = "Floor fan" };
			var other = new StockItemEntity { EnvID = 1, RefCode = "SKU-M3", Title = "Ceiling fan" };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				foreach (var item in new[] { first, second, other })
					adapter.SaveEntity(item, true);

			Type mainType = AuctionListTests.Program().GetType("ElviZa.Forms.FMdiMain");
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			using (var timer = new Timer { Interval = 200 })
			{
				mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(ElviZa.Config.AuctionFolders), typeof(bool) }).Invoke(main, new object[] { null, ElviZa.Config.AuctionFolders.StockItems, false });
				Form list = Assert.Single(main.MdiChildren);
				var grid = (UltraGrid)list.GetType().BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				// Only "SKU-M1" and "SKU-M2" are selected, while "SKU-M3" stays unselected to show
				// the edit reaches just the selection.
				foreach (UltraGridRow row in grid.Rows.Cast<UltraGridRow>().Where(r => (string)r.Cells["RefCode"].Value == "SKU-M1" || (string)r.Cells["RefCode"].Value == "SKU-M2"))
					row.Selected = true;
				// the multiple item editor opens as a dialog: field 1's change box is ticked, its value typed and OK clicked
				timer.Tick += (s, e) =>
				{
					// The dialog is only handled once it is visible, so it is not filled in before
					// it is shown.
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FMultipleItemEditor" && f.Visible);
					if (dialog == null)
						return;
					timer.Stop();
					((CheckBox)dialog.GetType().GetField("chkChangeStockItemField1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Checked = true;
					((Control)dialog.GetType().GetField("txtStockItemField1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = "Blue";
					((Button)dialog.GetType().GetField("btnOk", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
				};
				// The change box is ticked before the value is typed, and OK is clicked last. The
				// expected result is Field1 = "Blue" on both selected items, while their titles
				// stay as they were.
				timer.Start();
				ToolbarButton(list, "Edit_Multiedit").PerformClick();
				list.Close();
			}
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				foreach (var item in new[] { first, second, other })
					adapter.FetchEntity(item);
			Assert.Equal("Blue", first.Field1);
			Assert.Equal("Blue", second.Field1);
			Assert.Equal("Floor fan", second.Title);
			Assert.True(string.IsNullOrEmpty(other.Field1));
		}

		[Fact]
		public void TheToolbarsCloneStoresACopyOfTheStockItemShownInThePane()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(new StockItemEntity { EnvID = 1, RefCode = "SKU-C1", Title = "Desk clock", Stock = 2 }, true);

			Type mainType = AuctionListTests.Program().GetType("ElviZa.Forms.FMdiMain");
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(ElviZa.Config.AuctionFolders), typeof(bool) }).Invoke(main, new object[] { null, ElviZa.Config.AuctionFolders.StockItems, false });
				Form list = Assert.Single(main.MdiChildren);
				var grid = (UltraGrid)list.GetType().BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["RefCode"].Value == "SKU-C1");
				grid.ActiveRow = row;
				row.Selected = true;

				ToolbarButton(list, "Edit_CloneAndNew").PerformClick();
				list.Close();
			}
			var copies = new ElviZa.DAL.HelperClasses.EntityCollection<StockItemEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(copies, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.StockItemFields.RefCode == "SKU-C1"));
			// The clone keeps the RefCode, so two rows with "SKU-C1" and the same title are
			// expected.
			Assert.Equal(2, copies.Count);
			Assert.All(copies, c => Assert.Equal("Desk clock", c.Title));
		}

		/// <summary>The button of the tool x_Key on the toolbar the list shows.</summary>
		private static ToolStripItem ToolbarButton(Control x_List, string x_Key)
		{
			// Searches every nested control for ToolStrips and matches each item's Tag, which must
			// be a ToolBase, by its Key. Single throws when no item or more than one item has the
			// key.
			return Descendants(x_List).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>())
				.Single(i => ((global::Infragistics.Win.UltraWinToolbars.ToolBase)i.Tag).Key == x_Key);
		}

		private static System.Collections.Generic.IEnumerable<Control> Descendants(Control x_Control)
		{
			// Walks the tree depth-first: each child comes before its own descendants, and the
			// starting control itself is not included.
			return x_Control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
		}

		[Fact]
		public void DoubleClickingARecentlyViewedStockItemOpensItsDetails()
		{
			var stockItem = new StockItemEntity { EnvID = 1, RefCode = "SKU-RV", Title = "Floor lamp", Stock = 1 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(stockItem, true);

			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type formType = program.GetType("ElviZa.Forms.NonMDI.Lists.FMostRecentViewedElements");
			using (var main = (Form)Activator.CreateInstance(program.GetType("ElviZa.FMain")))
			using (var form = (Form)Activator.CreateInstance(formType))
			{
				// The details window is opened from the recent list with FMain as the list's
				// owner.
				form.Owner = main;
				// MostRecentViewedElement is a private nested type of the form, so it is found
				// with NonPublic and filled by reflection.
				Type elementType = formType.GetNestedType("MostRecentViewedElement", BindingFlags.NonPublic);
				object element = Activator.CreateInstance(elementType);
				elementType.GetProperty("ID").SetValue(element, stockItem.ID);
				// The element is marked with the type "Stockitem", so the double click opens stock
				// item details.
				elementType.GetProperty("Type").SetValue(element, "Stockitem");
				Array rows = Array.CreateInstance(elementType, 1);
				rows.SetValue(element, 0);
				var grid = (UltraGrid)formType.GetField("ugMostRecentViewedElements", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
				// A one-element array of the nested type is bound as the grid's data source, which
				// gives grid.Rows[0].
				grid.DataSource = rows;

				// The double-click handler is called directly with the first row, as a real double
				// click would.
				formType.GetMethod("ugLastModifiedItems_DoubleClickRow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { grid, new DoubleClickRowEventArgs(grid.Rows[0]) });

				// The details form must now be open. It is closed so no form stays open after the
				// test.
				Form details = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FStockItemDetails");
				Assert.NotNull(details);
				details.Close();
			}
		}
	}
}
