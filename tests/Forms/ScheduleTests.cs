/*
 * Runs commands of the listing list on chosen draft items by clicking the list's tools. An
 * Application.Idle handler fills in the modal dialog that each command opens and confirms it with
 * OK. The stored items are then reloaded and checked. In the scheduling test, the local Trading
 * API server then answers the scheduled listing run, and the two scheduled drafts must end up
 * listed. A third draft in each test must stay unchanged, which shows that only the selected rows
 * are touched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using ElviZa.BLL.IntegrationLibrary;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Jobs;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// From the listing list (FMdiAuctionList as FMdiMain opens it): the selected drafts' start set in FScheduleListing
	/// (ItemManager.SetStartTime), which the scheduled listing run (EbaySynchronizer.ListPendingItemsToEBay ListScheduled) then lists;
	/// their format changed in FChangeItemType (ItemManager.ChangeItemFormat).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ScheduleTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public ScheduleTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheDelayedStartSchedulesTheSelectedDraftsAnIntervallApartAndTheScheduledRunListsThem()
		{
			int envId;
			EbaySessionManager session = NewSession(_db.ConnectionString, "seller-schedule", out envId);
			int first = AuctionListTests.NewItem(session, "Messingglocke");
			int second = AuctionListTests.NewItem(session, "Messingschale");
			int other = AuctionListTests.NewItem(session, "Messingdose");
			DateTime start = DateTime.Now.AddHours(-1);
			// Ticks below a whole second are dropped; for example, 10:15:30.4567 becomes 10:15:30.
			// This lets the reloaded schedule times be compared exactly with start and start + 15
			// minutes.
			start = start.AddTicks(-(start.Ticks % TimeSpan.TicksPerSecond));

			// The dialog as the user fills it: a scheduled start an hour ago, 15 minutes between the items, OK.
			Assembly program = AuctionListTests.Program();
			// Only first and second are selected, so other must stay a draft.
			RunWithDialog(program, session, "DoSetDelayedScheduleTime", "ElviZa.Forms.NonMDI.Item.FScheduleListing", (dialog, f) =>
			{
				dialog.GetProperty("ScheduleType").SetValue(f, ItemScheduleType.Scheduled);
				dialog.GetProperty("ScheduleTime").SetValue(f, start);
				dialog.GetProperty("Intervall").SetValue(f, 15);
			}, first, second);

			ItemsEntity a = Reload(first), b = Reload(second);
			Assert.Equal(ItemStatusTypeCode.ItemScheduled, a.ItemStatus);
			Assert.Equal(ItemScheduleType.Scheduled, b.ScheduleType);
			// The times are sorted, because the test does not fix which of the two items gets the
			// earlier start.
			Assert.Equal(new[] { start, start.AddMinutes(15) }, new[] { a.ScheduleTime, b.ScheduleTime }.OrderBy(t => t));
			Assert.Equal(ItemStatusTypeCode.ItemDraft, Reload(other).ItemStatus);

			List<string> requests = EbayTradingApiTestServer.Serve(request =>
				"<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><AddFixedPriceItemResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack>"
				+ "<ItemID>110033377711</ItemID><StartTime>2026-12-14T10:00:00.000Z</StartTime><EndTime>2027-01-13T10:00:00.000Z</EndTime></AddFixedPriceItemResponse></soap:Body></soap:Envelope>", 1, url =>
				{
					Type syncType = program.GetType("ElviZa.Common.EbaySynchronizer");
					// The run must report 2 items listed, which are the two scheduled drafts; the
					// unscheduled one is not listed.
					Assert.Equal(2, (int)EbayTradingApiTestServer.Run(_db.ConnectionString, envId, url, "ListPendingItemsToEBay", Enum.Parse(syncType.GetNestedType("ListPendingItemsType"), "ListScheduled")));
				});
			// One AddFixedPriceItem request must be made per scheduled item.
			Assert.Equal(2, requests.Count);
			Assert.Equal(ItemStatusTypeCode.ItemListed, Reload(first).ItemStatus);
			Assert.Equal(ItemStatusTypeCode.ItemListed, Reload(second).ItemStatus);
		}

		[Fact]
		public void TheChosenItemTypeIsStoredForTheSelectedDraft()
		{
			int envId;
			EbaySessionManager session = NewSession(_db.ConnectionString, "seller-schedule", out envId);
			int selected = AuctionListTests.NewItem(session, "Messingkanne");
			int other = AuctionListTests.NewItem(session, "Messingteller");

			// The dialog as the user fills it: the store format chosen, OK.
			RunWithDialog(AuctionListTests.Program(), session, "ChangeItemTypeForSelectedRows", "ElviZa.Forms.NonMDI.FChangeItemType", (dialog, f) =>
			{
				// optItemType is read from the dialog's private field, and its Value is set as a
				// user's choice would set it.
				object options = dialog.GetField("optItemType", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
				options.GetType().GetProperty("Value").SetValue(options, ListingTypeCodeType.StoresFixedPrice);
			}, selected);

			ItemsEntity changed = Reload(selected);
			Assert.Equal(ListingTypeCodeType.StoresFixedPrice, changed.ListingType);
			Assert.Equal(ItemStatusTypeCode.ItemDraft, changed.ItemStatus);
			Assert.Equal(ListingTypeCodeType.FixedPriceItem, Reload(other).ListingType);
		}

		/// <summary>Runs the list's x_Action on x_Ids; the modal dialog it opens is filled by x_Fill and closed with OK.</summary>
		private static void RunWithDialog(Assembly x_Program, EbaySessionManager x_Session, string x_Action, string x_Dialog, Action<Type, Form> x_Fill, params int[] x_Ids)
		{
			Type dialog = x_Program.GetType(x_Dialog);
			// Idle fires while the modal dialog's loop waits. The DialogResult None check stops a
			// second fill and click after OK has already set a result.
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType() == dialog && f.Visible && f.DialogResult == DialogResult.None)
					{
						x_Fill(dialog, f);
						((Button)dialog.BaseType.GetField("btnOk", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
					}
			};
			Application.Idle += idle;
			try
			{
				// The selected rows are the given item IDs, and the tool click opens the dialog
				// that the handler fills in.
				AuctionListTests.RunOnSelected(x_Program, x_Session, list => AuctionListTests.ClickTool(list, x_Action), x_Ids);
			}
			finally
			{
				// The handler is removed even when the action throws, so it cannot fill dialogs in
				// later tests.
				Application.Idle -= idle;
			}
		}

		/// <summary>A session of a new seller of the local test Trading API.</summary>
		internal static EbaySessionManager NewSession(string x_ConnectionString, string x_Seller, out int x_EnvId)
		{
			int sellerId;
			// A new seller is registered on the local test server, which yields the environment ID
			// that the session and the synchronizer run use.
			x_EnvId = EbayTradingApiTestServer.NewSeller(x_ConnectionString, x_Seller, out sellerId);
			var config = new EbayConfiguration();
			using (var adapter = new DataAccessAdapter(x_ConnectionString))
				Assert.True(config.LoadBasicConfiguration(x_EnvId, adapter));
			return new EbaySessionManager(null, x_ConnectionString, config, null);
		}

		private ItemsEntity Reload(int x_ItemDBID)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// A new entity is fetched with a fresh adapter, so the values come from the
				// database rather than from objects in memory.
				var item = new ItemsEntity(x_ItemDBID);
				Assert.True(adapter.FetchEntity(item));
				return item;
			}
		}
	}
}
