/*
 * Drives the revise, stock-update and sign-in dialogs of the program assembly against the Firebird
 * test database and a local Trading API server. StoreListing puts a listed fixed-price item under
 * a seller whose environment points at the loopback address. ServeAll loads that environment and
 * redirects it to the running server's URL. It installs a session built on it as the program's
 * static session only while the test's actions run. Dialogs are reached through reflection, and
 * timers poll OpenForms to fill in and confirm the dialogs the program opens in its own loop.
 * After each run the test reads the recorded requests and refetches the stored listings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using eBay.Service.Core.Soap;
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
	/// Revise listings: the listing list's revise command opens FReviseItem on the selected
	/// listing; OK sends the entered values to eBay's revise call (a Trading API on 127.0.0.1) and stores them.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ListingDialogsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public ListingDialogsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private static string Answer(string x_Call, string x_Ack, string x_Extra)
		{
			// Builds the SOAP envelope the server returns. Example: Answer("ReviseFixedPriceItem",
			// "Success", "<ItemID>1</ItemID>") yields a ReviseFixedPriceItemResponse body holding
			// <Ack>Success</Ack><ItemID>1</ItemID>.
			return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
				+ "<" + x_Call + "Response xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>" + x_Ack + "</Ack>" + x_Extra + "</" + x_Call + "Response>"
				+ "</soap:Body></soap:Envelope>";
		}

		/// <summary>A listed fixed-price item of a seller whose environment's API is the test server; returns its DB id.</summary>
		private int StoreListing(string x_ItemID, string x_Token, out int x_EnvId)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// ServeAll replaces the stored URL in memory with the running server's address.
				var env = new EnvironmentEntity { Name = "Production", ApiServerUrl = "http://127.0.0.1/", LastSiteId = 77 };
				adapter.SaveEntity(env, true);
				var user = new DbuserEntity { EnvironmentID = env.ID, EBayUser = "seller-" + x_ItemID, ApiToken = x_Token };
				adapter.SaveEntity(user, true);
				// The environment is saved first because the user needs its ID; it is saved again
				// once the user has an ID, so LastDbUserId can point at that user.
				env.LastDbUserId = user.ID;
				adapter.SaveEntity(env, true);
				x_EnvId = env.ID;
				// Start price 20 and quantity 3 are the values the revise tests check for being
				// changed or kept.
				var item = new ItemsEntity { EnvironmentID = env.ID, DbUserID = user.ID, SiteID = 77, ItemID = x_ItemID, Title = "Kupferkessel", StartPrice = 20m, Quantity = 3,
					ListingType = ListingTypeCodeType.FixedPriceItem, Duration = ListingDurationCodeType.Days_30, ItemStatus = ItemStatusTypeCode.ItemListed };
				adapter.SaveEntity(item, true);
				return item.ID;
			}
		}

		/// <summary>Runs x_Run with the program's session on x_EnvId pointed at a Trading API that gives x_Answer.</summary>
		private string Serve(int x_EnvId, string x_Answer, Action<Assembly> x_Run)
		{
			// Only the first request is returned, or null if none was made.
			return ServeAll(x_EnvId, x_Answer, x_Run).FirstOrDefault();
		}

		/// <summary>As Serve, giving every request the Trading API got.</summary>
		private List<string> ServeAll(int x_EnvId, string x_Answer, Action<Assembly> x_Run)
		{
			// Every request gets the same answer. The callback receives the server's URL and runs
			// while the server is up.
			return EbayTradingApiTestServer.Serve(request => x_Answer, 1, url =>
			{
				string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
				Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
				var config = new EbayConfiguration();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					Assert.True(config.LoadBasicConfiguration(x_EnvId, adapter));
				// Only the in-memory configuration is pointed at the server; the stored
				// environment keeps its URL.
				config.Environment.ApiServerUrl = url;
				PropertyInfo session = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
				object before = session.GetValue(null);
				// The session is put back in finally even when x_Run throws, so later tests see
				// the program's previous session.
				session.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, config, null));
				try { x_Run(program); }
				finally { session.SetValue(null, before); }
			});
		}

		private ItemsEntity Load(int x_Id)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// A new entity fetched by ID, so asserts see what the database holds rather than
				// an entity the test changed.
				var item = new ItemsEntity(x_Id);
				adapter.FetchEntity(item);
				return item;
			}
		}

		/// <summary>
		/// Sets the Text of a private control field of the form, as typing would.
		/// </summary>
		private static void Set(Form x_Form, string x_Field, string x_Text)
		{
			((Control)x_Form.GetType().GetField(x_Field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(x_Form)).Text = x_Text;
		}

		[Fact]
		public void RevisingTheSelectedListingOfTheListSendsAndStoresTheEnteredValues()
		{
			int itemId = StoreListing("110077766655", "AgAAAA**AQAAAA**revise-token", out int envId);
			bool shown = false;
			string request = Serve(envId, Answer("ReviseFixedPriceItem", "Success", "<ItemID>110077766655</ItemID>"), program =>
			{
				Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
				// A Windows Forms timer, so its ticks run on the UI thread inside the loop the
				// revise command enters. It is stopped in finally so it can't fire during later
				// tests.
				var closer = new System.Windows.Forms.Timer { Interval = 100 };
				try
				{
					using (var main = (Form)Activator.CreateInstance(mainType, true))
					{
						MethodInfo showList = mainType.GetMethod("ShowForm_AuctionList", new[] { typeof(ElviZa.Config.GroupTypeCode), typeof(int), typeof(List<int>), typeof(bool) });
						// Opens the listing list as the main window's only MDI child; Invoke
						// returns the method's bool, which must be true.
						Assert.True((bool)showList.Invoke(main, new object[] { default(ElviZa.Config.GroupTypeCode), 0, null, true }));
						Form list = Assert.Single(main.MdiChildren);
						var grid = (UltraGrid)list.GetType().BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
						grid.Selected.Rows.Clear();
						// Selects just the stored listing by its ID cell.
						foreach (UltraGridRow row in grid.Rows)
							if ((int)row.Cells["ID"].Value == itemId)
								row.Selected = true;

						// Once the revise form is found, the tick stops the timer, fills in title
						// and price, presses OK and closes the form.
						closer.Tick += (s, e) =>
						{
							foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName == "ElviZa.Forms.NonMDI.FReviseItem").ToList())
							{
								closer.Stop();
								shown = true;
								Set(open, "txtTitle", "Kupferkessel, poliert");
								// Formatted in the current culture, as the dialog's text box would
								// show it.
								Set(open, "txtStartPrice", (24.5m).ToString());
								open.GetType().GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(open, new object[] { null, EventArgs.Empty });
								open.Close();
							}
						};
						closer.Start();
						// A quit message left in the queue by an earlier test can end the first modal loop at once; a second call shows it again.
						for (int call = 0; call < 2 && !shown; call++)
							AuctionListTests.ClickTool(list, "DoReviseItem");
						list.Close();
					}
				}
				finally
				{
					closer.Stop();
				}
			});

			Assert.True(shown);
			// The request must name the revise call and carry the item ID, the new title and the
			// seller's token.
			Assert.Contains("callname=ReviseFixedPriceItem", request);
			Assert.Contains("<ItemID>110077766655</ItemID>", request);
			Assert.Contains("Kupferkessel, poliert", request);
			Assert.Contains("revise-token", request);
			ItemsEntity stored = Load(itemId);
			// The new title and price are stored, and the untouched quantity stays 3.
			Assert.Equal("Kupferkessel, poliert", stored.Title);
			Assert.Equal(24.5m, stored.StartPrice);
			Assert.Equal(3, stored.Quantity);
		}

		[Fact]
		public void ARefusedRevisionKeepsTheDialogOpenAndTheStoredValues()
		{
			int itemId = StoreListing("110077766656", "AgAAAA**AQAAAA**refused-token", out int envId);
			DialogResult result = DialogResult.None;
			// The server answers this revise with a failure and error messages.
			Serve(envId, Answer("ReviseFixedPriceItem", "Failure", "<Errors><ShortMessage>ended</ShortMessage><LongMessage>The listing has ended.</LongMessage></Errors>"), program =>
			{
				Type formType = program.GetType("ElviZa.Forms.NonMDI.FReviseItem");
				using (var form = (Form)Activator.CreateInstance(formType))
				{
					// Init with a single item ID must succeed before the form is used.
					Assert.True((bool)formType.GetMethod("Init", new[] { typeof(string) }).Invoke(form, new object[] { "110077766656" }));
					Set(form, "txtTitle", "Neuer Titel");
					// a click on the OK button (the button hands its own result to the form before its handler runs)
					object ok = program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
					typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ok, new object[] { EventArgs.Empty });
					result = form.DialogResult;
				}
			});

			// A refused revise must not close the form with OK, and must leave the stored title as
			// it was.
			Assert.NotEqual(DialogResult.OK, result);
			Assert.Equal("Kupferkessel", Load(itemId).Title);
		}

		[Fact]
		public void RevisingSeveralListingsGivesThemOnlyTheEnteredValues()
		{
			int firstId = StoreListing("110077766657", "AgAAAA**AQAAAA**several-token", out int envId);
			int secondId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				ItemsEntity first = Load(firstId);
				// A second listing of the same seller with another title, price and a 7-day
				// duration, so the test can tell whether values from one listing leak into the
				// other.
				var second = new ItemsEntity { EnvironmentID = envId, DbUserID = first.DbUserID, SiteID = 77, ItemID = "110077766658", Title = "Messingkanne", StartPrice = 15m, Quantity = 1,
					ListingType = ListingTypeCodeType.FixedPriceItem, Duration = ListingDurationCodeType.Days_7, ItemStatus = ItemStatusTypeCode.ItemListed };
				adapter.SaveEntity(second, true);
				secondId = second.ID;
			}
			List<string> sent = ServeAll(envId, Answer("ReviseFixedPriceItem", "Success", ""), program =>
			{
				Type formType = program.GetType("ElviZa.Forms.NonMDI.FReviseItem");
				using (var form = (Form)Activator.CreateInstance(formType))
				{
					// Init with a list of IDs revises several listings at once; only the quantity
					// is entered.
					Assert.True((bool)formType.GetMethod("Init", new[] { typeof(List<string>) }).Invoke(form, new object[] { new List<string> { "110077766657", "110077766658" } }));
					Set(form, "txtQuantity", "5");
					formType.GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
					Assert.Equal(DialogResult.OK, form.DialogResult);
				}
			});

			// One revise request per listing.
			Assert.Equal(2, sent.Count(r => r.Contains("callname=ReviseFixedPriceItem")));
			ItemsEntity a = Load(firstId), b = Load(secondId);
			// Both listings take quantity 5, while the titles, the prices and the second listing's
			// duration stay as each had them.
			Assert.Equal(5, a.Quantity);
			Assert.Equal(5, b.Quantity);
			Assert.Equal("Kupferkessel", a.Title);
			Assert.Equal("Messingkanne", b.Title);
			Assert.Equal(20m, a.StartPrice);
			Assert.Equal(15m, b.StartPrice);
			Assert.Equal(ListingDurationCodeType.Days_7, b.Duration);
		}

		[Fact]
		public void UpdatingTheStockItemsListingsOnEbayRevisesThemWithTheStockItemsSitePriceAndTitle()
		{
			int listingId = StoreListing("110077766659", "AgAAAA**AQAAAA**update-token", out int envId);
			int stockId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stock = new StockItemEntity { EnvID = 1, RefCode = "SKU-KK", Title = "Kupferkessel", Stock = 4 };
				adapter.SaveEntity(stock, true);
				stockId = stock.ID;
				// The stock item's detail for site 77 holds the price and title the update is
				// expected to send; the stock item's own title differs from the detail's.
				adapter.SaveEntity(new StockItemDetailEntity { EnvID = 1, StockItemDBID = stockId, SiteID = 77, ShopPrice = 31.9m, ItemTitle = "Kupferkessel 5 l" }, true);
				ItemsEntity listing = Load(listingId);
				// Links the listing to the stock item so the update finds it.
				listing.StockItemDBID = stockId;
				adapter.SaveEntity(listing, true);
			}
			bool shown = false;
			string request = Serve(envId, Answer("ReviseFixedPriceItem", "Success", "<ItemID>110077766659</ItemID>"), program =>
			{
				var closer = new System.Windows.Forms.Timer { Interval = 100 };
				closer.Tick += (s, e) =>
				{
					foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName == "ElviZa.Forms.NonMDI.Item.FUpdateItemsOnEbay").ToList())
					{
						closer.Stop();
						shown = true;
						// Ticks both update options so price and texts are sent.
						foreach (string check in new[] { "chkUpdateFixedPrice", "chkUpdateTexts" })
							((global::Infragistics.Win.UltraWinEditors.UltraCheckEditor)open.GetType().GetField(check, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open)).Checked = true;
						open.GetType().GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(open, new object[] { null, EventArgs.Empty });
						open.Close();
					}
				};
				try
				{
					closer.Start();
					Type dialogs = program.GetType("ElviZa.Forms.MDI.UpdateItemsDialog");
					Type changeType = program.GetType("ElviZa.Forms.MDI.ChangeType");
					// Runs the stock-update flow for the stock item; the dialog the timer fills in
					// opens within this call.
					dialogs.GetMethod("Execute").Invoke(null, new object[] { new[] { stockId }, Enum.Parse(changeType, "UpdateItemToEbay"), null, null, true, null });
				}
				finally
				{
					closer.Stop();
				}
			});

			Assert.True(shown);
			Assert.Contains("callname=ReviseFixedPriceItem", request);
			Assert.Contains("<ItemID>110077766659</ItemID>", request);
			// The listing takes the detail's title and shop price, not the stock item's own title.
			Assert.Contains("Kupferkessel 5 l", request);
			ItemsEntity stored = Load(listingId);
			Assert.Equal("Kupferkessel 5 l", stored.Title);
			Assert.Equal(31.9m, stored.StartPrice);
		}

		[Fact]
		public void TheEbaySignInBrowserClosesAsCanceledWhenEbayShowsItsSignInPageAgain()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Type type = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType("ElviZa.Forms.NonMDI.FAquireTokenOAuth");
			using (var browser = (Form)Activator.CreateInstance(type))
			{
				// The browser's current URL is set to an eBay sign-in page, as if that page had
				// just loaded.
				type.GetField("_sCurrentUrl", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(browser, "https://signin.ebay.com/ws/eBayISAPI.dll?SignIn&RUName=x");
				type.GetMethod("ProccessLoadedDocument", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(browser, null);
				// Processing that page must end the dialog with Cancel and no token.
				Assert.Equal(DialogResult.Cancel, (DialogResult)type.GetProperty("DLG_Result").GetValue(browser));
				Assert.Null(type.GetProperty("Token").GetValue(browser));
			}
		}

		/// <summary>A platform's sign-in: records the code it is given and grants only the one it issued.</summary>
		private class PlatformSignIn : ElviZa.Connectors.Core.OAuthAuthorizationProcessorBase
		{
			/// <summary>
			/// Each code handed to Authorize, in order.
			/// </summary>
			public List<string> Given = new List<string>();
			/// <summary>
			/// Grants only the code it issued and refuses every other code.
			/// </summary>
			public override bool Authorize(string x_AuthCode) { Given.Add(x_AuthCode); return x_AuthCode == "issued-code"; }
		}

		[Fact]
		public void TheSignInBrowserHandsTheReturnedCallbackToThePlatformAndSucceedsOnlyOnItsGrant()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Type type = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType("ElviZa.Forms.NonMDI.FOAuthWebbrowser");
			var signIn = new PlatformSignIn();
			using (var browser = (Form)Activator.CreateInstance(type))
			{
				type.GetField("_OAuthProcessor", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(browser, signIn);
				MethodInfo loaded = type.GetMethod("ProcessLoadedUrl", BindingFlags.Instance | BindingFlags.NonPublic);
				// A page that isn't the callback hands no code over; Given below shows that only
				// the two callback codes reached Authorize.
				loaded.Invoke(browser, new object[] { "https://127.0.0.1/consent" });
				loaded.Invoke(browser, new object[] { "https://127.0.0.1/callback?state=1a2b&amp;code=forged-code" });
				// After the refused code the state is not Success.
				Assert.NotEqual(ElviZa.Connectors.Core.OAuthState.Success, signIn.State);
				loaded.Invoke(browser, new object[] { "https://127.0.0.1/callback?state=1a2b&amp;code=issued-code" });
			}
			// Both codes were passed on in order, and the granted one set the state and AuthCode.
			Assert.Equal(new[] { "forged-code", "issued-code" }, signIn.Given);
			Assert.Equal(ElviZa.Connectors.Core.OAuthState.Success, signIn.State);
			Assert.Equal("issued-code", signIn.AuthCode);
		}

		/// <summary>From the stock list (UpdateItemsDialog): OK on FUpdateItemsOnEbay runs the revise and leaves the dialog open on its result page; Cancel closes it.</summary>
		[Fact]
		public void OkRevisesAndKeepsTheDialogOpenOnItsResults()
		{
			int stockId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stock = new StockItemEntity { EnvID = 1, RefCode = "SKU-UPD", Title = "Kupferkanne", Stock = 2 };
				adapter.SaveEntity(stock, true);
				stockId = stock.ID;
			}
			Assembly program = AuctionListTests.Program();
			PropertyInfo session = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = session.GetValue(null);
			FieldInfo ok = program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", BindingFlags.Instance | BindingFlags.NonPublic);
			FieldInfo cancel = ok.DeclaringType.GetField("btnCancel", BindingFlags.Instance | BindingFlags.NonPublic);
			Form dialog = null;
			bool openAfterOk = false;
			// Not in a using: the timer is stopped and disposed in finally after Execute returns.
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				// Only a visible dialog counts, so a form that is created but not yet shown, or
				// already hidden, is skipped.
				Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FUpdateItemsOnEbay" && f.Visible);
				if (open == null)
					return;
				// On the first sighting the tick remembers the dialog, ticks all sites and users
				// and presses OK. A later tick that still finds it visible shows that OK left it
				// open; Cancel then closes it so Execute returns.
				if (dialog == null)
				{
					dialog = open;
					foreach (string all in new[] { "chkAllSites", "chkAllUsers" })
						((global::Infragistics.Win.UltraWinEditors.UltraCheckEditor)open.GetType().GetField(all, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open)).Checked = true;
					((Button)ok.GetValue(open)).PerformClick();
					return;
				}
				openAfterOk = true;
				timer.Stop();
				((Button)cancel.GetValue(open)).PerformClick();
			};
			// A session with no configuration is installed as the program's static session for the
			// Execute call and restored in finally.
			session.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, null, null));
			timer.Start();
			try
			{
				program.GetType("ElviZa.Forms.MDI.UpdateItemsDialog").GetMethod("Execute").Invoke(null, new object[] { new[] { stockId },
					Enum.Parse(program.GetType("ElviZa.Forms.MDI.ChangeType"), "UpdateItemToEbay"), null, null, true, null });
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
				session.SetValue(null, before);
				// The remembered dialog is disposed here, after the test's last use of it.
				dialog?.Dispose();
			}
			Assert.True(openAfterOk);
		}

		/// <summary>The revise dialog's search and replace pane with its search box left empty and no regular expression keeps the text.</summary>
		[Fact]
		public void AnEmptySearchBoxReplacesNothing()
		{
			using (var pane = (UserControl)Activator.CreateInstance(AuctionListTests.Program().GetType("ElviZa.Controls.Panes.SearchAndReplacePane", true)))
			{
				// dynamic lets the pane's public methods be called without reflection.
				dynamic search = pane;
				((global::Infragistics.Win.UltraWinEditors.UltraCheckEditor)pane.GetType().GetField("chkUseRegularExpressions", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane)).Checked = false;
				int count;
				// With the expression option off and the search box empty, the text comes back
				// unchanged and the replacement count is 0.
				Assert.Equal("Kupferkanne\r\nneu", (string)search.SearchAndReplaceText("Kupferkanne\r\nneu", search.GetSearchAndReplaceOptions(), out count));
				Assert.Equal(0, count);
			}
		}
	}
}
