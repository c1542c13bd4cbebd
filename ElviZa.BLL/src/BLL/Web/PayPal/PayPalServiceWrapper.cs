/*
 * Wraps the PayPal SOAP client for transaction detail lookups, transaction searches and partial
 * refunds. The constructor only stores the API credentials and reads the endpoint from the
 * PayPalAPIServer app setting. Every method that reaches the service first calls
 * UpdatePayPalService, which replaces _Service with a new client, points it at that endpoint when
 * set and attaches the credentials header. Responses are returned raw, turned into text by
 * CheckErrors and GetErrors, or into a DataTable by ConvertToDataTable. Batch detail lookups work
 * in groups of twenty, gather failed IDs and errors through ref arguments, and pass the IDs read
 * to TransactionsFacade.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using ElviZa.BLL.Web.PayPal;
using Utils;

#endregion


namespace ElviZa.BLL.Web.PayPal
{
	public class PayPalServiceWrapper
	{
        TraceSwitch _TracePayPalWrapper = new TraceSwitch("PayPalWrapper","General switch for PaylPalWrapper class");

        private class MyCertificateValidation : System.Net.ICertificatePolicy
        {
          public static bool DefaultValidate = true;
          public bool CheckValidationResult(
             ServicePoint sp,X509Certificate cert, WebRequest request, int problem)
          {
          return problem == 0;
          }
        } 

		#region Properties

		private string _APIUserName = "";
		public string APIUserName
		{
			get{return this._APIUserName;}
		}
		
		private string _APIPassword = "";
		public string APIPassword
		{
			get{return this._APIPassword;}
		}
		
		private string _CertLocation = "";
		public string CertLocation
		{
			get {return this._CertLocation;}
		}
		
		/// <summary>
		/// Null when the PayPalAPIServer setting is missing; UpdatePayPalService then leaves the
		/// client's Url as it is, as it also does for an empty value.
		/// </summary>
		private string _APIUrl;
		public string APIUrl
		{
			get {return this._APIUrl;}
		}

		#endregion

		#region Public Methods
		#region Constructors
        /// <summary>
        /// Sends nothing and validates nothing; the credentials are read again each time a request
        /// header is built.
        /// </summary>
        public PayPalServiceWrapper(string APIUserName, string APIPassword, string APISignature,  string CertLocation)
        {
            this._APIUserName = APIUserName;
			this._APIPassword = APIPassword;
			this._Signature = APISignature;
			this._CertLocation = CertLocation;
            this._APIUrl = System.Configuration.ConfigurationManager.AppSettings["PayPalAPIServer"];
        }
		#endregion


        private bool? _UseDefaultProxy = null;

        /// <summary>
        /// Replaced by a new client before each request, so no header or Url carries over from an
        /// earlier call.
        /// </summary>
        private PayPalAPISoapBinding _Service;

        /// <summary>
        /// Updates security header of the current service with API user credentials.
        /// </summary>
        private void UpdatePayPalSecurityHeader()
        {
            this.UpdatePayPalSecurityHeader(this._Service);
        }

        /// <summary>
        /// Creates the service and updates its Security Header.
        /// </summary>
        private void UpdatePayPalService()
        {
            this._Service = new PayPalAPISoapBinding();
            if (!string.IsNullOrEmpty(this.APIUrl))
                this._Service.Url = this.APIUrl;

            UpdatePayPalSecurityHeader(this._Service);
        }

        /// <summary>
        /// Updates security header with API user credentials. 
        /// </summary>
        /// <param name="service">configurable web service</param>
        private void UpdatePayPalSecurityHeader(PayPalAPISoapBinding service)
        {
            // A fresh header each time, holding the username, password and signature given to the
            // constructor, with Subject always sent empty.
            service.RequesterCredentials = new CustomSecurityHeaderType();
            service.RequesterCredentials.Credentials = new UserIdPasswordType();
            service.RequesterCredentials.Credentials.Username = this.APIUserName;
            service.RequesterCredentials.Credentials.Password = APIPassword;
            service.RequesterCredentials.Credentials.Subject = "";
            service.RequesterCredentials.Credentials.Signature = this._Signature;
        }

        /// <summary>
        /// Returns null for a missing amount so ConvertToDataTable can fill Gross and Fee without
        /// dereferencing a null amount; otherwise it passes the amount's Value string.
        /// </summary>
        private string GetAmountValue(BasicAmountType amount)
        {
            if (amount == null)
                return null;
            return amount.Value;
        }

        #region GetTransactionDetails

        /// <summary>
        /// Single lookup with no try/catch and no Ack check: exceptions from the call reach the
        /// caller and the raw response is returned.
        /// </summary>
        public GetTransactionDetailsResponseType CallGetTransactionDetails(string x_TransactionID)
        {
            UpdatePayPalService();
            GetTransactionDetailsResponseType getTransactionDetails = null;
            getTransactionDetails = this._Service.GetTransactionDetails(new GetTransactionDetailsReq() { GetTransactionDetailsRequest = new GetTransactionDetailsRequestType() { TransactionID = x_TransactionID } });
            return getTransactionDetails;
        }

        /// <summary>
        /// Feeds the array to the list overload in batches of 20 and appends each batch's details;
        /// e.g. 45 transactions give batches of 20, 20 and 5. The ref arguments are shared by all
        /// batches, so error text and failed IDs accumulate. Returns the last response of the last
        /// batch processed.
        /// </summary>
        public GetTransactionDetailsResponseType CallGetTransactionDetails(PaymentTransactionSearchResultType[] x_Transactions, out List<PaymentTransactionType> x_TransactionDetails, ref string x_Error, ref List<string> x_TransactionIdsWithErrors, ref bool x_SeriousErrorOccoured)
        {
            x_TransactionDetails = new List<PaymentTransactionType>();
            // A null array yields an empty detail list and a null response, with nothing sent.
            if (x_Transactions == null)
                return null;
            int i = 0;
            int size = 20;
            GetTransactionDetailsResponseType getTransactionDetails = null;
            while (i < x_Transactions.Length)
            {
                List<PaymentTransactionSearchResultType> list = x_Transactions.Skip(i).Take(size).ToList();
                List<PaymentTransactionType> batchDetails;

                getTransactionDetails = CallGetTransactionDetails(list, out batchDetails, ref x_Error, ref x_TransactionIdsWithErrors, ref x_SeriousErrorOccoured);
                x_TransactionDetails.AddRange(batchDetails);
                // Checked after every batch and never reset here, so a flag that is already true
                // on entry also stops the loop after the first batch.
                if (x_SeriousErrorOccoured)
                    return getTransactionDetails;

                i += size;
            }

            return getTransactionDetails;
        }

        /// <summary>
        /// Reads details of the given transactions.
        /// </summary>
        /// <param name="x_Transactions">Trancsactions to call against service</param>
        /// <param name="x_TransactionDetails">Returned transaction details</param>
        /// <param name="x_Error">Concatenates exceptions of service</param>
        /// <param name="x_TransactionIdsWithErrors">Returns transaction Id's of returned transaction details which where with errors</param>
        /// <param name="x_SeriousErrorOccoured">Service returned not transactional error. </param>
        /// <returns>Last response of the service</returns>
        public GetTransactionDetailsResponseType CallGetTransactionDetails(List<PaymentTransactionSearchResultType> x_Transactions, out List<PaymentTransactionType> x_TransactionDetails,
            ref string x_Error, ref List<string> x_TransactionIdsWithErrors, ref bool x_SeriousErrorOccoured)
        {
            // Set before the empty check so callers always receive a list, even when null is
            // returned.
            x_TransactionDetails = new List<PaymentTransactionType>();
            List<string> trsDetailsWereRead = new List<string>();
            // Null or empty input returns before the client is built, so no request is sent,
            // nothing is added to the ref arguments and the read flags are not updated.
            if (x_Transactions == null || x_Transactions.Count == 0)
                return null;
            UpdatePayPalService();
            GetTransactionDetailsResponseType getTransactionDetails = null;

            // One request per transaction; the first exception ends the loop, appends its message
            // to x_Error after a newline and sets x_SeriousErrorOccoured, while the details
            // gathered so far are kept.
            try
            {
                foreach (PaymentTransactionSearchResultType transact in x_Transactions)
                {
                    getTransactionDetails = this._Service.GetTransactionDetails(new GetTransactionDetailsReq() { GetTransactionDetailsRequest = new GetTransactionDetailsRequestType() { TransactionID = transact.TransactionID } });

                    // Only Success counts; SuccessWithWarning, Warning and any failure put the ID
                    // into x_TransactionIdsWithErrors instead.
                    if (getTransactionDetails.Ack == AckCodeType.Success)
                    {
                        x_TransactionDetails.Add(getTransactionDetails.PaymentTransactionDetails);
                    }
                    else
                        x_TransactionIdsWithErrors.Add(transact.TransactionID);

                    // Recorded for every transaction that returned a response, whether successful
                    // or not; the transaction during which an exception occurred is not recorded.
                    trsDetailsWereRead.Add(transact.TransactionID);
                }
            }
            catch (System.Exception ex)
            {
                x_Error += "\n" + ex.Message;
                x_SeriousErrorOccoured = true;
            }

            // Runs after the try/catch, so IDs read before a failure are still passed on; it is
            // called even when that list is empty.
            TransactionsFacade tf = new TransactionsFacade();
            tf.UpdateReadIsConfirmedFlag(trsDetailsWereRead);

            // The response for the last transaction that answered, or null if the first request
            // threw.
            return getTransactionDetails;
        }

        /// <summary>
        /// Gets detailed info about transaction.
        /// </summary>
        /// <param name="transactionID">transaction id</param>
        /// <param name="delimiter">Delimiter for et all transactions info.</param>
        public string GetTransactionDetail(string transactionID, string delimiter)
        {
            UpdatePayPalService();
            GetTransactionDetailsResponseType response = null;

            // A thrown exception is returned as its message text; otherwise CheckErrors gives the
            // long failure messages joined by newlines, an empty string on success, or throws for
            // an invalid-credentials warning.
            try
            {
                response = this._Service.GetTransactionDetails(new GetTransactionDetailsReq() { GetTransactionDetailsRequest = new GetTransactionDetailsRequestType() { TransactionID = transactionID } });
            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }

            return this.CheckErrors(response);
        }

        /// <summary>
        /// Refunds an amount of a transaction.
        /// </summary>
        /// <returns>Errors of the refund. Empty string if the refund succeeded.</returns>
        public string RefundTransaction(string x_TransactionID, CurrencyCodeType x_CurrencyCode, decimal x_RefundAmount)
        {
            UpdatePayPalService();
            RefundTransactionRequestType refundRequest = new RefundTransactionRequestType();
            refundRequest.TransactionID = x_TransactionID;
            // RefundTypeSpecified must be true for the XML serializer to send RefundType; the
            // refund is always partial, for the amount given.
            refundRequest.RefundType = RefundType.Partial;
            refundRequest.RefundTypeSpecified = true;
            // Two decimals with the invariant culture keep a dot separator in any locale; e.g.
            // 12.5m becomes "12.50" and 3.456m rounds to "3.46".
            refundRequest.Amount = new BasicAmountType() { currencyID = x_CurrencyCode, Value = x_RefundAmount.ToString("0.00", CultureInfo.InvariantCulture) };

            RefundTransactionResponseType response = null;
            try
            {
                response = this._Service.RefundTransaction(new RefundTransactionReq() { RefundTransactionRequest = refundRequest });
            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }

            return this.CheckErrors(response);
        }

        /// <summary>
        /// Starts transaction search
        /// </summary>
        /// <param name="StartDate">Start search periodic date.</param>
        /// <param name="param">If NULL then will be used default filters</param>
        /// <param name="delimiter">Delimiter for et all transactions info.</param>
        public string RunTransactionSearch(DateTime StartDate, TransactionSearchParam param, string delimiter)
        {
            TransactionSearchResponseType response = null;

            // The two-argument overload forces the Eligible transaction class, writing it into the
            // caller's param object when one is given.
            response = this.CallTransactionSearch(StartDate, param);

            // CheckErrors validates the response; the long messages are returned joined with the
            // given delimiter.
            this.CheckErrors(response);
            // GetErrors reads the errors whatever the Ack, so warnings on a successful search are
            // returned too; an invalid-credentials warning or an unknown Ack has already thrown in
            // CheckErrors.
            return GetErrors(response, true, delimiter);
        }

        public System.Data.DataTable RunTransactionSearchTable(DateTime StartDate, TransactionSearchParam param)
        {
            // No error check: a response without PaymentTransactions still gives an empty table
            // with all columns.
            TransactionSearchResponseType response = CallTransactionSearch(StartDate, param);
            return ConvertToDataTable(response.PaymentTransactions);
        }

        /// <summary>
        /// Create transaction search request. If values are null then parameter will not be placed to request.
        /// </summary>
        /// <param name="StartDate"></param>
        /// <param name="param"></param>
        public TransactionSearchReq CreateTransactionSearchRequest(DateTime StartDate, TransactionSearchParam param)
        {
            // Builds the request without touching the client, so nothing is sent; TransactionClass
            // is included only if param carries one.
            TransactionSearchRequestType transSearch = new TransactionSearchRequestType();

            SetParams(transSearch, StartDate, param);
            return new TransactionSearchReq() { TransactionSearchRequest = transSearch };
        }

        public TransactionSearchResponseType CallTransactionSearch(DateTime StartDate, TransactionSearchParam param)
        {
            return CallTransactionSearch(StartDate, param, true);
        }

        /// <summary>
        /// Calls transaction search
        /// </summary>
        /// <param name="StartDate">start period</param>
        public TransactionSearchResponseType CallTransactionSearch(DateTime StartDate, TransactionSearchParam param, bool x_bExcludeNonPaymentTypes)
        {
            // A null param is replaced so the class filter can be set; a caller's param is changed
            // in place and keeps Eligible afterwards, overriding any class it held.
            if (x_bExcludeNonPaymentTypes)
            {
                if (param == null)
                    param = new TransactionSearchParam();
                param.TransactionClass = PaymentTransactionClassCodeType.Eligible;
            }

            UpdatePayPalService();
            TransactionSearchReq trSearchRequest = this.CreateTransactionSearchRequest(StartDate, param);
            // No try/catch here, so an exception from the request reaches the caller; the response
            // is returned unchecked.
            TransactionSearchResponseType response = _Service.TransactionSearch(trSearchRequest);
            return response;
        }

        private string GetKey(PaymentTransactionSearchResultType x_TSR)
        {
            return x_TSR.Name.Substring(x_TSR.Name.IndexOf("(") + 1, x_TSR.Name.IndexOf(")") - x_TSR.Name.IndexOf("(") - 1);
        }

        /// <summary>
        /// Fills request's parameters
        /// </summary>
        /// <param name="transSearch"></param>
        /// <param name="StartDate"></param>
        private int SetParams(TransactionSearchRequestType transSearch, DateTime StartDate, TransactionSearchParam param)
        {
            // StartDate is always set; with a null param nothing else is. Reference fields are
            // copied even when null, while value fields are sent only with their Specified flag
            // set.
            transSearch.StartDate = StartDate;
            if (param != null)
            {
                // MinValue, the default of an unset DateTime field, means no end date.
                if (param.EndDate != DateTime.MinValue)
                {
                    transSearch.EndDate = param.EndDate;
                    transSearch.EndDateSpecified = true;
                }
                transSearch.TransactionID = param.TransactionID;
                transSearch.ItemNumber = param.ItemNumber;
                transSearch.InvoiceID = param.ReceiptID;
                transSearch.Receiver = param.Receiver;
                if (!string.IsNullOrEmpty(param.Currency))
                {
                    // Case-insensitive parse, so any casing of a CurrencyCodeType name matches; an
                    // unknown code makes Enum.Parse throw ArgumentException before any request is
                    // sent.
                    transSearch.CurrencyCode = (CurrencyCodeType)Enum.Parse(typeof(CurrencyCodeType), param.Currency, true);
                    transSearch.CurrencyCodeSpecified = true;
                }
                transSearch.Payer = param.PayerEmail;
                // Set when either name part is given; the missing part stays null.
                if (!string.IsNullOrEmpty(param.LastName) || !string.IsNullOrEmpty(param.FirstName))
                    transSearch.PayerName = new PersonNameType() { LastName = param.LastName, FirstName = param.FirstName };
                if (param.PaymentStatus != null)
                {
                    transSearch.Status = param.PaymentStatus.Value;
                    transSearch.StatusSpecified = true;
                }
                if (param.TransactionClass != null)
                {
                    transSearch.TransactionClass = param.TransactionClass.Value;
                    transSearch.TransactionClassSpecified = true;
                }
            }

            return -1;
        }

        /// <summary>
        /// Converts PaymentTransactionSearchResultType[] to datatable
        /// </summary>
        /// <param name="x_PaymentTransactions"></param>
        /// <returns></returns>
        private DataTable ConvertToDataTable(PaymentTransactionSearchResultType[] x_PaymentTransactions)
        {
            DataTable dt = new DataTable("transactionsTable");
            dt.Columns.Add("Id");
            dt.Columns.Add("Email");

            dt.Columns.Add("Name");
            dt.Columns.Add("FullName");

            // Typed as decimal, so each amount string is converted as a row is added.
            dt.Columns.Add("Gross", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("Fee", System.Type.GetType("System.Decimal"));

            dt.Columns.Add("Created", System.DateTime.Now.GetType());
            dt.Columns.Add("Updated", System.DateTime.Now.GetType());

            if (x_PaymentTransactions != null)
            {
                foreach (PaymentTransactionSearchResultType res in x_PaymentTransactions)
                {
                    // Values are positional and follow the column order above; Created takes the
                    // PayPal Timestamp while Updated is the local time of this conversion.
                    dt.Rows.Add(res.TransactionID, res.Payer, res.Name, res.PayerDisplayName, GetAmountValue(res.GrossAmount),
                        GetAmountValue(res.FeeAmount), res.Timestamp, DateTime.Now);
                }
            }
            return dt;
        }

        /// <summary>
        /// Sends only a GetTransactionDetails request for the ID; returns the short messages joined
        /// by newlines when Ack is Failure, and an empty string for any other Ack,
        /// FailureWithWarning included. Exceptions from the call reach the caller.
        /// </summary>
        public string MassPay(string TransactionID)
        {
            GetTransactionDetailsResponseType getTransactionDetails = CallGetTransactionDetails(TransactionID);
            if (getTransactionDetails.Ack == AckCodeType.Failure)
                return GetErrors(getTransactionDetails, false, "\n");

            return string.Empty;
        }

        /// <summary>
        /// Failure and FailureWithWarning return the long messages joined by newlines; Warning
        /// returns empty unless it signals invalid credentials, which throws; Success and
        /// SuccessWithWarning return empty; any other Ack throws. A null response fails at the
        /// switch.
        /// </summary>
        private string CheckErrors(AbstractResponseType abstractResponse)
        {
            string ret = "";
            string invalidCredentials = "Service was requested with invalid credentials";
            List<string> errors = null;

            switch (abstractResponse.Ack)
            {
                case AckCodeType.Failure:
                case AckCodeType.FailureWithWarning:
                    ret = GetErrors(abstractResponse, true, "\n");
                    break;
                case AckCodeType.Warning:
                    // Only the first error's parameters are inspected, and a parameter with a null
                    // Value is skipped; a match on the leading text is enough.
                    if (abstractResponse.Errors != null && abstractResponse.Errors.Length > 0 && abstractResponse.Errors[0].ErrorParameters != null)
                    {
                        errors = abstractResponse.Errors[0].ErrorParameters.Select(m => m.Value).ToList();
                        if (errors.Count(m => m != null && m.StartsWith(invalidCredentials)) > 0)
                            throw new Exception(invalidCredentials);
                    }
                    break;
                case AckCodeType.Success:
                case AckCodeType.SuccessWithWarning:
                    break;
                default:
                    throw new Exception("Unknown status of response");
            }
            return ret;
        }

        /// <summary>
        /// Collects the errors of a response.
        /// </summary>
        /// <param name="response"></param>
        /// <param name="x_Detailed">detailed error will be returned if true, end user error otherwise(short error)</param>
        /// <param name="x_Delimiter"></param>
        /// <returns></returns>
        public static string GetErrors(AbstractResponseType response, bool x_Detailed, string x_Delimiter)
        {
            // Skips null or empty messages and puts the delimiter only between kept ones; e.g.
            // messages "A", "", "B" with ";" give "A;B". A null response or Errors array gives an
            // empty string.
            string ret = "";

            if (response != null && response.Errors != null)
            {
                foreach (ErrorType er in response.Errors)
                {
                    string message = x_Detailed ? er.LongMessage : er.ShortMessage;
                    if (string.IsNullOrEmpty(message))
                        continue;
                    if (ret.Length > 0)
                        ret += x_Delimiter;
                    ret += message;
                }
            }
            return ret;
        }
        #endregion
		#endregion

        #region Private members
        /// <summary>
        /// Sent as the Signature of each request's credential header; set only by the constructor.
        /// </summary>
        private string _Signature = "";

        /// <summary>
        /// Filters for CallTransactionSearch; SetParams treats EndDate at MinValue, an empty
        /// Currency, both names empty and null nullable fields as not set.
        /// </summary>
        public class TransactionSearchParam
        {
            public DateTime EndDate;
            public string TransactionID;
            public string Amount;
            public string Currency;
            public string ItemNumber;
            public string PayerEmail;
            public string LastName;
            public string FirstName;
            public string Receiver;
            public string ReceiptID;
            public PaymentTransactionStatusCodeType? PaymentStatus;
            public PaymentTransactionClassCodeType? TransactionClass;
        }
        #endregion
    }
}
