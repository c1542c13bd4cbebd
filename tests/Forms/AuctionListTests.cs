/*
 * Holds the helpers that the other form tests share for driving the listing list, plus tests of
 * listing, marking, multi-editing and the main window's folders. Program loads the program
 * assembly. RunOnSelected puts a session into the static Global.EbaySessionMgr, builds an
 * FMdiMain, opens the list as its only MDI child, selects rows by item ID, runs a callback and
 * restores the previous session. ClickTool invokes a toolbar tool's ToolClick handlers directly.
 * Tests that call eBay point the session at EbayTradingApiTestServer and assert on the captured
 * request text.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// From the listing list (FMdiAuctionList as FMdiMain opens it): the selected items listed now, marked for
	/// listing and the mark taken off, as the session's eBay user (the Trading API answers on 127.0.0.1).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class AuctionListTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public AuctionListTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>A session in a new environment with one eBay user.</summary>
		private EbaySessionManager NewSession()
		{
			int envId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var env = new EnvironmentEntity { Name = "Production", ApiServerUrl = "http://127.0.0.1/", LastSiteId = 77 };
				adapter.SaveEntity(env, true);
				var user = new DbuserEntity { EnvironmentID = env.ID, EBayUser = "seller3", ApiToken = "AgAAAA**AQAAAA**auctionlist-token" };
				adapter.SaveEntity(user, true);
				// Saved a second time because the user's ID exists only once the user is stored.
				// The listing test later finds this user's token in the request.
				env.LastDbUserId = user.ID;
				adapter.SaveEntity(env, true);
				envId = env.ID;
			}
			var config = new EbayConfiguration();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(config.LoadBasicConfiguration(envId, adapter));
			return new EbaySessionManager(null, _db.ConnectionString, config, null);
		}

		/// <summary>
		/// Shared with other test classes. Stores a fixed-price item with title, category, start
		/// price 19.9, quantity 1 and 30 days, and returns its database ID. The listing test shows
		/// such an item is a draft.
		/// </summary>
		internal static int NewItem(EbaySessionManager x_Session, string x_Title)
		{
			int fromTemplate = 0;
			global::eBay.Migration.Item item = x_Session.ItemMgr.LoadItem(0, ElviZa.Config.ItemOpenMode.NewItem, ListingTypeCodeType.FixedPriceItem, LoadItemOptions.None, ref fromTemplate);
			item.Title = x_Title;
			item.PrimaryCategory = "112581";
			item.StartPrice = 19.9m;
			item.Quantity = 1;
			item.Duration = ListingDurationCodeType.Days_30;
			Assert.NotEqual(0, x_Session.ItemMgr.SaveItem(item));
			return item.ID;
		}

		private ItemsEntity Reload(int x_ItemDBID)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new ItemsEntity(x_ItemDBID);
				Assert.True(adapter.FetchEntity(item));
				return item;
			}
		}

		/// <summary>Opens the list as FMdiMain does, selects x_Ids and clicks the list's tool x_Action (keyed by its command) on them.</summary>
		private static void RunOnSelected(Assembly x_Program, EbaySessionManager x_Session, string x_Action, params int[] x_Ids)
		{
			RunOnSelected(x_Program, x_Session, list => ClickTool(list, x_Action), x_Ids);
		}

		/// <summary>A click on the list's toolbar tool x_Key: its manager raises ToolClick with that tool.</summary>
		internal static void ClickTool(Form x_List, string x_Key)
		{
			Type type = x_List.GetType();
			// Walks up the base types to the one that declares tb, since GetField with NonPublic
			// doesn't return private fields of base classes.
			while (type.GetField("tb", BindingFlags.Instance | BindingFlags.NonPublic) == null)
				type = type.BaseType;
			var tb = (global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager)type.GetField("tb", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(x_List);
			var tool = tb.Tools[x_Key];
			Assert.NotNull(tool);
			// Reads the manager's private ToolClick delegate field and invokes it, so every
			// handler the list subscribed runs with this tool as if it had been clicked.
			var click = (Delegate)typeof(global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager).GetField("ToolClick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tb);
			click.DynamicInvoke(tb, new global::Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(tool, null));
		}

		/// <summary>Opens the list as FMdiMain does, selects x_Ids and runs x_Action on the list.</summary>
		internal static void RunOnSelected(Assembly x_Program, EbaySessionManager x_Session, Action<Form> x_Action, params int[] x_Ids)
		{
			PropertyInfo session = x_Program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			// Kept so finally restores whatever session was set before, not null.
			object before = session.GetValue(null);
			session.SetValue(null, x_Session);
			Type mainType = x_Program.GetType("ElviZa.Forms.FMdiMain");
			try
			{
				// true lets Activator use a non-public constructor. using disposes the main window
				// afterward.
				using (var main = (Form)Activator.CreateInstance(mainType, true))
				{
					// The overload is chosen by its exact parameter types. It is called with the
					// default group type, 0, no ID list and true, and it must report success.
					MethodInfo showList = mainType.GetMethod("ShowForm_AuctionList", new[] { typeof(ElviZa.Config.GroupTypeCode), typeof(int), typeof(List<int>), typeof(bool) });
					Assert.True((bool)showList.Invoke(main, new object[] { default(ElviZa.Config.GroupTypeCode), 0, null, true }));
					// The list just opened must be the main window's only MDI child.
					Form list = Assert.Single(main.MdiChildren);
					var grid = (UltraGrid)list.GetType().BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
					// The selection is cleared first so only rows whose ID cell is in x_Ids end up
					// selected. An empty x_Ids leaves nothing selected.
					grid.Selected.Rows.Clear();
					foreach (UltraGridRow row in grid.Rows)
						if (x_Ids.Contains((int)row.Cells["ID"].Value))
							row.Selected = true;
					x_Action(list);
					// Messages the action queued are processed before the list is closed.
					Application.DoEvents();
					list.Close();
				}
			}
			finally
			{
				// Restored even when the action or an assert throws.
				session.SetValue(null, before);
			}
		}

		internal static Assembly Program()
		{
			// Looks for ElviZa.dll in the test's base directory and falls back to ElviZa.exe.
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
		}

		[Fact]
		public void ListingTheSelectedDraftNowStoresItsEbayItemId()
		{
			EbaySessionManager session = NewSession();
			int draftId = NewItem(session, "Kerzenleuchter");
			int otherId = NewItem(session, "Zinnteller");

			// Every request is answered with an AddFixedPriceItemResponse carrying a new ItemID,
			// and the session's URL is pointed at the server before the tool runs.
			List<string> requests = EbayTradingApiTestServer.Serve(request =>
				"<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><AddFixedPriceItemResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack>"
				+ "<ItemID>110033322211</ItemID><StartTime>2026-12-14T10:00:00.000Z</StartTime><EndTime>2027-01-13T10:00:00.000Z</EndTime></AddFixedPriceItemResponse></soap:Body></soap:Envelope>", 1, url =>
			{
				session.EbayConfig.Environment.ApiServerUrl = url;
				RunOnSelected(Program(), session, "DoListThisItemNow", draftId);
			});

			// Exactly one request, naming the add call and holding the draft's title and the eBay
			// user's token.
			Assert.Contains("callname=AddFixedPriceItem", Assert.Single(requests));
			Assert.Contains("<Title>Kerzenleuchter</Title>", requests[0]);
			Assert.Contains("auctionlist-token", requests[0]);
			ItemsEntity listed = Reload(draftId);
			// The answer's ItemID is stored and the item becomes listed. The unselected item stays
			// a draft.
			Assert.Equal("110033322211", listed.ItemID);
			Assert.Equal(ItemStatusTypeCode.ItemListed, listed.ItemStatus);
			Assert.Equal(ItemStatusTypeCode.ItemDraft, Reload(otherId).ItemStatus);
		}

		[Fact]
		public void EachListingFolderOfTheMainWindowListsOnlyItsOwnListings()
		{
			// An eight-character tag marks this run's rows, since the folders can also show items
			// stored by other tests.
			string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
			var titles = new Dictionary<string, string>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				foreach (var state in new[] { Tuple.Create("Items_Saved", ItemStatusTypeCode.ItemDraft, false), Tuple.Create("Items_Active", ItemStatusTypeCode.ItemListed, false),
					Tuple.Create("Items_Sold", ItemStatusTypeCode.ItemSold, false), Tuple.Create("Items_Unsold", ItemStatusTypeCode.ItemEnded, false),
					Tuple.Create("Items_Templates", ItemStatusTypeCode.TemplateShow, false), Tuple.Create("Items_Archived", ItemStatusTypeCode.ItemListed, true) })
				{
					titles[state.Item1] = state.Item1 + " " + tag;
					// EnvironmentID, DbUserID and SiteID are stored as they stand.
					adapter.SaveEntity(new ItemsEntity { EnvironmentID = 1, DbUserID = 1, SiteID = 77, Title = titles[state.Item1], ItemStatus = state.Item2, Archived = state.Item3, StartPrice = 10m, Quantity = 1 }, true);
				}

			using (var main = (Form)Activator.CreateInstance(Program().GetType("ElviZa.Forms.FMdiMain"), true))
				foreach (string folder in titles.Keys)
				{
					// Items_Archived is clicked in the Archive pane's tvArchive tree, and every
					// other folder under Listings in tvEbay.
					Form list = ElviZa.Tests.App.MainWindowFolderTests.Click(main, folder == "Items_Archived" ? "Archive" : "Listings", folder == "Items_Archived" ? "tvArchive" : "tvEbay", folder);
					Assert.Equal("ElviZa.Forms.FMdiAuctionList", list.GetType().FullName);
					// Among the rows that end in the tag, exactly the folder's own title must
					// appear, once.
					Assert.Equal(new[] { titles[folder] }, ElviZa.Tests.App.MainWindowFolderTests.Rows(list).Select(r => (string)r["Title"]).Where(t => t.EndsWith(tag)));
				}
		}

		[Fact]
		public void TheMultiEditToolStoresTheTypedStartPriceOnTheSelectedListings()
		{
			EbaySessionManager session = NewSession();
			int first = NewItem(session, "Zinnbecher"), second = NewItem(session, "Zinnkanne"), other = NewItem(session, "Zinnschale");
			Assembly program = Program();
			Type editor = program.GetType("ElviZa.Forms.NonMDI.Item.FMultipleItemEditor");
			// A WinForms timer ticks on the UI thread while the modal editor's message loop runs,
			// so it can fill in the dialog that DoMultiEdit opens and waits on.
			using (var timer = new Timer { Interval = 200 })
			{
				// the editor opens as a dialog: the start price's change box is ticked, the price typed and OK clicked
				timer.Tick += (s, e) =>
				{
					// Nothing happens until the editor is visible.
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == editor && f.Visible);
					if (dialog == null)
						return;
					// Stopped before the fields are filled, so they are filled and OK is clicked
					// only once.
					timer.Stop();
					((CheckBox)editor.GetField("chkChangeStartPrice", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Checked = true;
					((Control)editor.GetField("txtStartPrice", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = "24,50";
					((Button)editor.GetField("btnOk", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
				};
				timer.Start();
				RunOnSelected(program, session, "DoMultiEdit", first, second);
			}

			// The typed 24,50 must be stored as 24.5 on both selected items, their titles must
			// stay, and the unselected item keeps 19.9.
			Assert.Equal(24.5m, Reload(first).StartPrice);
			Assert.Equal(24.5m, Reload(second).StartPrice);
			Assert.Equal("Zinnkanne", Reload(second).Title);
			Assert.Equal(19.9m, Reload(other).StartPrice);
		}

		[Fact]
		public void MarkingForListingAndNotListingSetAndTakeOffTheMark()
		{
			EbaySessionManager session = NewSession();
			int itemId = NewItem(session, "Messingglocke");
			Assembly program = Program();

			// Marking sets ItemSelected on the selected item.
			RunOnSelected(program, session, "DoListThisItem", itemId);
			Assert.Equal(ItemStatusTypeCode.ItemSelected, Reload(itemId).ItemStatus);

			// Taking the mark off returns the item to ItemDraft.
			RunOnSelected(program, session, "DoNotListThisItem", itemId);
			Assert.Equal(ItemStatusTypeCode.ItemDraft, Reload(itemId).ItemStatus);
		}
	}
}
