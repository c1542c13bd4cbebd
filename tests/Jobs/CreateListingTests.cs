using System;
using System.Collections.Generic;
using System.IO;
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
	/// Job 2 (create and list an eBay listing), the way FNewItem does it: ItemManager makes the new item of the
	/// session's environment, user and site and saves it; EbaySynchronizer.ListPendingItemsToEBay sends it to the
	/// Trading API (here an answer on 127.0.0.1) and stores what eBay answers.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class CreateListingTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public CreateListingTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private static string Answer(string x_Call, string x_Ack, string x_Extra)
		{
			return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
				+ "<" + x_Call + "Response xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>" + x_Ack + "</Ack>" + x_Extra + "</" + x_Call + "Response>"
				+ "</soap:Body></soap:Envelope>";
		}

		/// <summary>A new fixed-price item entered and saved as FNewItem saves it; x_Session is the session it belongs to.</summary>
		private int SaveNewItem(out EbaySessionManager x_Session)
		{
			int envId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var env = new EnvironmentEntity { Name = "Production", ApiServerUrl = "http://127.0.0.1/", LastSiteId = 77 };
				adapter.SaveEntity(env, true);
				var user = new DbuserEntity { EnvironmentID = env.ID, EBayUser = "seller1", ApiToken = "AgAAAA**AQAAAA**seller-token" };
				adapter.SaveEntity(user, true);
				env.LastDbUserId = user.ID;
				adapter.SaveEntity(env, true);
				envId = env.ID;
			}
			var config = new EbayConfiguration();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(config.LoadBasicConfiguration(envId, adapter));
			x_Session = new EbaySessionManager(null, _db.ConnectionString, config, null);

			int fromTemplate = 0;
			global::eBay.Migration.Item item = x_Session.ItemMgr.LoadItem(0, ItemOpenMode.NewItem, ListingTypeCodeType.FixedPriceItem, LoadItemOptions.None, ref fromTemplate);
			item.Title = "Messinglampe 1920";
			item.PrimaryCategory = "112581";
			item.StartPrice = 49.9m;
			item.Quantity = 3;
			item.Duration = ListingDurationCodeType.Days_30;
			Assert.NotEqual(0, x_Session.ItemMgr.SaveItem(item));
			return item.ID;
		}

		/// <summary>Lists x_ItemDBID through the program's EbaySynchronizer against a Trading API on 127.0.0.1 giving x_Answer.</summary>
		private static int List(EbaySessionManager x_Session, int x_ItemDBID, string x_Answer, out string x_Request)
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			string request = null;
			using (HttpListener listener = new HttpListener())
			{
				listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
				listener.Start();
				Thread server = new Thread(() =>
				{
					HttpListenerContext ctx = listener.GetContext();
					request = ctx.Request.Url.Query + "\n" + new StreamReader(ctx.Request.InputStream).ReadToEnd();
					byte[] body = Encoding.UTF8.GetBytes(x_Answer);
					ctx.Response.ContentType = "text/xml; charset=utf-8";
					ctx.Response.OutputStream.Write(body, 0, body.Length);
					ctx.Response.Close();
				}) { IsBackground = true };
				server.Start();

				x_Session.EbayConfig.Environment.ApiServerUrl = "http://127.0.0.1:" + port + "/wsapi";
				string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
				Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
				Type syncType = program.GetType("ElviZa.Common.EbaySynchronizer");
				object sync = Activator.CreateInstance(syncType, new object[] { x_Session });
				Type listType = syncType.GetNestedType("ListPendingItemsType");
				int listed = (int)syncType.GetMethod("ListPendingItemsToEBay", new[] { listType, typeof(List<int>) })
					.Invoke(sync, new object[] { Enum.Parse(listType, "List"), new List<int> { x_ItemDBID } });
				server.Join(5000);
				x_Request = request;
				return listed;
			}
		}

		private ItemsEntity Reload(int x_ItemDBID)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new ItemsEntity(x_ItemDBID);
				var path = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2(ElviZa.DAL.EntityType.ItemsEntity);
				path.Add(ItemsEntity.PrefetchPathListingdetails);
				Assert.True(adapter.FetchEntity(item, path));
				return item;
			}
		}

		[Fact]
		public void ANewFixedPriceItemIsSavedListedAndStoredWithItsEbayIdTimesAndFee()
		{
			int itemId = SaveNewItem(out EbaySessionManager session);

			int listed = List(session, itemId, Answer("AddFixedPriceItem", "Success",
				"<ItemID>110012345678</ItemID><StartTime>2026-12-14T10:00:00.000Z</StartTime><EndTime>2027-01-13T10:00:00.000Z</EndTime>"
				+ "<Fees><Fee><Name>InsertionFee</Name><Fee currencyID=\"EUR\">0.35</Fee></Fee><Fee><Name>ListingFee</Name><Fee currencyID=\"EUR\">0.35</Fee></Fee></Fees>"), out string request);

			Assert.Equal(1, listed);
			Assert.Contains("callname=AddFixedPriceItem", request);
			Assert.Contains("seller-token", request);
			Assert.Contains("<Title>Messinglampe 1920</Title>", request);
			Assert.Contains("<CategoryID>112581</CategoryID>", request);
			Assert.Contains("<StartPrice currencyID=\"EUR\">49.9</StartPrice>", request);
			Assert.Contains("<Quantity>3</Quantity>", request);
			Assert.Contains("<ListingDuration>Days_30</ListingDuration>", request);
			Assert.Contains("<Site>Germany</Site>", request);

			ItemsEntity item = Reload(itemId);
			Assert.Equal("110012345678", item.ItemID);
			Assert.Equal(ItemStatusTypeCode.ItemListed, item.ItemStatus);
			Assert.Equal(0.35m, item.ListingFee);
			Assert.NotNull(item.Listingdetails);
			Assert.Equal(new DateTime(2027, 1, 13, 10, 0, 0, DateTimeKind.Utc), item.Listingdetails.EndTime.ToUniversalTime());
			Assert.Equal(new DateTime(2026, 12, 14, 10, 0, 0, DateTimeKind.Utc), item.Listingdetails.StartTime.ToUniversalTime());
		}

		[Fact]
		public void ARefusalOfEbayLeavesTheItemUnlistedWithEbaysMessage()
		{
			int itemId = SaveNewItem(out EbaySessionManager session);

			int listed = List(session, itemId, Answer("AddFixedPriceItem", "Failure",
				"<Errors><ShortMessage>Category</ShortMessage><LongMessage>The category selected is not a leaf category.</LongMessage><ErrorCode>87</ErrorCode></Errors>"), out string request);

			Assert.Equal(0, listed);
			Assert.Contains("callname=AddFixedPriceItem", request);
			ItemsEntity item = Reload(itemId);
			Assert.Equal(ItemStatusTypeCode.ItemDraft, item.ItemStatus);
			Assert.True(string.IsNullOrEmpty(item.ItemID));
			Assert.Contains("not a leaf category", item.ErrorMessage);
			Assert.Equal(1, item.ListingErrorCount);
		}
	}
}
