/*
 * Builds sessions whose site 77 holds one parent and one leaf category, installs each as the
 * program's global session and opens the category browser through its static method, which returns
 * only when the modal dialog closes. Callbacks hooked to Application.Idle act on the shown dialog
 * from inside that modal loop: they double-click tree nodes, click links and buttons, and read the
 * active node. Two tests point the session at a local Trading API server whose canned SOAP answer
 * feeds a nested suggestion or keyword dialog. A second Idle handler drives that nested dialog,
 * reading its grid or text box before closing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Jobs;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The category browser (FCategorySelection.ShowCategoryForm, as the category replace dialogs open it) over
	/// the categories SaveCategories stored for the session's environment and site: a given category is selected through
	/// its parent, and Cancel returns it; a double-clicked leaf is taken as with OK; its links show eBay's suggested categories for
	/// the title (the chosen one is selected) and the selected category's popular keywords. (Listing, expanding and OK: CatLinksTests,
	/// through the item form's selector.)
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class CatSelectTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public CatSelectTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>A session in a new environment whose site 77 holds a top-level category with one child.</summary>
		private EbaySessionManager NewSession()
		{
			int envId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// The environment gets a loopback API URL and LastSiteId 77, the site the
				// categories are saved under; refetch on save fills env.ID.
				var env = new EnvironmentEntity { Name = "Production", ApiServerUrl = "http://127.0.0.1/", LastSiteId = 77 };
				adapter.SaveEntity(env, true);
				envId = env.ID;
			}
			var config = new EbayConfiguration();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(config.LoadBasicConfiguration(envId, adapter));
			var session = new EbaySessionManager(null, _db.ConnectionString, config, null);
			// The level-1 category names itself as its parent; 1001 is the only leaf and hangs
			// under 1000.
			session.CategoryMgr.SaveCategories(new CategoryTypeCollection {
				new CategoryType { CategoryID = "1000", CategoryName = "Antiquitäten", CategoryLevel = 1, CategoryParentID = new[] { "1000" } },
				new CategoryType { CategoryID = "1001", CategoryName = "Möbel", CategoryLevel = 2, CategoryParentID = new[] { "1000" }, LeafCategory = true } }, envId, 77);
			return session;
		}

		/// <summary>Opens the browser as ShowCategoryForm does; x_OnShown acts on the shown dialog (once) and closes it.</summary>
		private static string ShowCategoryForm(EbaySessionManager x_Session, string x_CategoryId, Action<Form, UltraTree> x_OnShown)
		{
			Assembly program = AuctionListTests.Program();
			Type dialog = program.GetType("ElviZa.Forms.FCategorySelection");
			PropertyInfo global = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = global.GetValue(null);
			// Runs on every idle pass of the modal loop; Visible and DialogResult None limit it to
			// a browser that is shown and not yet closing. The callback is called again while a
			// nested modal dialog keeps the browser open, which is why two tests guard it with a
			// flag.
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType() == dialog && f.Visible && f.DialogResult == DialogResult.None)
						x_OnShown(f, (UltraTree)dialog.GetField("tvCategories", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
			};
			// The static session is swapped in before the dialog opens and restored in finally, so
			// later tests see the previous value.
			global.SetValue(null, x_Session);
			Application.Idle += idle;
			try
			{
				// Null owner, the category to preselect, the Germany site and the title; the title
				// is the query the suggested-categories request carries.
				return (string)dialog.GetMethod("ShowCategoryForm", new[] { typeof(IWin32Window), typeof(string), typeof(SiteCodeType), typeof(string) })
					.Invoke(null, new object[] { null, x_CategoryId, SiteCodeType.Germany, "Kerzenleuchter" });
			}
			finally
			{
				Application.Idle -= idle;
				global.SetValue(null, before);
			}
		}

		/// <summary>A session of a new seller's environment whose Trading API is at x_Url; its site 77 holds the two categories.</summary>
		private EbaySessionManager SellerSession(string x_Url)
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller-cats", out _);
			var config = new EbayConfiguration();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(config.LoadBasicConfiguration(envId, adapter));
			// Overriding the loaded API URL before the session is built makes the session's
			// Trading API calls reach the local server at x_Url.
			config.Environment.ApiServerUrl = x_Url;
			var session = new EbaySessionManager(null, _db.ConnectionString, config, null);
			session.CategoryMgr.SaveCategories(new CategoryTypeCollection {
				new CategoryType { CategoryID = "1000", CategoryName = "Antiquitäten", CategoryLevel = 1, CategoryParentID = new[] { "1000" } },
				new CategoryType { CategoryID = "1001", CategoryName = "Möbel", CategoryLevel = 2, CategoryParentID = new[] { "1000" }, LeafCategory = true } }, envId, 77);
			return session;
		}

		/// <summary>Clicks the dialog's link x_Link.</summary>
		private static void ClickLink(Form x_Dialog, string x_Link)
		{
			var link = (LinkLabel)x_Dialog.GetType().GetField(x_Link, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(x_Dialog);
			// OnLinkClicked is protected, so reflection raises LinkClicked as a user click would;
			// the event args carry no link.
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(null) });
		}

		private static void Click(Form x_Dialog, string x_Button)
		{
			((Button)x_Dialog.GetType().GetField(x_Button, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(x_Dialog)).PerformClick();
		}

		[Fact]
		public void ADoubleClickedLeafIsTakenAndAParentIsNot()
		{
			// OnDoubleClick is protected on Control; invoking it on the tree raises the tree's
			// DoubleClick, with the active node set just before.
			MethodInfo doubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
			// Starts true so that the assertion also fails if the callback never runs.
			bool closedOnParent = true;
			string id = ShowCategoryForm(NewSession(), null, (dialog, tree) =>
			{
				tree.Nodes[0].Expanded = true;
				tree.ActiveNode = tree.Nodes[0];
				doubleClick.Invoke(tree, new object[] { EventArgs.Empty });
				closedOnParent = dialog.DialogResult != DialogResult.None;
				tree.ActiveNode = tree.Nodes[0].Nodes[0];
				doubleClick.Invoke(tree, new object[] { EventArgs.Empty });
				// If the leaf double-click left the dialog open, Cancel closes it so
				// ShowCategoryForm returns instead of hanging.
				if (dialog.DialogResult == DialogResult.None) Click(dialog, "btnCancel");
			});

			Assert.False(closedOnParent);
			Assert.Equal("1001", id);
		}

		[Fact]
		public void TheSuggestedCategoryChosenForTheTitleIsSelectedInTheTree()
		{
			// The link asks eBay (a Trading API answer on 127.0.0.1) for the title's suggested categories (FSuggestedCategories).
			const string answer = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
				+ "<GetSuggestedCategoriesResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack><CategoryCount>1</CategoryCount>"
				+ "<SuggestedCategoryArray><SuggestedCategory><Category><CategoryID>1001</CategoryID><CategoryName>Möbel</CategoryName>"
				+ "<CategoryParentID>1000</CategoryParentID><CategoryParentName>Antiquitäten</CategoryParentName></Category>"
				+ "<PercentItemFound>80</PercentItemFound></SuggestedCategory></SuggestedCategoryArray></GetSuggestedCategoriesResponse></soap:Body></soap:Envelope>";
			string[] suggested = null;
			string selected = null;
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.Name == "FSuggestedCategories" && f.Visible && f.DialogResult == DialogResult.None)
					{
						var grid = (global::Infragistics.Win.UltraWinGrid.UltraGrid)f.GetType().GetField("ugCats", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
						// Each row becomes display name plus popularity; the canned answer's
						// parent name, child name and PercentItemFound give "Antiquitäten > Möbel
						// 80".
						suggested = grid.Rows.Select(r => r.Cells["CategoryDisplayname"].Value + " " + r.Cells["Poplularity"].Value).ToArray();
						object view = grid.GetType().GetField("View", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid);
						// The grid's private View field is a DataGridView; raising its protected
						// OnCellDoubleClick on cell 0,0 picks the first suggestion as a user
						// double-click would.
						typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { new DataGridViewCellEventArgs(0, 0) });
					}
			};
			// Every request gets the same canned answer; Serve returns the raw requests it
			// received, and url is the local server address handed to the session.
			List<string> requests = EbayTradingApiTestServer.Serve(request => answer, 1, url =>
			{
				EbaySessionManager session = SellerSession(url);
				// Added next to the handler that ShowCategoryForm hooks, so it drives the
				// suggestion dialog that opens inside the browser's modal loop.
				Application.Idle += idle;
				try
				{
					bool linkClicked = false;
					ShowCategoryForm(session, null, (dialog, tree) =>
					{
						// The link opens a modal dialog whose loop raises Idle again while the
						// browser is still open, so without this flag the link would be clicked a
						// second time.
						if (linkClicked)
							return;
						linkClicked = true;
						ClickLink(dialog, "lnkSuggestedCateories");
						// ClickLink returns only after the suggestion dialog has closed, so the
						// active node now reflects the chosen suggestion.
						selected = tree.ActiveNode?.Key;
						Click(dialog, "btnCancel");
					});
				}
				finally
				{
					Application.Idle -= idle;
				}
			});

			// Exactly one request must have reached the server; its text carries the call name and
			// the title query.
			string sent = Assert.Single(requests);
			Assert.Contains("callname=GetSuggestedCategories", sent);
			Assert.Contains("<Query>Kerzenleuchter</Query>", sent);
			Assert.Equal(new[] { "Antiquitäten > Möbel 80" }, suggested);
			Assert.Equal("1001", selected);
		}

		[Fact]
		public void TheSelectedCategorysPopularKeywordsAreShown()
		{
			// The link asks eBay (a Trading API answer on 127.0.0.1) for the selected category's keywords (FPopularKeywords).
			const string answer = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
				+ "<GetPopularKeywordsResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack><CategoryArray><Category>"
				+ "<CategoryID>1001</CategoryID><Keywords>Biedermeier;Kommode</Keywords></Category></CategoryArray></GetPopularKeywordsResponse></soap:Body></soap:Envelope>";
			string keywords = null;
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.Name == "FPopularKeywords" && f.Visible && f.DialogResult == DialogResult.None)
					{
						keywords = ((Control)f.GetType().GetField("txtKeywords", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).Text;
						Click(f, "btnOk");
					}
			};
			List<string> requests = EbayTradingApiTestServer.Serve(request => answer, 1, url =>
			{
				EbaySessionManager session = SellerSession(url);
				Application.Idle += idle;
				try
				{
					bool linkClicked = false;
					// Passing 1001 preselects the leaf, so the keyword request names it; the flag
					// guards against the same repeated Idle calls as above.
					ShowCategoryForm(session, "1001", (dialog, tree) =>
					{
						if (linkClicked)
							return;
						linkClicked = true;
						ClickLink(dialog, "lnkPopularKeywords");
						Click(dialog, "btnCancel");
					});
				}
				finally
				{
					Application.Idle -= idle;
				}
			});

			string sent = Assert.Single(requests);
			Assert.Contains("callname=GetPopularKeywords", sent);
			Assert.Contains("<CategoryID>1001</CategoryID>", sent);
			Assert.Equal("Biedermeier;Kommode", keywords);
		}

		[Fact]
		public void TheGivenCategoryIsSelectedThroughItsParentAndCancelReturnsIt()
		{
			string selected = null;
			string id = ShowCategoryForm(NewSession(), "1001", (dialog, tree) =>
			{
				// Joins the active node's key and its parent's key; "1001/1000" shows the child
				// selected under its parent.
				selected = tree.ActiveNode?.Key + "/" + tree.ActiveNode?.Parent?.Key;
				Click(dialog, "btnCancel");
			});

			Assert.Equal("1001/1000", selected);
			// Cancel still returns the category that was passed in.
			Assert.Equal("1001", id);
		}
	}
}
