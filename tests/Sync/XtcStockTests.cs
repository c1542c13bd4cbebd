/*
 * Drives the program's stock and sales tasks against an Xtc-format synchronizer setting through
 * SyncTasksTests.RunTask. RunTask hands each raw request text to a lambda that plays the shop
 * script, and it returns the requests in the order they were sent. Map seeds a stock item and its
 * connector mapping in the Firebird fixture database, with timestamps that make the item look
 * changed since its last upload. The asserts read query and form fields out of the recorded
 * request text, then reload the mappings to see which quantities were taken over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Jobs;
using Xunit;

namespace ElviZa.Tests.Sync
{
	/// <summary>
	/// xt:Commerce synchronizer: the program's stock task (EbayTasks.Task_SyncStock) makes the synchronizer of an
	/// Xtc setting through SynchronizerFactory, which logs in to the shop script (the password's MD5 first) and reads the
	/// shop's languages; XtcUploadModifiedStockCommand then posts each changed item's quantity and state. The script
	/// answers on 127.0.0.1.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class XtcStockTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public XtcStockTests(FirebirdDatabase db) { _db = db; }

		/// <summary>
		/// Expected value of both passwordhash and password in the hashed requests; it is compared
		/// as text, so it must match exactly what the synchronizer sends for the setting's
		/// password.
		/// </summary>
		const string Md5OfSecret = "5eb65d433a752f20d1da4eb86c784c8a";

		/// <summary>
		/// StockLastModified one hour ago and LastStockUpdated one day ago make the item count as
		/// changed. Quantity 3 is the mapping's last known stock, so reading 3 back later means the
		/// upload was not recorded.
		/// </summary>
		ShopConnectorStockItemMappingsEntity Map(int x_ConnectorID, string x_ExternalID, int x_Stock)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new StockItemEntity { EnvID = 1, RefCode = "XTC-" + x_ExternalID, Title = "Lampe", Stock = x_Stock, Active = true, StockLastModified = DateTime.Now.AddHours(-1) };
				adapter.SaveEntity(item, true);
				var map = new ShopConnectorStockItemMappingsEntity { ConnectorID = x_ConnectorID, StockItemDBID = item.ID, ExternalItemID = x_ExternalID, Quantity = 3, LastStockUpdated = DateTime.Now.AddDays(-1), Inactive = false };
				adapter.SaveEntity(map, true);
				// Set after the first save of the process, which reloads the configuration Use changes.
				BllTestDatabase.Use(_db);
				return map;
			}
		}

		/// <summary>
		/// AbsoluteStock upload type: the first test expects products_quantity to carry the stock
		/// value itself (7 for item 601).
		/// </summary>
		static SynchronizerSetting Xtc(int x_ConnectorID) => new SynchronizerSetting
		{
			IsActive = true, Format = SynchronizerSettingFormatKeys.Xtc, ConnectorID = x_ConnectorID, Username = "admin", Password = "secret", UploadType = UploadType.AbsoluteStock
		};

		/// <summary>
		/// Takes the request's first line and keeps the part after '?' up to the next space, then
		/// parses it as a query string. For example, 'POST /x.php?action=a&amp;b=c HTTP/1.1' yields
		/// action=a. It throws if that line has no '?'.
		/// </summary>
		static string Query(string x_Request, string x_Name) => HttpUtility.ParseQueryString(x_Request.Split('\n')[0].Split('?')[1].Split(' ')[0])[x_Name];

		[Fact]
		public void TheStockTaskLogsInWithThePasswordHashAndPostsEachChangedItemKeepingTheRefusedOneForLater()
		{
			var accepted = Map(1841, "601", 7);
			var refused = Map(1841, "602", 9);

			// Fake script: the login answers ACCESS_GRANTED, the shop configuration answers OK
			// with site 77 mapped to language 2, product 602 is refused with ERR, and every other
			// request gets OK.
			List<string> requests = SyncTasksTests.RunTask("Task_SyncStock", Xtc(1841), r =>
				r.Contains("action=setpasswordhash") ? "err_code=ACCESS_GRANTED\n"
				: r.Contains("action=getshopconfiguration") ? "err_code=OK\nlang[77]=2\n"
				: r.Contains("products_id=602") ? "err_code=ERR\nerr_message=unknown product\n" : "err_code=OK\n");

			Assert.Equal(new[] { "setpasswordhash", "getshopconfiguration", "updateitemstate", "updateitemstate" }, requests.Select(r => Query(r, "action")));
			Assert.Equal(Md5OfSecret, Query(requests[0], "passwordhash"));
			Assert.All(requests, r => Assert.Equal(Md5OfSecret, Query(r, "password")));
			Assert.Equal("admin", Query(requests[2], "username"));
			// The form body is taken as the third line of the recorded request text for the first
			// updateitemstate.
			var posted = HttpUtility.ParseQueryString(requests[2].Split('\n')[2]);
			Assert.Equal("601", posted["products_id"]);
			Assert.Equal("7", posted["products_quantity"]);
			Assert.Equal("1", posted["products_status"]);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.FetchEntity(accepted);
				adapter.FetchEntity(refused);
			}
			// Item 601 was accepted, so its mapping now holds the posted 7. Item 602 was refused,
			// so its mapping keeps the seeded 3 and stays due for a later run.
			Assert.Equal(7, accepted.Quantity);
			Assert.Equal(3, refused.Quantity);
		}

		[Fact]
		public void AScriptThatRefusesTheHashWithoutChallengeResponseGetsThePlainPassword()
		{
			Map(1842, "611", 5);

			// Every request that carries the hashed password is refused with
			// INVALID_passwordchallange, so only a request with the plain password gets OK.
			List<string> requests = SyncTasksTests.RunTask("Task_SyncStock", Xtc(1842), r =>
				Query(r, "password") == Md5OfSecret ? "err_code=INVALID_passwordchallange\n" : "err_code=OK\n");

			// Two setpasswordhash calls are expected, the hashed attempt and then a retry,
			// followed directly by the upload, which carries the plain 'secret'.
			Assert.Equal(new[] { "setpasswordhash", "setpasswordhash", "updateitemstate" }, requests.Select(r => Query(r, "action")));
			Assert.Equal("secret", Query(requests[2], "password"));
		}

		[Fact]
		public void AVeytonShopsOrderRunGoesOnToTheStockTheSalesChangedThoughNoOrderTransformShips()
		{
			Map(1843, "621", 4);
			SynchronizerSetting veyton = Xtc(1843);
			veyton.Format = SynchronizerSettingFormatKeys.Veyton;
			// TransfereStockAfterUpdateExternalSales makes the sales task go on to the stock
			// upload after the order run.
			veyton.TransfereStockAfterUpdateExternalSales = true;

			// Every order block request is answered with recordcount 0 and a single Orders_ID. The
			// asserts expect exactly two such requests, with a stock updateitemstate as the last
			// request of the run.
			List<string> requests = SyncTasksTests.RunTask("Task_UpdateExternalSales", veyton, r =>
				r.Contains("action=getorderxmlblock") ? "<xtc recordcount=\"0\"><Orders_ID>5</Orders_ID></xtc>"
				: r.Contains("action=setpasswordhash") ? "err_code=ACCESS_GRANTED\n" : "err_code=OK\nlang[77]=2\n");

			Assert.Equal(2, requests.Count(r => Query(r, "action") == "getorderxmlblock"));
			Assert.Equal("updateitemstate", Query(requests.Last(), "action"));
		}
	}
}
