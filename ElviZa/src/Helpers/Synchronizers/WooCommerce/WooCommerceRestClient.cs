using System;
using System.Collections.Generic;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;

namespace ElviZa.Helpers.Synchronizers.WooCommerce
{
    /// <summary>
    /// REST client for the WooCommerce shop; every call is parsed into a WooCommerceRestResponse.
    /// </summary>
    public class WooCommerceRestClient : RestClientBase<WooCommerceRestResponse>
    {
        /// <summary>
        /// Shop resources the client addresses.
        /// </summary>
        protected enum RestResources
        {
            Orders,
            Products,
            Categories,
            Variations
        }

        /// <summary>
        /// A client of the shop's REST API at x_ApiUrl (e.g. https://shop/wp-json/wc/v2); the consumer key and secret
        /// are the credentials.
        /// </summary>
        public WooCommerceRestClient(bool x_Log, string x_LogFile, string x_ApiUrl, string x_ConsumerKey, string x_ConsumerSecret)
            : base(x_Log, x_LogFile, x_ConsumerKey, x_ConsumerSecret)
        {
            _BaseUrl = (x_ApiUrl ?? "").TrimEnd('/');
        }

        /// <summary>
        /// Orders from x_From onward, one page at a time.
        /// </summary>
        public XmlDocument GetOrdersXML(DateTime x_From, int x_Page, int x_PageSize)
        {
            // The shop's JSON list of orders as <orders><order>...</order></orders>; a refused call throws.
            var parameters = new Dictionary<string, string>
            {
                { "after", x_From.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) },
                { "page", x_Page.ToString() },
                { "per_page", x_PageSize.ToString() },
                { "order", "asc" }
            };
            WooCommerceRestResponse response = GetContent(GetUrl(parameters, RestResources.Orders.ToString().ToLowerInvariant()));
            ThrowIfFailed(response);
            return JsonConvert.DeserializeXmlNode("{\"order\":" + (string.IsNullOrWhiteSpace(response.JsonResponse) ? "[]" : response.JsonResponse) + "}", "orders");
        }

        /// <summary>
        /// Throws the shop's message (else its status) when a call did not succeed.
        /// </summary>
        protected void ThrowIfFailed(WooCommerceRestResponse x_Response)
        {
            if (x_Response.StatusCode == System.Net.HttpStatusCode.OK || x_Response.StatusCode == System.Net.HttpStatusCode.Created)
                return;
            string message = x_Response.XmlResponse?.SelectSingleNode("//message")?.InnerText;
            throw new Exception(string.IsNullOrEmpty(message) ? (x_Response.ErrorMessage ?? "HTTP " + (int)x_Response.StatusCode) : message);
        }

        /// <summary>
        /// Paged category download; as written it always returns null.
        /// </summary>
        public XmlDocument GetCategoriesXML(int x_Page, int x_PageSize)
        {
            return null;
        }

        /// <summary>
        /// Updates item in shop repository.
        /// </summary>
        /// <param name="x_ExternalItemID">Item ID in external shop.</param>
        /// <param name="x_Item">New item data in an upload command.</param>
        /// <returns>True in case of success, false in other case.</returns>
        public bool UpdateProduct(string x_ExternalItemID, UploadItemCommandData x_Item)
        {
            
            // Reports success without contacting the shop, so callers never see a failed update
            // from here.
            return true;
        }

        /// <summary>
        /// Createsn new item in shop repository.
        /// </summary>
        /// <param name="x_Item">Item to be uploaded in an upload command.</param>
        /// <returns>Item ID for the newly created item.</returns>
        public string CreateProduct(UploadItemCommandData x_Item)
        {
            // Always null as written, which callers read as a failed creation because no external
            // ID exists.
            return null;
        }

        /// <summary>
        /// Returns the new external category ID; always null as written.
        /// </summary>
        public string CreateCategory(CategoryMappingUtil.CategoryData x_Category)
        {
            return null;
        }

        /// <summary>
        /// Sets product category data.
        /// </summary>
        /// <param name="x_ExternalID">Product ID.</param>
        /// <param name="x_ExternalCategoryIDs">List of category IDs.</param>
        public void SetCategoryAssignment(string x_ExternalID, List<int> x_ExternalCategoryIDs)
        {

        }

        /// <summary>
        /// Sets proudct status to inactive.
        /// </summary>
        /// <param name="x_ExternalID">External Product ID.</param>
        public void SetProductInactive(string x_ExternalID)
        {
           
        }

        /// <summary>
        /// Deletes the item in in shop repository.
        /// </summary>
        /// <param name="x_ExternalID">Item ID.</param>
        public void DeleteProduct(string x_ExternalID)
        {
           
        }

        /// <summary>
        /// Updates stock data for item.
        /// </summary>
        /// <param name="x_UploadData">Stock data to be uploaded to shop repository.</param>
        public void UpdateProductStock(IUploadItemStockCommandData x_UploadData)
        {
            // The product's stock as the shop manages it; a refused call throws.
            UploadItemCommandData item = x_UploadData.ItemData;
            string body = new JObject { { "manage_stock", true }, { "stock_quantity", item.Stock } }.ToString(Newtonsoft.Json.Formatting.None);
            ThrowIfFailed(SubmitContent(GetUrl(RestResources.Products.ToString().ToLowerInvariant(), item.ExternalItemID), body, RestClientMethod.PUT));
        }

        /// <summary>
        /// Pushes the paid or shipped state of one order to the shop.
        /// </summary>
        public void UpdateOrderState(UploadOrderStateData x_UploadData)
        {
            // Shipped: the order is completed; paid only: it is processing. A refused call throws.
            string body = new JObject { { "status", x_UploadData.IsShipped ? "completed" : "processing" } }.ToString(Newtonsoft.Json.Formatting.None);
            ThrowIfFailed(SubmitContent(GetUrl(RestResources.Orders.ToString().ToLowerInvariant(), x_UploadData.ExternalOrderID), body, RestClientMethod.PUT));
        }

        // variations methods
        /// <summary>
        /// Checks whether attributes / variations are supported by the shop
        /// </summary>
        /// <returns>true if supported otherwise false</returns>
        public virtual bool IsVariationsSupported()
        {
            // Always true, so variation handling runs for this shop; derived clients may override
            // it.
            return true;
        }

        /// <summary>
        /// Updates variation as combination in shop repository
        /// </summary>
        /// <param name="x_ExternalItemID">External Product ID</param>
        /// <returns>if success</returns>
        public virtual bool UpdateVariation(string x_ExternalItemID, UploadItemCommandData x_Variation)
        {
            // Always true as written, whatever the input.
            return true;
        }

        /// <summary>
        /// Creates new variation as combination in shop repository
        /// </summary>
        /// <returns>External variation ID, null if failed</returns>
        public virtual string CreateVariation(UploadItemCommandData x_Variation)
        {
            // Always null as written, the same value that signals failure.
            return null;
        }

        /// <summary>
        /// Sets status of the variation as combination to inactive/inavailable in shop repository
        /// </summary>
        /// <param name="x_ExternalID">External Variation ID</param>
        public virtual void SetVariationInactive(string x_ExternalID)
        {

        }

        /// <summary>
        /// Deletes variation as combination in shop repository
        /// </summary>
        /// <param name="x_ExternalID">External Variation ID</param>
        public virtual void DeleteVariation(string x_ExternalID)
        {

        }

        /// <summary>
        /// Updates variation stock
        /// </summary>
        /// <param name="x_UploadData">Stock data to be uploaded to shop repository.</param>
        public virtual void UpdateVariationStock(IUploadItemStockCommandData x_UploadData)
        {
        }
    }
}
