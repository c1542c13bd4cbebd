using System;
using System.Collections.Generic;
using ElviZa.Connectors.Shipping.Internetmarke.Client;
using ElviZa.Connectors.Shipping.Internetmarke.Model;

namespace ElviZa.Connectors.Shipping.Internetmarke.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IAppResourceApi : IApiAccessor
    {
        /// <summary>
        /// Start payment process for wallet charging By this method you start the wallet charging process. The response contains a redirection url to the retailer&#39;s payment service. At that payment service the user must enter the credit card data (for example) and confirm the order.   The payment service is returning two redirection urls according to the processing of the payment process. If the user confirms the wallet charging request (our method param _redirectNegativePayPal_ (for CC: _redirectNegative_) contains a url to our service which in turn redirects the user to the provided  _userRedirectURL_. This redirect url must be provided by the API request and should redirect to a page of the supplier to be used for confirming the completion of the payment process. The user could trigger the payment only (CC: _redirecPositive_) or could trigger the payment and the booking of a postage at the same time (_redirectCartPositivePayPal_).  
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="amount">Payment amount in cents: Amounts from 500 EURO cents (5 EURO) to 50000 EURO cents (500 EURO) in steps of 500 EURO cents are allowed.</param>
        /// <returns>ChargeWalletResponse</returns>
        ChargeWalletResponse ChargeWallet(int? amount);

        /// <summary>
        /// Start payment process for wallet charging By this method you start the wallet charging process. The response contains a redirection url to the retailer&#39;s payment service. At that payment service the user must enter the credit card data (for example) and confirm the order.   The payment service is returning two redirection urls according to the processing of the payment process. If the user confirms the wallet charging request (our method param _redirectNegativePayPal_ (for CC: _redirectNegative_) contains a url to our service which in turn redirects the user to the provided  _userRedirectURL_. This redirect url must be provided by the API request and should redirect to a page of the supplier to be used for confirming the completion of the payment process. The user could trigger the payment only (CC: _redirecPositive_) or could trigger the payment and the booking of a postage at the same time (_redirectCartPositivePayPal_).  
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="amount">Payment amount in cents: Amounts from 500 EURO cents (5 EURO) to 50000 EURO cents (500 EURO) in steps of 500 EURO cents are allowed.</param>
        /// <returns>ApiResponse of ChargeWalletResponse</returns>
        ApiResponse<ChargeWalletResponse> ChargeWalletWithHttpInfo(int? amount);
        /// <summary>
        /// Book rated postage in PDF format This method books the shopping cart with the rated postage in PDF format.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="validate">Validates shopping carts without executing any change on account (optional)</param>
        /// <param name="directCheckout">Direct checkout of the shopping cart , i.&lt;nolabel/&gt;e. booking (optional, default to false)</param>
        /// <returns>CheckoutShoppingCartApp200Response</returns>
        CheckoutShoppingCartApp200Response CheckoutShoppingCartPDFApp(ShoppingcartPdfBody body, bool? validate = default(bool?), bool? directCheckout = default(bool?));

        /// <summary>
        /// Book rated postage in PDF format This method books the shopping cart with the rated postage in PDF format.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="validate">Validates shopping carts without executing any change on account (optional)</param>
        /// <param name="directCheckout">Direct checkout of the shopping cart , i.&lt;nolabel/&gt;e. booking (optional, default to false)</param>
        /// <returns>ApiResponse of CheckoutShoppingCartApp200Response</returns>
        ApiResponse<CheckoutShoppingCartApp200Response> CheckoutShoppingCartPDFAppWithHttpInfo(ShoppingcartPdfBody body, bool? validate = default(bool?), bool? directCheckout = default(bool?));
        /// <summary>
        /// Book rated postage in PNG format This method books the shopping cart with the rated postage in PNG format.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="validate">Validates shopping carts without executing any change on account (optional)</param>
        /// <param name="directCheckout">Direct checkout of the shopping cart , i.&lt;nolabel/&gt;e. booking (optional, default to false)</param>
        /// <returns>CheckoutShoppingCartApp200Response</returns>
        CheckoutShoppingCartApp200Response CheckoutShoppingCartPNGApp(ShoppingcartPngBody body, bool? validate = default(bool?), bool? directCheckout = default(bool?));

        /// <summary>
        /// Book rated postage in PNG format This method books the shopping cart with the rated postage in PNG format.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="validate">Validates shopping carts without executing any change on account (optional)</param>
        /// <param name="directCheckout">Direct checkout of the shopping cart , i.&lt;nolabel/&gt;e. booking (optional, default to false)</param>
        /// <returns>ApiResponse of CheckoutShoppingCartApp200Response</returns>
        ApiResponse<CheckoutShoppingCartApp200Response> CheckoutShoppingCartPNGAppWithHttpInfo(ShoppingcartPngBody body, bool? validate = default(bool?), bool? directCheckout = default(bool?));
        /// <summary>
        /// Initialize new shopping cart This method initializes a new shopping cart and returns a unique shopping cart id which is @shopRetoureId. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>InitShoppingCartResponse</returns>
        InitShoppingCartResponse InitShoppingCartApp();

        /// <summary>
        /// Initialize new shopping cart This method initializes a new shopping cart and returns a unique shopping cart id which is @shopRetoureId. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of InitShoppingCartResponse</returns>
        ApiResponse<InitShoppingCartResponse> InitShoppingCartAppWithHttpInfo();
        /// <summary>
        /// Request voucher cancellation This method cancels the prodution of a voucher. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>RetoureVouchersResponse</returns>
        RetoureVouchersResponse RetoureVouchersApp(RetoureVouchersRequest body);

        /// <summary>
        /// Request voucher cancellation This method cancels the prodution of a voucher. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of RetoureVouchersResponse</returns>
        ApiResponse<RetoureVouchersResponse> RetoureVouchersAppWithHttpInfo(RetoureVouchersRequest body);
        /// <summary>
        /// Retrieve full catalog or subset of catalog This method provides access to the whole product catalog or to a subset of product types (specified as param). 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="types"></param>
        /// <returns>RetrieveCatalogResponse</returns>
        RetrieveCatalogResponse RetrieveCatalogApp(List<string> types);

        /// <summary>
        /// Retrieve full catalog or subset of catalog This method provides access to the whole product catalog or to a subset of product types (specified as param). 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="types"></param>
        /// <returns>ApiResponse of RetrieveCatalogResponse</returns>
        ApiResponse<RetrieveCatalogResponse> RetrieveCatalogAppWithHttpInfo(List<string> types);
        /// <summary>
        /// Retrieve return status of one or multiple vouchers This method returns the voucher status of a single voucher or a range of vouchers. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shopRetoureId">User defined Reference Id of this voucher creation call (optional)</param>
        /// <param name="retoureTransactionId">SDK defined Id of this voucher creation call (optional)</param>
        /// <param name="startDate">Start date in &lt;nolabel/&gt;ISO-8601 format (YYYY-MM-DD), for this report. (optional)</param>
        /// <param name="endDate">End date (inclusive) in &lt;nolabel/&gt;ISO-8601 format (YYYY-MM-DD), for this report (optional)</param>
        /// <returns>RetrieveRetoureStateResponse</returns>
        RetrieveRetoureStateResponse RetrieveRetoureStateApp(string shopRetoureId = default(string), int? retoureTransactionId = default(int?), DateTime? startDate = default(DateTime?), DateTime? endDate = default(DateTime?));

        /// <summary>
        /// Retrieve return status of one or multiple vouchers This method returns the voucher status of a single voucher or a range of vouchers. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shopRetoureId">User defined Reference Id of this voucher creation call (optional)</param>
        /// <param name="retoureTransactionId">SDK defined Id of this voucher creation call (optional)</param>
        /// <param name="startDate">Start date in &lt;nolabel/&gt;ISO-8601 format (YYYY-MM-DD), for this report. (optional)</param>
        /// <param name="endDate">End date (inclusive) in &lt;nolabel/&gt;ISO-8601 format (YYYY-MM-DD), for this report (optional)</param>
        /// <returns>ApiResponse of RetrieveRetoureStateResponse</returns>
        ApiResponse<RetrieveRetoureStateResponse> RetrieveRetoureStateAppWithHttpInfo(string shopRetoureId = default(string), int? retoureTransactionId = default(int?), DateTime? startDate = default(DateTime?), DateTime? endDate = default(DateTime?));
        /// <summary>
        /// Retrieve shopping cart information This method retrieves the shopping cart information for a specific shopping cart. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shopOrderId"></param>
        /// <returns>CheckoutShoppingCartAppResponse</returns>
        CheckoutShoppingCartAppResponse RetrieveShoppingCartApp(string shopOrderId);

        /// <summary>
        /// Retrieve shopping cart information This method retrieves the shopping cart information for a specific shopping cart. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shopOrderId"></param>
        /// <returns>ApiResponse of CheckoutShoppingCartAppResponse</returns>
        ApiResponse<CheckoutShoppingCartAppResponse> RetrieveShoppingCartAppWithHttpInfo(string shopOrderId);
        /// <summary>
        /// Start payment process for wallet charging By this method you start the wallet charging process. The response contains a redirection url to the retailer&#39;s payment service. At that payment service the user must enter the credit card data (for example) and confirm the order.   The payment service is returning two redirection urls according to the processing of the payment process. If the user confirms the wallet charging request (our method param _redirectNegativePayPal_ (for CC: _redirectNegative_) contains a url to our service which in turn redirects the user to the provided  _userRedirectURL_. This redirect url must be provided by the API request and should redirect to a page of the supplier to be used for confirming the completion of the payment process. The user could trigger the payment only (CC: _redirecPositive_) or could trigger the payment and the booking of a postage at the same time (_redirectCartPositivePayPal_).  
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="amount">Payment amount in cents: Amounts from 500 EURO cents (5 EURO) to 50000 EURO cents (500 EURO) in steps of 500 EURO cents are allowed.</param>
        /// <returns>Task of ChargeWalletResponse</returns>
        System.Threading.Tasks.Task<ChargeWalletResponse> ChargeWalletAsync(int? amount);

        /// <summary>
        /// Start payment process for wallet charging By this method you start the wallet charging process. The response contains a redirection url to the retailer&#39;s payment service. At that payment service the user must enter the credit card data (for example) and confirm the order.   The payment service is returning two redirection urls according to the processing of the payment process. If the user confirms the wallet charging request (our method param _redirectNegativePayPal_ (for CC: _redirectNegative_) contains a url to our service which in turn redirects the user to the provided  _userRedirectURL_. This redirect url must be provided by the API request and should redirect to a page of the supplier to be used for confirming the completion of the payment process. The user could trigger the payment only (CC: _redirecPositive_) or could trigger the payment and the booking of a postage at the same time (_redirectCartPositivePayPal_).  
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="amount">Payment amount in cents: Amounts from 500 EURO cents (5 EURO) to 50000 EURO cents (500 EURO) in steps of 500 EURO cents are allowed.</param>
        /// <returns>Task of ApiResponse (ChargeWalletResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<ChargeWalletResponse>> ChargeWalletAsyncWithHttpInfo(int? amount);
        /// <summary>
        /// Book rated postage in PDF format This method books the shopping cart with the rated postage in PDF format.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="validate">Validates shopping carts without executing any change on account (optional)</param>
        /// <param name="directCheckout">Direct checkout of the shopping cart , i.&lt;nolabel/&gt;e. booking (optional, default to false)</param>
        /// <returns>Task of CheckoutShoppingCartApp200Response</returns>
        System.Threading.Tasks.Task<CheckoutShoppingCartApp200Response> CheckoutShoppingCartPDFAppAsync(ShoppingcartPdfBody body, bool? validate = default(bool?), bool? directCheckout = default(bool?));

        /// <summary>
        /// Book rated postage in PDF format This method books the shopping cart with the rated postage in PDF format.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="validate">Validates shopping carts without executing any change on account (optional)</param>
        /// <param name="directCheckout">Direct checkout of the shopping cart , i.&lt;nolabel/&gt;e. booking (optional, default to false)</param>
        /// <returns>Task of ApiResponse (CheckoutShoppingCartApp200Response)</returns>
        System.Threading.Tasks.Task<ApiResponse<CheckoutShoppingCartApp200Response>> CheckoutShoppingCartPDFAppAsyncWithHttpInfo(ShoppingcartPdfBody body, bool? validate = default(bool?), bool? directCheckout = default(bool?));
        /// <summary>
        /// Book rated postage in PNG format This method books the shopping cart with the rated postage in PNG format.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="validate">Validates shopping carts without executing any change on account (optional)</param>
        /// <param name="directCheckout">Direct checkout of the shopping cart , i.&lt;nolabel/&gt;e. booking (optional, default to false)</param>
        /// <returns>Task of CheckoutShoppingCartApp200Response</returns>
        System.Threading.Tasks.Task<CheckoutShoppingCartApp200Response> CheckoutShoppingCartPNGAppAsync(ShoppingcartPngBody body, bool? validate = default(bool?), bool? directCheckout = default(bool?));

        /// <summary>
        /// Book rated postage in PNG format This method books the shopping cart with the rated postage in PNG format.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="validate">Validates shopping carts without executing any change on account (optional)</param>
        /// <param name="directCheckout">Direct checkout of the shopping cart , i.&lt;nolabel/&gt;e. booking (optional, default to false)</param>
        /// <returns>Task of ApiResponse (CheckoutShoppingCartApp200Response)</returns>
        System.Threading.Tasks.Task<ApiResponse<CheckoutShoppingCartApp200Response>> CheckoutShoppingCartPNGAppAsyncWithHttpInfo(ShoppingcartPngBody body, bool? validate = default(bool?), bool? directCheckout = default(bool?));
        /// <summary>
        /// Initialize new shopping cart This method initializes a new shopping cart and returns a unique shopping cart id which is @shopRetoureId. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of InitShoppingCartResponse</returns>
        System.Threading.Tasks.Task<InitShoppingCartResponse> InitShoppingCartAppAsync();

        /// <summary>
        /// Initialize new shopping cart This method initializes a new shopping cart and returns a unique shopping cart id which is @shopRetoureId. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (InitShoppingCartResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<InitShoppingCartResponse>> InitShoppingCartAppAsyncWithHttpInfo();
        /// <summary>
        /// Request voucher cancellation This method cancels the prodution of a voucher. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of RetoureVouchersResponse</returns>
        System.Threading.Tasks.Task<RetoureVouchersResponse> RetoureVouchersAppAsync(RetoureVouchersRequest body);

        /// <summary>
        /// Request voucher cancellation This method cancels the prodution of a voucher. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (RetoureVouchersResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<RetoureVouchersResponse>> RetoureVouchersAppAsyncWithHttpInfo(RetoureVouchersRequest body);
        /// <summary>
        /// Retrieve full catalog or subset of catalog This method provides access to the whole product catalog or to a subset of product types (specified as param). 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="types"></param>
        /// <returns>Task of RetrieveCatalogResponse</returns>
        System.Threading.Tasks.Task<RetrieveCatalogResponse> RetrieveCatalogAppAsync(List<string> types);

        /// <summary>
        /// Retrieve full catalog or subset of catalog This method provides access to the whole product catalog or to a subset of product types (specified as param). 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="types"></param>
        /// <returns>Task of ApiResponse (RetrieveCatalogResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<RetrieveCatalogResponse>> RetrieveCatalogAppAsyncWithHttpInfo(List<string> types);
        /// <summary>
        /// Retrieve return status of one or multiple vouchers This method returns the voucher status of a single voucher or a range of vouchers. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shopRetoureId">User defined Reference Id of this voucher creation call (optional)</param>
        /// <param name="retoureTransactionId">SDK defined Id of this voucher creation call (optional)</param>
        /// <param name="startDate">Start date in &lt;nolabel/&gt;ISO-8601 format (YYYY-MM-DD), for this report. (optional)</param>
        /// <param name="endDate">End date (inclusive) in &lt;nolabel/&gt;ISO-8601 format (YYYY-MM-DD), for this report (optional)</param>
        /// <returns>Task of RetrieveRetoureStateResponse</returns>
        System.Threading.Tasks.Task<RetrieveRetoureStateResponse> RetrieveRetoureStateAppAsync(string shopRetoureId = default(string), int? retoureTransactionId = default(int?), DateTime? startDate = default(DateTime?), DateTime? endDate = default(DateTime?));

        /// <summary>
        /// Retrieve return status of one or multiple vouchers This method returns the voucher status of a single voucher or a range of vouchers. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shopRetoureId">User defined Reference Id of this voucher creation call (optional)</param>
        /// <param name="retoureTransactionId">SDK defined Id of this voucher creation call (optional)</param>
        /// <param name="startDate">Start date in &lt;nolabel/&gt;ISO-8601 format (YYYY-MM-DD), for this report. (optional)</param>
        /// <param name="endDate">End date (inclusive) in &lt;nolabel/&gt;ISO-8601 format (YYYY-MM-DD), for this report (optional)</param>
        /// <returns>Task of ApiResponse (RetrieveRetoureStateResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<RetrieveRetoureStateResponse>> RetrieveRetoureStateAppAsyncWithHttpInfo(string shopRetoureId = default(string), int? retoureTransactionId = default(int?), DateTime? startDate = default(DateTime?), DateTime? endDate = default(DateTime?));
        /// <summary>
        /// Retrieve shopping cart information This method retrieves the shopping cart information for a specific shopping cart. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shopOrderId"></param>
        /// <returns>Task of CheckoutShoppingCartAppResponse</returns>
        System.Threading.Tasks.Task<CheckoutShoppingCartAppResponse> RetrieveShoppingCartAppAsync(string shopOrderId);

        /// <summary>
        /// Retrieve shopping cart information This method retrieves the shopping cart information for a specific shopping cart. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.Shipping.Internetmarke.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shopOrderId"></param>
        /// <returns>Task of ApiResponse (CheckoutShoppingCartAppResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<CheckoutShoppingCartAppResponse>> RetrieveShoppingCartAppAsyncWithHttpInfo(string shopOrderId);

    }
}
