/*
 * Drives the listing of new items against a canned Trading API answer on 127.0.0.1. NewSession
 * builds an environment with one user and loads it into a session. SaveNewItem fills and saves a
 * fixed-price item through ItemManager. Serve points the session's API url at the local server,
 * runs a call on the loaded program assembly, and hands back its count and first request. List and
 * the pending-list test reach EbaySynchronizer.ListPendingItemsToEBay by reflection, and Reload
 * reads an item back with its listing details for the checks. The form test drives FNewItem
 * itself, and the last test checks the site data of an Irish item and its copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using eBay.Service.Core.Soap;
using ElviZa.BLL.IntegrationLibrary;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// Create and list an eBay listing, the way FNewItem does it: ItemManager makes the new item of the
	/// session's environment, user and site and saves it; EbaySynchronizer.ListPendingItemsToEBay sends it to the
	/// Trading API (here an answer on 127.0.0.1) and stores what eBay answers.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class CreateListingTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public CreateListingTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Builds a SOAP envelope whose element is x_Call plus "Response", e.g.
		/// AddFixedPriceItemResponse, holding x_Ack and x_Extra.
		/// </summary>
		private static string Answer(string x_Call, string x_Ack, string x_Extra)
		{
			return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
				+ "<" + x_Call + "Response xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>" + x_Ack + "</Ack>" + x_Extra + "</" + x_Call + "Response>"
				+ "</soap:Body></soap:Envelope>";
		}

		/// <summary>A session in a new environment with one eBay user (seller1).</summary>
		private EbaySessionManager NewSession()
		{
			int envId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// The environment is saved before the user because the user needs its ID. It is
				// saved again once the user's ID can be set as LastDbUserId.
				var env = new EnvironmentEntity { Name = "Production", ApiServerUrl = "http://127.0.0.1/", LastSiteId = 77 };
				adapter.SaveEntity(env, true);
				var user = new DbuserEntity { EnvironmentID = env.ID, EBayUser = "seller1", ApiToken = "AgAAAA**AQAAAA**seller-token" };
				adapter.SaveEntity(user, true);
				env.LastDbUserId = user.ID;
				adapter.SaveEntity(env, true);
				envId = env.ID;
			}
			var config = new EbayConfiguration();
			// LoadBasicConfiguration reads the saved environment back; a false result fails the
			// test before a session is built on it.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(config.LoadBasicConfiguration(envId, adapter));
			return new EbaySessionManager(null, _db.ConnectionString, config, null);
		}

		/// <summary>A new fixed-price item entered and saved as FNewItem saves it; x_Session is the session it belongs to.</summary>
		private int SaveNewItem(out EbaySessionManager x_Session)
		{
			x_Session = NewSession();
			int fromTemplate = 0;
			// ID 0 with NewItem mode yields a blank new item. fromTemplate is passed by ref and is
			// not checked here.
			global::eBay.Migration.Item item = x_Session.ItemMgr.LoadItem(0, ItemOpenMode.NewItem, ListingTypeCodeType.FixedPriceItem, LoadItemOptions.None, ref fromTemplate);
			item.Title = "Messinglampe 1920";
			item.PrimaryCategory = "112581";
			item.StartPrice = 49.9m;
			item.Quantity = 3;
			item.Duration = ListingDurationCodeType.Days_30;
			// The test treats a result of 0 as a failed save; after saving, item.ID holds the
			// database ID returned below.
			Assert.NotEqual(0, x_Session.ItemMgr.SaveItem(item));
			return item.ID;
		}

		/// <summary>Lists x_ItemDBID through the program's EbaySynchronizer against a Trading API on 127.0.0.1 giving x_Answer.</summary>
		private static int List(EbaySessionManager x_Session, int x_ItemDBID, string x_Answer, out string x_Request)
		{
			return Serve(x_Session, x_Answer, out x_Request, program =>
			{
				Type syncType = program.GetType("ElviZa.Common.EbaySynchronizer");
				object sync = Activator.CreateInstance(syncType, new object[] { x_Session });
				Type listType = syncType.GetNestedType("ListPendingItemsType");
				// The overload is chosen by its exact parameter types. This one takes the item IDs
				// to send, while the pending-list test uses the one taking only the mode. The
				// nested enum is only reachable by reflection, so "List" is parsed by name.
				return (int)syncType.GetMethod("ListPendingItemsToEBay", new[] { listType, typeof(List<int>) })
					.Invoke(sync, new object[] { Enum.Parse(listType, "List"), new List<int> { x_ItemDBID } });
			});
		}

		/// <summary>Runs x_Call (given the program's assembly) with x_Session's Trading API on 127.0.0.1 giving x_Answer.</summary>
		private static int Serve(EbaySessionManager x_Session, string x_Answer, out string x_Request, Func<Assembly, int> x_Call)
		{
			int listed = 0;
			// listed is set inside the callback, which receives the local server's url.
			List<string> requests = EbayTradingApiTestServer.Serve(request => x_Answer, 1, url =>
			{
				// This changes the environment object the session already holds, so later calls of
				// this session also go to the local server.
				x_Session.EbayConfig.Environment.ApiServerUrl = url;
				string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
				// ElviZa.dll is loaded if it is in the base directory; otherwise the .exe of that
				// name is loaded.
				listed = x_Call(Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")));
			});
			x_Request = requests.FirstOrDefault();
			return listed;
		}

		private ItemsEntity Reload(int x_ItemDBID)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new ItemsEntity(x_ItemDBID);
				var path = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2(ElviZa.DAL.EntityType.ItemsEntity);
				// The prefetch path loads the related Listingdetails along with the item, for the
				// start and end time checks.
				path.Add(ItemsEntity.PrefetchPathListingdetails);
				// A false result, with no row fetched for this ID, fails the test.
				Assert.True(adapter.FetchEntity(item, path));
				return item;
			}
		}

		[Fact]
		public void ARefusalOfEbayLeavesTheItemUnlistedWithEbaysMessage()
		{
			int itemId = SaveNewItem(out EbaySessionManager session);

			// The answer is a Failure with one error, whose LongMessage is what the item keeps.
			int listed = List(session, itemId, Answer("AddFixedPriceItem", "Failure",
				"<Errors><ShortMessage>Category</ShortMessage><LongMessage>The category selected is not a leaf category.</LongMessage><ErrorCode>87</ErrorCode></Errors>"), out string request);

			// Nothing counts as listed. The item stays a draft without an eBay ID, keeps eBay's
			// message and counts one listing error.
			Assert.Equal(0, listed);
			Assert.Contains("callname=AddFixedPriceItem", request);
			ItemsEntity item = Reload(itemId);
			Assert.Equal(ItemStatusTypeCode.ItemDraft, item.ItemStatus);
			Assert.True(string.IsNullOrEmpty(item.ItemID));
			Assert.Contains("not a leaf category", item.ErrorMessage);
			Assert.Equal(1, item.ListingErrorCount);
		}

		[Fact]
		public void TheItemFormSavesTheEnteredItemListsItAndStoresItsEbayIdTimesAndFee()
		{
			EbaySessionManager session = NewSession();
			object form = null;
			Serve(session, Answer("AddFixedPriceItem", "Success",
				"<ItemID>110055544433</ItemID><StartTime>2026-12-14T10:00:00.000Z</StartTime><EndTime>2026-12-21T10:00:00.000Z</EndTime>"
				+ "<Fees><Fee><Name>InsertionFee</Name><Fee currencyID=\"EUR\">0.35</Fee></Fee><Fee><Name>ListingFee</Name><Fee currencyID=\"EUR\">0.35</Fee></Fee></Fees>"), out string request, program =>
			{
				// Global.EbaySessionMgr is static, so it is set to this session for the form and
				// restored in finally.
				PropertyInfo current = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
				object before = current.GetValue(null);
				current.SetValue(null, session);
				try
				{
					Type formType = program.GetType("ElviZa.Forms.FNewItem");
					// ID 0 with NewItem opens the form on a blank fixed-price item, as in
					// SaveNewItem.
					form = Activator.CreateInstance(formType, new object[] { 0, ItemOpenMode.NewItem, ListingTypeCodeType.FixedPriceItem });
					Func<string, object> field = name => formType.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
					((System.Windows.Forms.Control)field("txtTitle")).Text = "Tischuhr Messing";
					((System.Windows.Forms.Control)field("txtStartPrice")).Text = 24.5m.ToString();
					((System.Windows.Forms.Control)field("txtQuantity")).Text = "2";
					// The category is typed into the selector's own private txtCategoryID box.
					object category = field("categorySelector1");
					((System.Windows.Forms.Control)category.GetType().GetField("txtCategoryID", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(category)).Text = "79631";
					object duration = field("cboDuration");
					duration.GetType().GetProperty("Value").SetValue(duration, ListingDurationCodeType.Days_7);
					// DoListItem both saves the entered item and lists it, as the checks on the
					// request and on the stored row show.
					formType.GetMethod("DoListItem", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

					// The list opens a stored item in the form (FMdiMain's edit: new FNewItem().Show(id)).
					int id = ((ItemsEntity)field("_Item")).ID;
					using (var edit = (System.Windows.Forms.Form)Activator.CreateInstance(formType))
					{
						// Show(int) loads the stored item: it reports true and shows the saved
						// title with an empty error box.
						Assert.True((bool)formType.GetMethod("Show", new[] { typeof(int) }).Invoke(edit, new object[] { id }));
						Assert.Equal("Tischuhr Messing", ((System.Windows.Forms.Control)formType.GetField("txtTitle", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit)).Text);
						Assert.True(string.IsNullOrEmpty(((System.Windows.Forms.Control)formType.GetField("txtError", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit)).Text));
					}
					// Serve needs an int; the count is not used in this test.
					return 0;
				}
				finally
				{
					// Puts the previous session back. The form is then disposed, with ?. in case
					// its constructor threw.
					current.SetValue(null, before);
					((IDisposable)form)?.Dispose();
				}
			});

			Assert.Contains("callname=AddFixedPriceItem", request);
			Assert.Contains("<Title>Tischuhr Messing</Title>", request);
			// The price was typed with 24.5m.ToString() in the current culture; the request
			// carries 24.5.
			Assert.Contains("<StartPrice currencyID=\"EUR\">24.5</StartPrice>", request);
			Assert.Contains("<Quantity>2</Quantity>", request);
			Assert.Contains("<PrimaryCategory><CategoryID>79631</CategoryID></PrimaryCategory>", request);
			Assert.Contains("<ListingDuration>Days_7</ListingDuration>", request);
			Assert.Contains("<Site>Germany</Site>", request);
			Assert.Contains("seller-token", request);
			// _Item is the form's entity after listing. Its ItemID is checked there and again in a
			// fresh read from the database.
			var item = (ItemsEntity)form.GetType().GetField("_Item", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
			Assert.Equal("110055544433", item.ItemID);
			ItemsEntity stored = Reload(item.ID);
			Assert.Equal("110055544433", stored.ItemID);
			Assert.Equal(ItemStatusTypeCode.ItemListed, stored.ItemStatus);
			Assert.Equal("Tischuhr Messing", stored.Title);
			Assert.Equal("79631", stored.PrimaryCategory);
			Assert.Equal(0.35m, stored.ListingFee);
			// The answer gives UTC times (Z), and both stored times are turned to UTC before
			// comparing, so the local time zone does not matter.
			Assert.Equal(new DateTime(2026, 12, 21, 10, 0, 0, DateTimeKind.Utc), stored.Listingdetails.EndTime.ToUniversalTime());
			Assert.Equal(new DateTime(2026, 12, 14, 10, 0, 0, DateTimeKind.Utc), stored.Listingdetails.StartTime.ToUniversalTime());
		}

		[Fact]
		public void ThePendingListSendsOnlyTheItemsMarkedForListingOfTheSessionsUser()
		{
			int markedId = SaveNewItem(out EbaySessionManager session);
			int fromTemplate = 0;
			// A second item, saved as a draft and left unmarked.
			global::eBay.Migration.Item draft = session.ItemMgr.LoadItem(0, ItemOpenMode.NewItem, ListingTypeCodeType.FixedPriceItem, LoadItemOptions.None, ref fromTemplate);
			draft.Title = "Entwurf";
			session.ItemMgr.SaveItem(draft);
			ItemsEntity marked = Reload(markedId);
			// Only the first item is set to ItemSelected.
			marked.ItemStatus = ItemStatusTypeCode.ItemSelected;
			session.ItemMgr.SaveItem(marked);

			int listed = Serve(session, Answer("AddFixedPriceItem", "Success", "<ItemID>110077766655</ItemID>"), out string request, program =>
			{
				Type syncType = program.GetType("ElviZa.Common.EbaySynchronizer");
				object sync = Activator.CreateInstance(syncType, new object[] { session });
				Type listType = syncType.GetNestedType("ListPendingItemsType");
				// The mode-only overload picks the items itself. One listed item, with its title
				// in the request, shows only the selected one was sent.
				return (int)syncType.GetMethod("ListPendingItemsToEBay", new[] { listType }).Invoke(sync, new object[] { Enum.Parse(listType, "List") });
			});

			Assert.Equal(1, listed);
			Assert.Contains("<Title>Messinglampe 1920</Title>", request);
			Assert.Equal(ItemStatusTypeCode.ItemListed, Reload(markedId).ItemStatus);
			ItemsEntity draftAfter = Reload(draft.ID);
			Assert.Equal(ItemStatusTypeCode.ItemDraft, draftAfter.ItemStatus);
			Assert.True(string.IsNullOrEmpty(draftAfter.ItemID));
		}

		[Fact]
		public void ANewItemOnTheIrishSiteAndItsCopyStayOnTheIrishSiteInIrelandAndEuro()
		{
			EbaySessionManager session = NewSession();
			// After switching the configuration to Ireland, new items come with site ID 205,
			// country IE and currency EUR.
			session.EbayConfig.SetCurrentSite(global::eBay.SDK.Model.SiteIdEnum.Ireland);
			int fromTemplate = 0;
			global::eBay.Migration.Item item = session.ItemMgr.LoadItem(0, ItemOpenMode.NewItem, ListingTypeCodeType.FixedPriceItem, LoadItemOptions.None, ref fromTemplate);
			Assert.Equal(205, item.SiteID);
			Assert.Equal(CountryCodeType.IE, item.Country);
			Assert.Equal(CurrencyCodeType.EUR, item.Currency);
			item.Title = "Zinnteller";
			Assert.NotEqual(0, session.ItemMgr.SaveItem(item));

			// Passing the saved ID with NewItem mode loads a copy of that item, which keeps the
			// Irish site and country.
			global::eBay.Migration.Item copy = session.ItemMgr.LoadItem(item.ID, ItemOpenMode.NewItem, ListingTypeCodeType.FixedPriceItem, LoadItemOptions.None, ref fromTemplate);
			Assert.Equal(205, copy.SiteID);
			Assert.Equal(CountryCodeType.IE, copy.Country);
		}
	}
}
