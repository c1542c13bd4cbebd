/*
 * Saves orders, transactions and contacts directly through the data adapter, seeds the last number
 * of a number range in the shared Settings, then asks OrderManager for a credit note, an offer or
 * a shipping note and checks what it returns or stores. Each of those tests sets its range key
 * just before the manager call and sets it back to null right after, so no seeded value reaches
 * the other tests that share Settings.Instance. The concurrency test works on its own: it assigns
 * a concurrency filter factory to a freshly saved document and then deletes it.
 */
using System.Linq;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.BLL
{
	/// <summary>Documents made from an order through OrderManager, on a database made from the schema script.</summary>
	[Collection(BllTestDatabase.Collection)]
	public class DocumentsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// xUnit creates a new instance for every test method, so BllTestDatabase.Use runs with
		/// this fixture before each test.
		/// </summary>
		public DocumentsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void CreditNoteFromAnOrderTakesTheNextNumberOfTheCreditNoteRangeAndTheOrdersLines()
		{
			int orderDBID, transactionDBID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// The order is saved with refetch, so ApAppId holds its generated key before the
				// transaction line uses it as OrderDBID.
				var order = new ApOrdersEntity { OrderNr = "5001", BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
				adapter.SaveEntity(order, true);
				var line = new TransactionsEntity { OrderDBID = order.ApAppId, ItemTitle = "Pen", QuantityPurchased = 2, TransactionPrice = 3.5m, EnvironmentID = 1, SiteID = 77 };
				adapter.SaveEntity(line, true);
				orderDBID = order.ApAppId; transactionDBID = line.ID;
			}
			// The default credit note range (user -1) has handed out 41 numbers so far.
			const string key = "RobustNumberRange_CreditNoteNr_-1_CustomCode_Last";
			// With 41 as the last number handed out, the two CreateCreditNote calls below draw 42
			// and then 43.
			Settings.Instance.SetValue(key, "41");
			var manager = new OrderManager(new EbaySessionManager(null, _db.ConnectionString, null, null));

			ApOrdersEntity stored;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				stored = adapter.FetchNewEntity<ApOrdersEntity>(new RelationPredicateBucket(ApOrdersFields.ApAppId == orderDBID));
			DocumentEntity first = manager.CreateCreditNote(stored);
			DocumentEntity second = manager.CreateCreditNote(stored);
			// Reset right after both calls so the seeded value does not leak into other tests.
			Settings.Instance.SetValue(key, null);

			Assert.Equal("42", first.OrderNr);
			Assert.Equal("43", second.OrderNr);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// The note is read back by its key to check what was stored, not only the returned
				// entity.
				var note = adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == first.ApAppId));
				Assert.Equal((short)DocumentType.CreditNote, note.DocumentType);
				Assert.Equal("42", note.CreditNoteNr);
				Assert.Equal("EUR", note.CurrencyCode);
				var lines = new EntityCollection<TransactionsEntity>();
				adapter.FetchEntityCollection(lines, new RelationPredicateBucket(TransactionsFields.OrderDBID == first.ApAppId));
				// A single line is expected: the order's Pen line with quantity 2, and
				// RelatedTransactionDBID pointing back to the source transaction.
				var credited = Assert.Single(lines);
				Assert.Equal(transactionDBID, credited.RelatedTransactionDBID);
				Assert.Equal(2, credited.QuantityPurchased);
				var relations = new EntityCollection<ApOrderRelationEntity>();
				adapter.FetchEntityCollection(relations, new RelationPredicateBucket(ApOrderRelationFields.OrderDBID == first.ApAppId));
				// The relation row ties the credit note (OrderDBID) to the original order
				// (ParentOrderDBID).
				Assert.Equal(orderDBID, Assert.Single(relations).ParentOrderDBID);
			}
		}

		/// <summary>A document given the optimistic concurrency factory is deleted while its row is unchanged.</summary>
		[Fact]
		public void ADocumentUnderOptimisticConcurrencyIsDeleted()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var offer = new DocumentEntity { OrderNr = "AN-9", DocumentType = (short)DocumentType.Offer, BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
				adapter.SaveEntity(offer, true);
				// The factory is assigned after the save and the row is not touched afterwards.
				// DeleteEntity returning true, followed by an empty fetch, shows that the delete
				// still matched the row.
				ElviZa.BLL.Misc.Concurrency.ConcurrencyHelper.AssignConcurrencyFilterFactory(offer, false);

				Assert.True(adapter.DeleteEntity(offer));
				var left = new EntityCollection<DocumentEntity>();
				adapter.FetchEntityCollection(left, new RelationPredicateBucket(DocumentFields.ApAppId == offer.ApAppId));
				Assert.Empty(left);
			}
		}

		[Fact]
		public void OfferToAContactIsStoredWithTheNextOfferNumberAndTheContactsAddresses()
		{
			// Address IDs 21 and 22 are the values the offer must copy into BillingAddressDBID and
			// ShippingAddressID.
			var contact = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "offer-contact", Email = "offer-contact@localhost", DbUserID = 1, RegistrationAddressID = 21, Buyer_ShippingAddressID = 22 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(contact, true);
			const string key = "RobustNumberRange_OfferNr_-1_CustomCode_Last";
			// The last offer number is 11, so the offer is numbered 12.
			Settings.Instance.SetValue(key, "11");

			DocumentEntity made = new OrderManager(new EbaySessionManager(null, _db.ConnectionString, null, null)).CreateOffer(1, contact.ID);
			Settings.Instance.SetValue(key, null);

			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var offer = adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == made.ApAppId));
				Assert.Equal((short)DocumentType.Offer, offer.DocumentType);
				Assert.Equal("12", offer.OrderNr);
				Assert.Equal(contact.ID, offer.BuyerDbID);
				Assert.Equal(21, offer.BillingAddressDBID);
				Assert.Equal(22, offer.ShippingAddressID);
			}
		}

		[Fact]
		public void ShippingNoteOfAnOrderTakesTheNextNumberOfTheShippingNoteRangeAndRelatesToTheOrder()
		{
			// ShippingAddressID 9 is expected to carry over to the shipping note.
			var order = new ApOrdersEntity { OrderNr = "5002", BuyerDbID = 1, DbUserID = 1, EnvID = 1, ShippingAddressID = 9 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(order, true);
			const string key = "RobustNumberRange_ShippingNote_-1_CustomCode_Last";
			// The last shipping note number is 7, so the note gets 8.
			Settings.Instance.SetValue(key, "7");
			var manager = new OrderManager(new EbaySessionManager(null, _db.ConnectionString, null, null));

			// The 3 passed here comes back as SN_StockDBID. The note has no transactions of its
			// own and a single ShippingNote relation to the order.
			DocumentEntity note = manager.CreateNewEmptyShippingNotes(order, 3, 0, true);
			Settings.Instance.SetValue(key, null);

			Assert.Equal("8", note.OrderNr);
			Assert.Equal((short)DocumentType.ShippingNote, note.DocumentType);
			Assert.Equal(9, note.ShippingAddressID);
			Assert.Equal(3, note.SN_StockDBID);
			Assert.Empty(note.Transactions);
			var relation = Assert.Single(note.ApOrderRelation);
			Assert.Equal(order.ApAppId, relation.ParentOrderDBID);
			Assert.Equal((int)DocumentsRelationType.ShippingNote, relation.RelationType);
		}
	}
}
