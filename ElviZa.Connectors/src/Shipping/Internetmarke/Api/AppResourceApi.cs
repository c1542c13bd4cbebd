using System;
using System.Collections.Generic;
using ElviZa.Connectors.Shipping.Internetmarke.Client;
using ElviZa.Connectors.Shipping.Internetmarke.Model;

namespace ElviZa.Connectors.Shipping.Internetmarke.Api
{
    public class AppResourceApi : IAppResourceApi, ElviZa.Connectors.Shipping.Internetmarke.Client.IApiAccessor
    {
        private ElviZa.Connectors.Shipping.Internetmarke.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        private ElviZa.Connectors.Shipping.Internetmarke.Client.Configuration _configuration;

        /// <summary>
        /// Initializes a new instance of the <see cref="AppResourceApi"/> class
        /// </summary>
        /// <param name="basePath">The base path</param>
        public AppResourceApi(String basePath)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AppResourceApi"/> class
        /// </summary>
        public AppResourceApi()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AppResourceApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public AppResourceApi(ElviZa.Connectors.Shipping.Internetmarke.Client.Configuration configuration = null)
        {
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            return null;
        }

        /// <summary>
        /// Sets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        [Obsolete("SetBasePath is deprecated, please do 'Configuration.ApiClient = new ApiClient(\"http://new-path\")' instead.")]
        public void SetBasePath(String basePath)
        {
            // do nothing
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public ElviZa.Connectors.Shipping.Internetmarke.Client.Configuration Configuration
        {
            get { return default(ElviZa.Connectors.Shipping.Internetmarke.Client.Configuration); }
            set { }
        }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ElviZa.Connectors.Shipping.Internetmarke.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                return default(ElviZa.Connectors.Shipping.Internetmarke.Client.ExceptionFactory);
            }
            set
            {
            }
        }

        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            return null;
        }

        /// <summary>
        /// Add default header.
        /// </summary>
        /// <param name="key">Header field name.</param>
        /// <param name="value">Header field value.</param>
        [Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {
            // do nothing
        }

        /// <summary>
        /// Charge Wallet With the provided amount in €
        /// </summary>
        /// <param name="amount">Amount in €</param>
        /// <returns>ChargeWalletResponse</returns>
        public ElviZa.Connectors.Shipping.Internetmarke.Model.ChargeWalletResponse ChargeWallet(int? amount)
        {
            return null;
        }

        /// <summary>
        /// Charge Wallet With the provided amount in €
        /// </summary>
        /// <param name="amount">Amount in €</param>
        /// <returns>ApiResponse of ChargeWalletResponse</returns>
        public ElviZa.Connectors.Shipping.Internetmarke.Client.ApiResponse<ElviZa.Connectors.Shipping.Internetmarke.Model.ChargeWalletResponse> ChargeWalletWithHttpInfo(int? amount)
        {
            return null;
        }
        /// <summary>
        /// Charge Wallet With the provided amount in €
        /// </summary>
        /// <param name="amount">Amount in €</param>
        /// <returns>Task of ChargeWalletResponse</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.Shipping.Internetmarke.Model.ChargeWalletResponse> ChargeWalletAsync(int? amount)
        {
            return null;
        }

        /// <summary>
        /// Charge Wallet With the provided amount in €
        /// </summary>
        /// <param name="amount">Amount in €</param>
        /// <returns>Task of ApiResponse (ChargeWalletResponse)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.Shipping.Internetmarke.Client.ApiResponse<ElviZa.Connectors.Shipping.Internetmarke.Model.ChargeWalletResponse>> ChargeWalletAsyncWithHttpInfo(int? amount)
        {
            return null;
        }
        /// <summary>
        /// Checkout a previously initialized shopping cart as PDF 
        /// </summary>
        /// <param name="body"></param>
        /// <param name="validate">When enabled, the process will validate if labelX (where X is the shoppingcartPosition) was completed during &#x60;initShoppingCart&#x60; process. (optional)</param>
        /// <param name="directCheckout">When enabled, the checkoutShoppingCart validation process will NOT check if the shoppingcart is required to be initialized first. (optional)</param>
        /// <returns>CheckoutShoppingCartApp200Response</returns>
        public ElviZa.Connectors.Shipping.Internetmarke.Model.CheckoutShoppingCartApp200Response CheckoutShoppingCartPDFApp(ShoppingcartPdfBody body, bool? validate = null, bool? directCheckout = null)
        {
            return null;
        }

        /// <summary>
        /// Checkout a previously initialized shopping cart as PDF 
        /// </summary>
        /// <param name="body"></param>
        /// <param name="validate">When enabled, the process will validate if labelX (where X is the shoppingcartPosition) was completed during &#x60;initShoppingCart&#x60; process. (optional)</param>
        /// <param name="directCheckout">When enabled, the checkoutShoppingCart validation process will NOT check if the shoppingcart is required to be initialized first. (optional)</param>
        /// <returns>ApiResponse of CheckoutShoppingCartApp200Response</returns>
        public ElviZa.Connectors.Shipping.Internetmarke.Client.ApiResponse<ElviZa.Connectors.Shipping.Internetmarke.Model.CheckoutShoppingCartApp200Response> CheckoutShoppingCartPDFAppWithHttpInfo(ShoppingcartPdfBody body, bool? validate = null, bool? directCheckout = null)
        {
            return null;
        }
        /// <summary>
        /// Checkout a previously initialized shopping cart as PDF 
        /// </summary>
        /// <param name="body"></param>
        /// <param name="validate">When enabled, the process will validate if labelX (where X is the shoppingcartPosition) was completed during &#x60;initShoppingCart&#x60; process. (optional)</param>
        /// <param name="directCheckout">When enabled, the checkoutShoppingCart validation process will NOT check if the shoppingcart is required to be initialized first. (optional)</param>
        /// <returns>Task of CheckoutShoppingCartApp200Response</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.Shipping.Internetmarke.Model.CheckoutShoppingCartApp200Response> CheckoutShoppingCartPDFAppAsync(ShoppingcartPdfBody body, bool? validate = null, bool? directCheckout = null)
        {
            return null;
        }

        /// <summary>
        /// Checkout a previously initialized shopping cart as PDF 
        /// </summary>
        /// <param name="body"></param>
        /// <param name="validate">When enabled, the process will validate if labelX (where X is the shoppingcartPosition) was completed during &#x60;initShoppingCart&#x60; process. (optional)</param>
        /// <param name="directCheckout">When enabled, the checkoutShoppingCart validation process will NOT check if the shoppingcart is required to be initialized first. (optional)</param>
        /// <returns>Task of ApiResponse (CheckoutShoppingCartApp200Response)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.Shipping.Internetmarke.Client.ApiResponse<ElviZa.Connectors.Shipping.Internetmarke.Model.CheckoutShoppingCartApp200Response>> CheckoutShoppingCartPDFAppAsyncWithHttpInfo(ShoppingcartPdfBody body, bool? validate = null, bool? directCheckout = null)
        {
            return null;
        }
        /// <summary>
        /// Checkout a previously initialized shopping cart as PNG 
        /// </summary>
        /// <param name="body"></param>
        /// <param name="validate">When enabled, the process will validate if labelX (where X is the shoppingcartPosition) was completed during &#x60;initShoppingCart&#x60; process. (optional)</param>
        /// <param name="directCheckout">When enabled, the checkoutShoppingCart validation process will NOT check if the shoppingcart is required to be initialized first. (optional)</param>
        /// <returns>CheckoutShoppingCartApp200Response</returns>
        public ElviZa.Connectors.Shipping.Internetmarke.Model.CheckoutShoppingCartApp200Response CheckoutShoppingCartPNGApp(ShoppingcartPngBody body, bool? validate = null, bool? directCheckout = null)
        {
            return null;
        }

        /// <summary>
        /// Checkout a previously initialized shopping cart as PNG 
        /// </summary>
        /// <param name="body"></param>
        /// <param name="validate">When enabled, the process will validate if labelX (where X is the shoppingcartPosition) was completed during &#x60;initShoppingCart&#x60; process. (optional)</param>
        /// <param name="directCheckout">When enabled, the checkoutShoppingCart validation process will NOT check if the shoppingcart is required to be initialized first. (optional)</param>
        /// <returns>ApiResponse of CheckoutShoppingCartApp200Response</returns>
        public ElviZa.Connectors.Shipping.Internetmarke.Client.ApiResponse<ElviZa.Connectors.Shipping.Internetmarke.Model.CheckoutShoppingCartApp200Response> CheckoutShoppingCartPNGAppWithHttpInfo(ShoppingcartPngBody body, bool? validate = null, bool? directCheckout = null)
        {
            return null;
        }
        /// <summary>
        /// Checkout a previously initialized shopping cart as PNG 
        /// </summary>
        /// <param name="body"></param>
        /// <param name="validate">When enabled, the process will validate if labelX (where X is the shoppingcartPosition) was completed during &#x60;initShoppingCart&#x60; process. (optional)</param>
        /// <param name="directCheckout">When enabled, the checkoutShoppingCart validation process will NOT check if the shoppingcart is required to be initialized first. (optional)</param>
        /// <returns>Task of CheckoutShoppingCartApp200Response</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.Shipping.Internetmarke.Model.CheckoutShoppingCartApp200Response> CheckoutShoppingCartPNGAppAsync(ShoppingcartPngBody body, bool? validate = null, bool? directCheckout = null)
        {
            return null;
        }

        /// <summary>
        /// Checkout a previously initialized shopping cart as PNG 
        /// </summary>
        /// <param name="body"></param>
        /// <param name="validate">When enabled, the process will validate if labelX (where X is the shoppingcartPosition) was completed during &#x60;initShoppingCart&#x60; process. (optional)</param>
        /// <param name="directCheckout">When enabled, the checkoutShoppingCart validation process will NOT check if the shoppingcart is required to be initialized first. (optional)</param>
        /// <returns>Task of ApiResponse (CheckoutShoppingCartApp200Response)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.Shipping.Internetmarke.Client.ApiResponse<ElviZa.Connectors.Shipping.Internetmarke.Model.CheckoutShoppingCartApp200Response>> CheckoutShoppingCartPNGAppAsyncWithHttpInfo(ShoppingcartPngBody body, bool? validate = null, bool? directCheckout = null)
        {
            return null;
        }
        /// <summary>
        /// Prepare an Empty ShoppingCart
        /// </summary>
        /// <returns>InitShoppingCartResponse</returns>
        public ElviZa.Connectors.Shipping.Internetmarke.Model.InitShoppingCartResponse InitShoppingCartApp()
        {
            return null;
        }

        /// <summary>
        /// Prepare an Empty ShoppingCart
        /// </summary>
        /// <returns>ApiResponse of InitShoppingCartResponse</returns>
        public ElviZa.Connectors.Shipping.Internetmarke.Client.ApiResponse<ElviZa.Connectors.Shipping.Internetmarke.Model.InitShoppingCartResponse> InitShoppingCartAppWithHttpInfo()
        {
            return null;
        }
        /// <summary>
        /// Prepare an Empty ShoppingCart
        /// </summary>
        /// <returns>Task of InitShoppingCartResponse</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.Shipping.Internetmarke.Model.InitShoppingCartResponse> InitShoppingCartAppAsync()
        {
            return null;
        }

        /// <summary>
        /// Prepare an Empty ShoppingCart
        /// </summary>
        /// <returns>Task of ApiResponse (InitShoppingCartResponse)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.Shipping.Internetmarke.Client.ApiResponse<ElviZa.Connectors.Shipping.Internetmarke.Model.InitShoppingCartResponse>> InitShoppingCartAppAsyncWithHttpInfo()
        {
            return null;
        }
        /// <summary>
        /// Refunds Vouchers that were issued by the individual partner
        /// </summary>
        /// <param name="body"></param>
        /// <returns>RetoureVouchersResponse</returns>
        public ElviZa.Connectors.Shipping.Internetmarke.Model.RetoureVouchersResponse RetoureVouchersApp(RetoureVouchersRequest body)
        {
            return null;
        }

        /// <summary>
        /// Refunds Vouchers that were issued by the individual partner
        /// </summary>
        /// <param name="body"></param>
        /// <returns>ApiResponse of RetoureVouchersResponse</returns>
        public ElviZa.Connectors.Shipping.Internetmarke.Client.ApiResponse<ElviZa.Connectors.Shipping.Internetmarke.Model.RetoureVouchersResponse> RetoureVouchersAppWithHttpInfo(RetoureVouchersRequest body)
        {
            return null;
        }
        /// <summary>
        /// Refunds Vouchers that were issued by the individual partner
        /// </summary>
        /// <param name="body"></param>
        /// <returns>Task of RetoureVouchersResponse</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.Shipping.Internetmarke.Model.RetoureVouchersResponse> RetoureVouchersAppAsync(RetoureVouchersRequest body)
        {
            return null;
        }

        /// <summary>
        /// Refunds Vouchers that were issued by the individual partner
        /// </summary>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (RetoureVouchersResponse)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.Shipping.Internetmarke.Client.ApiResponse<ElviZa.Connectors.Shipping.Internetmarke.Model.RetoureVouchersResponse>> RetoureVouchersAppAsyncWithHttpInfo(RetoureVouchersRequest body)
        {
            return null;
        }
        /// <summary>
        /// Retrieve catalog 
        /// </summary>
        /// <param name="types">Catalog types to retrieve</param>
        /// <returns>RetrieveCatalogResponse</returns>
        public ElviZa.Connectors.Shipping.Internetmarke.Model.RetrieveCatalogResponse RetrieveCatalogApp(List<string> types)
        {
            return null;
        }

        /// <summary>
        /// Retrieve catalog 
        /// </summary>
        /// <param name="types">Catalog types to retrieve</param>
        /// <returns>ApiResponse of RetrieveCatalogResponse</returns>
        public ElviZa.Connectors.Shipping.Internetmarke.Client.ApiResponse<ElviZa.Connectors.Shipping.Internetmarke.Model.RetrieveCatalogResponse> RetrieveCatalogAppWithHttpInfo(List<string> types)
        {
            return null;
        }
        /// <summary>
        /// Retrieve catalog 
        /// </summary>
        /// <param name="types">Catalog types to retrieve</param>
        /// <returns>Task of RetrieveCatalogResponse</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.Shipping.Internetmarke.Model.RetrieveCatalogResponse> RetrieveCatalogAppAsync(List<string> types)
        {
            return null;
        }

        /// <summary>
        /// Retrieve catalog 
        /// </summary>
        /// <param name="types">Catalog types to retrieve</param>
        /// <returns>Task of ApiResponse (RetrieveCatalogResponse)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.Shipping.Internetmarke.Client.ApiResponse<ElviZa.Connectors.Shipping.Internetmarke.Model.RetrieveCatalogResponse>> RetrieveCatalogAppAsyncWithHttpInfo(List<string> types)
        {
            return null;
        }
        /// <summary>
        /// Retrieve Retoure Vouchers issued by the individual partner
        /// </summary>
        /// <param name="shopRetoureId">shopRetoureId (optional)</param>
        /// <param name="retoureTransactionId">retoureTransactionId (optional)</param>
        /// <param name="startDate">Filters by retoure requests issued later or equal the specified time. (optional)</param>
        /// <param name="endDate">Filters by retoure requests issued before or equal the specified time. (optional)</param>
        /// <returns>RetrieveRetoureStateResponse</returns>
        public ElviZa.Connectors.Shipping.Internetmarke.Model.RetrieveRetoureStateResponse RetrieveRetoureStateApp(string shopRetoureId = null, int? retoureTransactionId = null, DateTime? startDate = null, DateTime? endDate = null)
        {
            return null;
        }

        /// <summary>
        /// Retrieve Retoure Vouchers issued by the individual partner
        /// </summary>
        /// <param name="shopRetoureId">shopRetoureId (optional)</param>
        /// <param name="retoureTransactionId">retoureTransactionId (optional)</param>
        /// <param name="startDate">Filters by retoure requests issued later or equal the specified time. (optional)</param>
        /// <param name="endDate">Filters by retoure requests issued before or equal the specified time. (optional)</param>
        /// <returns>ApiResponse of RetrieveRetoureStateResponse</returns>
        public ElviZa.Connectors.Shipping.Internetmarke.Client.ApiResponse<ElviZa.Connectors.Shipping.Internetmarke.Model.RetrieveRetoureStateResponse> RetrieveRetoureStateAppWithHttpInfo(string shopRetoureId = null, int? retoureTransactionId = null, DateTime? startDate = null, DateTime? endDate = null)
        {
            return null;
        }
        /// <summary>
        /// Retrieve Retoure Vouchers issued by the individual partner
        /// </summary>
        /// <param name="shopRetoureId">shopRetoureId (optional)</param>
        /// <param name="retoureTransactionId">retoureTransactionId (optional)</param>
        /// <param name="startDate">Filters by retoure requests issued later or equal the specified time. (optional)</param>
        /// <param name="endDate">Filters by retoure requests issued before or equal the specified time. (optional)</param>
        /// <returns>Task of RetrieveRetoureStateResponse</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.Shipping.Internetmarke.Model.RetrieveRetoureStateResponse> RetrieveRetoureStateAppAsync(string shopRetoureId = null, int? retoureTransactionId = null, DateTime? startDate = null, DateTime? endDate = null)
        {
            return null;
        }

        /// <summary>
        /// Retrieve Retoure Vouchers issued by the individual partner
        /// </summary>
        /// <param name="shopRetoureId">shopRetoureId (optional)</param>
        /// <param name="retoureTransactionId">retoureTransactionId (optional)</param>
        /// <param name="startDate">Filters by retoure requests issued later or equal the specified time. (optional)</param>
        /// <param name="endDate">Filters by retoure requests issued before or equal the specified time. (optional)</param>
        /// <returns>Task of ApiResponse (RetrieveRetoureStateResponse)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.Shipping.Internetmarke.Client.ApiResponse<ElviZa.Connectors.Shipping.Internetmarke.Model.RetrieveRetoureStateResponse>> RetrieveRetoureStateAppAsyncWithHttpInfo(string shopRetoureId = null, int? retoureTransactionId = null, DateTime? startDate = null, DateTime? endDate = null)
        {
            return null;
        }
        /// <summary>
        /// Retrieve a previously checked out shopping cart App 
        /// </summary>
        /// <param name="shopOrderId">Shop order identification. (required)</param>
        /// <returns>CheckoutShoppingCartAppResponse</returns>
        public ElviZa.Connectors.Shipping.Internetmarke.Model.CheckoutShoppingCartAppResponse RetrieveShoppingCartApp(string shopOrderId)
        {
            return null;
        }

        /// <summary>
        /// Retrieve a previously checked out shopping cart App 
        /// </summary>
        /// <param name="shopOrderId">Shop order identification. (required)</param>
        /// <returns>ApiResponse of CheckoutShoppingCartAppResponse</returns>
        public ElviZa.Connectors.Shipping.Internetmarke.Client.ApiResponse<ElviZa.Connectors.Shipping.Internetmarke.Model.CheckoutShoppingCartAppResponse> RetrieveShoppingCartAppWithHttpInfo(string shopOrderId)
        {
            return null;
        }
        /// <summary>
        /// Retrieve a previously checked out shopping cart App 
        /// </summary>
        /// <param name="shopOrderId">Shop order identification. (required)</param>
        /// <returns>Task of CheckoutShoppingCartAppResponse</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.Shipping.Internetmarke.Model.CheckoutShoppingCartAppResponse> RetrieveShoppingCartAppAsync(string shopOrderId)
        {
            return null;
        }

        /// <summary>
        /// Retrieve a previously checked out shopping cart App 
        /// </summary>
        /// <param name="shopOrderId">Shop order identification. (required)</param>
        /// <returns>Task of ApiResponse (CheckoutShoppingCartAppResponse)</returns>
        public async System.Threading.Tasks.Task<ElviZa.Connectors.Shipping.Internetmarke.Client.ApiResponse<ElviZa.Connectors.Shipping.Internetmarke.Model.CheckoutShoppingCartAppResponse>> RetrieveShoppingCartAppAsyncWithHttpInfo(string shopOrderId)
        {
            return null;
        }
    }
}
