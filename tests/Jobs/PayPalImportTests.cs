using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Shipping;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// The scheduler's task "Import PayPal Payments" (EbayTasks.Task_ImportPayPalPayments -> EbaySynchronizer.ImportPayPalPayments)
	/// for the active account the PayPal API settings keep, against a PayPal API on 127.0.0.1 (app setting "PayPalAPIServer").
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class PayPalImportTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public PayPalImportTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void EachTransactionIsStoredOnceAsAnIncomingPayment()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "paypalseller", out _);
			string id = "9PP" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant();
			var account = new PayPalApiSetting(Guid.NewGuid().ToString(), "") { Username = "api1.shop.example", Password = "pw-1", Signature = "sig-1", Active = true };
			ElviZa.Config.Settings.Instance.SetValue("PayPalApiSettings", global::Utils.DataManipulation.SerializeHelper.ToString(new List<PayPalApiSetting> { account }));
			string search = LocalSoapServer.Envelope("<TransactionSearchResponse xmlns=\"urn:ebay:api:PayPalAPI\" xmlns:e=\"urn:ebay:apis:eBLBaseComponents\"><e:Ack>Success</e:Ack>"
				+ "<PaymentTransactions><e:Timestamp>2026-03-05T10:00:00Z</e:Timestamp><e:Payer>eva@example.org</e:Payer><e:PayerDisplayName>Eva Muster</e:PayerDisplayName>"
				+ "<e:TransactionID>" + id + "</e:TransactionID><e:GrossAmount currencyID=\"EUR\">12.50</e:GrossAmount><e:FeeAmount currencyID=\"EUR\">-0.59</e:FeeAmount></PaymentTransactions></TransactionSearchResponse>");
			string details = LocalSoapServer.Envelope("<GetTransactionDetailsResponse xmlns=\"urn:ebay:api:PayPalAPI\"><Ack xmlns=\"urn:ebay:apis:eBLBaseComponents\">Success</Ack></GetTransactionDetailsResponse>");
			var requests = new List<string>();
			Func<EntityCollection<ApPaymentsEntity>> stored = () =>
			{
				var payments = new EntityCollection<ApPaymentsEntity>();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					adapter.FetchEntityCollection(payments, new RelationPredicateBucket(ApPaymentsFields.ExternalTransactionID == id));
				return payments;
			};

			// Mono puts its web configuration in place when the first SOAP client is made (the connection strings and app
			// settings added at run time go with the one before): made first, then the test's database and the app setting.
			new ElviZa.BLL.Web.PayPal.PayPalAPISoapBinding().Dispose();
			BllTestDatabase.Use(_db);
			NameValueCollection appSettings = ConfigurationManager.AppSettings;
			typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(appSettings, false);
			using (var server = new LocalSoapServer(r => { lock (requests) requests.Add(r); return r.Contains("TransactionSearchReq") ? search : details; }))
			{
				appSettings["PayPalAPIServer"] = server.Url;
				try
				{
					for (int run = 1; run <= 2; run++)
						EbayTradingApiTestServer.RunTasks(_db.ConnectionString, envId, r => "",
							tasks => tasks.QueueTask(new List<string> { "Import PayPal Payments" }, null), () => { lock (requests) return requests.Count >= 2 * run; });
				}
				finally
				{
					appSettings.Remove("PayPalAPIServer");
					ElviZa.Config.Settings.Instance.SetValue("PayPalApiSettings", null);
				}
			}

			ApPaymentsEntity payment = Assert.Single(stored());
			Assert.Equal(12.50m, payment.Amount);
			Assert.Equal("EUR", payment.CurrencyString);
			Assert.Equal(-0.59m, payment.PaymentFees);
			Assert.Equal("eva@example.org", payment.PayerPayPalEmail);
			Assert.Equal("Eva Muster", payment.Name1);
			Assert.Equal(1, payment.Type);
			Assert.Equal(account.Key, payment.ConnectorID);
			// The account's API user and password go with each call; the details are asked for the found transaction.
			Assert.Contains("api1.shop.example", requests[0]);
			Assert.Contains("pw-1", requests[0]);
			Assert.Contains(id, requests[1]);
		}
	}
}
