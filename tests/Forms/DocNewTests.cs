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
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Job 8: the document editor of the credit note list recalculates the open document's sums through OrderManager,
	/// creates a new document of its type (refused without a buyer), and stores a document set shipped (its shipping date then editable) and paid
	/// with today's dates.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class DocNewTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public DocNewTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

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
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				stored = adapter.FetchNewEntity<ApOrdersEntity>(new RelationPredicateBucket(ApOrdersFields.ApAppId == orderDBID));
			return new OrderManager(new EbaySessionManager(null, _db.ConnectionString, null, null)).CreateCreditNote(stored);
		}

		/// <summary>The credit note list (as the main window opens it) with the given credit note open in its editor.</summary>
		private static void WithCreditNoteInEditor(int x_DocumentDBID, Action<Form, object, Func<string, Control>> x_Test)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				object folder = mainType.GetMethod("GetCreditNoteFolders", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
				mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), folder.GetType(), typeof(bool) }).Invoke(main, new object[] { null, folder, false });
				Form list = Assert.Single(main.MdiChildren);
				var grid = (UltraGrid)list.GetType().BaseType.BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["ApAppId"].Value) == x_DocumentDBID);
				grid.Selected.Rows.Clear();
				grid.ActiveRow = row;
				row.Selected = true;
				object editor = list.GetType().BaseType.GetField("documentEditor1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				Func<string, Control> control = name => (Control)editor.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				try
				{
					x_Test(list, editor, control);
				}
				finally
				{
					list.Close();
				}
			}
		}

		[Fact]
		public void RecalculatingACreditNoteWhoseLineChangedShowsAndStoresItsNewSums()
		{
			DocumentEntity note = CreateCreditNoteWithOneLine("9201");
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var line = adapter.FetchNewEntity<TransactionsEntity>(new RelationPredicateBucket(TransactionsFields.OrderDBID == note.ApAppId));
				line.QuantityPurchased = 3;
				adapter.SaveEntity(line);
				Assert.NotEqual(37.5m, adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == note.ApAppId)).SubTotal);
			}

			WithCreditNoteInEditor(note.ApAppId, (list, editor, control) =>
			{
				((Button)control("btnRecalcDocumentSummaries")).PerformClick();
				Assert.Equal((37.5m).ToString("N2"), control("txtTotalAmount").Text);
				((Button)list.GetType().BaseType.GetField("btnSave", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list)).PerformClick();
			});

			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stored = adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == note.ApAppId));
				Assert.Equal(37.5m, stored.SubTotal);
				Assert.Equal(stored.SubTotal + stored.ShippingCost + stored.AdjustmentAmount, stored.TotalCost);
			}
		}

		[Fact]
		public void NewInTheCreditNoteEditorShowsANewEmptyCreditNote()
		{
			DocumentEntity note = CreateCreditNoteWithOneLine("9202");
			WithCreditNoteInEditor(note.ApAppId, (list, editor, control) =>
			{
				((Button)control("btnNew")).PerformClick();
				var created = (DocumentEntity)editor.GetType().GetProperty("Document").GetValue(editor);
				Assert.True(created.IsNew);
				Assert.Equal((short)DocumentType.CreditNote, created.DocumentType);
				Assert.Equal("", control("txtInvoiceNr").Text);
				Assert.Equal((0m).ToString("N2"), control("txtTotalAmount").Text);

				// saved without a buyer it is refused with the program's message (closed here), and nothing is stored
				bool refused = false;
				EventHandler idle = (s, e) =>
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
					{
						refused = true;
						f.Close();
					}
				};
				Application.Idle += idle;
				try { ((Button)list.GetType().BaseType.GetField("btnSave", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list)).PerformClick(); }
				finally { Application.Idle -= idle; }
				Assert.True(refused);
				Assert.True(created.IsNew);
			});
		}

		[Fact]
		public void ACreditNoteSetShippedAndPaidInTheEditorIsStoredWithTodayAsItsShippingAndPaymentDates()
		{
			DocumentEntity note = CreateCreditNoteWithOneLine("9203");
			WithCreditNoteInEditor(note.ApAppId, (list, editor, control) =>
			{
				// the user's clicks on the check boxes
				MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
				Assert.False(control("dtpShippingDate").Enabled);
				click.Invoke(control("chkShipped"), new object[] { EventArgs.Empty });
				Assert.True(control("dtpShippingDate").Enabled);
				click.Invoke(control("chkPaid"), new object[] { EventArgs.Empty });
				((Button)list.GetType().BaseType.GetField("btnSave", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list)).PerformClick();
			});
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stored = adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == note.ApAppId));
				Assert.True(stored.AppShipped);
				Assert.Equal(DateTime.Today, stored.AppShippingDate.Date);
				Assert.True(stored.AppPaid);
				Assert.Equal(DateTime.Today, stored.AppPaymentReceived.Date);
			}
		}
	}
}
