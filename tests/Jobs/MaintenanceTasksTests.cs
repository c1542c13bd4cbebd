/*
 * Tests the program's eBay reference-data jobs against a canned Trading API on 127.0.0.1.
 * EbayTradingApiTestServer.Serve answers each request with the given function and returns the
 * request texts. Its callback runs one named EbaySynchronizer method through Run, using a seller
 * and environment made by NewSeller. Categories builds the answers: it sends the category array
 * only to requests asking for ReturnAll, so the request count tells a version check from a full
 * fetch. Stored reads one environment's and site's categories back in id order for comparison.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// The maintenance and reference-data tasks: the program's EbaySynchronizer stores eBay's categories of a site
	/// (GetCategories, only when eBay's version differs from the one stored) and a DbUser's own eBay account
	/// (GetUser), against a Trading API answer on 127.0.0.1; the startup task gets the categories of the
	/// environment's selected sites that hold none.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class MaintenanceTasksTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// Keeps the fixture for its connection string and points the business layer at the same
		/// database.
		/// </summary>
		public MaintenanceTasksTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private static string Envelope(string x_Body)
		{
			// Wraps a response body in a SOAP envelope, the shape every canned answer in these
			// tests has.
			return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + x_Body + "</soap:Body></soap:Envelope>";
		}

		/// <summary>GetCategories: only the version without a DetailLevel, else the categories x_Categories.</summary>
		private static Func<string, string> Categories(string x_Version, string x_Categories)
		{
			// A request that contains DetailLevel ReturnAll receives x_Categories inside a
			// CategoryArray; any other request receives only the Ack and the CategoryVersion. For
			// example, with version 117 the first sync of a new site makes two requests: the
			// check, then the full fetch.
			return request => Envelope("<GetCategoriesResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack>"
				+ (request.Contains("<DetailLevel>ReturnAll</DetailLevel>") ? "<CategoryArray>" + x_Categories + "</CategoryArray>" : "")
				+ "<CategoryVersion>" + x_Version + "</CategoryVersion></GetCategoriesResponse>");
		}

		private static string Category(string x_Id, string x_Name, int x_Level, string x_ParentId, bool x_Leaf)
		{
			// LeafCategory is written only for leaves; non-leaves omit the element instead of
			// sending false. The name is inserted as it is, so callers write XML escapes such as
			// &amp; themselves.
			return "<Category><CategoryID>" + x_Id + "</CategoryID><CategoryLevel>" + x_Level + "</CategoryLevel><CategoryName>" + x_Name
				+ "</CategoryName><CategoryParentID>" + x_ParentId + "</CategoryParentID>" + (x_Leaf ? "<LeafCategory>true</LeafCategory>" : "") + "</Category>";
		}

		private List<CategoriesEntity> Stored(int x_EnvId, int x_SiteId)
		{
			// Opens its own adapter on the fixture's connection string, so it reads the rows as
			// committed. It sorts by CategoryID as strings.
			var stored = new EntityCollection<CategoriesEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(stored, new RelationPredicateBucket(CategoriesFields.EnvironmentID == x_EnvId & CategoriesFields.SiteID == x_SiteId));
			return stored.OrderBy(c => c.CategoryID).ToList();
		}

		[Fact]
		public void ASitesCategoriesAreStoredAndReplacedOnlyWhenEbaysVersionChanges()
		{
			// NewSeller returns the environment id and gives the seller's DbUser id through the
			// out parameter. Requests made under this seller carry seller31-token.
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller31", out int sellerId);
			// The categories of another site stay as they are.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(new CategoriesEntity { EnvironmentID = envId, SiteID = 3, CategoryID = "500", CategoryName = "UK" }, true);
			// A three-node tree: 1000 is the level-1 root, whose parent id is its own id, with
			// leaves 1001 and 1002 beneath it.
			string tree = Category("1000", "Antiquitäten", 1, "1000", false) + Category("1001", "Möbel", 2, "1000", true) + Category("1002", "Uhren", 2, "1000", true);

			// Site 77 holds no categories yet. SynchronizeCategories returns the number stored, 3,
			// after two GetCategories requests for that site.
			List<string> requests = EbayTradingApiTestServer.Serve(Categories("117", tree), 1,
				url => Assert.Equal(3, (int)EbayTradingApiTestServer.Run(_db.ConnectionString, envId, url, "SynchronizeCategories", 77, false)));

			Assert.Equal(2, requests.Count);
			Assert.All(requests, r => Assert.Contains("callname=GetCategories", r));
			Assert.All(requests, r => Assert.Contains("<CategorySiteID>77</CategorySiteID>", r));
			Assert.Contains("seller31-token", requests[1]);
			List<CategoriesEntity> stored = Stored(envId, 77);
			Assert.Equal(new[] { "1000", "1001", "1002" }, stored.Select(c => c.CategoryID).ToArray());
			Assert.Equal("Möbel", stored[1].CategoryName);
			Assert.Equal(2, stored[1].CategoryLevel);
			Assert.Equal("1000", stored[1].CategoryParentID);
			// LeafCategory is stored as 1 for a leaf and 0 for the root, which sent no
			// LeafCategory element.
			Assert.Equal(1, stored[1].LeafCategory);
			Assert.Equal(0, stored[0].LeafCategory);

			// The same version: nothing fetched, nothing changed.
			requests = EbayTradingApiTestServer.Serve(Categories("117", ""), 1,
				url => Assert.Equal(0, (int)EbayTradingApiTestServer.Run(_db.ConnectionString, envId, url, "SynchronizeCategories", 77, false)));
			// The answer's list is empty, so a full fetch would have stored nothing. One request
			// and three surviving rows show that the version check alone decided.
			Assert.Single(requests);
			Assert.Equal(3, Stored(envId, 77).Count);

			// A new version replaces the site's categories: one eBay dropped is gone.
			EbayTradingApiTestServer.Serve(Categories("118", Category("1000", "Antiquitäten &amp; Kunst", 1, "1000", false) + Category("1002", "Uhren", 2, "1000", true)), 1,
				url => Assert.Equal(2, (int)EbayTradingApiTestServer.Run(_db.ConnectionString, envId, url, "SynchronizeCategories", 77, false)));
			// Version 118 sends two categories and the result is 2. Category 1001 is gone, the
			// escaped ampersand is stored decoded, and the site 3 row seeded at the start is
			// untouched.
			stored = Stored(envId, 77);
			Assert.Equal(new[] { "1000", "1002" }, stored.Select(c => c.CategoryID).ToArray());
			Assert.Equal("Antiquitäten & Kunst", stored[0].CategoryName);
			Assert.Equal(new[] { "500" }, Stored(envId, 3).Select(c => c.CategoryID).ToArray());
		}

		[Fact]
		public void ACategoryListThatCannotBeStoredKeepsTheStoredCategoriesAndIsFetchedAgain()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller34", out int sellerId);
			// Stores version 20 holding only category 1000. The result of this run is not checked.
			EbayTradingApiTestServer.Serve(Categories("20", Category("1000", "Antiquitäten", 1, "1000", true)), 1,
				url => EbayTradingApiTestServer.Run(_db.ConnectionString, envId, url, "SynchronizeCategories", 77, false));

			// Version 21 holds a category without an id: nothing of it is stored, and its version is not kept.
			EbayTradingApiTestServer.Serve(Categories("21", Category("2000", "Kunst", 1, "2000", true) + "<Category><CategoryName>ohne Id</CategoryName></Category>"), 1,
				url => Assert.ThrowsAny<Exception>(() => EbayTradingApiTestServer.Run(_db.ConnectionString, envId, url, "SynchronizeCategories", 77, false)));
			// The run that threw left 1000 as the only stored category.
			Assert.Equal(new[] { "1000" }, Stored(envId, 77).Select(c => c.CategoryID).ToArray());

			// Serving version 21 again causes two requests, a check and then a full fetch, so the
			// failed run did not record 21 as the stored version. The valid list then replaces
			// 1000 with 2000.
			List<string> requests = EbayTradingApiTestServer.Serve(Categories("21", Category("2000", "Kunst", 1, "2000", true)), 1,
				url => Assert.Equal(1, (int)EbayTradingApiTestServer.Run(_db.ConnectionString, envId, url, "SynchronizeCategories", 77, false)));
			Assert.Equal(2, requests.Count);
			Assert.Equal(new[] { "2000" }, Stored(envId, 77).Select(c => c.CategoryID).ToArray());
		}

		[Fact]
		public void ADbUsersOwnEbayAccountIsStoredAndLinkedOnceAndUpdatedLater()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller32", out int sellerId);
			// Builds a GetUser answer with the given feedback score, so the two runs can be told
			// apart by the score that ends up stored.
			Func<int, Func<string, string>> user = score => r => Envelope("<GetUserResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack><User>"
				+ "<Email>seller32@example.invalid</Email><FeedbackScore>" + score + "</FeedbackScore><RegistrationDate>2011-04-01T08:00:00.000Z</RegistrationDate>"
				+ "<UserID>seller32</UserID></User></GetUserResponse>");
			// Reloads the seller's DbUser on every call, so the second run receives the
			// EBayUserDBID that the first run linked.
			DbuserEntity DbUser()
			{
				var dbUser = new DbuserEntity();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					adapter.FetchEntity(dbUser, new RelationPredicateBucket(DbuserFields.ID == sellerId));
				return dbUser;
			}

			// The first run makes a single GetUser request with the seller's token and leaves the
			// DbUser linked to a nonzero eBay account id.
			List<string> requests = EbayTradingApiTestServer.Serve(user(41), 1,
				url => EbayTradingApiTestServer.Run(_db.ConnectionString, envId, url, "UpdateDbUserDetails", DbUser()));
			Assert.Single(requests);
			Assert.Contains("callname=GetUser", requests[0]);
			Assert.Contains("seller32-token", requests[0]);
			int accountId = DbUser().EBayUserDBID;
			Assert.NotEqual(0, accountId);

			// The second run, with score 42, returns the same account id. The seller still has
			// exactly one Ebayuser row, now holding the new score and the user id and e-mail from
			// the answer.
			EbayTradingApiTestServer.Serve(user(42), 1,
				url => Assert.Equal(accountId, (int)EbayTradingApiTestServer.Run(_db.ConnectionString, envId, url, "UpdateDbUserDetails", DbUser())));
			var accounts = new EntityCollection<EbayuserEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(accounts, new RelationPredicateBucket(EbayuserFields.DbUserID == sellerId));
			EbayuserEntity account = accounts.Single();
			Assert.Equal(accountId, account.ID);
			Assert.Equal("seller32", account.UserID);
			Assert.Equal("seller32@example.invalid", account.Email);
			Assert.Equal(42, account.FeedbackScore);
		}
			[Fact]
		public void TheStartupTaskFetchesTheCategoriesOfTheSelectedSitesThatHoldNone()
		{
			// Two sites are selected for the environment: site 77 with no categories, and site 16
			// with one seeded row.
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller33", out int sellerId);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(new SiteEntity { EnvironmentID = envId, SiteId = 77, Name = "Germany" }, true);
				adapter.SaveEntity(new SiteEntity { EnvironmentID = envId, SiteId = 16, Name = "Austria" }, true);
				adapter.SaveEntity(new CategoriesEntity { EnvironmentID = envId, SiteID = 16, CategoryID = "900", CategoryName = "AT" }, true);
			}
			// Starts the program's tasks with no queued action and waits until site 77 has
			// categories. Every recorded request names site 77, so site 16, which already held a
			// category, was not fetched.
			List<string> requests = EbayTradingApiTestServer.RunTasks(_db.ConnectionString, envId, Categories("7", Category("1000", "Antiquitäten", 1, "1000", true)), null,
				() => Stored(envId, 77).Count > 0);

			Assert.Equal(new[] { "1000" }, Stored(envId, 77).Select(c => c.CategoryID).ToArray());
			Assert.Equal(new[] { "900" }, Stored(envId, 16).Select(c => c.CategoryID).ToArray());
			Assert.NotEmpty(requests);
			Assert.All(requests, r => Assert.Contains("<CategorySiteID>77</CategorySiteID>", r));
		}
	}
}
