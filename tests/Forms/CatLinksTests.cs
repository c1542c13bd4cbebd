/*
 * Tests links and buttons of the new-item form FNewItem against the Firebird test database.
 * RunInItemForm creates a seller and its eBay configuration, saves a two-level category tree for
 * site 77 and installs a session manager as Global.EbaySessionMgr. It then shows the form and
 * passes it to a test action, while an Application.Idle handler passes the named modal dialog to a
 * callback. One test picks a child category in the category browser. One takes a category
 * suggested by a local Trading API stub. One sets a schedule, saves the item and reads it back
 * from the database.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using ElviZa.BLL.Managers;
using ElviZa.Config;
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
	/// In the item form (FNewItem as FMdiMain.CreateItemForm opens it): the category selector's button opens the
	/// category browser (FCategorySelection.ShowCategoryForm), which lists the top level and a node's child once expanded, and
	/// shows the chosen id; the schedule link opens FScheduleListing
	/// on the form's item, which the form then saves with it.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class CatLinksTests : IClassFixture<FirebirdDatabase>
	{
		/// <summary>
		/// Binding flags for the private fields and protected handlers reached by reflection.
		/// </summary>
		private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
		private readonly FirebirdDatabase _db;
		public CatLinksTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Opens a new fixed-price item in the form (shown) with a session whose site 77 holds a category with one child; x_Act
		/// acts on it while x_Dialog's modal dialog, when it shows, is handled (once) by x_OnShown; its Trading API is x_ApiUrl when given.
		/// </summary>
		private void RunInItemForm(string x_Dialog, Action<Form> x_OnShown, Action<Form> x_Act, string x_ApiUrl = null)
		{
			int sellerId;
			// A new seller in the test database; the returned environment id keys the
			// configuration and the categories.
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller-catlinks", out sellerId);
			var config = new EbayConfiguration();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(config.LoadBasicConfiguration(envId, adapter));
			// Sends the session's Trading API calls to the local stub instead of the configured
			// server.
			if (x_ApiUrl != null)
				config.Environment.ApiServerUrl = x_ApiUrl;
			var session = new EbaySessionManager(null, _db.ConnectionString, config, null);
			// Site 77 gets "Uhren" (2000) at level 1, listed as its own parent, and the leaf
			// "Tischuhren" (2001) under it.
			session.CategoryMgr.SaveCategories(new CategoryTypeCollection {
				new CategoryType { CategoryID = "2000", CategoryName = "Uhren", CategoryLevel = 1, CategoryParentID = new[] { "2000" } },
				new CategoryType { CategoryID = "2001", CategoryName = "Tischuhren", CategoryLevel = 2, CategoryParentID = new[] { "2000" }, LeafCategory = true } }, envId, 77);

			Assembly program = AuctionListTests.Program();
			Type dialog = program.GetType(x_Dialog);
			PropertyInfo global = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			// The previous session manager, put back in finally.
			object before = global.GetValue(null);
			// Calls x_OnShown on every idle event while the dialog is visible with no
			// DialogResult. A callback therefore has to close the dialog or guard against repeated
			// calls, as linkClicked does below.
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType() == dialog && f.Visible && f.DialogResult == DialogResult.None)
						x_OnShown(f);
			};
			global.SetValue(null, session);
			Application.Idle += idle;
			Form form = null;
			try
			{
				// A new fixed-price item; FNewItem's constructor gets 0, the open mode and the
				// listing type.
				form = (Form)Activator.CreateInstance(program.GetType("ElviZa.Forms.FNewItem"), new object[] { 0, ItemOpenMode.NewItem, ListingTypeCodeType.FixedPriceItem });
				form.Show();
				// Lets the shown form process its pending messages before x_Act works on it.
				Application.DoEvents();
				x_Act(form);
				Application.DoEvents();
			}
			finally
			{
				Application.Idle -= idle;
				global.SetValue(null, before);
				// form is still null if the constructor threw.
				form?.Close();
				form?.Dispose();
			}
		}

		/// <summary>
		/// Looks only at x_Type, or the runtime type when none is given, with no walk up the base
		/// types. A field declared on a base class needs x_Type, as for the btnOk fields below.
		/// </summary>
		private static object Field(object x_Owner, string x_Name, Type x_Type = null)
		{
			return (x_Type ?? x_Owner.GetType()).GetField(x_Name, Private).GetValue(x_Owner);
		}

		[Fact]
		public void TheCategorySelectorsButtonShowsTheCategoryChosenInTheBrowser()
		{
			string shown = null;
			string[] top = null, children = null;
			RunInItemForm("ElviZa.Forms.FCategorySelection", dialog =>
			{
				var tree = (global::Infragistics.Win.UltraWinTree.UltraTree)Field(dialog, "tvCategories");
				top = tree.Nodes.Select(n => n.Text).ToArray();
				// The first node is expanded before its children are read.
				tree.Nodes[0].Expanded = true;
				children = tree.Nodes[0].Nodes.Select(n => n.Text).ToArray();
				// The active node is the category the browser's OK takes.
				tree.ActiveNode = tree.Nodes[0].Nodes[0];
				((Button)Field(dialog, "ok")).PerformClick();
			}, form =>
			{
				object selector = Field(form, "categorySelector1");
				var editor = (Control)Field(selector, "txtCategoryID");
				// The category id editor holds a single Button; clicking it blocks while the
				// browser is open.
				editor.Controls.OfType<Button>().Single().PerformClick();
				// Read after the browser has closed: the id taken from it.
				shown = (string)selector.GetType().GetProperty("CategoryID").GetValue(selector);
			});

			Assert.Equal(new[] { "Uhren" }, top);
			Assert.Equal(new[] { "Tischuhren" }, children);
			Assert.Equal("2001", shown);
		}

		[Fact]
		public void TheTypedTitlesSuggestedCategoryTakenWithOkIsShownInTheSelector()
		{
			// The browser's suggestions link asks eBay (a Trading API answer on 127.0.0.1) for the title typed in the form;
			// FSuggestedCategories' OK takes the selected suggestion, the browser's OK the category it then selects.
			const string answer = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
				+ "<GetSuggestedCategoriesResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack><CategoryCount>1</CategoryCount>"
				+ "<SuggestedCategoryArray><SuggestedCategory><Category><CategoryID>2001</CategoryID><CategoryName>Tischuhren</CategoryName>"
				+ "<CategoryParentID>2000</CategoryParentID><CategoryParentName>Uhren</CategoryParentName></Category>"
				+ "<PercentItemFound>70</PercentItemFound></SuggestedCategory></SuggestedCategoryArray></GetSuggestedCategoriesResponse></soap:Body></soap:Envelope>";
			// Selects the first suggestion and clicks OK. btnOk is declared on the dialog's base
			// class, hence the BaseType argument.
			EventHandler suggestions = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.Name == "FSuggestedCategories" && f.Visible && f.DialogResult == DialogResult.None)
					{
						var grid = (global::Infragistics.Win.UltraWinGrid.UltraGrid)Field(f, "ugCats");
						grid.Rows[0].Selected = true;
						((Button)Field(f, "btnOk", f.GetType().BaseType)).PerformClick();
					}
			};
			string shown = null;
			bool linkClicked = false;
			// Serve answers with the fixed envelope, runs the callback with the stub's URL and
			// returns the requests it received.
			var requests = EbayTradingApiTestServer.Serve(request => answer, 1, url =>
			{
				// Attached only while the form runs, so the suggestions dialog is handled inside
				// this test alone.
				Application.Idle += suggestions;
				try
				{
					RunInItemForm("ElviZa.Forms.FCategorySelection", dialog =>
					{
						// The browser stays open while the suggestions dialog runs, so later idles
						// would call this again; the flag keeps it to one pass.
						if (linkClicked)
							return;
						linkClicked = true;
						// The protected OnLinkClicked raises LinkClicked as a user's click would.
						// It blocks until the suggestions handler has confirmed, and then the
						// browser's OK takes the selected category.
						typeof(LinkLabel).GetMethod("OnLinkClicked", Private).Invoke(Field(dialog, "lnkSuggestedCateories"), new object[] { new LinkLabelLinkClickedEventArgs(null) });
						((Button)Field(dialog, "ok")).PerformClick();
					}, form =>
					{
						((Control)Field(form, "txtTitle")).Text = "Tischuhr Messing";
						object selector = Field(form, "categorySelector1");
						((Control)Field(selector, "txtCategoryID")).Controls.OfType<Button>().Single().PerformClick();
						shown = (string)selector.GetType().GetProperty("CategoryID").GetValue(selector);
						// SaveItemForm(false) must report success.
						Assert.True((bool)form.GetType().GetMethod("SaveItemForm", new[] { typeof(bool) }).Invoke(form, new object[] { false }));
					}, url);
				}
				finally
				{
					Application.Idle -= suggestions;
				}
			});

			// Exactly one request reached the stub; it must name the call and carry the typed
			// title as the query.
			string sent = Assert.Single(requests);
			Assert.Contains("callname=GetSuggestedCategories", sent);
			Assert.Contains("<Query>Tischuhr Messing</Query>", sent);
			Assert.Equal("2001", shown);
		}

		[Fact]
		public void TheScheduleLinkStoresTheChosenStartWithTheItem()
		{
			DateTime start = DateTime.Now.AddDays(2);
			// Drops the sub-second part, so 10:15:30.1234567 becomes 10:15:30.0000000; the label
			// text and the stored value are then compared with this exact value.
			start = start.AddTicks(-(start.Ticks % TimeSpan.TicksPerSecond));
			int itemId = 0;
			RunInItemForm("ElviZa.Forms.NonMDI.Item.FScheduleListing", dialog =>
			{
				// The schedule is set through the dialog's properties; then its OK, declared on
				// the base class, is clicked.
				dialog.GetType().GetProperty("ScheduleType").SetValue(dialog, ItemScheduleType.Scheduled);
				dialog.GetType().GetProperty("ScheduleTime").SetValue(dialog, start);
				((Button)Field(dialog, "btnOk", dialog.GetType().BaseType)).PerformClick();
			}, form =>
			{
				((Control)Field(form, "txtTitle")).Text = "Wanduhr Eiche";
				// Raises the link's Click through the protected Control.OnClick, which opens the
				// schedule dialog modally.
				typeof(Control).GetMethod("OnClick", Private).Invoke(Field(form, "lnkScheduleTime"), new object[] { EventArgs.Empty });
				// The form shows the chosen start as DateTime.ToString formats it.
				Assert.Equal(start.ToString(), ((Control)Field(form, "lblScheduleTime")).Text);
				Assert.True((bool)form.GetType().GetMethod("SaveItemForm", new[] { typeof(bool) }).Invoke(form, new object[] { false }));
				// After saving, the form's private _Item holds the new row's ID.
				itemId = ((ItemsEntity)Field(form, "_Item")).ID;
			});

			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new ItemsEntity(itemId);
				// FetchEntity returns true only when the row exists.
				Assert.True(adapter.FetchEntity(item));
				Assert.Equal(ItemScheduleType.Scheduled, item.ScheduleType);
				Assert.Equal(start, item.ScheduleTime);
				Assert.Equal("Wanduhr Eiche", item.Title);
			}
		}
	}
}
