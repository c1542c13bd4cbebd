/*
 * Drives two named background tasks against a test database and an eBay Trading API test server.
 * Each test creates a seller environment, prepares state, queues one task by name through RunTasks
 * with an answer function returning empty text, and waits on a condition before asserting. The
 * first sets account fields on the program's static accounts object by reflection and checks that
 * the TerminalServer login check stays false. The second saves an order with two approved returned
 * orders, one for money back and one for exchange, and counts the documents linked to the parent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Jobs;
using Xunit;

namespace ElviZa.Tests.App
{
	/// <summary>
	/// More of the scheduler's tasks queued by name (ElviZa EbayTasks): "Update GarmenixWeb LoginActionCache"
	/// (Task_UpdateGarmenixWebLoginActionCacheTask) asks the vendor's service again for its cached login answers;
	/// "GenerateFollowingDocuments" gives the approved returned orders their credit note or exchange delivery.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class LoginCacheAndFollowingDocumentsTasksTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public LoginCacheAndFollowingDocumentsTasksTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Unlike the other test class, this one prefers ElviZa.dll and falls back to the .exe.
		/// </summary>
		private static Assembly Program()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
		}

		[Fact]
		public void TheLoginCacheTaskAsksTheVendorAgainAndWithoutAnAnswerNothingIsGranted()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller91", out _);
			Assembly program = Program();
			// GarmenixAccounts is a static field, hence the null target; its fields are then set
			// on the object it holds, which the program's own code reads.
			object accounts = program.GetType("ElviZa.Web.GarmenixVars").GetField("GarmenixAccounts").GetValue(null);
			accounts.GetType().GetField("EbayUsername").SetValue(accounts, "seller");
			accounts.GetType().GetField("EbayPassword").SetValue(accounts, "secret");
			FieldInfo loginUser = accounts.GetType().GetField("GarmenixUsername");
			// Clearing the login user gives the wait its signal: the run ends once a user name has
			// been written back.
			loginUser.SetValue(accounts, null);

			EbayTradingApiTestServer.RunTasks(_db.ConnectionString, envId, r => "",
				tasks => tasks.QueueTask(new List<string> { "Update GarmenixWeb LoginActionCache" }, null), () => loginUser.GetValue(accounts) != null);

			// The vendor login was made (as the eBay account) and its service, which answers nothing here, granted nothing.
			Assert.Equal("seller", loginUser.GetValue(accounts));
			object terminalServer = Enum.Parse(program.GetType("ElviZa.Web.LoginAction"), "TerminalServer");
			// The method is found by its LoginAction parameter type and invoked as static with the
			// boxed enum value as its only argument.
			MethodInfo check = program.GetType("ElviZa.Web.GarmenixMgr").GetMethod("CheckGarmenixLogin", new[] { terminalServer.GetType() });
			Assert.False((bool)check.Invoke(null, new[] { terminalServer }));
		}

		[Fact]
		public void TheFollowingDocumentsTaskGivesEveryApprovedReturnedOrderItsDocument()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller92", out int sellerId);
			int orderId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var order = new ApOrdersEntity { DocumentType = (short)DocumentType.Order, BuyerDbID = 41, DbUserID = sellerId, EnvID = envId };
				adapter.SaveEntity(order, true);
				orderId = order.ApAppId;
				// One returned order per intent, so a complete run makes one credit note and one
				// exchange delivery, two documents in all.
				foreach (ReturnedOrderIntent intent in new[] { ReturnedOrderIntent.MoneyBack, ReturnedOrderIntent.Exchange })
				{
					var returned = new ApOrdersEntity { DocumentType = (short)DocumentType.ReturnedOrder, Approved = true, ReturnedOrderIntent = (short)intent, BuyerDbID = 41, DbUserID = sellerId, EnvID = envId };
					adapter.SaveEntity(returned, true);
					// The transaction gives each returned order a single line item, one vase
					// bought once.
					adapter.SaveEntity(new TransactionsEntity { OrderDBID = returned.ApAppId, ItemTitle = "Vase", QuantityPurchased = 1, EnvironmentID = envId, SiteID = 77 });
					// This relation ties the returned order to the parent orderId, where
					// GetRelatedDocumentDBIDs later looks for the new documents.
					adapter.SaveEntity(new ApOrderRelationEntity { OrderDBID = returned.ApAppId, ParentOrderDBID = orderId, RelationType = (int)DocumentsRelationType.ReturnedOrder });
				}
			}
			OrderManager mgr = new EbaySessionManager(null, _db.ConnectionString, null, null).OrderMgr;
			// Adds both document kinds found under the parent: 1 credit order plus 1 exchange
			// delivery gives the 2 both the wait and the assert expect.
			Func<int> made = () => mgr.GetRelatedDocumentDBIDs(orderId, DocumentsRelationType.CreditOrder).Count + mgr.GetRelatedDocumentDBIDs(orderId, DocumentsRelationType.ExchangeDelivery).Count;

			EbayTradingApiTestServer.RunTasks(_db.ConnectionString, envId, r => "",
				tasks => tasks.QueueTask(new List<string> { "GenerateFollowingDocuments" }, null), () => made() == 2);

			// The task reports each returned order it handled and goes on to the next: a credit note and an exchange delivery.
			Assert.Equal(2, made());
		}
	}
}
