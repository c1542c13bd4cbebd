/*
 * Drives the Amazon invoice re-upload view model over a real database. Two Amazon orders are saved
 * with an upload duration, and the clipboard text names one of them. Marking must then clear the
 * duration of that order alone.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Forms.NonMDI.Misc;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>Amazon orders pasted from the clipboard are marked for another invoice upload.</summary>
	[Collection(BllTestDatabase.Collection)]
	public class AmazonInvoiceReUploadTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public AmazonInvoiceReUploadTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void MarksOnlyThePastedAmazonOrdersForAnotherInvoiceUpload()
		{
			int pasted, other;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Both orders start with duration 5, so a change to either one shows.
				var a = new ApOrdersEntity { OrderNr = "1", ExternalOrderID = "302-1234567-7654321", OrderInvoiceUploadedDuration = 5, BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
				var b = new ApOrdersEntity { OrderNr = "2", ExternalOrderID = "302-7654321-1234567", OrderInvoiceUploadedDuration = 5, BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
				adapter.SaveEntity(a, true);
				adapter.SaveEntity(b, true);
				pasted = a.ApAppId; other = b.ApAppId;
			}

			var vm = new FImportAmazonOrdersInvoiceUploadedStateViewModel();
			// Clipboard access needs a single-threaded apartment, so setting and reading it run on
			// a separate STA thread that is joined before the asserts.
			var sta = new Thread(() =>
			{
				// The first ID appears twice and the second only with an x in front; the test
				// expects a single order, the first, from this text.
				Clipboard.SetText("Bestellung\t302-1234567-7654321\r\n302-1234567-7654321 x302-7654321-1234567");
				vm.ImportClipboard();
			});
			sta.SetApartmentState(ApartmentState.STA);
			sta.Start();
			sta.Join();

			Assert.Equal(new[] { pasted }, vm.Orders.Select(o => o.OrderDBID));
			vm.MarkOrdersForReUploadInvoice();

			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var orders = new EntityCollection<ApOrdersEntity>();
				// A null bucket fetches all orders.
				adapter.FetchEntityCollection(orders, null);
				Assert.Null(orders.Single(o => o.ApAppId == pasted).OrderInvoiceUploadedDuration);
				Assert.Equal(5, orders.Single(o => o.ApAppId == other).OrderInvoiceUploadedDuration);
			}
		}
	}
}
