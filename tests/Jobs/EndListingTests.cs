/*
 * Tests ending eBay listings through the program assembly, loaded by reflection. One test calls
 * EbaySynchronizer.EndItem with its own ApiContext against a fixed refusal. The other opens the
 * main MDI form's auction list, selects two rows, presses the end tool and drives the end dialog
 * from a WinForms timer; it then checks the request sent and the item statuses stored. Both go
 * through Serve, which runs the call once against EbayTradingApiTestServer and gives back the one
 * request recorded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Data;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// End a listing: the program's EbaySynchronizer.EndItem sends eBay's EndItem call for the
	/// listing to the context's server (here a Trading API answer on 127.0.0.1) and tells success or refusal.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class EndListingTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public EndListingTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Wraps the Ack value and any extra elements in an EndItemResponse SOAP envelope.
		/// </summary>
		private static string Answer(string x_Ack, string x_Extra)
		{
			return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
				+ "<EndItemResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>" + x_Ack + "</Ack>" + x_Extra + "</EndItemResponse>"
				+ "</soap:Body></soap:Envelope>";
		}

		/// <summary>
		/// The synchronizer is built with a null constructor argument. The token and server URL
		/// come from the ApiContext made here, and a fixed item ID and reason are passed.
		/// </summary>
		private static bool EndItem(string x_Answer, out string x_Request)
		{
			return Serve(x_Answer, out x_Request, (program, url) =>
			{
				Type syncType = program.GetType("ElviZa.Common.EbaySynchronizer");
				object sync = Activator.CreateInstance(syncType, new object[] { null });
				var context = new ApiContext { SoapApiServerUrl = url, Version = "967" };
				context.ApiCredential.eBayToken = "token-1";
				// The overload is chosen by exact parameter types; its last argument, a status
				// publisher, is passed as null.
				MethodInfo endItem = syncType.GetMethod("EndItem", new[] { typeof(ApiContext), typeof(string), typeof(EndReasonCodeType), typeof(string), typeof(global::Utils.Sys.StatusPublisherHelper) });
				return (bool)endItem.Invoke(sync, new object[] { context, "110012345678", EndReasonCodeType.NotAvailable, "FEndItem", null });
			});
		}

		/// <summary>Runs x_Call against a Trading API on 127.0.0.1 that gives x_Answer; x_Request is what it was sent.</summary>
		private static bool Serve(string x_Answer, out string x_Request, Func<Assembly, string, bool> x_Call)
		{
			// The lambda sets ended, because the server helper only takes an Action and returns
			// the requests.
			bool ended = false;
			List<string> requests = EbayTradingApiTestServer.Serve(request => x_Answer, 1, url =>
			{
				string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
				ended = x_Call(Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")), url);
			});
			// FirstOrDefault gives null when the call sent no request.
			x_Request = requests.FirstOrDefault();
			return ended;
		}

		[Fact]
		public void ARefusalOfEbayIsAnsweredWithFalse()
		{
			bool ended = EndItem(Answer("Failure", "<Errors><ShortMessage>ended</ShortMessage><LongMessage>The auction has already been closed.</LongMessage></Errors>"), out string request);

			// A Failure Ack makes EndItem return false, but the request naming the item was still
			// sent.
			Assert.False(ended);
			Assert.Contains("<ItemID>110012345678</ItemID>", request);
		}

		[Fact]
		public void EndingTheSelectedListingsOfTheListOpensTheEndDialogWithThemAndEndsTheListedOne()
		{
			int envId, itemId, unlistedId, otherId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Three items: a listed one to end, a draft with no eBay item ID, and a listed one
				// left unselected whose status must not change.
				var env = new EnvironmentEntity { Name = "Production", ApiServerUrl = "http://127.0.0.1/", LastSiteId = 77 };
				adapter.SaveEntity(env, true);
				var user = new DbuserEntity { EnvironmentID = env.ID, EBayUser = "seller2", ApiToken = "AgAAAA**AQAAAA**list-token" };
				adapter.SaveEntity(user, true);
				env.LastDbUserId = user.ID;
				adapter.SaveEntity(env, true);
				envId = env.ID;
				var item = new ItemsEntity { EnvironmentID = env.ID, SiteID = 77, ItemID = "110055544433", Title = "Tischuhr", ItemStatus = ItemStatusTypeCode.ItemListed };
				adapter.SaveEntity(item, true);
				itemId = item.ID;
				var unlisted = new ItemsEntity { EnvironmentID = env.ID, SiteID = 77, Title = "Entwurf 2", ItemStatus = ItemStatusTypeCode.ItemDraft };
				adapter.SaveEntity(unlisted, true);
				unlistedId = unlisted.ID;
				var other = new ItemsEntity { EnvironmentID = env.ID, SiteID = 77, ItemID = "110055544434", Title = "Wanduhr", ItemStatus = ItemStatusTypeCode.ItemListed };
				adapter.SaveEntity(other, true);
				otherId = other.ID;
			}

			var shown = new System.Collections.Generic.List<int>();
			bool done = Serve(Answer("Success", "<EndTime>2026-12-14T10:00:00Z</EndTime>"), out string request, (program, url) =>
			{
				var config = new EbayConfiguration();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					Assert.True(config.LoadBasicConfiguration(envId, adapter));
				config.Environment.ApiServerUrl = url;
				// The global session manager is replaced by one for this environment and the
				// served URL. The finally block restores the previous one.
				PropertyInfo session = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
				object before = session.GetValue(null);
				session.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, config, null));
				Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
				// A WinForms timer ticks on the UI thread, so it can reach the modal end dialog
				// while ClickTool waits for it.
				var closer = new System.Windows.Forms.Timer { Interval = 100 };
				try
				{
					using (var main = (Form)Activator.CreateInstance(mainType, true))
					{
						MethodInfo showList = mainType.GetMethod("ShowForm_AuctionList", new[] { typeof(ElviZa.Config.GroupTypeCode), typeof(int), typeof(System.Collections.Generic.List<int>), typeof(bool) });
						// Shows the auction list with the default group code, 0, a null list and
						// true. It must report success and become the main form's only MDI child.
						Assert.True((bool)showList.Invoke(main, new object[] { default(ElviZa.Config.GroupTypeCode), 0, null, true }));
						Form list = Assert.Single(main.MdiChildren);
						// ugLeft is a private field declared on the list form's base class, so it
						// is read through BaseType.
						var grid = (UltraGrid)list.GetType().BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
						grid.Selected.Rows.Clear();
						// Selects the listed item and the draft; the other listed item stays
						// unselected.
						foreach (UltraGridRow row in grid.Rows)
							if ((int)row.Cells["ID"].Value == itemId || (int)row.Cells["ID"].Value == unlistedId)
								row.Selected = true;

						closer.Tick += (s, e) =>
						{
							// On each tick the timer looks for open end dialogs. For one it finds,
							// it stops the timer, records the IDs in the dialog's private table,
							// runs its OK handler directly and closes it.
							foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName == "ElviZa.Forms.NonMDI.FEndItem").ToList())
							{
								closer.Stop();
								var rows = (DataTable)open.GetType().GetField("_dt", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open);
								shown.AddRange(rows.Rows.Cast<DataRow>().Select(r => (int)r["ID"]));
								// Running the OK handler ends the listing with the dialog's
								// defaults, including its preselected reason.
								open.GetType().GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(open, new object[] { null, EventArgs.Empty });
								open.Close();
							}
						};
						closer.Start();
						// A quit message left in the queue by an earlier test can end the first modal loop at once; a second call shows it again.
						for (int call = 0; call < 2 && shown.Count == 0; call++)
							ElviZa.Tests.Forms.AuctionListTests.ClickTool(list, "DoEndItem");
						list.Close();
					}
				}
				finally
				{
					closer.Stop();
					session.SetValue(null, before);
				}
				return true;
			});

			Assert.True(done);
			// Both selected rows reach the dialog, the draft included, in any order.
			Assert.Equal(new[] { itemId, unlistedId }.OrderBy(i => i), shown.OrderBy(i => i));
			Assert.Contains("callname=EndItem", request);
			// Only the listed item's eBay ID is sent; the draft has none.
			Assert.Contains("<ItemID>110055544433</ItemID>", request);
			// The dialog's reason: the first of its list.
			Assert.Contains("<EndingReason>" + Enum.GetValues(typeof(EndReasonCodeType)).Cast<EndReasonCodeType>().First(r => r != EndReasonCodeType.CustomCode) + "</EndingReason>", request);
			// The token of the environment's last DbUser is used.
			Assert.Contains("list-token", request);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var items = new ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity>();
				adapter.FetchEntityCollection(items, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.ItemsFields.ID == new System.Collections.Generic.List<int> { itemId, otherId }));
				// The ended item is stored as ended, while the unselected one stays listed.
				Assert.Equal(ItemStatusTypeCode.ItemEnded, items.OfType<ItemsEntity>().Single(i => i.ID == itemId).ItemStatus);
				Assert.Equal(ItemStatusTypeCode.ItemListed, items.OfType<ItemsEntity>().Single(i => i.ID == otherId).ItemStatus);
			}
		}
	}
}
