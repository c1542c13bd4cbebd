/*
 * Tests the document editor that the main window's credit note and offer lists contain.
 * WithDocumentList stores an environment, puts a session of seller 1 on it into
 * GlobalApp.SessionManager and opens the named folder's list as an MDI child. It passes the list,
 * its grid, its editor and a lookup of the editor's private controls to the test, then closes the
 * list and restores the previous session. WithCreditNoteInEditor builds on it by first selecting a
 * credit note made by CreateCreditNoteWithOneLine. Tests press editor buttons, answer its dialogs
 * from an Application.Idle handler and save through ClickSave, then read documents, lines,
 * contacts and addresses back from the database.
 */
using System;
using System.Collections.Generic;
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
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The document editor of the credit note list recalculates the open document's sums through OrderManager,
	/// creates a new document of its type (on an empty list too), stored with its buyer (the picked customer, else the new
	/// contact of the typed address) and the lines typed into it (shown with their total), and stores a document set shipped (its shipping date then editable) and paid with today's dates.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class DocNewTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public DocNewTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Stores an order with one line of 2 at 12.5 and returns the credit note
		/// OrderManager.CreateCreditNote makes of it; the tests use the note's ApAppId.
		/// </summary>
		private DocumentEntity CreateCreditNoteWithOneLine(string x_OrderNr)
		{
			int orderDBID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var order = new ApOrdersEntity { OrderNr = x_OrderNr, BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
				adapter.SaveEntity(order, true);
				orderDBID = order.ApAppId;
				adapter.SaveEntity(new TransactionsEntity { OrderDBID = orderDBID, ItemTitle = "Lamp", QuantityPurchased = 2, TransactionPrice = 12.5m, EnvironmentID = 1, SiteID = 77 }, true);
			}
			ApOrdersEntity stored;
			// Refetched so that CreateCreditNote works on the stored order rather than the entity
			// just saved.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				stored = adapter.FetchNewEntity<ApOrdersEntity>(new RelationPredicateBucket(ApOrdersFields.ApAppId == orderDBID));
			return new OrderManager(new EbaySessionManager(null, _db.ConnectionString, null, null)).CreateCreditNote(stored);
		}

		/// <summary>The credit note list (as the main window opens it) with the given credit note open in its editor.</summary>
		private void WithCreditNoteInEditor(int x_DocumentDBID, Action<Form, object, Func<string, Control>> x_Test)
		{
			WithDocumentList("GetCreditNoteFolders", (list, grid, editor, control) =>
			{
				// Single fails unless the list shows the note exactly once.
				UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["ApAppId"].Value) == x_DocumentDBID);
				// The selection is cleared before the row is made active and selected, so only
				// this note is selected when the test runs.
				grid.Selected.Rows.Clear();
				grid.ActiveRow = row;
				row.Selected = true;
				x_Test(list, editor, control);
			});
		}

		/// <summary>
		/// The document list of the main window's folder x_Folders names (its grid, its editor), in a session of seller 1
		/// in a stored environment.
		/// </summary>
		private void WithDocumentList(string x_Folders, Action<Form, UltraGrid, object, Func<string, Control>> x_Test)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			PropertyInfo session = program.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic);
			object before = session.GetValue(null);
			// A new environment per call, which becomes the session's environment below.
			var environment = new EnvironmentEntity { Name = "Docs", ApiServerUrl = "http://127.0.0.1/", LastSiteId = 77, HomeSiteId = 77 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(environment, true);
			// Seller 1 becomes the session's user, the DbUserID of the orders these tests store.
			var manager = new EbaySessionManager(null, _db.ConnectionString, null, null) { ActiveDBUserID = 1 };
			manager.EnvironmentMgr.EnvironmentItem = environment;
			session.SetValue(null, manager);
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				object folder = mainType.GetMethod(x_Folders, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
				mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), folder.GetType(), typeof(bool) }).Invoke(main, new object[] { null, folder, false });
				Form list = Assert.Single(main.MdiChildren);
				// The list's own type depends on the folder, so the walk climbs to
				// FMdiDocumentListBase, which declares the editor; the grid is declared one class
				// further up.
				Type listBase = list.GetType();
				while (listBase.Name != "FMdiDocumentListBase")
					listBase = listBase.BaseType;
				var grid = (UltraGrid)listBase.BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				object editor = listBase.GetField("documentEditor1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				// Reads a private field on the editor's own type only, unlike
				// DocEditAmountDueAndCombineTests.Field, which also searches base types.
				Func<string, Control> control = name => (Control)editor.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				try
				{
					x_Test(list, grid, editor, control);
				}
				finally
				{
					// The list is closed and the session restored even when the test's assertions
					// fail.
					list.Close();
					session.SetValue(null, before);
				}
			}
		}

		/// <summary>
		/// Saves through the list's Save button, found by the same walk to FMdiDocumentListBase,
		/// the class that declares btnSave.
		/// </summary>
		private static void ClickSave(Form x_List)
		{
			Type listBase = x_List.GetType();
			while (listBase.Name != "FMdiDocumentListBase")
				listBase = listBase.BaseType;
			((Button)listBase.GetField("btnSave", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(x_List)).PerformClick();
		}

		[Fact]
		public void RecalculatingACreditNoteWhoseLineChangedShowsAndStoresItsNewSums()
		{
			DocumentEntity note = CreateCreditNoteWithOneLine("9201");
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var line = adapter.FetchNewEntity<TransactionsEntity>(new RelationPredicateBucket(TransactionsFields.OrderDBID == note.ApAppId));
				// The stored line goes from 2 to 3 outside the editor; the assertion makes sure
				// the stored subtotal is not already 37.5, so only the recalculation can produce
				// it.
				line.QuantityPurchased = 3;
				adapter.SaveEntity(line);
				Assert.NotEqual(37.5m, adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == note.ApAppId)).SubTotal);
			}

			WithCreditNoteInEditor(note.ApAppId, (list, editor, control) =>
			{
				((Button)control("btnRecalcDocumentSummaries")).PerformClick();
				// 3 × 12.5 = 37.5, shown as the total in the current culture's N2 format.
				Assert.Equal((37.5m).ToString("N2"), control("txtTotalAmount").Text);
				ClickSave(list);
			});

			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stored = adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == note.ApAppId));
				Assert.Equal(37.5m, stored.SubTotal);
				// The stored total equals subtotal plus shipping cost plus adjustment.
				Assert.Equal(stored.SubTotal + stored.ShippingCost + stored.AdjustmentAmount, stored.TotalCost);
			}
		}

		[Fact]
		public void ANewCreditNoteWithATypedAddressIsStoredWithTheNewContactOfThatAddressAsItsBuyer()
		{
			DocumentEntity note = CreateCreditNoteWithOneLine("9202");
			DocumentEntity created = null;
			WithCreditNoteInEditor(note.ApAppId, (list, editor, control) =>
			{
				((Button)control("btnNew")).PerformClick();
				// New on an open credit note gives an unsaved document of the same type, with no
				// invoice number and a total of zero.
				created = (DocumentEntity)editor.GetType().GetProperty("Document").GetValue(editor);
				Assert.True(created.IsNew);
				Assert.Equal((short)DocumentType.CreditNote, created.DocumentType);
				Assert.Equal("", control("txtInvoiceNr").Text);
				Assert.Equal((0m).ToString("N2"), control("txtTotalAmount").Text);

				// the user types the billing address on the address tab and saves
				((UltraTabControl)control("ultraTabControl1")).Tabs[2].Selected = true;
				Control address = control("addressEditor1");
				DocEditAmountDueAndCombineTests.Field(address, "txtName").Text = "Hofmann";
				DocEditAmountDueAndCombineTests.Field(address, "txtStreet1").Text = "Birkenweg 7";
				ClickSave(list);
			});
			// The entity the editor held is no longer new after saving, so its ApAppId is the
			// stored key.
			Assert.False(created.IsNew);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stored = adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == created.ApAppId));
				var buyer = adapter.FetchNewEntity<EbayuserEntity>(new RelationPredicateBucket(EbayuserFields.ID == stored.BuyerDbID));
				// The buyer is a new buyer contact whose registration address is the document's
				// billing address, holding the typed street.
				Assert.True(buyer.BuyerContact);
				Assert.Equal(stored.BillingAddressDBID, buyer.RegistrationAddressID);
				Assert.Equal("Birkenweg 7", adapter.FetchNewEntity<AddressEntity>(new RelationPredicateBucket(AddressFields.ID == buyer.RegistrationAddressID)).Street1);
			}
		}

		[Fact]
		public void NewOnTheEmptyOfferListMakesAnOfferStoredWithThePickedCustomerAsItsBuyerAndTheLinesTypedIntoIt()
		{
			int customerDBID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// The address is tied to the customer only through the stored line below, which
				// names both.
				var customer = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "lindner", DbUserID = 1, BuyerContact = true };
				adapter.SaveEntity(customer, true);
				var address = new AddressEntity { EnvironmentID = 1, Name = "Lindner", Street1 = "Ahornweg 3", PostalCode = "04109", CityName = "Leipzig", CountryBasevalue = "DE" };
				adapter.SaveEntity(address, true);
				adapter.SaveEntity(new TransactionsEntity { BuyerDBID = customer.ID, AddressDBID = address.ID, ItemTitle = "Lamp", QuantityPurchased = 1, TransactionPrice = 10m, EnvironmentID = 1, SiteID = 77 }, true);
				customerDBID = customer.ID;
			}
			// the user picks the customer's address in the address list and presses OK, then types each line into the line
			// editor and presses OK
			var typed = new Queue<Tuple<string, int, decimal>>(new[] { Tuple.Create("Tisch", 2, 49.90m), Tuple.Create("Stuhl", 4, 19.90m) });
			EventHandler idle = (s, e) =>
			{
				// Each branch handles only a visible dialog with no result yet, so a dialog is
				// answered once.
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().Name == "ofrmCustomerAddressList" && f.Visible && f.DialogResult == DialogResult.None)
					{
						var addresses = (ListBox)DocEditAmountDueAndCombineTests.Field(f, "_List");
						// The entry is found by its text containing the street, so its position in
						// the list does not matter.
						addresses.SelectedIndex = addresses.Items.Cast<object>().ToList().FindIndex(r => r.ToString().Contains("Ahornweg 3"));
						((Button)DocEditAmountDueAndCombineTests.Field(f, "_Ok")).PerformClick();
					}
					else if (f.GetType().Name == "TransactionEditor" && f.Visible && f.DialogResult == DialogResult.None)
					{
						Tuple<string, int, decimal> line = typed.Dequeue();
						((TextBox)DocEditAmountDueAndCombineTests.Field(f, "_Title")).Text = line.Item1;
						((NumericUpDown)DocEditAmountDueAndCombineTests.Field(f, "_Quantity")).Value = line.Item2;
						((NumericUpDown)DocEditAmountDueAndCombineTests.Field(f, "_Price")).Value = line.Item3;
						// Single requires exactly one button among the line editor's direct
						// controls; that one is pressed.
						f.Controls.OfType<Button>().Single().PerformClick();
					}
			};
			DocumentEntity created = null;
			// Registered before the list opens and removed in the finally, since Application.Idle
			// is static.
			Application.Idle += idle;
			try
			{
				WithDocumentList("GetOfferFolders", (list, grid, editor, control) =>
				{
					// The offer list starts without rows, so New is exercised on an empty list.
					Assert.Empty(grid.Rows);
					((Button)control("btnNew")).PerformClick();
					created = (DocumentEntity)editor.GetType().GetProperty("Document").GetValue(editor);
					Assert.Equal((short)DocumentType.Offer, created.DocumentType);
					((UltraTabControl)control("ultraTabControl1")).Tabs[2].Selected = true;
					// The select-address button is clicked through OnClick; the idle handler then
					// picks the customer's address.
					typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(DocEditAmountDueAndCombineTests.Field(control("addressEditor1"), "btnSelectAddress"), new object[] { EventArgs.Empty });
					// the lines tab's tool for a new line, twice
					((UltraTabControl)control("ultraTabControl1")).Tabs[1].Selected = true;
					Control lines = control("transactionsListInOrder");
					var tb = (UltraToolbarsManager)lines.GetType().GetField("tb", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(lines);
					// UltraToolbarsManager keeps its ToolClick handlers in a private field;
					// invoking that delegate with the tool's event args stands in for a click on
					// the tool.
					var click = (Delegate)typeof(UltraToolbarsManager).GetField("ToolClick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tb);
					// Each call opens a line editor, which the idle handler fills from the queue.
					click.DynamicInvoke(tb, new ToolClickEventArgs(tb.Tools["btnCreateEmptyReceivable"], null));
					click.DynamicInvoke(tb, new ToolClickEventArgs(tb.Tools["btnCreateEmptyReceivable"], null));
					// The grid lists the lines in the order they were typed.
					Assert.Equal(new[] { "Tisch", "Stuhl" }, ((UltraGrid)DocEditAmountDueAndCombineTests.Field(lines, "ug")).Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["ItemTitle"].Value));
					// 2 × 49.90 + 4 × 19.90 = 99.80 + 79.60 = 179.40.
					Assert.Equal((179.40m).ToString("N2"), control("txtTotalAmount").Text);
					ClickSave(list);
				});
			}
			finally
			{
				Application.Idle -= idle;
			}
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stored = adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == created.ApAppId));
				Assert.Equal((short)DocumentType.Offer, stored.DocumentType);
				// The buyer is the picked customer, not a new contact as in the typed-address
				// test.
				Assert.Equal(customerDBID, stored.BuyerDbID);
				Assert.Equal("Ahornweg 3", adapter.FetchNewEntity<AddressEntity>(new RelationPredicateBucket(AddressFields.ID == stored.BillingAddressDBID)).Street1);
				var lines = new EntityCollection<TransactionsEntity>();
				adapter.FetchEntityCollection(lines, new RelationPredicateBucket(TransactionsFields.OrderDBID == created.ApAppId));
				// Lines are formatted with the invariant culture and sorted, so the comparison
				// depends neither on locale nor on the fetch order.
				Assert.Equal(new[] { "Stuhl 4 19.90", "Tisch 2 49.90" }, lines.Select(t => t.ItemTitle + " " + t.QuantityPurchased + " " + t.TransactionPrice.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).OrderBy(t => t));
				// Every stored line carries the offer's document type.
				Assert.All(lines, t => Assert.Equal((short)DocumentType.Offer, t.DocumentType));
			}
		}

		[Fact]
		public void ACreditNoteSetShippedAndPaidInTheEditorIsStoredWithTodayAsItsShippingAndPaymentDates()
		{
			DocumentEntity note = CreateCreditNoteWithOneLine("9203");
			WithCreditNoteInEditor(note.ApAppId, (list, editor, control) =>
			{
				// the user's clicks on the check boxes
				MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
				// The shipping date picker stays disabled until the shipped box is clicked.
				Assert.False(control("dtpShippingDate").Enabled);
				click.Invoke(control("chkShipped"), new object[] { EventArgs.Empty });
				Assert.True(control("dtpShippingDate").Enabled);
				click.Invoke(control("chkPaid"), new object[] { EventArgs.Empty });
				ClickSave(list);
			});
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stored = adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == note.ApAppId));
				Assert.True(stored.AppShipped);
				// Both dates are compared with today by day only.
				Assert.Equal(DateTime.Today, stored.AppShippingDate.Date);
				Assert.True(stored.AppPaid);
				Assert.Equal(DateTime.Today, stored.AppPaymentReceived.Date);
			}
		}
	}
}
