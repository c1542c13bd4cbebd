/*
 * Tests the program's eBay member-message jobs against a canned Trading API on 127.0.0.1. The
 * Serve, NewSeller and Run wrappers pass the fixture's connection string through to
 * EbayTradingApiTestServer. Each test seeds MemberMessage or item rows through an LLBLGen adapter,
 * runs one EbaySynchronizer method or the program's task queue, and then checks both the recorded
 * requests and the rows Stored reads back. Questions carry eBay's MsgID; answers are rows whose
 * ParentMsgDBID holds the question's database id, and sending addresses them with the question's
 * MsgID, item and sender.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// eBay member messages: the program's EbaySynchronizer fetches the members' questions
	/// from the session's Trading API (here an answer on 127.0.0.1) into Firebird, once each, and
	/// sends the answers written to them (marked sent; one eBay refuses keeps its error).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class MemberMessagesTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public MemberMessagesTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// A canned GetMemberMessages answer with two unanswered questions. The first has a sender
		/// e-mail and item 110088801, which the first test seeds locally. The second has no e-mail
		/// and an item with no local row.
		/// </summary>
		private const string Messages =
			"<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
			+ "<GetMemberMessagesResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack><MemberMessage>"
			+ "<MemberMessageExchange><Item><ItemID>110088801</ItemID></Item><Question><MessageType>AskSellerQuestion</MessageType>"
			+ "<SenderID>buyer.clara</SenderID><SenderEmail>clara@example.invalid</SenderEmail><RecipientID>seller21</RecipientID>"
			+ "<Subject>Frage zu #110088801</Subject><Body>Ist die Lampe aus Messing?</Body><MessageID>7700001</MessageID></Question>"
			+ "<MessageStatus>Unanswered</MessageStatus><CreationDate>2026-12-12T10:00:00.000Z</CreationDate><LastModifiedDate>2026-12-12T10:00:00.000Z</LastModifiedDate></MemberMessageExchange>"
			+ "<MemberMessageExchange><Item><ItemID>110088802</ItemID></Item><Question><MessageType>AskSellerQuestion</MessageType>"
			+ "<SenderID>buyer.dirk</SenderID><Subject>Versand</Subject><Body>Versand nach Wien?</Body><MessageID>7700002</MessageID></Question>"
			+ "<MessageStatus>Unanswered</MessageStatus><CreationDate>2026-12-12T11:00:00.000Z</CreationDate></MemberMessageExchange>"
			+ "</MemberMessage><HasMoreItems>false</HasMoreItems></GetMemberMessagesResponse></soap:Body></soap:Envelope>";

		/// <summary>Runs x_Run once against a Trading API on 127.0.0.1 answering x_Answer; gives the requests it got.</summary>
		private static List<string> Serve(Func<string, string> x_Answer, Action<string> x_Run)
		{
			// Every call in this class passes 1 through to the shared helper and returns the
			// request bodies it recorded.
			return EbayTradingApiTestServer.Serve(x_Answer, 1, x_Run);
		}

		private int NewSeller(string x_EbayUser, out int x_SellerId)
		{
			return EbayTradingApiTestServer.NewSeller(_db.ConnectionString, x_EbayUser, out x_SellerId);
		}

		private int Run(int x_EnvId, string x_Url, string x_Method, params object[] x_Args)
		{
			// The synchronizer methods called through this wrapper return a count, which is cast
			// to int here.
			return (int)EbayTradingApiTestServer.Run(_db.ConnectionString, x_EnvId, x_Url, x_Method, x_Args);
		}

		private List<MemberMessageEntity> Stored(int x_SellerId)
		{
			// Reads every MemberMessage row of one seller, questions and answers alike, ordered by
			// database id.
			var stored = new EntityCollection<MemberMessageEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(stored, new RelationPredicateBucket(MemberMessageFields.DbUserID == x_SellerId));
			return stored.OrderBy(m => m.ID).ToList();
		}

		[Fact]
		public void TheMembersQuestionsAreStoredOnceWithSenderItemSubjectBodyAndDate()
		{
			int envId = NewSeller("seller21", out int sellerId);
			int itemId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Only item 110088801 exists locally, so the first question can be linked to its
				// ItemDBID while the second keeps 0.
				var item = new ItemsEntity { EnvironmentID = envId, SiteID = 77, ItemID = "110088801", Title = "Messinglampe", ItemStatus = ItemStatusTypeCode.ItemListed };
				adapter.SaveEntity(item, true);
				itemId = item.ID;
			}

			// The first run stores both questions and returns 2; its single request filters on
			// AskSellerQuestion and carries the seller's token. The second run receives the same
			// answer, and only two stored rows remain afterwards, so nothing was stored twice.
			List<string> requests = Serve(r => Messages, url => Assert.Equal(2, Run(envId, url, "UpdateMemberMessages")));
			Assert.Single(requests);
			Assert.Contains("callname=GetMemberMessages", requests[0]);
			Assert.Contains("<MailMessageType>AskSellerQuestion</MailMessageType>", requests[0]);
			Assert.Contains("seller21-token", requests[0]);
			Serve(r => Messages, url => Run(envId, url, "UpdateMemberMessages"));

			List<MemberMessageEntity> stored = Stored(sellerId);
			Assert.Equal(new[] { "7700001", "7700002" }, stored.Select(m => m.MsgID).ToArray());
			MemberMessageEntity clara = stored[0];
			Assert.Equal("buyer.clara", clara.SenderUserID);
			Assert.Equal("clara@example.invalid", clara.SenderEmail);
			Assert.Equal("110088801", clara.ItemID);
			Assert.Equal(itemId, clara.ItemDBID);
			Assert.Equal("Frage zu #110088801", clara.Subject);
			Assert.Equal("Ist die Lampe aus Messing?", clara.Body);
			Assert.Equal(envId, clara.EnvID);
			// Compared after ToUniversalTime, the stored DateCreated is the same instant as the
			// answer's CreationDate.
			Assert.Equal(new DateTime(2026, 12, 12, 10, 0, 0), clara.DateCreated.ToUniversalTime());
			Assert.Equal(0, stored[1].ItemDBID);
			// Pulls the item id out of the subject, where it follows the #.
			Assert.Equal("110088801", MemberMessageManager.ExtractItemIdFromSubject(clara.Subject));
		}

		[Fact]
		public void AnAnswerIsSentToItsQuestionAndMarkedSentARefusedOneKeepsItsError()
		{
			int envId = NewSeller("seller22", out int sellerId);
			var questions = new List<MemberMessageEntity>();
			var answers = new List<MemberMessageEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Two questions, each with one answer whose ParentMsgDBID is the question's id.
				// The answers have no MsgID and no DateSent yet.
				foreach (var (msgId, item, sender) in new[] { ("7800001", "110099901", "buyer.emil"), ("7800002", "110099902", "buyer.fritz") })
				{
					var q = new MemberMessageEntity { DbUserID = sellerId, EnvID = envId, MsgID = msgId, ItemID = item, SenderUserID = sender, Subject = "Frage", Body = "?" };
					adapter.SaveEntity(q, true);
					questions.Add(q);
					var a = new MemberMessageEntity { DbUserID = sellerId, EnvID = envId, ParentMsgDBID = q.ID, Body = "Antwort an " + sender };
					adapter.SaveEntity(a, true);
					answers.Add(a);
				}
			}
			// eBay refuses the answer to the question 7800002.
			Func<string, string> answer = request => "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><AddMemberMessageRTQResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\">"
				+ (request.Contains("7800002") ? "<Ack>Failure</Ack><Errors><ShortMessage>Closed</ShortMessage><LongMessage>The question is closed.</LongMessage></Errors>" : "<Ack>Success</Ack>") + "</AddMemberMessageRTQResponse></soap:Body></soap:Envelope>";

			// The answer function fails any request that mentions 7800002 and acknowledges the
			// rest. One run therefore makes an AddMemberMessageRTQ request per answer and returns
			// 1, counting only the accepted answer.
			List<string> requests = Serve(answer, url => Assert.Equal(1, Run(envId, url, "SendMemberMessages")));

			Assert.Equal(2, requests.Count);
			Assert.All(requests, r => Assert.Contains("callname=AddMemberMessageRTQ", r));
			string sent = requests.Single(r => r.Contains("<ParentMessageID>7800001</ParentMessageID>"));
			Assert.Contains("<ItemID>110099901</ItemID>", sent);
			Assert.Contains("<RecipientID>buyer.emil</RecipientID>", sent);
			Assert.Contains("<Body>Antwort an buyer.emil</Body>", sent);
			Assert.Contains("seller22-token", sent);
			// The accepted answer gets a DateSent and its question becomes Replied. The refused
			// answer gets HasError, with eBay's LongMessage as its Error, and its question stays
			// unreplied.
			var byId = Stored(sellerId).ToDictionary(m => m.ID);
			Assert.NotEqual(default(DateTime), byId[answers[0].ID].DateSent);
			Assert.True(byId[questions[0].ID].Replied);
			Assert.False(byId[questions[1].ID].Replied);
			Assert.True(byId[answers[1].ID].HasError);
			Assert.Equal("The question is closed.", byId[answers[1].ID].Error);

			// Sent and refused answers are not sent again.
			Assert.Empty(Serve(answer, url => Assert.Equal(0, Run(envId, url, "SendMemberMessages"))));
		}
	
		[Fact]
		public void MessagesAreMarkedReadAndMovedOnEbayFirstARefusalChangesNothing()
		{
			int envId = NewSeller("seller23", out int sellerId);
			// Read false and FolderID 0 make any later change to the seeded message visible.
			var msg = new MemberMessageEntity { DbUserID = sellerId, EnvID = envId, MsgID = "7900001", Subject = "Frage", Read = false, FolderID = 0 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(msg, true);
			var ids = new List<int> { msg.ID };
			// A local function that builds a ReviseMyMessages answer with the given Ack.
			string Answer(string x_Ack) => "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><ReviseMyMessagesResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>" + x_Ack + "</Ack></ReviseMyMessagesResponse></soap:Body></soap:Envelope>";

			// The arguments are the database ids, a null, folder 5 as a long, and true. A Failure
			// answer makes the call return 0 and leaves Read false in the database.
			Serve(r => Answer("Failure"), url => Assert.Equal(0, Run(envId, url, "ReviseMyMessages", ids, null, 5L, true)));
			Assert.False(Stored(sellerId)[0].Read);

			// With Success the same call returns 1 and sends the eBay MsgID, not the database id,
			// with Read true and FolderID 5. Only then does the stored row change.
			List<string> requests = Serve(r => Answer("Success"), url => Assert.Equal(1, Run(envId, url, "ReviseMyMessages", ids, null, 5L, true)));
			Assert.Single(requests);
			Assert.Contains("callname=ReviseMyMessages", requests[0]);
			Assert.Contains("<MessageID>7900001</MessageID>", requests[0]);
			Assert.Contains("<Read>true</Read>", requests[0]);
			Assert.Contains("<FolderID>5</FolderID>", requests[0]);
			Assert.True(Stored(sellerId)[0].Read);
			Assert.Equal(5L, Stored(sellerId)[0].FolderID);
		}

		[Fact]
		public void TheQueuedSendTaskSendsOnlyTheSessionSellersAnswersWithItsToken()
		{
			// Two sellers are created, but the tasks run only in the first seller's environment.
			int envId = NewSeller("seller24", out int sellerId);
			NewSeller("seller25", out int otherId);
			var answers = new List<MemberMessageEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				foreach (int seller in new[] { sellerId, otherId })
				{
					// MsgID and ItemID are built from the seller id, so each seller's question
					// differs. Each answer points at its question by ParentMsgDBID.
					var q = new MemberMessageEntity { DbUserID = seller, MsgID = "79100" + seller, ItemID = "110" + seller, SenderUserID = "buyer.gus", Subject = "Frage", Body = "?" };
					adapter.SaveEntity(q, true);
					var a = new MemberMessageEntity { DbUserID = seller, ParentMsgDBID = q.ID, Body = "Antwort " + seller };
					adapter.SaveEntity(a, true);
					answers.Add(a);
				}
			// sent(0) checks the session seller's answer and sent(1) the other seller's, by
			// reloading that seller's rows and testing DateSent.
			Func<int, bool> sent = i => Stored(i == 0 ? sellerId : otherId).Single(m => m.ID == answers[i].ID).DateSent != default(DateTime);
			string answer = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><AddMemberMessageRTQResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack></AddMemberMessageRTQResponse></soap:Body></soap:Envelope>";

			// Queues the member-message send task and waits until the session seller's answer has
			// a DateSent. Single then requires that exactly one request reached the server.
			List<string> requests = EbayTradingApiTestServer.RunTasks(_db.ConnectionString, envId, r => answer, tasks => tasks.QueueTaskSendMemberMessages(), () => sent(0));

			// The other seller's answer waits for its own session: under this seller's token eBay would take it as his.
			Assert.Contains("<Body>Antwort " + sellerId + "</Body>", Assert.Single(requests));
			Assert.Contains("seller24-token", requests[0]);
			Assert.False(sent(1));
		}
	}
}
