/*
 * Talks to an online shop's XML REST API under api.php/v2 below the configured shop root, and
 * interprets its replies. Public methods build a URL from _ShopRootDir, send it through the base
 * client's CallSoapApi or GetWebResponse, and read the returned XML through parser objects that
 * the response type's properties create on demand. Lookup tables mapping names to shop ids, and
 * country codes by id, are fetched once per client instance and then served from fields until the
 * public setters replace them. Product create and update calls also write the product mapping into
 * the local database. Cache clearing goes either through the API or through the admin web pages,
 * which need a session cookie and a page token first.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using Utils.Web;
using ElviZa.Connectors;
using System.ServiceModel;
using System.Net;
using System.Xml;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using ElviZa.DAL.EntityClasses;
using System.ServiceModel.Channels;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.Sys;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;

#endregion

namespace ElviZa.Helpers.Synchronizers.GambioREST
{
    #region Response classes

    public partial class GambioClientResponse : RestClientResponse
    {
        /// <summary>
        /// Constructor for response without error
        /// </summary>
        public GambioClientResponse()
            : base()
        {

        }

        /// <summary>
        /// Constructor for error response, which still has a status code
        /// </summary>
        /// <param name="x_StatusCode"></param>
        public GambioClientResponse(HttpStatusCode x_StatusCode)
            : base()
        {
            // Marks an error reply by its HTTP status only; neither the exception flag nor a
            // message is set, so callers testing ExceptionOccured treat this case differently from
            // the exception constructor.
            StatusCode = x_StatusCode;
        }

        /// <summary>
        /// Constructor for exceptions
        /// </summary>
        /// <param name="x_Ex"></param>
        public GambioClientResponse(Exception x_Ex)
            : base()
        {
            // Only the exception's message text is kept. Callers in this client test
            // ExceptionOccured to skip follow-up requests after a failed call.
            ExceptionOccured = true;
            ExceptionString = x_Ex.Message;
        }

        protected override void InitErrorResponse(XmlDocument x_XmlResponse)
        {
            // no error handling for the gambio client
        }

        /// <summary>
        /// Returns the uri of the next page (Only present if this is indeed a page of a result spanning across multiple pages)
        /// </summary>
        public string NextPage
        {
            get
            {
                // Returns "" rather than null both when no document was parsed and when the
                // document has no next link, so callers only need to test for an empty string.
                if (_XmlResponse == null)
                    return "";

                // The absolute XPath reads the href attribute of response/links/next, and the ?.
                // and ?? turn a missing node into "". Example: <response><links><next
                // href="X"/></links></response> yields "X".
                var uriValue = _XmlResponse.DocumentElement.SelectSingleNode("/response/links/next/@href")?.Value ?? "";

                return uriValue;
            }
        }

        #region Parser instantiations

        /// <summary>
        /// Each property access builds a fresh parser over the same document. The parsers hold
        /// nothing but the document, so repeated access only costs an allocation.
        /// </summary>
        public OrderListResponseParser OrderListResponse => new OrderListResponseParser(_XmlResponse);

        public CountryItemResponseParser CountryItemResponse => new CountryItemResponseParser(_XmlResponse);

        public LanguagesResponseParser LanguagesResponse => new LanguagesResponseParser(_XmlResponse);

        public ProductItemResponseParser ProductItemResponse => new ProductItemResponseParser(_XmlResponse);

        public ProductImageUploadResponseParser ProductImageUploadResponse => new ProductImageUploadResponseParser(_XmlResponse);

        public CategoryItemResponseParser CategoryItemResponse => new CategoryItemResponseParser(_XmlResponse);

        /// <summary>
        /// Each IdDictionaryParser built here maps a name text to an integer id, taken from the
        /// attribute or child element named by the last two arguments.
        /// </summary>
        public IdDictionaryParser ManufacturerResponse => new IdDictionaryParser(_XmlResponse, "/response/manufacturer", "id", "name");
        public IdDictionaryParser VpeResponse => new IdDictionaryParser(_XmlResponse, "/response/vpe", "id", "name");
        public IdDictionaryParser QuantityUnitsResponse => new IdDictionaryParser(_XmlResponse, "/response/quantity_unit", "id", "name");
        public IdDictionaryParser ParcelServicesResponse => new IdDictionaryParser(_XmlResponse, "/response/parcel_service", "id", "name");
        /// <summary>
        /// Countries are read from nested country elements one level deeper than the other lists,
        /// and their numeric key comes from "identifier" rather than "id".
        /// </summary>
        public IdDictionaryParser CountriesResponse => new IdDictionaryParser(_XmlResponse, "/response/country/country", "identifier", "name");
        /// <summary>
        /// Product SKUs are keyed by model, so two products sharing a model make GetDictionary
        /// throw on the duplicate key.
        /// </summary>
        public IdDictionaryParser ProductSkusResponse => new IdDictionaryParser(_XmlResponse, "/response/products/product", "id", "model");

        #endregion

        #region Parsers for different resources

        public class OrderListResponseParser
        {
            XmlDocument _XmlResponse;
            public OrderListResponseParser(XmlDocument x_XmlResponse)
            {
                _XmlResponse = x_XmlResponse;
            }
            public List<int> GetOrderIDs()
            {
                // Reads every response/orders/order/orders_id and returns an empty list when there
                // are no orders. A missing orders_id child throws NullReferenceException, and a
                // non-numeric one makes int.Parse throw FormatException.
                return (from XmlNode x_Order in _XmlResponse.SelectNodes("/response/orders/order")
                        select int.Parse(x_Order.SelectSingleNode("orders_id").InnerText)).ToList();
            }
        }

        public class CountryItemResponseParser
        {
            XmlDocument _XmlResponse;
            public CountryItemResponseParser(XmlDocument x_XmlResponse)
            {
                _XmlResponse = x_XmlResponse;
            }
            public string GetIso2CountryCode()
            {
                // GetElementsByTagName searches the whole document, so the first country element
                // at any depth is used. With none, the XmlNodeList indexer returns null and
                // reading iso_code_2 throws.
                var sles = _XmlResponse.GetElementsByTagName("country");

                var xmlCountry = sles[0];

                return xmlCountry.SelectSingleNode("iso_code_2").InnerText;
            }
        }

        public class LanguagesResponseParser
        {
            private XmlDocument _XmlResponse;

            public LanguagesResponseParser(XmlDocument x_XmlResponse)
            {
                _XmlResponse = x_XmlResponse;
            }

            public List<string> GetSupportedLanguageCode()
            {
                var codes = new List<string>();
                // When nothing matches, the loop below adds nothing and the method returns an
                // empty list.
                var sles = _XmlResponse.SelectNodes("/response/languages/language/code");

                if (sles != null)
                {
                    foreach (XmlNode n in sles)
                    {
                        // Codes are lower-cased so callers can compare them without regard to
                        // case; a code element "DE" becomes "de".
                        codes.Add(n.InnerText.ToLower());
                    }
                }

                return codes;
            }
        }

        public class StringListResponseParser
        {
            private XmlDocument _XmlResponse;
            private string _XPath;


            public StringListResponseParser(XmlDocument x_XmlResponse, string x_XPath)
            {
                _XmlResponse = x_XmlResponse;
                _XPath = x_XPath;
            }

            /// <summary>
            /// Returns the inner text of every node the XPath given at construction matches, in
            /// document order and unchanged.
            /// </summary>
            public List<string> GetList()
            {
                var list = new List<string>();
                var sles = _XmlResponse.SelectNodes(_XPath);

                if (sles != null)
                {
                    foreach (XmlNode n in sles)
                    {
                        list.Add(n.InnerText);
                    }
                }
                return list;
            }

        }


        public class IdDictionaryParser
        {
            private XmlDocument _XmlResponse;
            private string _XPath;
            private string _IdXpathOrKey;
            private string _NameXPathOrKey;

            /// <summary>
            /// Id and name are read from the attribute with the given key, or from the child element selected by it if there is no such attribute.
            /// </summary>
            public IdDictionaryParser(XmlDocument x_XmlResponse, string x_XPath, string x_IdXpathOrKey,  string x_NameXPathOrKey)
            {
                _XmlResponse = x_XmlResponse;
                _XPath = x_XPath;
                _IdXpathOrKey = x_IdXpathOrKey;
                _NameXPathOrKey = x_NameXPathOrKey;
            }

            /// <summary>
            /// For each node matched by the XPath, id and name are taken from the attribute of that
            /// name if present, else from the inner text of the child it selects. The id text is
            /// lower-cased and parsed as int. Example: &lt;manufacturer id="7" name="Acme"/&gt;
            /// adds "Acme" -&gt; 7.
            /// </summary>
            public Dictionary<string, int> GetDictionary()

            {
                var dic = new Dictionary<string, int>();
                var nodes = _XmlResponse.SelectNodes(_XPath);

                if (nodes != null)
                {
                    foreach (XmlNode node in nodes)
                    {
                        // If neither the attribute nor a matching child exists, SelectSingleNode
                        // returns null and reading InnerText throws NullReferenceException.
                        var id = node.Attributes[_IdXpathOrKey] == null ? node.SelectSingleNode(_IdXpathOrKey).InnerText.ToLower() : node.Attributes[_IdXpathOrKey].Value.ToLower();
                        var name = node.Attributes[_NameXPathOrKey] == null ? node.SelectSingleNode(_NameXPathOrKey).InnerText : node.Attributes[_NameXPathOrKey].Value;

                        // Dictionary.Add throws ArgumentException when two nodes carry the same
                        // name, and int.Parse throws on a non-numeric id, so one bad entry fails
                        // the whole parse.
                        dic.Add(name, int.Parse(id));
                    }
                }

                return dic;
            }
        }

        public class ManufacturerResponseParser
        {
            XmlDocument _XmlResponse;
            public ManufacturerResponseParser(XmlDocument x_XmlResponse)
            {
                _XmlResponse = x_XmlResponse;
            }
            public Dictionary<string, int> GetManufacturers()
            {
                // Reads only the id and name attributes of every manufacturer element at any
                // depth. A missing attribute makes GetNamedItem return null, and the Value access
                // then throws.
                var sles = _XmlResponse.GetElementsByTagName("manufacturer");

                var manufacturers = new Dictionary<string, int>();

                foreach (XmlNode sle in sles)
                {
                    var id = sle.Attributes.GetNamedItem("id");
                    var name = sle.Attributes.GetNamedItem("name");

                    // Duplicate names throw from Add, as in IdDictionaryParser.
                    manufacturers.Add(name.Value, int.Parse(id.Value));
                }

                return manufacturers;
            }
            
        }

        public class ProductItemResponseParser
        {
            XmlDocument _XmlResponse;
            public ProductItemResponseParser(XmlDocument x_XmlResponse)
            {
                _XmlResponse = x_XmlResponse;
            }
            public string GetProductID()
            {
                // Returns the text of the first products_id element anywhere in the document; the
                // create and update paths read the shop's product id this way. With no such
                // element the indexer yields null and InnerText throws.
                var sles = _XmlResponse.GetElementsByTagName("products_id");

                var xmlProductsId = sles[0];

                return xmlProductsId.InnerText;
            }
            public List<string> GetLinks()
            {
                var sles = _XmlResponse.GetElementsByTagName("link");

                // Each link element is cast to XmlElement, and GetAttribute returns an empty
                // string for a link without href, so the list has exactly one entry per link
                // element.
                return (from XmlNode sle in sles
                        let xmlLink = (XmlElement)sle
                        select xmlLink.GetAttribute("href")).ToList();
            }
        }

        public class ProductImageUploadResponseParser
        {
            XmlDocument _XmlResponse;
            public ProductImageUploadResponseParser(XmlDocument x_XmlResponse)
            {
                _XmlResponse = x_XmlResponse;
            }
            public string GetFileName()
            {
                var sles = _XmlResponse.GetElementsByTagName("filename");

                // Same first-match rule as GetProductID: the first filename element in the reply,
                // throwing when there is none.
                var xmlCategoryId = sles[0];

                return xmlCategoryId.InnerText;
            }
        }

        public class CategoryItemResponseParser
        {
            XmlDocument _XmlResponse;
            public CategoryItemResponseParser(XmlDocument x_XmlResponse)
            {
                _XmlResponse = x_XmlResponse;
            }
            public string GetID()
            {
                // categories_id from the first match is the id the shop assigned to a newly posted
                // category; UploadCategory reads it right after the POST.
                var sles = _XmlResponse.GetElementsByTagName("categories_id");

                var xmlCategoryId = sles[0];

                return xmlCategoryId.InnerText;
            }
        }
        #endregion
    }

    #endregion

    public partial class GambioClient : RestClientBase<GambioClientResponse>
    {
        #region Private members

        /// <summary>
        /// Created lazily by GetCountryCodeByID. Keys are shop country ids, values the upper-cased
        /// code text, with "" stored for lookups that returned nothing.
        /// </summary>
        private Dictionary<int, string> _CacheCountryCodeByID = null;

        /// <summary>
        /// GetSupportedLangauges creates it on its first call and looks languages up in it by site
        /// id.
        /// </summary>
        private Dictionary<int, string> _SupportedLangCodeBySiteID;

        // real id<->name mappings

        private Dictionary<string, int> _manufacturers;
        /// <summary>
        /// Each mapping field stays null until its Get method loads it from the shop. Null means
        /// not loaded, so a failed request leaves it null and the next Get call asks the shop
        /// again.
        /// </summary>
        private Dictionary<string, int> _productSKUs;
        private Dictionary<string, int> _countries;
        private Dictionary<string, int> _vpes;
        private Dictionary<string, int> _quantityUnits;
        private Dictionary<string, int> _parcelServices;

        /// <summary>
        /// Prefix of every URL built here; admin/ and api.php/v2/ are appended to it directly with
        /// no separator, so it has to end with a slash.
        /// </summary>
        private string _ShopRootDir;

        // properly named attributes that return the real id<->name mappings
        public Dictionary<string, int> Vpe { get => _vpes; set => _vpes = value; }
        /// <summary>
        /// The public setters replace the cached tables, so a caller can preload one or set it to
        /// null, which makes the matching Get method fetch it again.
        /// </summary>
        public Dictionary<string, int> QuantityUnits { get => _quantityUnits; set => _quantityUnits = value; }
        public Dictionary<string, int> ParcelServices { get => _parcelServices; set => _parcelServices = value; }
        public Dictionary<string, int> Manufacturers { get => _manufacturers; set => _manufacturers = value; }
        public Dictionary<string, int> Countries { get => _countries; set => _countries = value; }
        public Dictionary<string, int> ProductSKUs { get => _productSKUs; set => _productSKUs = value; }

        private int ConnectorID { get; set; }

        public Dictionary<int, string> SupportedLangCodeBySiteID
        {
            get
            {
                // Hands out the dictionary itself, so callers can change its entries. It stays
                // null until GetSupportedLangauges has run.
                return _SupportedLangCodeBySiteID;
            }
        }

        #endregion

        #region Nested types

        private class SortField
        {
            /// <summary>
            /// Holds one field of a sort clause. GetUrl joins the SortExpression of each with
            /// commas, e.g. orders_id descending and name ascending give "sort=-orders_id,name".
            /// </summary>
            public SortField(string x_Field, SortDirection x_Direction)
            {
                Field = x_Field;
                Direction = x_Direction;
            }

            public string Field { get; private set; }

            public SortDirection Direction { get; private set; }

            /// <summary>
            /// Field name, prefixed with - for descending order
            /// </summary>
            public string SortExpression => (Direction == SortDirection.Descending ? "-" : "") + Field;

            public override string ToString()
            {
                // Returns the same text as SortExpression, so a SortField can be formatted
                // straight into a string.
                return SortExpression;
            }
        }

        /// <summary>
        /// Member names are lower-cased by ToString().ToLower() to form the URL path segment, so
        /// each name has to spell the API resource exactly. Product_Images becomes product_images,
        /// and renaming a member changes the request URL.
        /// </summary>
        private enum Resources
        {
            None = 0,
            Orders = 1,
            Countries = 2,
            Categories = 3,
            Products = 4,
            Product_Images = 5,
            languages = 6,
            manufacturers = 7,
            vpe = 8,
            quantity_units = 9,
            parcel_services = 10,
            cache = 11,
            options = 12,
        }

        /// <summary>
        /// Only Descending changes the output, by adding the "-" prefix.
        /// </summary>
        private enum SortDirection
        {
            Ascending = 0,
            Descending = 1,
        }

        /// <summary>
        /// Passed to GetSubResourceName, whose text is inserted between the id and the sub id in
        /// the URL; None is the default when no sub resource is wanted.
        /// </summary>
        private enum SubResources
        {
            None = 0,
            Links = 1,
            Children = 2,
            Status = 3,
            tracking_codes = 4,
            options = 5,
            values = 6,
            variants = 7,
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Flushes all data and product caches
        /// </summary>
        public void ClearShopCacheViaAdminInterface()
        {
            // Any exception in the admin requests, including a missing session cookie in
            // CreateAdminInterfaceClient, is caught and dropped here, so the caller cannot tell
            // whether the caches were cleared.
            try
            {
                // Both clears share this one client because it carries the session cookie and the
                // authorization header; the using block disposes it after the second clear.
                using (var client = CreateAdminInterfaceClient())
                {
                    // first the adminpage has to be loaded to allow for an anti-spam token to be retrieved
                    client.DownloadString($"{_ShopRootDir}admin/admin.php?do=AdminAccess");

                    // this will flush all local data caches
                    ClearShopCache(client, $"{ConnectorID}");

                    // this will flush all product page caches
                    ClearShopCache(client, $"{_parcelServices}");

                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Clears the gambio cache of the provided type via admin interface
        /// </summary>
        private void ClearShopCache(WebClientEx x_Client, string x_CacheTypeKey)
        {
            // this could already be the response if there was no token needed (but cache was not cleared yet)
            var response = x_Client.DownloadString($"{_ShopRootDir}admin/cache.php");

            // The regex takes the text after gm_cache_token up to the next value="…", and group 3
            // is the quoted value; name="gm_cache_token" value="a1" yields a1, which is
            // URL-encoded. Without a token, the whole page text with spaces turned into + is used
            // instead.
            var formPostData = response.Contains("gm_cache_token") ? // if there is no token yet, we need to load the page again and extract it from there
                $"gm_cache_token={System.Web.HttpUtility.UrlEncode(Regex.Match(response, @"(gm_cache_token(.*?))value=\""(.*?)\""").Groups[3].Value)}&type={x_CacheTypeKey}" :
                response.Replace(" ", "+");

            // Token and cache type travel as a query string on a GET request, not as a posted form
            // body.
            x_Client.DownloadString($"{_ShopRootDir}admin/cache.php?{formPostData}");
        }

        /// <summary>
        /// Creates a client already configured with a session and pagetoken, required for clearing the admin page caches
        /// </summary>
        private WebClientEx CreateAdminInterfaceClient()
        {
            // Order matters: the login page is fetched first so its response cookies hold the
            // admin session, and only then does a fresh CookieContainer receive that cookie for
            // the later requests.
            var wc = new WebClientEx();

            wc.Headers.Add(HttpRequestHeader.ContentType, "application/x-www-form-urlencoded");


            // get session cookie to have a consistent page state
            var response = wc.DownloadString($"{_ShopRootDir}admin/login.php?action=process");

            // only using session will result in session expiration, thus the token is required
            wc.CookieContainer = new CookieContainer();

            // Matches the session cookie by name without regard to case. If the login reply sets
            // no such cookie, sessionCookie is null and the next line throws, which
            // ClearShopCacheViaAdminInterface catches.
            var sessionCookie = wc.ResponseCookies.Cast<Cookie>().FirstOrDefault(c => c.Name.ToLower() == "gambio-admin");

            // The expiry is moved two years ahead so the container does not drop the cookie as
            // expired while the client is in use.
            sessionCookie.Expires = DateTime.Now.AddYears(2);
            wc.CookieContainer.Add(sessionCookie);

            // try to authenticate (basic auth)
            var config = GetConfiguration();

            // Basic authentication is only added for configurations reporting major version 4 or
            // higher; with an older version or no configuration the client relies on the session
            // cookie alone.
            if (config != null && config.ShopVersionMajor >= 4)
            {
                // The header value is "Basic " followed by the Base64 of the UTF-8 text
                // "user:password", as HTTP Basic authentication defines it.
                wc.Headers.Add(HttpRequestHeader.Authorization,
                                "Basic " +
                                Convert.ToBase64String(Encoding.UTF8.GetBytes(config.AdminUserName + ":" + config.AdminPassWord)));

                // This empty POST to the access check page is sent with the header just set; its
                // reply is not read.
                var result = wc.UploadString(_ShopRootDir + "admin/does_administrator_access_exist.php?do_not_use_basic_auth_error_screen=true&admin_pages_check_and_redirect=false", "");
            }

            return wc;
        }

        public void UpdateOrderState(string x_ExternalOrderID, int x_StatusID, string x_Comment)
        {
            // Status changes are posted to the status sub resource of the order, addressed by its
            // external id.
            var orderUrl = $"{_ShopRootDir}api.php/v2/orders/{x_ExternalOrderID}/status";


            // The comment goes inside CDATA so markup characters in it need no escaping; notified
            // is always sent as true.
            CallSoapApi(orderUrl, RestClientMethodType.POST, x_Data : $"<status><id>{x_StatusID}</id><notified>true</notified><comment><![CDATA[{x_Comment}]]></comment></status>");
        }

        /// <summary>
        /// Returns the entire order as an xml document
        /// </summary>
        /// <param name="x_ExternalOrderID"></param>
        /// <returns></returns>
        public XmlDocument GetOrder(int x_ExternalOrderID)
        {
            // The int overload of GetUrl yields api.php/v2/orders/{id}. Returns null when
            // GetWebResponse returns null.
            var orderUrl = GetUrl(Resources.Orders, x_ExternalOrderID);

            return GetWebResponse<GambioClientResponse>(orderUrl)?.XmlResponse;
        }

        /// <summary>
        /// This method extracts the current product model / SKU from Gambio and provides it as an xml document
        /// </summary>
        /// <param name="x_ExternalProductID"></param>
        /// <returns></returns>
        public XmlDocument GetProduct(int x_ExternalProductID)
        {
            // Same as GetOrder, but on the products resource.
            var productUrl = GetUrl(Resources.Products, x_ExternalProductID);

            return GetWebResponse<GambioClientResponse>(productUrl)?.XmlResponse;
        }

        public void UploadCategory(CategoryMappingUtil.CategoryData x_Cat)
        {
            // The category name is wrapped in CDATA and sent for language id 1 only. categories_id
            // is left empty and status is 1; the parent comes from ParentCategoryID.
            var xml = $@"<?xml version=""1.0"" encoding=""UTF-8"" ?><request><payload><categories_id></categories_id><parent_id>{x_Cat.ParentCategoryID}</parent_id><status>1</status><google_category></google_category><ebay_category></ebay_category><amazon_category></amazon_category><otto_category></otto_category><idealo_category></idealo_category><customers_status_overrides></customers_status_overrides><add_menu>0</add_menu><show_submenu_categories>0</show_submenu_categories><show_submenu_products>0</show_submenu_products><light_products_listing>false</light_products_listing><light_products_listing_config></light_products_listing_config><adlife_visibility>true</adlife_visibility><languages><language id=""1""><name><![CDATA[{x_Cat.Name}]]></name></language></languages></payload></request>";
            var res = CallSoapApi($"{_ShopRootDir}api.php/v2/categories", RestClientMethodType.POST, x_Data: xml);

            // The new id is read from the reply, and a reply without categories_id makes GetID
            // throw before AddToCachedDic stores anything under the category path.
            var categoryId = res.CategoryItemResponse.GetID();

            AddToCachedDic(categoryId, x_Cat.CategoryPath);
        }

        public bool UploadTrackingCode(string x_ExternalOrderID, string x_trackingCode, string x_ShippingService, StatusPublisherHelper x_Sph)
        {
            // GetParcelServiceId turns the shipping service text into a parcel id before the
            // request is sent; language_id 2 and customers_status_id 1 are fixed values.
            var xml = $@"<tracking_code><order_id>{x_ExternalOrderID}</order_id><order_product_id>0</order_product_id><language_id>2</language_id><tracking_code>{x_trackingCode}</tracking_code><parcel_id>{GetParcelServiceId(x_ShippingService, x_Sph)}</parcel_id><customers_status_id>1</customers_status_id></tracking_code>";

            var response = CallSoapApi($"{_ShopRootDir}api.php/v2/orders/{x_ExternalOrderID}/tracking_codes", RestClientMethodType.POST, x_Data : xml);


            // Only the success flag is returned; the reply body is not read.
            return response.DidSucceed;
        }

        public bool ClearShopCache(StatusPublisherHelper x_Sph)
        {
            // When the REST API supports it, only the data cache is deleted through it; otherwise
            // the admin page route is taken.
            if (SupportsAdminViaRestApi(x_Sph))
            {
                var response = CallSoapApi($"{_ShopRootDir}api.php/v2/cache/data", RestClientMethodType.DELETE);

                return response.DidSucceed;
            }

            // else
            ClearShopCacheViaAdminInterface();

            // The admin route reports nothing back, so true is returned whatever happened there.
            return true;
        }

        public List<string> GetCategoryAssignmentIDs(string x_ExternalItemID)
        {
            var response = CallSoapApi($"{_ShopRootDir}api.php/v2/products/{x_ExternalItemID}/category_assignments", RestClientMethodType.GET);

            // Collects the text of every links_id element at any depth. Each can be passed as
            // x_LinkID to RemoveCategoryAssignment, whose URL addresses one assignment below the
            // same path.
            return new GambioClientResponse.StringListResponseParser(response.XmlResponse, "//links_id").GetList();
        }

        public void RemoveCategoryAssignment(string x_ExternalItemID, string x_LinkID)
        {
            CallSoapApi($"{_ShopRootDir}api.php/v2/products/{x_ExternalItemID}/category_assignments/{x_LinkID}", RestClientMethodType.DELETE);
        }

        public void AssignProductToCategories(string x_ExternalItemID, string x_ExternalCategoryID)
        {
            // Posts one assignment per call, so several categories need several calls.
            CallSoapApi($"{_ShopRootDir}api.php/v2/products/{x_ExternalItemID}/category_assignments", RestClientMethodType.POST, x_Data: $"<assignment><categories_id>{x_ExternalCategoryID}</categories_id></assignment>");
        }

        /// <summary>
        /// Uploads the image to the gambio shop identified by ID and return the name of the file as stored on the shop server
        /// </summary>
        /// <param name="x_Image"></param>
        /// <returns></returns>
        public string UploadImage(ApImagesEntity x_Image)
        {
            // The image path is resolved against the shop's images directory; a result starting
            // with http, in any case, is treated as a remote address.
            var path = PathUtil.GetActualArchiveImagePath(x_Image.ApImageId, _ShopRootDir + "images", true);
            var url = $"{_ShopRootDir}api.php/v2/products_images";

            string data;

            // impossible to submit a header value with line breaks - therefore the Gambio API v2 does not work!
            if (path.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                // For a remote image only its address is sent, no file contents.
                data = $"<image_src>{path}</image_src>";
            }
            else
            {
                var imageBytes = File.ReadAllBytes(path);

                var base64 = Convert.ToBase64String(imageBytes);
                // Splits the Base64 text into lines of 64 characters joined by newlines, with the
                // row count being the length divided by 64 and rounded up. Example: 130 characters
                // give (130 + 63) / 64 = 3 rows of 64, 64 and 2 characters.
                var bytes64N = string.Join("\n", Enumerable.Range(0, (base64.Length + 63) / 64).Select(row => base64.Substring(64 * row, Math.Min(64, base64.Length - 64 * row))));

                // Only the file name is sent as image_name, not the local directory.
                var imageName = $"<image_name>{Path.GetFileName(path)}</image_name>";
                data = $"{imageName}<data>{bytes64N}</data>";

            }

            var xml = @"<?xml version=""1.0"" encoding=""UTF-8"" ?><request><payload>" + data + @"</payload></request>";

            var webRes = CallSoapApi(url, RestClientMethodType.POST, x_Data: xml);

            // Returns null when no response came back; otherwise the first filename element of the
            // reply, which throws if there is none.
            return webRes?.ProductImageUploadResponse.GetFileName();
        }

        public void UpdateProductStock(IUploadItemStockCommandData x_UploadData, int x_ShippingTimeId)
        {
            var productId = x_UploadData.ExternalItemID;
            var url = $"{_ShopRootDir}api.php/v2/products/{productId}";

            // brand is the sub-item quantity for this item and quantity, and the base price scales
            // the unit price by brand / Stock. Example: Price 5, brand 2 and Stock 10 give
            // subStock 0.2 and a base price of 1. With Stock 0 the double division yields infinity
            // or NaN instead of an exception.
            var brand = SettingsHelper.SubItemQuantityFromPrice(x_UploadData.StockItemDBID, x_UploadData.Quantity);
            var subStock = (double)brand / x_UploadData.Stock;
            var subStockPrice = x_UploadData.Price * subStock;

            // A product with no stock is sent as inactive, so a stock change also switches
            // product_is_active.
            var isActive = x_UploadData.Quantity > 0 ? "true" : "false";
            // tax_class_id is only included when TaxClassID has text. Numbers are interpolated
            // with the current culture's formatting, so a decimal separator can differ between
            // machines.
            var data = $"<products><quantity_modus>0</quantity_modus><quantity>{x_UploadData.Quantity}</quantity><stock_type>1</stock_type><subStock_Base_Quantity>{brand}</subStock_Base_Quantity><subStock_Base_Price>{subStockPrice}</subStock_Base_Price><min_order>{x_UploadData.MinimumQuantity}</min_order><shipping_status>{x_ShippingTimeId}</shipping_status><purchase_status_id>1</purchase_status_id><VPE_status>1</VPE_status><VPE_value>1.0000</VPE_value><start_date></start_date><removal_date></removal_date><www_bonus_points>0</www_bonus_points><uvp></uvp><price_selection>{x_UploadData.Price}</price_selection><old_price>0.0000</old_price><price_2nd>0.0000</price_2nd><price_3rd>0.0000</price_3rd><option_selected>5</option_selected><model_number></model_number><weight></weight><delivery_id>{x_UploadData.ShippingCountryID}</delivery_id><ean_ean></ean_ean>{(!x_UploadData.TaxClassID.IsNullOrWhiteSpace() ? $"<tax_class_id>{x_UploadData.TaxClassID}</tax_class_id>" : string.Empty)}<product_is_active>{isActive}</product_is_active></products>";

            // The PATCH carries only the fields above, and its result is not checked.
            CallSoapApi(url, RestClientMethodType.PATCH, x_Data: data);
        }

        public string CreateOrUpdateProduct(UploadItemCommandData x_UploadData, ProductMappingData x_MappingData, StatusPublisherHelper x_Sph)
        {
            // Stays null when neither a create nor an update runs, which makes the method return
            // "".
            GambioClientResponse response = null;

            // A non-null mapping means the item was uploaded before. Its Exists value is true,
            // false, or null, and null is handled below as mapping data that could not be
            // retrieved.
            var isUpdate = x_MappingData != null;
            var wasMappingDataAvailable = isUpdate;
            // True for a first upload, otherwise a copy of Exists. A false value leads to the
            // re-fetch and update further down, while null is settled in the null case of the
            // later switch.
            var isDataConsistent = !isUpdate ? true : x_MappingData.Exists;


            // support for multiple sub-items
            if (x_UploadData.IsSubItem)
            {
                // The record loaded by StockItemDBID serves as the parent; if none is found the
                // item keeps its sub-item values unchanged.
                var parentItem = x_UploadData.Database.GetSingleById<StockItemEntity>(x_UploadData.StockItemDBID);

                // we have a parent item (related to the current listing)
                if (parentItem != null)
                {
                    // When the parent is not the master item of this listing, the data is switched
                    // to a full upload of that parent: the sub-item flag is cleared and both ids
                    // point to it.
                    if (parentItem.ID != x_UploadData.MasterItemID)
                    {
                        x_UploadData.IsSubItem = false;
                        x_UploadData.StockItemDBID = parentItem.ID;
                        x_UploadData.MasterItemID = parentItem.ID;

                        x_Sph.PublishStatus("Parent item is not connected to this listing, uploading as full item.", string.Empty);
                    }
                    // we have a parent item (related to the current listing) and it is also the current master item 
                    else
                    {
                        // Takes the parent's stock, then rescales price and quantity to the
                        // sub-item amount. Example: Price 20, Stock 10 and brand 2 give Price 20 /
                        // 10 * 2 = 4 and Quantity 2.
                        x_UploadData.Stock = parentItem.Stock;

                        var brand = SettingsHelper.SubItemQuantityFromPrice(x_UploadData.StockItemDBID, x_UploadData.Quantity);
                        x_UploadData.Price = (double)(x_UploadData.Price / x_UploadData.Stock * brand);
                        x_UploadData.Quantity = brand;
                    }
                }
            }

            if (!isUpdate)
            {
                response = CreateProduct(x_UploadData, x_MappingData);
            }
            else
            {
                // Only Exists == false creates the product here; true and null are handled after
                // the publish check.
                switch (x_MappingData.Exists)
                {
                    case false:

                        response = CreateProduct(x_UploadData, x_MappingData);

                        break;
                }

                // Last save succeeded, now check if publish should be undone
                if (x_MappingData.HasPublishedChanged)
                {
                    // The publish state counts as changed when stock appeared for an item that was
                    // not online, or vanished for one that was. Only then, and if no exception
                    // came from a create above, the product is updated at once and isUpdate is
                    // cleared, so the switch below does not update it a second time.
                    if ((x_UploadData.Quantity > 0 && !x_MappingData.WasPublishedOnline) ||
                        (x_UploadData.Quantity == 0 && x_MappingData.WasPublishedOnline))
                    {
                        if (response?.ExceptionOccured != true)
                        {
                            isUpdate = false;

                            response = UpdateProduct(x_UploadData, x_MappingData);
                        }
                    }
                }

                if (isUpdate)
                {
                    // we have a specific add state for this item:
                    // we must update
                    switch (x_MappingData.Exists)
                    {
                        case true:
                            // Exists true is the ordinary update of a product the shop still
                            // holds.
                            response = UpdateProduct(x_UploadData, x_MappingData);

                            break;
                        case null:

                            // special case: mapping data could not be retrieved because connection failed - we must therefore retrieve it from gambio and update the item
                            wasMappingDataAvailable = false;
                            // Equal master and stock ids give false here, which triggers the
                            // re-fetch and update below; different ids skip it. Either way
                            // wasMappingDataAvailable is now false, so the mapping is also fetched
                            // and stored afterwards.
                            isDataConsistent = x_UploadData.MasterItemID != x_UploadData.StockItemDBID; // this indicates that the item was already on the shop when it was stored to the AS DB

                            break;
                    }
                }
            }

            // if data was not available while method was called we need to ask for it now
            if (isDataConsistent == false)
            {
                // The mapping is looked up in the shop by external item id and RefCode, and the
                // product is then updated with it. This also runs right after a create when Exists
                // was false.
                x_MappingData = GetExistingProductMapping(x_UploadData.ExternalItemID, x_UploadData.RefCode);

                response = UpdateProduct(x_UploadData, x_MappingData);
            }



            // in case we can assume that an update was issued but mapping date was not available (e.g. communication error) 
            // we need to retrieve the mapping now
            if (!wasMappingDataAvailable && response?.ExceptionOccured != true)
            {
                // Runs when the mapping was missing from the start or the null case cleared it,
                // and the last call did not throw; the fetched mapping is then saved for
                // StockItemDBID.
                x_MappingData = GetExistingProductMapping(x_UploadData.ExternalItemID, x_UploadData.RefCode);


                // The published argument is null when the item was already online, otherwise
                // whether IsActive is true. The last argument flags items whose master id differs
                // from their stock id.
                x_UploadData.Store.AddOrUpdateProductMapping(x_UploadData.StockItemDBID, x_MappingData.ProductID, x_MappingData.Sku, x_UploadData.Store,
                                                           x_UploadData.Database, x_MappingData.WasPublishedOnline ? (bool?)null : true == x_MappingData.IsActive, x_UploadData.MasterItemID != x_UploadData.StockItemDBID);
            }


            ///
            /// update the store product data, this will know PublishedOnline status
            ///
            bool? updatedVal = null;

            // Product data is refreshed for full items only; sub items skip this step.
            if (!x_UploadData.IsSubItem)
            {
                updatedVal = x_UploadData.Database.UpdateProductData(x_UploadData.StockItemDBID, x_UploadData.Store, 0,
                                                                    0);
            }
            


            // response will be empty after update only
            return response?.ProductItemResponse.GetProductID() ?? "";

        }

        private GambioClientResponse CreateProduct(UploadItemCommandData x_UploadData, ProductMappingData x_MappingData)
        {
            // The same sub-stock price calculation as in UpdateProductStock, done before the
            // request so base quantity and base price go into the new product.
            var brand = SettingsHelper.SubItemQuantityFromPrice(x_UploadData.StockItemDBID, x_UploadData.Quantity);
            var subStock = (double)brand / x_UploadData.Stock;
            var subStockPrice = x_UploadData.Price * subStock;

            // The string is also stored in the mapping below as a bool, by comparing it to "true".
            var isActive = x_UploadData.Quantity > 0 ? "true" : "false";
            var isSubItem = x_UploadData.IsSubItem; // two collections implement lazy loading / getclonecopy - we have to fetch the value once and not use it twice (otherwise the second call will reload and reset the first)

            // Description and short description carry the HTML only for full items; for sub items
            // both CDATA blocks stay empty. The other fields are fixed values, and numbers are
            // concatenated with the current culture's formatting.
            var response = CallSoapApi($"{_ShopRootDir}api.php/v2/products", RestClientMethodType.POST, x_Data: @"<?xml version=""1.0"" encoding=""UTF-8"" ?><request><payload><categories_id>0</categories_id><products_status>1</products_status><vpe_status>1</vpe_status><vpe_value>1.0000</vpe_value><unit_id></unit_id><manufacturers_id>2</manufacturers_id><quantity_unit_id>0</quantity_unit_id><weight_unit></weight_unit><product_type>1</product_type><products_date_available></products_date_available><products_fsk18>0</products_fsk18><products_image></products_image><product_template>80stoyotacelica.html</product_template><options_template></options_template><is_acl_product>0</is_acl_product><price_status>1</price_status><price_status_2>1</price_status_2><price_status_3>1</price_status_3><options_template_selection>0</options_template_selection><products_model>0123499</products_model><products_ean></products_ean><products_isbn></products_isbn><products_upc></products_upc><products_quantity>" + x_UploadData.Quantity + @"</products_quantity><stock_type>1</stock_type><subStock_Base_Quantity>" + brand + @"</subStock_Base_Quantity><subStock_Base_Price>" + subStockPrice + @"</subStock_Base_Price><products_cnk></products_cnk><products_shippingtime>1</products_shippingtime><products_price>" + x_UploadData.Price + @"</products_price><uvp></uvp><sort_order></sort_order><suppliers_id></suppliers_id><gm_price_status>0</gm_price_status><min_order>" + x_UploadData.MinimumQuantity + @"</min_order><max_order>0</max_order><discount_allowed>0.00</discount_allowed><tax_class_id>1</tax_class_id><in_count></in_count><out_count></out_count><products_weight>0</products_weight><products_length>0</products_length><products_width>0</products_width><products_height>0</products_height><info_available>0</info_available><info_delivery>0</info_delivery><www_bonus_points>0</www_bonus_points><product_is_active>" + isActive + @"</product_is_active><added_by_manufacturer>0</added_by_manufacturer><can_buy>0</can_buy><sticky>0</sticky><languages><language id=""2""><products_name>" + x_UploadData.Title + @"</products_name><products_description><![CDATA[" + (!isSubItem ? x_UploadData.Html : string.Empty) + @"]]></products_description><products_short_description><![CDATA[" + (!isSubItem ? x_UploadData.Html : null) + @"]]></products_short_description><products_meta_title></products_meta_title><products_meta_description></products_meta_description><products_meta_keywords></products_meta_keywords><products_url></products_url></language></languages></payload></request>");

            // On success the new product id and RefCode are saved as the mapping for
            // StockItemDBID; on failure the status code and message go to
            // UpdateStatusForCommonErrors.
            switch (response.DidSucceed)
            {
                case true:
                    x_UploadData.Database.AddOrUpdateProductMapping(x_UploadData.StockItemDBID, response.ProductItemResponse.GetProductID(), x_UploadData.RefCode, x_UploadData.Store,
                                                               x_UploadData.Database, isActive == "true", x_UploadData.MasterItemID != x_UploadData.StockItemDBID);
                    break;
                case false:

                    UpdateStatusForCommonErrors(response.StatusCode,
                                                response.ErrorMessage,
                                                x_UploadData.RefCode,
                                                response.ProductItemResponse.GetProductID(),
                                                x_UploadData.StatusPublisherHelper);

                    break;
            }

            return response;
        }

        private GambioClientResponse UpdateProduct(UploadItemCommandData x_UploadData, ProductMappingData x_MappingData)
        {
            // The shop product id comes from the mapping, not from the upload data.
            var productId = x_MappingData.ProductID;
            var url = $"{_ShopRootDir}api.php/v2/products/{productId}";

            var brand = SettingsHelper.SubItemQuantityFromPrice(x_UploadData.StockItemDBID, x_UploadData.Quantity);

            var subStock = (double)brand / x_UploadData.Stock;
            var subStockPrice = x_UploadData.Price * subStock;

            var isActive = x_UploadData.Quantity > 0 ? "true" : "false";

            // GetItemUpdatePatchFile builds the XML body from the upload data, the computed base
            // quantity and price, and the mapping; !IsSubItem is passed so the body can differ
            // between full items and sub items.
            var data = $"{x_UploadData.Database.GetItemUpdatePatchFile(x_UploadData, false, brand, subStockPrice, x_MappingData, 1, 2, 1.0000, isActive, !x_UploadData.IsSubItem, isXml : true)}";

            var res = CallSoapApi(url, RestClientMethodType.PATCH, x_Data: data);

            // Switching on res?.DidSucceed covers a null response: neither case matches, so
            // nothing is stored or reported and null is returned.
            switch (res?.DidSucceed)
            {
                case true:
                    x_UploadData.Database.AddOrUpdateProductMapping(x_UploadData.StockItemDBID, x_MappingData.ProductID,
                                                               x_MappingData.Sku, x_UploadData.Store,
                                                               x_UploadData.Database,
                                                               isActive == "true", x_UploadData.MasterItemID != x_UploadData.StockItemDBID);

                    break;

                case false:
                    UpdateStatusForCommonErrors(res.StatusCode,
                                                 res.ErrorMessage,
                                                 x_UploadData.RefCode,
                                                 productId,
                                                 x_UploadData.StatusPublisherHelper);
                    break;
            }
            return res;
        }

        public List<string> GetSupportedLangauges(StatusPublisherHelper x_Sph)
        {
            // The dictionary is created on the first call, so the lookups below never meet a null
            // field.
            if (_SupportedLangCodeBySiteID == null)
            {
                _SupportedLangCodeBySiteID = new Dictionary<int, string>();
            }

            // When the API can list languages, its list is returned and the site-id dictionary is
            // not consulted.
            if (SupportsLanguagesViaApi(x_Sph))
            {
                return GetSupportedLanguagesViaApi();
            }

            // Otherwise at most one language is known, the one stored for the fixed site id;
            // without it the list is empty.
            if (_SupportedLangCodeBySiteID.ContainsKey(EbayHelper.GambioSiteID))
            {
                var langCode = _SupportedLangCodeBySiteID[EbayHelper.GambioSiteID];

                return new List<string> { langCode };
            }

            // no languages found
            return new List<string>();
        }

        /// <summary>
        /// Returns a list of language codes in lower case
        /// </summary>
        /// <returns></returns>
        private List<string> GetSupportedLanguagesViaApi()
        {
            var url = $"{_ShopRootDir}api.php/v2/languages";

            var webRes = CallSoapApi(url, RestClientMethodType.GET);

            // Returns an empty list, not null, when no response came back.
            return webRes?.LanguagesResponse.GetSupportedLanguageCode() ?? new List<string>();
        }

        public Dictionary<string, int> GetManufacturers()
        {
            // Fetched once per client. A null response leaves the field null, so this call returns
            // null and the next one asks again.
            if (_manufacturers == null)
            {
                var url = $"{_ShopRootDir}api.php/v2/manufacturers";

                var webRes = CallSoapApi(url, RestClientMethodType.GET);

                _manufacturers = webRes?.ManufacturerResponse.GetDictionary();
            }

            return _manufacturers;
        }

        public Dictionary<string, int> GetProductSKUs()
        {
            if (_productSKUs == null)
            {
                var url = $"{_ShopRootDir}api.php/v2/products";

                GambioClientResponse webRes;
                // A shop root containing that demo marker gets x_Timeout 1000; every other shop
                // uses CallSoapApi's default.
                if (_ShopRootDir.Contains("gambio-demo"))
                {
                    webRes = CallSoapApi(url, RestClientMethodType.GET, x_Timeout: 1000);
                }
                else
                {
                    webRes = CallSoapApi(url, RestClientMethodType.GET);
                }

                // Keys are product model values and values are product ids; duplicate models make
                // GetDictionary throw.
                _productSKUs = webRes?.ProductSkusResponse.GetDictionary();
            }

            // Unlike the other lookup getters, this returns an empty dictionary instead of null
            // when loading failed, while the field stays null so the next call retries.
            return _productSKUs ?? new Dictionary<string, int>();
        }

        public Dictionary<string, int> GetCountries()
        {
            if (_countries == null)
            {
                var url = $"{_ShopRootDir}api.php/v2/countries";

                var webRes = CallSoapApi(url, RestClientMethodType.GET);

                // Keys are country names, values the numeric identifier of each country.
                _countries = webRes?.CountriesResponse.GetDictionary();
            }

            return _countries;
        }

        public Dictionary<string, int> GetVpe()
        {
            if (_vpes == null)
            {
                // The request path is vpes, while the parser reads response/vpe elements; the load
                // follows the same lazy pattern as GetManufacturers.
                var url = $"{_ShopRootDir}api.php/v2/vpes";

                var webRes = CallSoapApi(url, RestClientMethodType.GET);

                _vpes = webRes?.VpeResponse.GetDictionary();
            }

            return _vpes;
        }

        public Dictionary<string, int> GetQuantityUnits()
        {
            if (_quantityUnits == null)
            {
                var url = $"{_ShopRootDir}api.php/v2/quantity_units";

                var webRes = CallSoapApi(url, RestClientMethodType.GET);

                _quantityUnits = webRes?.QuantityUnitsResponse.GetDictionary();
            }

            return _quantityUnits;
        }

        public Dictionary<string, int> GetParcelServices()
        {
            if (_parcelServices == null)
            {
                // The request path is parcelservices without an underscore, while the parser reads
                // response/parcel_service elements.
                var url = $"{_ShopRootDir}api.php/v2/parcelservices";

                var webRes = CallSoapApi(url, RestClientMethodType.GET);

                _parcelServices = webRes?.ParcelServicesResponse.GetDictionary();
            }

            return _parcelServices;
        }

        public string GetCountryCodeByID(int x_CountryID)
        {
            _CacheCountryCodeByID = _CacheCountryCodeByID ?? new Dictionary<int, string>();

            // Cached entries, including "" for failed lookups, are answered without another
            // request.
            if (!_CacheCountryCodeByID.TryGetValue(x_CountryID, out string countryCode))
            {
                var url = $"{_ShopRootDir}api.php/v2/countries/{x_CountryID}";

                var webRes = CallSoapApi(url, RestClientMethodType.GET);

                // The iso_code_2 text is upper-cased with invariant rules; a null response leaves
                // countryCode null.
                countryCode = webRes?.CountryItemResponse.GetIso2CountryCode()?.ToUpperInvariant();

                // always cache even if empty to prevent reading the same countryId again
                _CacheCountryCodeByID[x_CountryID] = countryCode ?? string.Empty;

                // Writes each freshly fetched id and code to the console.
                Console.WriteLine($@"Original: {x_CountryID} -> {countryCode}");

                // only the first two characters form the actual country code
                countryCode = countryCode?.Substring(0, Math.Min(countryCode.Length, 2));
            }

            // A fresh lookup returns at most the first two characters of the code, or null when
            // the shop gave no answer.
            return countryCode;
        }

        /// <summary>
        /// Returns all new order ids that are bigger than x_LastOrderID ordered descending.
        /// </summary>
        /// <returns></returns>
        public List<int> GetNewExternalOrderDBIDs(int x_LastOrderID)
        {
            // Requests the order list without links, with only the orders_id field, sorted by
            // orders_id descending: api.php/v2/orders?nolinks&include=orders_id&sort=-orders_id.
            var uri = GetUrl(Resources.Orders, x_RequestLinks: false, new[] { "orders_id" },
                             new[] { new SortField("orders_id", SortDirection.Descending) });

            IWebResponse webRes = GetWebResponse<GambioClientResponse>(uri, 30000);

            var xmlResult = webRes?.XmlResponse;

            // GD-8511: it would be legit to receive an empty result if all new orders are canceled orders. Updating here would break the method though, as _NextPageUri would stay empty after initial update.
            if (webRes is GambioClientResponse gambioClientResponse0)
            {
                // An XML reply with no order elements returns an empty list right away, before the
                // general fallback below.
                if (xmlResult != null && gambioClientResponse0.OrderListResponse.GetOrderIDs().Count == 0) return new List<int>();
            }

            // A null webRes yields an empty list here instead of an exception.
            List<int> gambioClientResponse = ((GambioClientResponse)webRes)?.OrderListResponse.GetOrderIDs() ?? new List<int>();

            // sort orders descending by orders_id, so we can stop looking at new orders, as soon as we reach x_LastOrderID in AS DB
            gambioClientResponse.Sort((x_AId, x_BId) => x_BId.CompareTo(x_AId));

            // The comparer swaps its arguments, so ids come back largest first; 5, 9, 7 become 9,
            // 7, 5.
            return gambioClientResponse;

        }

        #endregion


        #region Internal helper methods

        private string GetUrl(Resources x_Resource, int x_ID, SubResources x_SubResource = SubResources.None, string x_SubID = "")
        {
            // The id is turned into text by concatenation, so every int, 0 included, produces an
            // id segment such as orders/0.
            return GetUrl(x_Resource, x_ID + "", x_SubResource, x_SubID);
        }

        private string GetUrl(Resources x_Resource, string x_ID, SubResources x_SubResource = SubResources.None, string x_SubID = "")
        {
            // Concatenating with "" turns a null id or sub id into "", which then adds no path
            // segment.
            var strID = (x_ID + "");
            var strSubID = (x_SubID + "");

            if (strID != "")
            {
                strID = "/" + strID;
            }

            if (strSubID != "")
            {
                strSubID = "/" + strSubID;
            }

            // Example: Orders with id "42", SubResources.None and no sub id give
            // {root}api.php/v2/orders/42, followed by whatever GetSubResourceName returns for
            // None.
            return $"{_ShopRootDir}api.php/v2/{x_Resource.ToString().ToLower()}{strID}{GetSubResourceName(x_SubResource)}{strSubID}";
        }

        private string GetUrl(Resources x_Resource, bool x_RequestLinks = true, string[] x_IncludeFields = null, SortField[] x_SortFields = null, int x_Page = 0, int x_PageSize = 0)
        {
            // Starting with source of apiv1 in gambio shop 2.6, the following options are available:
            // -   offset - Skip items from beginning of list, implement with array_slice($entities, offset) 
            // -   include - List of comma separated fields to include in output 
            // -   sort - List of comma separated fields to sort by. May use - prefix for descending order 
            // -   limit - used to limit the number of items that are listed (apparently it is advised to use this only to favour performance) 
            // -   startIndex - Skip items from beginning of list, implement with array_slice($entities, startIndex) 
            // -   nolinks - Do not display any links in the output 

            var separator = "?";
            // The separator starts as "?" and becomes "&" after the first option added, so any
            // subset of options can be combined.
            var optionsUrl = "";

            //
            // Disable links output by default
            //

            if (!x_RequestLinks)
            {
                optionsUrl += separator + "nolinks";
                separator = "&";
            }

            //
            // Project only include fields we need
            //

            if (x_IncludeFields != null)
            {
                optionsUrl += separator + "include=" + string.Join(",", x_IncludeFields);
                separator = "&";
            }

            //
            // Make sure result is sorted by given sort fields (Multiple fields with different sorting can be provided comma separated)
            //

            if (x_SortFields != null)
            {
                // Several sort fields are comma separated, each carrying its own "-" prefix when
                // descending.
                optionsUrl += separator + "sort=" + string.Join(",", x_SortFields.Select(x => x.SortExpression));

                separator = "&";
            }

            //
            // paging
            //

            if (x_PageSize > 0)
            {
                // limit appears only for a positive page size.
                optionsUrl += $"{separator}limit={x_PageSize}";

                separator = "&";
            }

            if (x_Page > 0)
            {
                // startIndex skips whole pages: page 3 with page size 50 gives startIndex=100, and
                // page 1 gives 0. With page size 0 every page gives 0. The separator is not
                // updated because this is the last option.
                optionsUrl += $"{separator}startIndex={(x_Page - 1) * x_PageSize}";
            }

            // With all defaults the result is the bare resource URL, such as
            // {root}api.php/v2/categories.
            return $"{_ShopRootDir}api.php/v2/{x_Resource.ToString().ToLower()}{optionsUrl}";
        }

        public GambioCategoryUtils GetCategories()
        {
            // attributes in the category element: <category parentId="0" id="111">
            var categoryUrl = GetUrl(Resources.Categories);

            // The categories request uses the default options, so links stay in the reply.
            var webRes = GetWebResponse<GambioClientResponse>(categoryUrl);

            if (webRes != null)
            {
                // GambioCategoryUtils receives the whole response; null is returned when no
                // response came back.
                return new GambioCategoryUtils(webRes);
            }

            return null;
        }

        #endregion


        #region Public methods

        /// <summary>
        /// Removes a product from Gambio, if this fails (likely could happen because of in cart foreign key constraint)
        /// We still remove the item mapping in the AS database.
        /// </summary>
        /// <param name="x_ExternalItemID"></param>
        /// <param name="x_Sku"></param>
        /// <param name="x_Sph"></param>
        public void DeleteProduct(string x_ExternalItemID, string x_Sku, StatusPublisherHelper x_Sph)
        {
            // The result of the DELETE is not checked before the mapping is removed.
            CallSoapApi($"{_ShopRootDir}api.php/v2/products/{x_ExternalItemID}", RestClientMethodType.DELETE);

            //
            // Always clean up our product mapping, even if the gambio command fails, because we cannot operate on these items anymore (because of gambio sku being internally wronlgy assigned - causing item updates on the wrong one (problems with item variations))
            //
            DB.Instance.DeleteProductMappingForExternalId((int)BaseEbayConfig.Store.StoreBaseUtil.ExternalSystem.gambio, x_ExternalItemID, x_Sph);
        }

        public void SetProductIsActive(string x_ExternalItemID, string x_Sku, bool x_IsActive, StatusPublisherHelper x_Sph)
        {
            var url = $"{_ShopRootDir}api.php/v2/products/{x_ExternalItemID}";

            // Only products_status is patched, 1 for active and 0 for inactive, and this call
            // passes GetBearerToken() explicitly, unlike the other requests in this client.
            CallSoapApi(url, RestClientMethodType.PATCH, GetBearerToken(), $@"<?xml version=""1.0"" encoding=""UTF-8"" ?><request><payload><products_status>{(x_IsActive ? 1 : 0)}</products_status></payload></request>");
        }

        private void UpdateStatusForCommonErrors(HttpStatusCode x_StatusCode, string x_ErrorMessage, string x_Sku, string x_ID, StatusPublisherHelper x_Sph)
        {
            // Publishes a readable error for four status codes, and nothing for any other status.
            // Forbidden and BadRequest only match when an error message is present.
            switch (x_StatusCode)
            {
                case HttpStatusCode.NotFound:
                    x_Sph.PublishError("Failed to update product image", "Remote item was not available, the item might be a zombie and not connected to the main item", "Skipped image updates for not existent item with ShopItemID: " + x_ID + " / Sku: " + x_Sku);
                    break;

                case HttpStatusCode.GatewayTimeout:
                    x_Sph.PublishError("Shop is taking too long to respond", "Gateway timeout", "The shop did not respond in time, the upload timeout may need to be increased in the eBay options - you may also need to increase the API timeout in the shop config: http://docs.gambio.de/wiki/GX3/Einstellungen/mein_shop/Allgemein");

                    break;
                case HttpStatusCode.Forbidden when !x_ErrorMessage.IsNullOrEmpty():
                    x_Sph.PublishError("Shop not accessible for existent item with ShopItemID: " + x_ID + " / Sku: " + x_Sku, x_ErrorMessage, "The server responded with code 403 (Forbidden) - please make sure the API user is either associated to a group with read/write rights to the specifc order state or you supply sufficient rights in the API key");
                    break;
                case HttpStatusCode.BadRequest when !x_ErrorMessage.IsNullOrEmpty():
                    var err = ".::Catalog item with id ";

                    // The message is searched for the fixed prefix followed by the product id; id
                    // 123 looks for ".::Catalog item with id 123". A hit means the shop no longer
                    // has the item, so its local mapping is deleted.
                    if (x_ErrorMessage.Contains($"{err}{x_ID}"))
                    {
                        var msg1 = $"Remote item with Sku {x_Sku} was not available (deleted), local clone will be removed.";

                        x_Sph.PublishError(msg1, x_ErrorMessage);

                        DB.Instance.DeleteProductMappingForExternalId((int)BaseEbayConfig.Store.StoreBaseUtil.ExternalSystem.gambio, x_ID, x_Sph);
                    }
                    else
                    {
                        // Any other bad request only publishes an error and keeps the mapping.
                        x_Sph.PublishError($"Bad request sending failed for item with ShopItemID: {x_ID} / Sku: {x_Sku}", x_ErrorMessage, $"please check all input values (including encodings!) Sku: {x_Sku} ShopID: {x_ID}");
                    }
                    break;
            }
        }
        #endregion
    }
}
