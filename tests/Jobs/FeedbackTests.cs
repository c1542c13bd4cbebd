/*
 * Tests FeedbackManager and the program's eBay feedback synchronization on the Firebird test
 * database. The first two tests call the manager directly for sale IDs that have no stored
 * feedback. The others create a seller with NewSeller, store sales with NewSale, and run a
 * synchronizer method through EbayTradingApiTestServer. That server answers with a fixed SOAP body
 * and returns the requests it received as text. Reload refetches an entity so assertions see what
 * a run wrote, and Feedbacks lists a seller's stored feedback in ID order. One test queues the
 * "Generate and Leave Feedback" task and changes a Behaviour setting inside try/finally.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using eBay.SDK.Model.Feedback;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// Feedback: FeedbackManager's feedback of a sale, on a database made from the schema script; the program's
	/// EbaySynchronizer gets the seller's received feedback, leaves the pending feedback and marks the sales awaiting
	/// feedback against the session's Trading API (here an answer on 127.0.0.1).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class FeedbackTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public FeedbackTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void ASaleWithoutFeedbackGetsBothRolesAndTheSellersCommentToTheBuyerIsFoundUpdatedAndDeleted()
		{
			// Only the connection string is given to the session manager; its other arguments are
			// null.
			var mgr = new FeedbackManager(new EbaySessionManager(null, _db.ConnectionString, null, null));

			// Sale 90007 has no stored feedback, so the result is one new, unsaved entity per
			// role, buyer first and then seller.
			var pending = mgr.LoadBothFeedbacks(90007).Cast<FeedbacksEntity>().ToList();
			Assert.Equal(new[] { (int)FeedbackRoleEnum.Buyer, (int)FeedbackRoleEnum.Seller }, pending.Select(f => f.FeedbackRole));
			Assert.All(pending, f => Assert.True(f.IsNew));

			// Once saved, this seller-role comment for the buyer is found for 90008. Nothing is
			// found for 90007, whose placeholders were never saved.
			var given = new FeedbacksEntity { AppSaleId = 90008, FeedbackRole = (int)FeedbackRoleEnum.Seller, LeavecommentForBuyer = true, CommentText = "Danke" };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(given, true);
				Assert.True(mgr.FeedbackToBuyerExists(90008, adapter));
				Assert.False(mgr.FeedbackToBuyerExists(90007, adapter));
			}
			Assert.Equal(given.AppFeedbackId, mgr.LoadFeedback(90008, FeedbackRoleEnum.Seller).AppFeedbackId);

			// The result of 1 counts the single ID in the list. The loaded row afterwards carries
			// the new CommentText.
			Assert.Equal(1, mgr.UpdateFeedbacks(new FeedbacksEntity { CommentText = "Alles bestens" }, new ArrayList { given.AppFeedbackId }));
			Assert.Equal("Alles bestens", mgr.LoadFeedback(90008, FeedbackRoleEnum.Seller).CommentText);

			// A fresh adapter afterwards finds no feedback to the buyer for 90008.
			mgr.DeleteFeedbackToBuyerByTransactionId(90008);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.False(mgr.FeedbackToBuyerExists(90008, adapter));
		}

		[Fact]
		public void ASaleWithoutFeedbackKeepsItsPlaceholdersWhenLoadedAgain()
		{
			var mgr = new FeedbackManager(new EbaySessionManager(null, _db.ConnectionString, null, null));

			var first = mgr.LoadFeedback(90009, FeedbackRoleEnum.Buyer);
			var again = mgr.LoadFeedback(90009, FeedbackRoleEnum.Buyer);

			Assert.NotNull(again);
			// Assert.Same shows that a second load for a sale without feedback returns the very
			// placeholder instance of the first load.
			Assert.Same(first, again);
			Assert.NotNull(mgr.LoadFeedback(90009, FeedbackRoleEnum.Seller));
		}

		/// <summary>
		/// SOAP envelope into which each test formats its response body.
		/// </summary>
		private const string Envelope = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>{0}</soap:Body></soap:Envelope>";

		/// <summary>
		/// An eBay transaction of the seller on site 77, optionally tied to an order. Item and
		/// transaction IDs are what the canned responses match on. It is saved with refetch so its
		/// ID is set.
		/// </summary>
		private TransactionsEntity NewSale(DataAccessAdapter x_Adapter, int x_EnvId, int x_SellerId, string x_ItemId, string x_TransactionId, DocumentEntity x_Order = null)
		{
			var sale = new TransactionsEntity { DbUserID = x_SellerId, EnvironmentID = x_EnvId, SiteID = 77, ItemID = x_ItemId, TransactionID = x_TransactionId, QuantityPurchased = 1, SourceType = TransactionSourceTypeCode.Ebay };
			if (x_Order != null)
				sale.OrderDBID = x_Order.ApAppId;
			x_Adapter.SaveEntity(sale, true);
			return sale;
		}

		/// <summary>
		/// Refetches into the same instance through a new adapter and returns it, so the checks see
		/// database state after a run.
		/// </summary>
		private T Reload<T>(T x_Entity) where T : EntityBase2
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(x_Entity);
			return x_Entity;
		}

		private List<FeedbacksEntity> Feedbacks(int x_SellerId)
		{
			var stored = new EntityCollection<FeedbacksEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(stored, new RelationPredicateBucket(FeedbacksFields.AppUserId == x_SellerId));
			// Sorted by AppFeedbackId, so index 0 is the earliest stored feedback.
			return stored.OrderBy(f => f.AppFeedbackId).ToList();
		}

		private int Run(int x_EnvId, string x_Url, string x_Method, params object[] x_Args)
		{
			// A null result from the server's run becomes 0 before the cast to int.
			return (int)(EbayTradingApiTestServer.Run(_db.ConnectionString, x_EnvId, x_Url, x_Method, x_Args) ?? 0);
		}

		[Fact]
		public void TheFeedbackTheSellerReceivedIsStoredOnceWithItsSale()
		{
			// Returns the environment ID and gives the seller's database ID as an out value. The
			// requests carry the user name seller31 and the token seller31-token.
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller31", out int sellerId);
			TransactionsEntity sale;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				sale = NewSale(adapter, envId, sellerId, "120000001", "900001");
			// Two received feedbacks. The first matches the saved sale's item 120000001 and
			// transaction 900001; the second names an item with no sale in the database.
			string answer = string.Format(Envelope, "<GetFeedbackResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack><FeedbackDetailArray>"
				+ "<FeedbackDetail><CommentingUser>buyer.greta</CommentingUser><CommentText>Schnell und gut</CommentText><CommentTime>2026-12-10T09:00:00.000Z</CommentTime>"
				+ "<CommentType>Positive</CommentType><ItemID>120000001</ItemID><Role>Seller</Role><FeedbackID>5500001</FeedbackID><TransactionID>900001</TransactionID></FeedbackDetail>"
				+ "<FeedbackDetail><CommentingUser>buyer.hans</CommentingUser><CommentText>Ok</CommentText><CommentTime>2026-12-09T09:00:00.000Z</CommentTime>"
				+ "<CommentType>Neutral</CommentType><ItemID>120000999</ItemID><Role>Seller</Role><FeedbackID>5500002</FeedbackID><TransactionID>900999</TransactionID></FeedbackDetail>"
				+ "</FeedbackDetailArray><PaginationResult><TotalNumberOfPages>1</TotalNumberOfPages><TotalNumberOfEntries>2</TotalNumberOfEntries></PaginationResult></GetFeedbackResponse>");

			List<string> requests = EbayTradingApiTestServer.Serve(r => answer, 2, url => Run(envId, url, "GetFeedback", false, 0));

			Assert.Equal(2, requests.Count);
			Assert.Contains("callname=GetFeedback", requests[0]);
			Assert.Contains("<UserID>seller31</UserID>", requests[0]);
			Assert.Contains("<FeedbackType>FeedbackReceivedAsSeller</FeedbackType>", requests[0]);
			Assert.Contains("seller31-token", requests[0]);
			List<FeedbacksEntity> stored = Feedbacks(sellerId);
			// Both feedbacks are stored. greta is tied to the sale, and the second keeps AppSaleId
			// 0 because no sale matches it.
			Assert.Equal(new[] { "5500001", "5500002" }, stored.Select(f => f.FeedbackID).ToArray());
			FeedbacksEntity greta = stored[0];
			Assert.Equal(sale.ID, greta.AppSaleId);
			// A response Role of Seller is stored as the Buyer role.
			Assert.Equal((int)FeedbackRoleEnum.Buyer, greta.FeedbackRole);
			Assert.Equal("buyer.greta", greta.CommentingUserId);
			Assert.Equal("Schnell und gut", greta.CommentText);
			Assert.Equal(global::eBay.Service.Core.Soap.CommentTypeCodeType.Positive, greta.CommentType);
			// CommentTime is 09:00 UTC. The stored value is treated as local time and converted
			// back to UTC, so the check holds in any time zone.
			Assert.Equal(new DateTime(2026, 12, 10, 9, 0, 0), DateTime.SpecifyKind(greta.TimeOfComment, DateTimeKind.Local).ToUniversalTime());
			Assert.Equal(0, stored[1].AppSaleId);
			// The matched sale's FeedbackReceived takes the Positive comment type.
			Assert.Equal((int)FeedbackTypeCode.Positive, Reload(sale).FeedbackReceived);
		}

		[Fact]
		public void TheAutomationGivesTheChosenSalesThePositiveTextAndTheFeedbackIsSentAndMarked()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller32", out int sellerId);
			TransactionsEntity chosen, neutral, unpaid, given;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Resource 80 for site 77 and this environment holds the text that
				// GenerateFeedbacks puts into a new feedback, as the check of CommentText below
				// shows.
				var type = new ResourcetranslationtypesEntity { ResourceTranslationTypeId = 3201, Translationtype = "eBay" };
				adapter.SaveEntity(type, true);
				adapter.SaveEntity(new ResourcetranslationsEntity { ResourceId = 80, SiteId = 77, EnvironmentId = envId, ResourceTranslationTypeId = 3201, Value = "Danke, gerne wieder!" }, true);
				// done is paid and shipped; open is shipped but not paid.
				var done = new DocumentEntity { AppPaid = true, AppShipped = true, BuyerUserId = "buyer.ida", BuyerDbID = 1, DbUserID = sellerId, EnvID = envId };
				var open = new DocumentEntity { AppShipped = true, BuyerUserId = "buyer.jan", BuyerDbID = 1, DbUserID = sellerId, EnvID = envId };
				adapter.SaveEntity(done, true);
				adapter.SaveEntity(open, true);
				chosen = NewSale(adapter, envId, sellerId, "120000010", "900010", done);
				neutral = NewSale(adapter, envId, sellerId, "120000011", "900011", done);
				unpaid = NewSale(adapter, envId, sellerId, "120000012", "900012", open);
				given = NewSale(adapter, envId, sellerId, "120000013", "900013", done);
				// Only chosen should qualify. neutral received neutral feedback, unpaid belongs to
				// the unpaid order, and given already has a seller feedback saved below.
				chosen.FeedbackReceived = given.FeedbackReceived = unpaid.FeedbackReceived = (int)FeedbackTypeCode.Positive;
				neutral.FeedbackReceived = (int)FeedbackTypeCode.Neutral;
				foreach (var t in new[] { chosen, neutral, unpaid, given })
					adapter.SaveEntity(t, true);
				adapter.SaveEntity(new FeedbacksEntity { AppSaleId = given.ID, FeedbackRole = (int)FeedbackRoleEnum.Seller, LeavecommentForBuyer = true, AppUserId = sellerId, FeedbackID = "given" }, true);
			}
			var config = new EbayConfiguration();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(config.LoadBasicConfiguration(envId, adapter));
			var mgr = new EbaySessionManager(null, _db.ConnectionString, config, null).FeedbackMgr;

			Assert.Equal(1, mgr.GenerateFeedbacks(true, true, true));
			// The second run creates nothing, because chosen now has its pending feedback.
			Assert.Equal(0, mgr.GenerateFeedbacks(true, true, true));
			FeedbacksEntity pending = Feedbacks(sellerId).Single(f => f.AppSaleId == chosen.ID);
			Assert.True(pending.AppPending);
			Assert.Equal("Danke, gerne wieder!", pending.CommentText);
			// TargetUser comes from the buyer of chosen's order.
			Assert.Equal("buyer.ida", pending.TargetUser);

			string answer = string.Format(Envelope, "<LeaveFeedbackResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack><FeedbackID>6600001</FeedbackID></LeaveFeedbackResponse>");
			List<string> requests = EbayTradingApiTestServer.Serve(r => answer, 2, url => Run(envId, url, "LeaveFeedback", 0));

			// One request for the one pending feedback. given's stored feedback is not pending, so
			// it is not sent.
			Assert.Single(requests);
			Assert.Contains("callname=LeaveFeedback", requests[0]);
			Assert.Contains("<TargetUser>buyer.ida</TargetUser>", requests[0]);
			Assert.Contains("<ItemID>120000010</ItemID>", requests[0]);
			Assert.Contains("<TransactionID>900010</TransactionID>", requests[0]);
			Assert.Contains("<CommentType>Positive</CommentType>", requests[0]);
			Assert.Contains("<CommentText>Danke, gerne wieder!</CommentText>", requests[0]);
			Assert.Contains("seller32-token", requests[0]);
			// On success the pending flag is cleared, the FeedbackID from the response is stored
			// and the sale's FeedbackLeft becomes Positive.
			Reload(pending);
			Assert.False(pending.AppPending);
			Assert.Equal("6600001", pending.FeedbackID);
			Assert.Equal((int)FeedbackTypeCode.Positive, Reload(chosen).FeedbackLeft);
		}

		[Fact]
		public void AFeedbackEbayRefusesKeepsItsErrorAndIsTriedAgain()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller33", out int sellerId);
			// Saved as pending without a sale. The request takes the target, item and transaction
			// from this entity.
			var feedback = new FeedbacksEntity { FeedbackRole = (int)FeedbackRoleEnum.Seller, AppPending = true, AppUserId = sellerId, TargetUser = "buyer.kai", ItemId = "120000020", TransactionId = "900020", CommentType = global::eBay.Service.Core.Soap.CommentTypeCodeType.Positive, CommentText = "Danke" };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(feedback, true);
			string answer = string.Format(Envelope, "<LeaveFeedbackResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Failure</Ack><Errors><ShortMessage>Late</ShortMessage><LongMessage>The feedback period has ended.</LongMessage></Errors></LeaveFeedbackResponse>");

			List<string> requests = EbayTradingApiTestServer.Serve(r => answer, 2, url => Assert.Equal(0, Run(envId, url, "LeaveFeedback", 0)));

			// Two requests arrive and Tries reaches 2, so the refused feedback stays pending and
			// is sent again. Each run returns 0, and AppError keeps the LongMessage.
			Assert.Equal(2, requests.Count);
			Reload(feedback);
			Assert.True(feedback.AppPending);
			Assert.Equal("The feedback period has ended.", feedback.AppError);
			Assert.Equal(2, feedback.Tries);
		}

		[Fact]
		public void TheQueuedGenerateAndLeaveTaskFollowsTheAutomationSettingsAndSendsTheFeedback()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller35", out int sellerId);
			TransactionsEntity sale;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(new ResourcetranslationtypesEntity { ResourceTranslationTypeId = 3501, Translationtype = "eBay" }, true);
				adapter.SaveEntity(new ResourcetranslationsEntity { ResourceId = 80, SiteId = 77, EnvironmentId = envId, ResourceTranslationTypeId = 3501, Value = "Top Kaeufer" }, true);
				var order = new DocumentEntity { AppPaid = true, AppShipped = true, BuyerUserId = "buyer.lea", BuyerDbID = 1, DbUserID = sellerId, EnvID = envId };
				adapter.SaveEntity(order, true);
				sale = NewSale(adapter, envId, sellerId, "120000040", "900040", order);
				sale.FeedbackReceived = (int)FeedbackTypeCode.Neutral;
				adapter.SaveEntity(sale, true);
			}
			string answer = string.Format(Envelope, "<LeaveFeedbackResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack><FeedbackID>6600035</FeedbackID></LeaveFeedbackResponse>");
			// The buyer's feedback is neutral: only with the positive-feedback condition off is the sale picked.
			string positiveRule = nameof(ElviZa.Config.Behaviour.FeedbackGen_AutoGenerateFeedbacksForOrdersWhereBuyerHasLeftPositiveFeedback);
			// finally sets the value back to null even if the run fails.
			ElviZa.Config.Settings.Default.SetValue(positiveRule, "False");

			List<string> requests;
			try
			{
				// Queues the task by name. The last argument checks whether the sale's
				// FeedbackLeft has been set.
				requests = EbayTradingApiTestServer.RunTasks(_db.ConnectionString, envId, r => answer,
					tasks => tasks.QueueTask(new List<string> { "Generate and Leave Feedback" }, null), () => Reload(sale).FeedbackLeft != 0);
			}
			finally
			{
				ElviZa.Config.Settings.Default.SetValue(positiveRule, null);
			}

			// The single request carries this environment's translation, and the one stored
			// feedback takes the response's ID.
			Assert.Contains("<CommentText>Top Kaeufer</CommentText>", Assert.Single(requests));
			Assert.Equal("6600035", Feedbacks(sellerId).Single().FeedbackID);
			Assert.Equal((int)FeedbackTypeCode.Positive, Reload(sale).FeedbackLeft);
		}

		[Fact]
		public void TheSalesAwaitingFeedbackTakeTheFeedbackEachSideHasLeft()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller34", out int sellerId);
			TransactionsEntity received, none;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				received = NewSale(adapter, envId, sellerId, "120000030", "900030");
				none = NewSale(adapter, envId, sellerId, "120000031", "900031");
			}
			// Three transactions: the first has negative feedback received, the second has none,
			// and the third names an item with no saved sale.
			string answer = string.Format(Envelope, "<GetItemsAwaitingFeedbackResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack><ItemsAwaitingFeedback><TransactionArray>"
				+ "<Transaction><Item><ItemID>120000030</ItemID></Item><TransactionID>900030</TransactionID><FeedbackReceived><CommentType>Negative</CommentType></FeedbackReceived></Transaction>"
				+ "<Transaction><Item><ItemID>120000031</ItemID></Item><TransactionID>900031</TransactionID></Transaction>"
				+ "<Transaction><Item><ItemID>120000999</ItemID></Item><TransactionID>900999</TransactionID></Transaction>"
				+ "</TransactionArray><PaginationResult><TotalNumberOfPages>1</TotalNumberOfPages></PaginationResult></ItemsAwaitingFeedback></GetItemsAwaitingFeedbackResponse>");

			// The expected 2 equals the number of listed transactions that match a saved sale.
			List<string> requests = EbayTradingApiTestServer.Serve(r => answer, 1, url => Assert.Equal(2, Run(envId, url, "UpdateItemsAwaitingFeedback")));

			Assert.Contains("callname=GetItemsAwaitingFeedback", Assert.Single(requests));
			Assert.Equal((int)FeedbackTypeCode.Negative, Reload(received).FeedbackReceived);
			Assert.Equal((int)FeedbackTypeCode.Unknown, Reload(received).FeedbackLeft);
			// A transaction without FeedbackReceived leaves the sale at Unknown, as it does for
			// the received sale's FeedbackLeft.
			Assert.Equal((int)FeedbackTypeCode.Unknown, Reload(none).FeedbackReceived);
		}
	}
}
