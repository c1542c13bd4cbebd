using System.IO;
using System.Linq;
using ElviZa.BLL.ImportExport;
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
	/// <summary>Job 22: an MT940 account statement imported through PaymentImportManager into ApPayments and assigned to the orders it names.</summary>
	[Collection(BllTestDatabase.Collection)]
	public class PaymentImportTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public PaymentImportTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private const string Statement =
			":20:STARTUMSE\r\n:25:10020030/1234567\r\n:28C:00001/001\r\n:60F:C241230EUR1000,00\r\n" +
			":61:2412300102C50,00NTRFNONREF//9999\r\n:86:166?00GUTSCHRIFT?109310?20SVWZ+Bestellung 7001 Da?21nke?3010020030?31DE02100200300000012345?32Erika Mustermann\r\n" +
			":61:2501020102D12,34NDDTNONREF\r\n:86:105?00LASTSCHRIFT?20Telefon Dezember\r\n" +
			":62F:C250102EUR1037,66\r\n-\r\n";

		private int Import(string x_Mt940) =>
			new EbaySessionManager(null, _db.ConnectionString, null, null).PaymentImportMgr.ImportMT940(new StringReader(x_Mt940), "EUR");

		private ApOrdersEntity SaveOrder(string x_OrderNr, decimal x_Total)
		{
			var order = new ApOrdersEntity { OrderNr = x_OrderNr, DocumentType = (short)DocumentType.Order, TotalCost = x_Total, BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(order, true);
			return order;
		}

		private T Fetch<T>(IPredicate x_Filter) where T : EntityBase2, IEntity2, new()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				return adapter.FetchNewEntity<T>(new RelationPredicateBucket(x_Filter));
		}

		[Fact]
		public void StatementIsStoredAndTheOrderItsPurposeNamesIsPaidAndASecondImportAddsNothing()
		{
			var order = SaveOrder("7001", 50m);
			var other = SaveOrder("7002", 50m);

			Assert.Equal(2, Import(Statement));
			Assert.Equal(0, Import(Statement));

			var payments = new EntityCollection<ApPaymentsEntity>();
			var mappings = new EntityCollection<ApPaymentOrderMappingEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.FetchEntityCollection(payments, null);
				adapter.FetchEntityCollection(mappings, null);
			}
			Assert.Equal(2, payments.Count);
			var credit = payments.Single(p => p.Amount == 50m);
			Assert.Equal(-12.34m, payments.Single(p => p != credit).Amount);
			Assert.Equal("SVWZ+Bestellung 7001 Danke", credit.Reason);
			Assert.Equal("Erika Mustermann", credit.Name1);
			Assert.Equal("EUR", credit.CurrencyString);
			Assert.Equal(new System.DateTime(2024, 12, 30), credit.Date);
			Assert.Equal(0m, credit.RemainingAmount);
			Assert.Equal((int)Vars.PaymentAssignState.CompletelyAssigned, credit.State);
			var mapping = Assert.Single(mappings);
			Assert.Equal(order.ApAppId, mapping.ApOrderId);
			Assert.Equal(credit.PaymentId, mapping.ApPaymentId);
			Assert.Equal(50m, mapping.PaymentAmountUsed);

			var paid = Fetch<ApOrdersEntity>(ApOrdersFields.ApAppId == order.ApAppId);
			Assert.True(paid.AppPaid);
			Assert.Equal(50m, paid.AmountPaid);
			Assert.Equal(new System.DateTime(2024, 12, 30), paid.AppPaymentReceived);
			Assert.False(Fetch<ApOrdersEntity>(ApOrdersFields.ApAppId == other.ApAppId).AppPaid);
		}

		[Fact]
		public void APaymentShortOfTheOrderTotalIsAssignedButLeavesTheOrderUnpaidAndANumberRunningIntoTheNextPurposeLineStillCounts()
		{
			var order = SaveOrder("7101", 80m);

			Assert.Equal(1, Import(":20:X\n:60F:C250110EUR0,00\n:61:250110C30,00NTRFNONREF\n:86:166?20Order 7101?21Thanks\n:62F:C250110EUR30,00\n-\n"));

			var payment = Fetch<ApPaymentsEntity>(ApPaymentsFields.Reason == "Order 7101Thanks");
			Assert.Equal(0m, payment.RemainingAmount);
			var stored = Fetch<ApOrdersEntity>(ApOrdersFields.ApAppId == order.ApAppId);
			Assert.False(stored.AppPaid);
			Assert.Equal(30m, stored.AmountPaid);
		}

		[Fact]
		public void OfTwoOrdersNamedThePaymentGoesToTheOneItsAmountPays()
		{
			var first = SaveOrder("7201", 40m);
			var second = SaveOrder("7202", 25m);

			Import(":20:X\n:60F:C250111EUR0,00\n:61:250111C25,00NTRFNONREF\n:86:166?20Orders 7201 and 7202\n:62F:C250111EUR25,00\n-\n");

			Assert.True(Fetch<ApOrdersEntity>(ApOrdersFields.ApAppId == second.ApAppId).AppPaid);
			Assert.Equal(0m, Fetch<ApOrdersEntity>(ApOrdersFields.ApAppId == first.ApAppId).AmountPaid);
		}

		[Fact]
		public void BalancesAndSignsOfTheStatementAreRead()
		{
			PaymentData data = new MT940Importer().Parse(new StringReader(Statement));

			Assert.Equal(1000m, data.StartSaldo);
			Assert.Equal(1037.66m, data.EndSaldo);
			Assert.Equal("EUR", data.CurrencyCode);
			Assert.Equal(new System.DateTime(2025, 1, 2), data.EndDate);
			Assert.Equal(new[] { 50m, -12.34m }, data.Payments.Select(p => p.Amount));
			// Value date 30 Dec 2024, booked on 2 Jan: the entry date falls in the next year.
			Assert.Equal(new System.DateTime(2025, 1, 2), data.Payments[0].EntryDate);
			Assert.Equal("NTRF", data.Payments[0].TransactionType);
			Assert.Equal("9999", data.Payments[0].BankReference);
		}

		[Fact]
		public void AStatementInASwiftMessageBlockIsRead()
		{
			PaymentData data = new MT940Importer().Parse(new StringReader("{1:F01BANKDEFFXXXX0000000000}{2:I940BANKDEFFXXXXN}{4:\r\n" + Statement.Replace("-\r\n", "-}\r\n")));

			Assert.Equal(1037.66m, data.EndSaldo);
			Assert.Equal(2, data.Payments.Count);
		}

		[Fact]
		public void AStatementLineWithoutCreditOrDebitMarkIsRefused()
		{
			Assert.Throws<System.FormatException>(() =>
				new MT940Importer().Parse(new StringReader(":20:X\n:61:2501100110X30,00NTRFNONREF\n-\n")));
		}
	}
}
