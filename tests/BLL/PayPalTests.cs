/*
 * Checks two helpers of PayPalServiceWrapper without network traffic. The first builds a
 * transaction search request from a partly filled parameter object, and the test checks which
 * fields it fills. The second joins the error messages of a response, and the test checks which
 * messages end up in the string.
 */
using System;
using ElviZa.BLL.Web.PayPal;
using Xunit;

namespace ElviZa.Tests.BLL
{
	/// <summary>
	/// PayPalServiceWrapper's own rules; no call goes over the wire here (the calls: Jobs/PayPalImportTests).
	/// </summary>
	public class PayPalTests
	{
		[Fact]
		public void SearchRequestSendsOnlyTheFiltersThatAreGiven()
		{
			var wrapper = new PayPalServiceWrapper("user", "pass", "sig", "");
			var start = new DateTime(2024, 3, 1);
			var req = wrapper.CreateTransactionSearchRequest(start, new PayPalServiceWrapper.TransactionSearchParam
			{
				LastName = "Muster",
				ReceiptID = "R-7",
				TransactionClass = PaymentTransactionClassCodeType.Eligible,
			}).TransactionSearchRequest;

			Assert.Equal(start, req.StartDate);
			// Filters left unset stay unspecified: there is no end date, status or currency, and
			// the payer name holds only the last name.
			Assert.False(req.EndDateSpecified);
			Assert.Equal("R-7", req.InvoiceID);
			Assert.Equal("Muster", req.PayerName.LastName);
			Assert.Null(req.PayerName.FirstName);
			Assert.False(req.StatusSpecified);
			Assert.False(req.CurrencyCodeSpecified);
			Assert.True(req.TransactionClassSpecified);

			// With no name filter at all, PayerName stays null rather than becoming an empty
			// object.
			Assert.Null(wrapper.CreateTransactionSearchRequest(start, new PayPalServiceWrapper.TransactionSearchParam()).TransactionSearchRequest.PayerName);
		}

		[Fact]
		public void ErrorsJoinTheNonEmptyMessagesOfTheAskedKind()
		{
			var response = new TransactionSearchResponseType
			{
				Ack = AckCodeType.Failure,
				Errors = new[]
				{
					new ErrorType { ShortMessage = "s1", LongMessage = "long one" },
					new ErrorType { ShortMessage = "s2", LongMessage = "" },
					new ErrorType { ShortMessage = "", LongMessage = "long three" },
				},
			};

			// Empty messages are skipped: among the long messages the second error drops out, and
			// among the short ones the third.
			Assert.Equal("long one;long three", PayPalServiceWrapper.GetErrors(response, true, ";"));
			Assert.Equal("s1;s2", PayPalServiceWrapper.GetErrors(response, false, ";"));
			// A null response gives an empty string.
			Assert.Equal("", PayPalServiceWrapper.GetErrors(null, true, ";"));
		}
	}
}
