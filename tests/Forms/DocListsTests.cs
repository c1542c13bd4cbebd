/*
 * Tests that a double click on the credit note list opens the active row's document in the editor.
 * It stores an order and makes a credit note of it through OrderManager. The main window's credit
 * note folder is then opened as an MDI child, and the list's grid and editor are read through
 * private fields of its base classes.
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
using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The document lists as the main window (program assembly, Xvfb) opens them: a double click on the list opens
	/// the active row's document in the list's document editor.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class DocListsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public DocListsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void ADoubleClickOnTheCreditNoteListOpensTheActiveRowsCreditNoteInTheEditor()
		{
			var order = new ApOrdersEntity { OrderNr = "9501", BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(order, true);
			ApOrdersEntity stored;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				stored = adapter.FetchNewEntity<ApOrdersEntity>(new RelationPredicateBucket(ApOrdersFields.ApAppId == order.ApAppId));
			// The order is fetched again so CreateCreditNote gets the stored entity; the note it
			// creates becomes a row of the credit note list.
			new OrderManager(new EbaySessionManager(null, _db.ConnectionString, null, null)).CreateCreditNote(stored);

			Type mainType = AuctionListTests.Program().GetType("ElviZa.Forms.FMdiMain");
			// The true argument lets Activator use a non-public constructor of FMdiMain.
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				object folder = mainType.GetMethod("GetCreditNoteFolders", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
				mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), folder.GetType(), typeof(bool) }).Invoke(main, new object[] { null, folder, false });
				Form list = Assert.Single(main.MdiChildren);
				// The grid is declared on the list type's grandparent class and the editor on its
				// parent, so each field is looked up on its declaring type.
				var grid = (UltraGrid)list.GetType().BaseType.BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				object editor = list.GetType().BaseType.GetField("documentEditor1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				Func<DocumentEntity> shown = () => (DocumentEntity)editor.GetType().GetProperty("Document").GetValue(editor);
				Assert.NotNull(grid.ActiveRow);
				// Before the double click a row is active but the editor shows no document.
				Assert.Null(shown());

				// OnDoubleClick raises the grid's DoubleClick as a user's double click would.
				typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { EventArgs.Empty });

				Assert.Equal(Convert.ToInt32(grid.ActiveRow.Cells["ApAppId"].Value), shown().ApAppId);
				// Pending messages are processed before the list is closed.
				Application.DoEvents();
				list.Close();
			}
		}
	}
}
