/*
 * CreateOrder, WithOrderScanned, and the static Scan and Call are internal so that
 * FinalCheckPictureAndParcelsTests can reuse them. WithOrderScanned swaps the program's static
 * Global.EbaySessionMgr for one on the test database and opens FOrderFinalCheck through its static
 * ShowForm. It enters the order number and invokes the order-number commit, then runs the test
 * body. The form is closed and the previous session manager restored in finally. Scan fills the
 * article text and quantity and invokes the article commit handler; Call invokes a public
 * parameterless bool method of the form.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The order final check (FOrderFinalCheck as its ShowForm opens it): a scanned order number loads the order's
	/// lines and shows its number and notes, each article scanned is counted on its line until the order is complete, and
	/// the commit stores it packed.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class FinalCheckTests : IClassFixture<FirebirdDatabase>
	{
		private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
		private readonly FirebirdDatabase _db;
		public FinalCheckTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>An order of a lamp (2, by EAN) and a shade (1, by SKU); its Db-ID.</summary>
		internal int CreateOrder(string x_OrderNr)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// The lamp's EAN is "40063813" plus the order number, so "40063813"+number scans
				// it. The shade has no EAN and is scanned by its RefCode, which is also its line's
				// Sku.
				var lamp = new StockItemEntity { EnvID = 1, RefCode = "FC-LAMP-" + x_OrderNr, Title = "Lamp", EAN = "40063813" + x_OrderNr, Stock = 5 };
				var shade = new StockItemEntity { EnvID = 1, RefCode = "FC-SHADE-" + x_OrderNr, Title = "Shade", Stock = 5 };
				adapter.SaveEntity(lamp, true);
				adapter.SaveEntity(shade, true);
				var order = new ApOrdersEntity { OrderNr = x_OrderNr, OrderTime = new DateTime(2026, 6, 1), BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
				adapter.SaveEntity(order, true);
				// Each line holds its stock item's key and purchased quantity: 2 lamps at position
				// 1 and 1 shade at position 2.
				adapter.SaveEntity(new TransactionsEntity { OrderDBID = order.ApAppId, OrderPos = 1, ItemTitle = "Lamp", Sku = lamp.RefCode, StockItemDBID = lamp.ID, QuantityPurchased = 2, EnvironmentID = 1, SiteID = 77 }, true);
				adapter.SaveEntity(new TransactionsEntity { OrderDBID = order.ApAppId, OrderPos = 2, ItemTitle = "Shade", Sku = shade.RefCode, StockItemDBID = shade.ID, QuantityPurchased = 1, EnvironmentID = 1, SiteID = 77 }, true);
				// ApAppId is filled by the refetching save and is returned as the order's DB-ID
				// for the callers' own queries.
				return order.ApAppId;
			}
		}

		/// <summary>Opens the final check through its ShowForm, scans x_OrderNr and runs x_Test on the form.</summary>
		internal void WithOrderScanned(string x_OrderNr, Action<Form, Func<string, object>> x_Test)
		{
			Assembly program = AuctionListTests.Program();
			Type dialog = program.GetType("ElviZa.Forms.NonMDI.AuctionHandling.FOrderFinalCheck");
			PropertyInfo session = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			// The previous session manager is kept so finally can put it back.
			object before = session.GetValue(null);
			session.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, null, null));
			// ShowForm is static and receives null. The form is then looked up in OpenForms, and
			// Single requires exactly one open instance.
			dialog.GetMethod("ShowForm").Invoke(null, new object[] { null });
			Form form = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == dialog);
			try
			{
				Func<string, object> field = name => dialog.GetField(name, Private).GetValue(form);
				((Control)field("txtSearchText")).Text = x_OrderNr;
				dialog.GetMethod("btnOrderNoCommit_Click", Private).Invoke(form, new object[] { null, EventArgs.Empty });
				x_Test(form, field);
				// Pending window messages are processed before the form is closed.
				Application.DoEvents();
			}
			finally
			{
				form.Close();
				session.SetValue(null, before);
			}
		}

		/// <summary>
		/// GetMethod without flags finds public methods only, so x_Method must name a public
		/// parameterless method returning bool.
		/// </summary>
		internal static bool Call(Form x_Form, string x_Method) => (bool)x_Form.GetType().GetMethod(x_Method).Invoke(x_Form, null);

		internal static void Scan(Form x_Form, Func<string, object> x_Field, string x_Article, int x_Quantity)
		{
			((Control)x_Field("txtArticleText")).Text = x_Article;
			object quantity = x_Field("txtArticleQuantity");
			// The quantity editor's IntValue is set through reflection, since its type belongs to
			// the program.
			quantity.GetType().GetProperty("IntValue").SetValue(quantity, x_Quantity);
			x_Form.GetType().GetMethod("btnArticleCommit_Click", Private).Invoke(x_Form, new object[] { null, EventArgs.Empty });
		}

		[Fact]
		public void TheScannedOrderShowsItsNotesAndLinesAndIsCompleteOnceEachArticleIsScanned()
		{
			int orderDBID = CreateOrder("8401");
			// The notes contain an ampersand to check that they are HTML-escaped in the order
			// label.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.UpdateEntitiesDirectly(new DocumentEntity { AppNotes = "Glas & Porzellan" }, new RelationPredicateBucket(DocumentFields.ApAppId == orderDBID));
			WithOrderScanned("8401", (form, field) =>
			{
				// The label value is the order number, a line break, then the notes with & written
				// as &amp;.
				Assert.Equal("8401<br/>Glas &amp; Porzellan", ((global::Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel)field("labelOrderInformation")).Value);
				var rows = (IList)field("ListTransactions");
				Assert.Equal(new[] { "Lamp", "Shade" }, rows.Cast<object>().Select(r => (string)r.GetType().GetProperty("ItemTitle").GetValue(r)));
				Assert.Equal(2, ((global::Infragistics.Win.UltraWinGrid.UltraGrid)field("gridOrderPositions")).Rows.Count);

				// "4711" matches neither article, so nothing may count as modified.
				Scan(form, field, "4711", 1);
				Assert.False(Call(form, "IsAnyQuantityModified"));

				// Two lamps mark a quantity as modified, but the order is incomplete while the
				// shade is missing. Scanning its SKU in lower case then completes it, which
				// requires SKU matching to ignore case.
				Scan(form, field, "400638138401", 2);
				Assert.True(Call(form, "IsAnyQuantityModified"));
				Assert.False(Call(form, "IsOrderComplete"));
				Scan(form, field, "fc-shade-8401", 1);
				Assert.True(Call(form, "IsOrderComplete"));
			});
		}

		[Fact]
		public void CommittingTheCompleteOrderStoresItPackedByTheController()
		{
			int orderDBID = CreateOrder("8402");
			WithOrderScanned("8402", (form, field) =>
			{
				Scan(form, field, "400638138402", 2);
				Scan(form, field, "FC-SHADE-8402", 1);
				((Control)field("txtControllerName")).Text = "Mara";
				form.GetType().GetMethod("btnCommitOrder_Click", Private).Invoke(form, new object[] { null, EventArgs.Empty });
				// After the commit, the form's transaction list must be empty.
				Assert.Equal(0, ((IList)field("ListTransactions")).Count);
			});

			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var order = new DocumentEntity(orderDBID);
				Assert.True(adapter.FetchEntity(order));
				// The controller name typed before the commit must be stored on the order along
				// with the packed flag and today's date.
				Assert.True(order.IsPacked);
				Assert.Equal("Mara", order.PackedControllerName);
				Assert.Equal(DateTime.Today, order.DatePacked.Date);
			}
		}
	}
}
