/*
 * Tests the program's document editor on a stored order document. SaveOrderDocument stores the
 * document, EditorWith builds the editor by reflection and loads it by key, and Field reads
 * private controls from the editor or from a dialog. Both helpers are internal static and are
 * reused by the other editor tests.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The document editor (program assembly, Xvfb) on an order document: the amount due and VAT data it shows,
	/// and the combine dialog it opens for the document's order.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class DocEditAmountDueAndCombineTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public DocEditAmountDueAndCombineTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private int SaveOrderDocument(string x_OrderNr)
		{
			// A total of 50 with 20 paid leaves 30 due; the seller VAT ID and destination country
			// are the values the editor must show.
			var document = new ApOrdersEntity { OrderNr = x_OrderNr, DocumentType = (short)DocumentType.Order, BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR",
				OrderTime = new DateTime(2026, 6, 1), SubTotal = 50m, TotalCost = 50m, AmountPaid = 20m, SellerVatID = "DE999888777", VatDstCountryCode = "AT" };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(document, true);
			return document.ApAppId;
		}

		/// <summary>The document editor with the stored document loaded, as a document list loads the selected one.</summary>
		internal static UserControl EditorWith(Assembly x_Program, int x_DocumentDBID)
		{
			var editor = (UserControl)Activator.CreateInstance(x_Program.GetType("ElviZa.Controls.Editors.DocumentEditor"));
			// The InitDocument(int, bool) overload is picked by parameter types and called with
			// false.
			editor.GetType().GetMethod("InitDocument", new[] { typeof(int), typeof(bool) }).Invoke(editor, new object[] { x_DocumentDBID, false });
			return editor;
		}

		internal static Control Field(object x_Owner, string x_Name)
		{
			// Climbs from the runtime type through its base types, because GetField with NonPublic
			// does not return private fields declared on a base class; null when no type in the
			// chain declares the name.
			for (Type t = x_Owner.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(x_Name, BindingFlags.Instance | BindingFlags.NonPublic);
				if (f != null)
					return (Control)f.GetValue(x_Owner);
			}
			return null;
		}

		[Fact]
		public void TheEditorShowsTheAmountStillDueAfterAPaymentAndTheVatData()
		{
			int id = SaveOrderDocument("9401");
			using (UserControl editor = EditorWith(AuctionListTests.Program(), id))
			{
				// 50 − 20 = 30, compared in the current culture's N2 format as the text box shows
				// it.
				Assert.Equal(30m.ToString("N2"), Field(editor, "txtAmountDue").Text);
				Assert.Equal("DE999888777", Field(editor, "txtSellerVatID").Text);
				Assert.Equal("AT", Field(editor, "txtVatDstCountry").Text);
			}
		}

		[Fact]
		public void CombiningOpensTheCombineDialogForTheDocumentsOrder()
		{
			int id = SaveOrderDocument("9402");
			Assembly program = AuctionListTests.Program();
			PropertyInfo session = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			// The previous session is kept and restored in the finally, so Global.EbaySessionMgr
			// is left as it was found.
			object before = session.GetValue(null);
			session.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, null, null));
			string shownMainOrder = null;
			EventHandler idle = (s, e) =>
			{
				// OpenForms is copied first because cancelling a dialog can change the collection;
				// only a visible combine dialog with no result yet is handled.
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().Name == "FCombineOrders" && f.Visible && f.DialogResult == DialogResult.None)
					{
						shownMainOrder = Field(f, "lnkMainOrderInfo").Text;
						((Button)Field(f, "btnCancel")).PerformClick();
					}
			};
			Application.Idle += idle;
			try
			{
				using (UserControl editor = EditorWith(program, id))
					editor.GetType().GetMethod("DoCombineOrder", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, null);
			}
			finally
			{
				Application.Idle -= idle;
				session.SetValue(null, before);
			}
			// The main-order link starts with the order number followed by two spaces.
			Assert.StartsWith("9402  ", shownMainOrder);
		}
	}
}
