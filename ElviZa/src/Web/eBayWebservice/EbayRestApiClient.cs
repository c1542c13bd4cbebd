using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using eBay.Service.Core.Soap;

namespace ElviZa.Web.eBayWebservice
{
    /// <summary>
    /// Direct access to the marketplace's REST interface with one OAuth access token: the catalog
    /// product search and the user name of a token. Replies are read by EbayRestApiResponse.
    /// </summary>
    public class EbayRestApiClient : IDisposable
    {
        public enum SiteId
        {
            Germany
        }

        public enum CertEnvironment
        {
            Production,
            Sandbox
        }

        /// <summary>
        /// The HTTP status of a reply, under the numbers HTTP gives them.
        /// </summary>
        public enum HttpResponseCode
        {
            OK = 200,
            Unauthorized = 401
        }

        /// <summary>
        /// Error ids the REST interface reports in its reply.
        /// </summary>
        public enum ErrorCode
        {
            AccessTokenIssue = 1001
        }

        /// <summary>
        /// Result of a catalog search: the products found, or the error the reply carried.
        /// </summary>
        public class CatalogProductsResponse
        {
            public List<EbayRestApiResponse.CatalogProduct> CatalogProducts { get; set; }
            public string ErrorMsg { get; set; }
            public HttpResponseCode ResponseCode { get; set; }
            public int ErrorCode { get; set; }
        }

        public EbayRestApiClient()
        {
            MarketPlace = SiteId.Germany;
            Environment = CertEnvironment.Production;
        }

        /// <summary>
        /// A client for the token of a seller. The calls here need the token only; the site, RuName
        /// and application keys are what renewing the token takes.
        /// </summary>
        public EbayRestApiClient(string x_AuthToken, SiteCodeType x_Site, string x_RuName, string x_ClientId, string x_ClientSecret) : this()
        {
            AccessToken = x_AuthToken;
        }

        public string AccessToken { get; set; }

        public SiteId MarketPlace { get; set; }

        public CertEnvironment Environment { get; set; }

        private string BaseUrl
        {
            get { return Environment == CertEnvironment.Sandbox ? "https://api.sandbox.ebay.com/" : "https://api.ebay.com/"; }
        }

        /// <summary>
        /// Searches the catalog for the query (already URL-safe); x_CategoryIds, when given,
        /// limits the search to those categories.
        /// </summary>
        public CatalogProductsResponse GetCatalogProducts(string x_Query, string x_CategoryIds)
        {
            string url = BaseUrl + "commerce/catalog/v1_beta/product_summary/search?q=" + x_Query;
            if (!string.IsNullOrEmpty(x_CategoryIds))
                url += "&category_ids=" + x_CategoryIds;
            EbayRestApiResponse response = Get(url, AccessToken);
            CatalogProductsResponse result = new CatalogProductsResponse();
            result.ResponseCode = (HttpResponseCode)(int)response.StatusCode;
            result.ErrorCode = response.ApiErrorCode;
            result.ErrorMsg = response.ErrorMessage ?? response.ApiLongMessage ?? response.ApiShortMessage;
            if (response.StatusCode == HttpStatusCode.OK && response.XmlResponse != null)
                result.CatalogProducts = new EbayRestApiResponse.ProductSummaryResponseParser(response.XmlResponse).GetSearchResults();
            return result;
        }

        /// <summary>
        /// The user name of the account the token was granted for; null when the interface does not
        /// tell it.
        /// </summary>
        public string GetUserName_sync(string x_Token)
        {
            EbayRestApiResponse response = Get(BaseUrl.Replace("://api.", "://apiz.") + "commerce/identity/v1/user/", x_Token);
            if (response.StatusCode != HttpStatusCode.OK || response.XmlResponse == null)
                return null;
            return response.XmlResponse.DocumentElement?.SelectSingleNode("username")?.InnerText;
        }

        /// <summary>
        /// Has the media interface take the document at x_Url (its type and languages as eBay names them); the ID
        /// eBay gives it, or null with eBay's message in x_Error.
        /// </summary>
        public string CreateDocumentFromUrl(string x_DocumentType, string x_Url, List<string> x_Languages, out string x_Error)
        {
            string body = Newtonsoft.Json.JsonConvert.SerializeObject(new { documentType = x_DocumentType, documentUrl = x_Url, languages = x_Languages });
            EbayRestApiResponse response = Get(BaseUrl.Replace("://api.", "://apim.") + "commerce/media/v1_beta/document/create_document_from_url", AccessToken, body);
            string id = (int)response.StatusCode < 300 && response.XmlResponse != null ? new EbayRestApiResponse.DocumentResponseParser(response.XmlResponse).GetDocumentID() : null;
            x_Error = id == null ? (response.ErrorMessage ?? response.ApiLongMessage ?? response.ApiShortMessage ?? response.StatusCode.ToString()) : null;
            return id;
        }

        /// <summary>GET x_Url; with x_Body, POST it as JSON.</summary>
        private EbayRestApiResponse Get(string x_Url, string x_Token, string x_Body = null)
        {
            EbayRestApiResponse response = new EbayRestApiResponse();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(x_Url);
            request.Method = x_Body == null ? "GET" : "POST";
            request.Accept = "application/json";
            request.Headers.Add("Authorization", "Bearer " + x_Token);
            request.Headers.Add("X-EBAY-C-MARKETPLACE-ID", "EBAY_DE");
            try
            {
                if (x_Body != null)
                {
                    request.ContentType = "application/json";
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(x_Body);
                    using (Stream stream = request.GetRequestStream())
                        stream.Write(bytes, 0, bytes.Length);
                }
                using (HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse())
                    Init(response, webResponse);
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                using (HttpWebResponse webResponse = (HttpWebResponse)ex.Response)
                    Init(response, webResponse);
            }
            catch (Exception ex)
            {
                response.Init(ex);
            }
            return response;
        }

        private static void Init(EbayRestApiResponse x_Response, HttpWebResponse x_WebResponse)
        {
            using (StreamReader reader = new StreamReader(x_WebResponse.GetResponseStream()))
                x_Response.Init(reader.ReadToEnd(), x_WebResponse.StatusCode, x_WebResponse.Headers);
        }

        /// <summary>
        /// The client holds no connection; disposing forgets the token.
        /// </summary>
        public void Dispose()
        {
            AccessToken = null;
        }
    }
}
