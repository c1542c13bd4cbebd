/*
 * One test saves two fixed-price items for a new seller, each with a serialized listing plan that
 * allows a single weekday: today's weekday for the first item and tomorrow's for the second. It
 * resets the plan manager singleton and queues the scheduler task by name against a local Trading
 * API that answers every call with a successful AddFixedPriceItem. It then waits until the first
 * item is marked listed. Only that item may be sent and receive eBay's ItemID, and the other must
 * stay unlisted. Both the plans and the checks follow DateTime.Today, so the test holds on any day
 * it runs.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using eBay.Service.Core.Soap;
using ElviZa.BLL.IntegrationLibrary;
using ElviZa.BLL.Managers;
using ElviZa.BLL.Misc;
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
	/// The listing plan: the scheduler's task "List planned items" lists (Trading API on 127.0.0.1) the items whose
	/// plan (ListingPlanEntry on the item) makes them due today.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ListingPlanTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public ListingPlanTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>A fixed-price item of the environment's seller, saved as FNewItem saves it, with a plan on x_Weekday from today on.</summary>
		private int SavePlannedItem(int x_EnvId, string x_Title, DayOfWeek x_Weekday)
		{
			// The environment's basic configuration must load, or the session below has no seller
			// settings to save the item with.
			var config = new EbayConfiguration();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(config.LoadBasicConfiguration(x_EnvId, adapter));
			var session = new EbaySessionManager(null, _db.ConnectionString, config, null);
			int fromTemplate = 0;
			// A blank fixed-price item from the item manager, saved the same way the new-item form
			// saves one.
			global::eBay.Migration.Item item = session.ItemMgr.LoadItem(0, ItemOpenMode.NewItem, ListingTypeCodeType.FixedPriceItem, LoadItemOptions.None, ref fromTemplate);
			item.Title = x_Title;
			item.PrimaryCategory = "112581";
			item.StartPrice = 19.9m;
			item.Quantity = 1;
			item.Duration = ListingDurationCodeType.Days_7;
			Assert.NotEqual(0, session.ItemMgr.SaveItem(item));
			// Plan from today for seven days, one listing per day-interval, limited to the single
			// given weekday; an item planned for tomorrow's weekday lies inside this range yet is
			// not due today.
			var plan = new ListingPlanEntry { StartDate = DateTime.Today, EndDate = DateTime.Today.AddDays(7), ListingDurationInterval = (int)ListingDurationIntervalType.Days, RepetitionInterval = 1, Weekdays = new List<DayOfWeek> { x_Weekday } };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// The plan is written afterwards onto the stored row, fetched by the ID SaveItem
				// assigned.
				var entity = new ItemsEntity(item.ID);
				Assert.True(adapter.FetchEntity(entity));
				entity.ListingPlanEnabled = true;
				// The plan is stored as serialized text together with the enabled flag.
				entity.ListingPlan = global::Utils.DataManipulation.Serializer.Serialize(plan);
				Assert.True(adapter.SaveEntity(entity));
			}
			return item.ID;
		}

		private ItemsEntity Reload(int x_ItemDBID)
		{
			// Reads the row fresh from the database each time, so status changes made by the
			// scheduler's run are visible.
			var item = new ItemsEntity(x_ItemDBID);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(adapter.FetchEntity(item));
			return item;
		}

		[Fact]
		public void TheTaskListsTheItemPlannedForTodayAndNotTheOnePlannedForAnotherWeekday()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "planner1", out int sellerId);
			int today = SavePlannedItem(envId, "Wanduhr Eiche", DateTime.Today.DayOfWeek);
			int tomorrow = SavePlannedItem(envId, "Tischuhr Nuss", DateTime.Today.AddDays(1).DayOfWeek);
			// The program runs one session; the plan manager is its one instance, made again for this test's session.
			typeof(ListingPlanManager).GetField("_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			string answer = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><AddFixedPriceItemResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\">"
				+ "<Ack>Success</Ack><ItemID>110077700001</ItemID><StartTime>2026-12-14T10:00:00.000Z</StartTime><EndTime>2026-12-21T10:00:00.000Z</EndTime>"
				+ "</AddFixedPriceItemResponse></soap:Body></soap:Envelope>";

			// The scheduler keeps running until the first item shows ItemListed; since every
			// request gets the same success answer, a single request shows the second item was
			// never sent.
			List<string> requests = EbayTradingApiTestServer.RunTasks(_db.ConnectionString, envId, r => answer,
				tasks => tasks.QueueTask(new List<string> { "List planned items" }, null), () => Reload(today).ItemStatus == ItemStatusTypeCode.ItemListed);

			string request = Assert.Single(requests);
			Assert.Contains("callname=AddFixedPriceItem", request);
			Assert.Contains("<Title>Wanduhr Eiche</Title>", request);
			// The ItemID from the answer is stored on the listed item.
			Assert.Equal("110077700001", Reload(today).ItemID);
			// The item planned for tomorrow keeps the status it was saved with.
			Assert.NotEqual(ItemStatusTypeCode.ItemListed, Reload(tomorrow).ItemStatus);
		}
	}
}
