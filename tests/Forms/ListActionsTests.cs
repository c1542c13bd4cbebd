/*
 * Opens the main window's document and order lists by reflection on the Firebird test database,
 * selects grid rows by id and calls the lists' private actions directly. Rows are stored first
 * through the DAL adapter or OrderManager. FMdiMain then shows the folder's list as its only MDI
 * child, and the helpers read that list's private ugLeft grid. Selection is cleared before each
 * choice, so every call sees only the rows a test names. The mail test also registers a temporary
 * shipped template in the program's static template dictionary and removes it afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL;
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
	/// Actions of the order and document lists as the main window (program assembly, Xvfb) opens them on the
	/// Firebird test database: the mail of a template for the orders of the selected shipping notes, the credit notes'
	/// paid check and the orders' locked check over the selection.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ListActionsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public ListActionsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Uses ElviZa.exe from the test output folder and falls back to ElviZa.dll of the same
		/// name when no exe is there.
		/// </summary>
		static Assembly LoadProgram()
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			return Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
		}

		/// <summary>The list of the document folder (FMdiMain's GetXFolders) as the main window opens it, and its grid.</summary>
		static Form OpenDocumentList(Form x_Main, string x_FolderMethod, out UltraGrid x_Grid)
		{
			Type mainType = x_Main.GetType();
			// The folder method is static and non-public on FMdiMain; the runtime type of its
			// result picks the matching ShowFormForFolder overload.
			object folder = mainType.GetMethod(x_FolderMethod, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
			mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), folder.GetType(), typeof(bool) }).Invoke(x_Main, new object[] { null, folder, false });
			// Assert.Single fails unless the opened list is the window's only MDI child.
			Form list = Assert.Single(x_Main.MdiChildren);
			// The grid field is declared two classes above the list's own type; the order list in
			// the locked-order test keeps it one class up.
			x_Grid = (UltraGrid)list.GetType().BaseType.BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
			return list;
		}

		static void Select(UltraGrid x_Grid, string x_IdColumn, params int[] x_IDs)
		{
			// Clearing first makes the selection exactly the given IDs, and IDs with no row select
			// nothing. Convert.ToInt32 accepts the cell value whatever integer type it holds.
			x_Grid.Selected.Rows.Clear();
			foreach (UltraGridRow row in x_Grid.Rows.Cast<UltraGridRow>().Where(r => x_IDs.Contains(System.Convert.ToInt32(r.Cells[x_IdColumn].Value))))
				row.Selected = true;
		}

		static object Call(Form x_List, string x_Method, params object[] x_Args)
		{
			// GetMethod with these flags finds the list type's private methods and non-private
			// inherited ones, but not private methods of its base classes.
			return x_List.GetType().GetMethod(x_Method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(x_List, x_Args);
		}

		[Fact]
		public void TheShippingNoteListPutsTheTemplatesMailForTheOrderOfTheSelectedNoteIntoTheOutbox()
		{
			// Eight hex digits from a new GUID make the order numbers unique, so rows left by
			// earlier runs on the shared database don't match. For example, tag 1a2b3c4d gives
			// orders S-1a2b3c4d and T-1a2b3c4d.
			string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
			var manager = new OrderManager(new EbaySessionManager(null, _db.ConnectionString, null, null));
			var orders = new List<ApOrdersEntity>();
			var notes = new List<DocumentEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				foreach (string nr in new[] { "S-" + tag, "T-" + tag })
				{
					var address = new AddressEntity { EnvironmentID = 1, EBayUserDBID = 1, Name = "Erika Muster", Email = "erika@localhost" };
					adapter.SaveEntity(address, true);
					var order = new ApOrdersEntity { OrderNr = nr, BuyerDbID = 1, DbUserID = 1, EnvID = 1, BillingAddressDBID = address.ID };
					adapter.SaveEntity(order, true);
					// One shipping note per order. Only the first note is selected later; the
					// second checks that mails are limited to the selection.
					DocumentEntity note = manager.CreateNewEmptyShippingNotes(order, 1, 0, true);
					adapter.SaveEntity(note, true);
					orders.Add(order);
					notes.Add(note);
				}
			string body = Path.Combine(Path.GetTempPath(), "ListActionsTests-" + tag + ".txt");
			// The body template is a file, and its expression is expected to render the order
			// number, e.g. Versandt: S-1a2b3c4d.
			File.WriteAllText(body, "Versandt: $currentorder.GetString(\"ORDER_NUMBER\")");

			Assembly program = LoadProgram();
			var templates = (Dictionary<TemplateType, TemplateInfoEntry>)program.GetType("ElviZa.Helpers.PrintJobs.PrintJobService").GetProperty("Templates").GetValue(null);
			// PrintJobService.Templates is a static dictionary, so the entry is removed in finally
			// to keep it from leaking into other tests.
			templates[TemplateType.Shipped] = new TemplateInfoEntry(TemplateType.Shipped, "Versand", global::eBay.SDK.Model.SiteIdEnum.Germany)
				{ Subject = "Bestellung $ORDER_NUMBER$", MailBodyPlaintextTemplate = body };
			try
			{
				// Passing true lets Activator use a non-public constructor.
				using (var main = (Form)Activator.CreateInstance(program.GetType("ElviZa.Forms.FMdiMain"), true))
				{
					Form list = OpenDocumentList(main, "GetShippingNotesFolders", out UltraGrid grid);
					Select(grid, "ApAppId", notes[0].ApAppId);
					Call(list, "SendEmailForRelatedOrdersOfSelectedRows", TemplateType.Shipped);
					list.Close();
				}
			}
			finally { templates.Remove(TemplateType.Shipped); File.Delete(body); }

			// The outbox is read without sent mails. The test expects exactly one mail for the
			// selected note's order, addressed to its billing address's email, with $ORDER_NUMBER$
			// in the subject replaced by the order number.
			var outbox = new EmailMgr().GetMailsForFolder(ElviZa.BLL.Models.Globals.System_Defaults.OutboxId, EmailMgr.DbLoadOptions.HideSent).OfType<MailOutboxEntity>().ToList();
			MailOutboxEntity mail = Assert.Single(outbox, m => m.OrderDBID == orders[0].ApAppId);
			Assert.Equal("erika@localhost", mail.To);
			Assert.Equal("Bestellung S-" + tag, mail.Subject);
			Assert.Equal("Versandt: S-" + tag, mail.Body);
			Assert.DoesNotContain(outbox, m => m.OrderDBID == orders[1].ApAppId);
		}

		[Fact]
		public void TheCreditNoteListTellsWhetherThePaidCreditNoteIsAmongTheSelected()
		{
			var manager = new OrderManager(new EbaySessionManager(null, _db.ConnectionString, null, null));
			var notes = new List<DocumentEntity>();
			foreach (string nr in new[] { "9201", "9202" })
			{
				var order = new ApOrdersEntity { OrderNr = nr, BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				{
					adapter.SaveEntity(order, true);
					// Refetched so the order passed to CreateCreditNote carries the fields as the
					// database stored them.
					order = adapter.FetchNewEntity<ApOrdersEntity>(new RelationPredicateBucket(ApOrdersFields.ApAppId == order.ApAppId));
				}
				notes.Add(manager.CreateCreditNote(order));
			}

			using (var main = (Form)Activator.CreateInstance(LoadProgram().GetType("ElviZa.Forms.FMdiMain"), true))
			{
				Form list = OpenDocumentList(main, "GetCreditNoteFolders", out UltraGrid grid);
				Select(grid, "ApAppId", notes[0].ApAppId);
				// Marks the first credit note paid while it alone is selected.
				Call(list, "DoSetPaid");

				Select(grid, "ApAppId", notes[1].ApAppId);
				// With only the unpaid note selected the check is false; adding the paid one makes
				// it true.
				Assert.False((bool)Call(list, "SelectionContainsPaidCreditNotes"));
				Select(grid, "ApAppId", notes[0].ApAppId, notes[1].ApAppId);
				Assert.True((bool)Call(list, "SelectionContainsPaidCreditNotes"));
				list.Close();
			}
		}

		[Fact]
		public void TheOrderListTellsWhenOnlyLockedOrdersAreSelected()
		{
			int lockedID, openID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var locked = new ApOrdersEntity { OrderNr = "9301", BuyerDbID = 1, DbUserID = 1, EnvID = 1, Folder = (int)AuctionFolders.OfflineOrders_New };
				// Locked is set through its field index. Both orders are saved in the same folder
				// so the opened list shows them together.
				locked.SetNewFieldValue((int)ApOrdersFieldIndex.Locked, true);
				var open = new ApOrdersEntity { OrderNr = "9302", BuyerDbID = 1, DbUserID = 1, EnvID = 1, Folder = (int)AuctionFolders.OfflineOrders_New };
				adapter.SaveEntity(locked, true);
				adapter.SaveEntity(open, true);
				lockedID = locked.ApAppId;
				openID = open.ApAppId;
			}

			Type mainType = LoadProgram().GetType("ElviZa.Forms.FMdiMain");
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(AuctionFolders), typeof(bool) }).Invoke(main, new object[] { null, AuctionFolders.OfflineOrders_New, false });
				Form list = Assert.Single(main.MdiChildren);
				// This list keeps ugLeft one class above its own type.
				var grid = (UltraGrid)list.GetType().BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);

				Select(grid, "ID", lockedID);
				// True while only the locked order is selected, false once the open one joins it.
				Assert.True((bool)Call(list, "CheckOnlyLockedOrdersSelected"));
				Select(grid, "ID", lockedID, openID);
				Assert.False((bool)Call(list, "CheckOnlyLockedOrdersSelected"));
				list.Close();
			}
		}
	}
}
