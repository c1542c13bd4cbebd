/*
 * Three tests that seed orders and documents in the shared Firebird test database through LLBLGen
 * adapters, then drive the credit note and shipping note lists of the program's main MDI window.
 * The program assembly is loaded from the test output folder and the window is created through
 * reflection. Its grid, toolbar manager, editor and save button are private fields read by
 * reflection, and toolbar clicks are raised by calling the manager's ToolClick delegate directly.
 * Each test finishes by reading the document back with a fresh adapter, so the check covers what
 * reached the database and not only what the grid shows.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The main window's (program assembly, Xvfb) credit and shipping note folders open their lists, which list
	/// the documents OrderManager made from an order, and set the selected ones' state.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class DocumentListTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// xUnit builds a new instance for every test, so BllTestDatabase.Use points the business
		/// layer at this fixture's database before each test body runs.
		/// </summary>
		public DocumentListTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheCreditNoteFolderOpensTheCreditNoteListWithTheCreditNoteOfAnOrder()
		{
			int orderDBID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var order = new ApOrdersEntity { OrderNr = "9101", BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
				// Saving with refetch set to true reads the generated key back into ApAppId, which
				// the next line keeps for the fetch below.
				adapter.SaveEntity(order, true);
				orderDBID = order.ApAppId;
			}
			ApOrdersEntity stored;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				stored = adapter.FetchNewEntity<ApOrdersEntity>(new RelationPredicateBucket(ApOrdersFields.ApAppId == orderDBID));
			DocumentEntity note = new OrderManager(new EbaySessionManager(null, _db.ConnectionString, null, null)).CreateCreditNote(stored);

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			// Uses ElviZa.exe when it is in the output folder, otherwise ElviZa.dll with the same
			// base name.
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			// a credit note template set up (Velocity, to a file)
			string template = Path.Combine(Path.GetTempPath(), "DocumentListTests-" + Guid.NewGuid().ToString("N") + ".vm");
			// The template prints "Gutschrift " and the order number, which is the text asserted
			// once the print job's output file appears.
			File.WriteAllText(template, "Gutschrift $currentorder.GetString(\"ORDER_NUMBER\")");
			// Templates is a static property, so this dictionary is changed in place, and
			// replacing the Custom entry makes the print job service use the temporary template.
			var templates = (System.Collections.Generic.Dictionary<TemplateType, TemplateInfoEntry>)program.GetType("ElviZa.Helpers.PrintJobs.PrintJobService").GetProperty("Templates").GetValue(null);
			templates[TemplateType.Custom] = new TemplateInfoEntry(TemplateType.Custom, "Gutschrift", global::eBay.SDK.Model.SiteIdEnum.Germany) { PrintTemplate = template };
			// The output name is built from the note's key, so a key of 42 gives Custom_42.txt.
			// Deleting any old file first keeps the wait loop below from finding a file left by an
			// earlier run.
			string output = Path.Combine(Path.GetTempPath(), "Custom_" + note.ApAppId + ".txt");
			File.Delete(output);
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			// Passing true lets Activator use a non-public parameterless constructor.
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				object folder = mainType.GetMethod("GetCreditNoteFolders", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
				// The ShowFormForFolder overload is chosen by the runtime type of the folder
				// object that GetCreditNoteFolders returned.
				var show = mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), folder.GetType(), typeof(bool) });
				Assert.True((bool)show.Invoke(main, new object[] { null, folder, false }));

				Form list = Assert.Single(main.MdiChildren);
				Assert.Equal("ElviZa.Forms.MDI.FMdiCreditNotes", list.GetType().FullName);
				// ugLeft is declared two levels up the list's inheritance chain, and GetField does
				// not return private fields of base classes, so it is looked up on
				// BaseType.BaseType.
				var grid = (UltraGrid)list.GetType().BaseType.BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				// Cell values are run through Convert.ToInt32 so the match does not depend on the
				// boxed type the grid stores. Assert.Single fails if the note appears zero times
				// or more than once.
				UltraGridRow row = Assert.Single(grid.Rows.Cast<UltraGridRow>().Where(r => Convert.ToInt32(r.Cells["ApAppId"].Value) == note.ApAppId));
				Assert.Equal(note.CreditNoteNr, row.Cells["CreditNoteNr"].Value);

				// the selected credit note set paid and printed through the list's tools (the manager's ToolClick)
				grid.Selected.Rows.Clear();
				// Clearing the selection first means the tools act on this credit note alone.
				row.Selected = true;
				var tb = (UltraToolbarsManager)list.GetType().BaseType.BaseType.GetField("tb", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				// This reads the private backing delegate of the ToolClick event so the event can
				// be raised without a real mouse click.
				var click = (Delegate)typeof(UltraToolbarsManager).GetField("ToolClick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tb);
				click.DynamicInvoke(tb, new ToolClickEventArgs(tb.Tools["DoSetPaid"], null));
				// The row is looked up again and reselected, so the print tool works on the row
				// object the grid holds after the paid tool has run.
				grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["ApAppId"].Value) == note.ApAppId).Selected = true;
				// The print tool's key ends in the numeric value of TemplateType.Custom. This
				// matches the Custom template registered above.
				click.DynamicInvoke(tb, new ToolClickEventArgs(((PopupMenuTool)tb.Tools["CreateDocumentsForSelectedRows"]).Tools["btnPrintFromTemplateType" + (int)TemplateType.Custom], null));
				list.Close();
				// the job runs on the print queue's thread
				for (int i = 0; i < 200 && !File.Exists(output); i++)
					System.Threading.Thread.Sleep(100);
				// The wait loop gives up after 200 tries of 100 ms, about 20 s. The extra pause
				// after the file appears gives the writer time to finish before the file is read.
				System.Threading.Thread.Sleep(200);
				Assert.Equal("Gutschrift " + note.OrderNr, File.ReadAllText(output));
			}
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == note.ApAppId)).AppPaid);
		}

		[Fact]
		public void TheShippingNoteListSetsOnlyTheSelectedShippingNoteShippedWithTodayAsItsShippingDate()
		{
			var order = new ApOrdersEntity { OrderNr = "9102", BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(order, true);
			var manager = new OrderManager(new EbaySessionManager(null, _db.ConnectionString, null, null));
			// Two notes are made on the same order so the test can show that only the selected one
			// changes.
			DocumentEntity shipped = manager.CreateNewEmptyShippingNotes(order, 1, 0, true);
			DocumentEntity other = manager.CreateNewEmptyShippingNotes(order, 1, 0, true);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Both notes are saved with refetch set to true, which gives them the ApAppId keys
				// used to find their grid rows.
				adapter.SaveEntity(shipped, true);
				adapter.SaveEntity(other, true);
			}

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				object folder = mainType.GetMethod("GetShippingNotesFolders", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
				mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), folder.GetType(), typeof(bool) }).Invoke(main, new object[] { null, folder, false });
				Form list = Assert.Single(main.MdiChildren);
				Assert.Equal("ElviZa.Forms.MDI.FMdiShippingNotes", list.GetType().FullName);
				var grid = (UltraGrid)list.GetType().BaseType.BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				// Single throws if the key appears in the grid zero times or more than once.
				Func<int, UltraGridRow> rowOf = id => grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["ApAppId"].Value) == id);
				grid.Selected.Rows.Clear();
				// Only the first note is selected. The second stays unselected as the control
				// case.
				rowOf(shipped.ApAppId).Selected = true;

				// the list's shipped menu: its "shipped" tool clicked (the manager's ToolClick)
				var tb = (UltraToolbarsManager)list.GetType().BaseType.BaseType.GetField("tb", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				var menu = (PopupMenuTool)tb.Tools["SetShippingStateForSelectedRows"];
				((Delegate)typeof(UltraToolbarsManager).GetField("ToolClick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tb)).DynamicInvoke(tb, new ToolClickEventArgs(menu.Tools["SetShippingStateForSelectedRows.True"], null));

				// The grid cell must show the new state at once, before anything is read from the
				// database.
				Assert.True((bool)rowOf(shipped.ApAppId).Cells["AppShipped"].Value);
				// NotEqual(true, …) passes for false as well as for a null or DBNull cell.
				Assert.NotEqual(true, rowOf(other.ApAppId).Cells["AppShipped"].Value);
				list.Close();
			}
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stored = adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == shipped.ApAppId));
				Assert.True(stored.AppShipped);
				// Only the date part is compared, so the time of day stored with the shipping date
				// does not matter.
				Assert.Equal(DateTime.Today, stored.AppShippingDate.Date);
				// The unselected note must also be unshipped in the database, not only in the
				// grid.
				Assert.False(adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == other.ApAppId)).AppShipped);
			}
		}
		[Fact]
		public void SelectingACreditNoteInTheListOpensItInTheDocumentEditorWhichSavesItsChanges()
		{
			int orderDBID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var order = new ApOrdersEntity { OrderNr = "9103", BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
				adapter.SaveEntity(order, true);
				orderDBID = order.ApAppId;
				// A quantity of 2 at 12.5 gives the 25 total that the editor is expected to show.
				adapter.SaveEntity(new TransactionsEntity { OrderDBID = orderDBID, ItemTitle = "Lamp", QuantityPurchased = 2, TransactionPrice = 12.5m, EnvironmentID = 1, SiteID = 77 }, true);
			}
			ApOrdersEntity stored;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				stored = adapter.FetchNewEntity<ApOrdersEntity>(new RelationPredicateBucket(ApOrdersFields.ApAppId == orderDBID));
			DocumentEntity note = new OrderManager(new EbaySessionManager(null, _db.ConnectionString, null, null)).CreateCreditNote(stored);

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				object folder = mainType.GetMethod("GetCreditNoteFolders", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
				mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), folder.GetType(), typeof(bool) }).Invoke(main, new object[] { null, folder, false });
				Form list = Assert.Single(main.MdiChildren);
				var grid = (UltraGrid)list.GetType().BaseType.BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["ApAppId"].Value) == note.ApAppId);
				grid.Selected.Rows.Clear();
				// The row is made both active and selected before the editor's Document is
				// checked.
				grid.ActiveRow = row;
				row.Selected = true;

				// documentEditor1 and btnSave sit one level up the list's inheritance chain, while
				// ugLeft sits two levels up.
				object editor = list.GetType().BaseType.GetField("documentEditor1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				Func<string, Control> control = name => (Control)editor.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				Assert.Equal(note.ApAppId, ((DocumentEntity)editor.GetType().GetProperty("Document").GetValue(editor)).ApAppId);
				Assert.Equal(note.CreditNoteNr, control("txtInvoiceNr").Text);
				// Both sides use the current culture's N2 format, so 2 × 12.5 shows as 25 with two
				// decimals in any culture.
				Assert.Equal((25m).ToString("N2"), control("txtTotalAmount").Text);

				// Changing the notes box and then pressing the list's save button should write
				// AppNotes, which the fresh adapter at the end reads back.
				control("txtNotes").Text = "refund sent";
				((Button)list.GetType().BaseType.GetField("btnSave", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list)).PerformClick();
				list.Close();
			}
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.Equal("refund sent", adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == note.ApAppId)).AppNotes);
		}
	}
}
