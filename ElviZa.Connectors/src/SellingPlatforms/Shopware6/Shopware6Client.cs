/*
 * Talks to a Shopware 6 shop over RestSharp through the REST API below the base URL plus /api. The
 * constructor obtains an access token and installs it as a default header, so every later request
 * is authenticated. Most read methods go through ExecuteGetWithPaging, a lazy iterator that pages
 * a GET resource and yields each item of its data array, and turn the items into lookup
 * dictionaries or small objects. LoadShopConfiguration combines several of these into a ShopData.
 * Write methods post search bodies, state transitions, media uploads (CreateMedia before
 * UploadImage) and sync batches, sending error statuses through HandleErrorResponse.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public partial class Shopware6Client
    {
        #region Fields

        /// <summary>
        /// Built once in the constructor with the base URL plus /api and the token header. Every
        /// method here sends its requests through this instance, so the resource paths below are
        /// relative to it.
        /// </summary>
        protected RestClient _Client;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The URL must be non-null. Trailing slashes are trimmed so that appending /api and
        /// /o-auth gives exactly one slash; a URL ending in two slashes loses both. Missing
        /// credentials throw before the token request is made, although the RestClient already
        /// exists by then.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S3358:Ternary operators should not be nested", Justification = "Reviewed. Ok.")]
        public Shopware6Client(bool x_Log, string x_LogFile, string x_Url, string x_ClientID, string x_ClientSecret)
        {
            string xl_BaseUrl = x_Url.TrimEnd('/');
            _Client = new RestClient(xl_BaseUrl + "/api");

            if (string.IsNullOrEmpty(x_ClientID) || string.IsNullOrEmpty(x_ClientSecret))
                throw new ApplicationException("Error! No access data available. Client ID, Client Secret need to be configured.");

            // Get bearer token
            ILogViewerService xl_Logger = new NullLogViewerService();

            // If obtaining the token fails, the error is logged and rethrown, so no client without
            // an Authorization header is handed out.
            Utils.Sys.TokenStore.Token xl_Token = null;
            try
            {
                // The token comes from the base URL plus /o-auth through TokenStore, not through
                // _Client, so this request carries none of the client's default headers.
                xl_Token = new Utils.Sys.TokenStore(x_ClientID, x_ClientSecret, xl_BaseUrl + "/o-auth", "GRANT_CLIENT", xl_Logger).obtainToken();
            }
            catch (Exception e1)
            {
                // When logging is disabled, the log file argument is passed as an empty string.
                Utils.Sys.OperatingSystem.LogTraceEvent((x_Log == true) ? x_LogFile : "", ElviZa.Connectors.AppEventCode.Shopware6Client,
                    String.Format("Error! Could not obtain access token. Perhaps Client ID or Client Secret might be wrong? Original error was: {0}", e1.Message),
                    Utils.Sys.OperatingSystem.EventType.ERROR, true, null);
                throw;
            }
            Utils.Sys.OperatingSystem.LogTraceEvent((x_Log == true) ? x_LogFile : "", ElviZa.Connectors.AppEventCode.Shopware6Client,
                String.Format("{0}: Access Token returned.", SellingPlatformConnector.SELL_PLATF_SHOPWARE6),
                Utils.Sys.OperatingSystem.EventType.INFO, x_Log, null);

            // Installs the deserializer RestSharp uses for application/json content on this
            // client.
            _Client.AddHandler("application/json", new ZalandoJsonDeserializer());

            // runs for all requests
            _Client.AddDefaultHeader("Authorization", xl_Token.Token);
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Order matters: the version is read first because the default root category path depends
        /// on it. Each step queries the shop, and any failing lookup throws out of the whole load
        /// instead of leaving a field unset. A null or empty path selects the version default, and
        /// a null CMS page name takes the first matching page.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "S2259:Null pointers should not be dereferenced", Justification = "Reviewed. Ok.")]
        public ShopData LoadShopConfiguration(string x_ProductPictureMediaFolderName, string x_RootCategoryPath, string x_CmsPageName)
        {
            // sets the following:
            //
            // the shop's version, since version 6.3 landing pages are available
            ProductVersion xl_ShopVersion = GetShopVersion();
            ShopData xl_ShopData = new ShopData()
            {
                Version = xl_ShopVersion
            };

            // the shop's delivery times, these will be read always from the shop, because we don't know if the deliverytimes cmd has
            // run and thus might be out of date otherwise
            List<DeliveryTime> xl_DeliveryTimes = GetDeliveryTimes();
            xl_ShopData.DeliveryTimes = xl_DeliveryTimes;

            // the ID of the folder for product pictures
            xl_ShopData.ProductPictureMediaFolderId = GetMediaFolderID(x_ProductPictureMediaFolderName, null);

            // The AS SC root category and CMS Page are configured in the Job, resolve it accordingly
            xl_ShopData.RootCategoryPath = (!string.IsNullOrEmpty(x_RootCategoryPath)) ? x_RootCategoryPath : GetDefaultRootCategoryPath(xl_ShopVersion);
            // The key must exactly match a name path built by GetCategoryIDsByPath: the category's
            // own name first, with pipes in names escaped. A miss throws KeyNotFoundException.
            xl_ShopData.RootCategoryId = GetCategoryIDsByPath()[xl_ShopData.RootCategoryPath];
            // Always asks for a CATEGORY page, which is sent as landingpage and then limited to
            // locked pages.
            xl_ShopData.CmsPageId = GetCmsPageIDByNameOrFirst(CmsPageType.CATEGORY, x_CmsPageName);

            // The rest are SW Config objects and will thus only be resolve when referenced like.
            // This will populate an in-memory cache ('the shop cache').
            // When adding new shop objects to connector, don't forget to also add them to the cache or fetch logic!

            return xl_ShopData;
        }

        private ProductVersion GetShopVersion()
        {
            JToken xl_Json = ExecuteGetWithPaging("/_info/system-config").Single();
            string xl_VersionStr = (string)xl_Json["version"];
            string[] xl_VersionSplit = xl_VersionStr.Split('.');

            ProductVersion xl_Version = new ProductVersion(Convert.ToInt32(xl_VersionSplit[0]), Convert.ToInt32(xl_VersionSplit[1]), Convert.ToInt32(xl_VersionSplit[2]), ProductVersion.VersionPartType.SERVICE_PACK);
            return xl_Version;
        }

        /// <summary>
        /// Maps ISO code to currency ID over all pages. Items lacking either value are skipped, and
        /// a repeated code keeps the ID seen last.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Critical Bug", "S3966:Objects should not be disposed more than once", Justification = "Disposal happens inside NoWhitespaceJson.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S3267:Loops should be simplified with \"LINQ\" expressions", Justification = "Better readability.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Minor Code Smell", "S1066:Collapsible \"if\" statements should be merged", Justification = "Better readability.")]
        public Dictionary<string, string> GetCurrencyIDsByCode()
        {
            Dictionary<string, string> xl_CurrencyIDsByCode = new Dictionary<string, string>();

            IEnumerable<JToken> xl_JTokens = ExecuteGetWithPaging("/currency");
            foreach (JToken currency in xl_JTokens)
            {
                if (currency != null)
                {
                    string currencyCode = (string)currency["isoCode"];
                    string currencyId = (string)currency["id"];

                    if (string.IsNullOrEmpty(currencyCode) == false && string.IsNullOrEmpty(currencyId) == false)
                    {
                        xl_CurrencyIDsByCode[currencyCode] = currencyId;
                    }
                }
            }

            return xl_CurrencyIDsByCode;
        }

        /// <summary>
        /// Keys by the numeric tax rate, so two taxes with the same rate, say two at 19, collapse
        /// to the one seen last. Items without an id are skipped, while a missing or null taxRate
        /// makes the double cast throw.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Critical Bug", "S3966:Objects should not be disposed more than once", Justification = "Disposal happens inside NoWhitespaceJson.")]
        public Dictionary<double, string> GetTaxIDsByVatPercent()
        {
            Dictionary<double, string> xl_TaxIDsByVatPercent = new Dictionary<double, string>();

            IEnumerable<JToken> xl_JTokens = ExecuteGetWithPaging("/tax");
            foreach (JToken tax in xl_JTokens)
            {
                double percent = (double)tax["taxRate"];
                string id = (string)tax["id"];
                if (id != null)
                    xl_TaxIDsByVatPercent[percent] = id;
            }

            return xl_TaxIDsByVatPercent;
        }

        /// <summary>
        /// Maps manufacturer name to ID. Entries missing either value are skipped, a repeated name
        /// keeps the last ID, and later lookups in the dictionary are case-sensitive.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Critical Bug", "S3966:Objects should not be disposed more than once", Justification = "Disposal happens inside NoWhitespaceJson.")]
        public Dictionary<string, string> GetManufacturerIDsByName()
        {
            Dictionary<string, string> xl_ManufacturerIDsByName = new Dictionary<string, string>();

            IEnumerable<JToken> xl_JTokens = ExecuteGetWithPaging("/product-manufacturer");
            foreach (JToken manufacturer in xl_JTokens)
            {
                string name = (string)manufacturer["name"];
                string id = (string)manufacturer["id"];
                if (name != null && id != null)
                    xl_ManufacturerIDsByName[name] = id;
            }

            return xl_ManufacturerIDsByName;
        }

        /// <summary>
        /// Reads min and max as JSON integers, and the casts through long throw when either is
        /// null. The list comes back sorted ascending by minimum days, so minimums 3, 1, 2 return
        /// as 1, 2, 3. List.Sort is not stable, so items with equal minimums have no fixed order.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Critical Bug", "S3966:Objects should not be disposed more than once", Justification = "Disposal happens inside NoWhitespaceJson.")]
        public List<DeliveryTime> GetDeliveryTimes()
        {
            IEnumerable<JToken> xl_JTokens = ExecuteGetWithPaging("/delivery-time");
            List<DeliveryTime> xl_DeliveryTimes = new List<DeliveryTime>();
            foreach (JToken deliveryTime in xl_JTokens)
            {
                DeliveryTime xl_DeliveryTime = new DeliveryTime
                {
                    ID = (string)deliveryTime["id"],
                    MinDeliveryDays = (int)(long)deliveryTime["min"],
                    MaxDeliveryDays = (int)(long)deliveryTime["max"]
                };
                xl_DeliveryTimes.Add(xl_DeliveryTime);
            }

            xl_DeliveryTimes.Sort((x, y) => x.MinDeliveryDays.CompareTo(y.MinDeliveryDays));

            return xl_DeliveryTimes;
        }

        /// <summary>
        /// Works like the manufacturer lookup: sales channel name to ID over all pages, skipping
        /// incomplete entries, with the last duplicate name winning.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Critical Bug", "S3966:Objects should not be disposed more than once", Justification = "It actually isn't.")]
        public Dictionary<string, string> GetSalesChannelIDsByName()
        {
            Dictionary<string, string> xl_SalesChannelIDsByName = new Dictionary<string, string>();

            IEnumerable<JToken> xl_JTokens = ExecuteGetWithPaging("/sales-channel");
            foreach (JToken salesChannel in xl_JTokens)
            {
                string name = (string)salesChannel["name"];
                string id = (string)salesChannel["id"];
                if (name != null && id != null)
                    xl_SalesChannelIDsByName[name] = id;
            }

            return xl_SalesChannelIDsByName;
        }

        /// <summary>
        /// Maps unit name to ID. Incomplete entries are skipped, and a repeated name keeps the last
        /// ID.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Critical Bug", "S3966:Objects should not be disposed more than once", Justification = "It actually isn't.")]
        public Dictionary<string, string> GetUnitIDsByName()
        {
            Dictionary<string, string> xl_UnitIDsByName = new Dictionary<string, string>();

            IEnumerable<JToken> xl_JTokens = ExecuteGetWithPaging("/unit");
            foreach (JToken unit in xl_JTokens)
            {
                string name = (string)unit["name"];
                string id = (string)unit["id"];
                if (name != null && id != null)
                    xl_UnitIDsByName[name] = id;
            }

            return xl_UnitIDsByName;
        }

        /// <summary>
        /// A null or empty name goes to GetDefaultMediaFolderID. Any other name must resolve to
        /// exactly one folder, or GetCustomMediaFolderID throws. x_ParentID is passed unchanged to
        /// either path.
        /// </summary>
        public string GetMediaFolderID(string x_Name, string x_ParentID)
        {
            string xl_MediaFolderID;
            if (string.IsNullOrEmpty(x_Name))
                xl_MediaFolderID = GetDefaultMediaFolderID(x_ParentID);
            else
                xl_MediaFolderID = GetCustomMediaFolderID(x_Name, x_ParentID);
            return xl_MediaFolderID;
        }

        ///<summary>Gets the ID of a custom media folder with the specified name, optionally below the specified parent folder.</summary>
        ///<returns>The ID of the product picture media folder.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Critical Bug", "S3966:Objects should not be disposed more than once", Justification = "It actually isn't.")]
        private string GetCustomMediaFolderID(string x_Name, string x_ParentID)
        {
            // The shop applies the name filter, but the parent filter runs only here on the
            // client. The results are materialized once so both counts see the same list. Zero
            // matches and several matches both throw; only a single hit returns its id field.
            Dictionary<string, string> queryParams = new Dictionary<string, string>();
            queryParams.Add("filter[mediaFolder.name]", x_Name);

            IEnumerable<JToken> xl_JTokens = ExecuteGetWithPaging("/media-folder-configuration", queryParams);

            // parentID can be null or the parentID of the default product folder
            if (x_ParentID != null)
                xl_JTokens = xl_JTokens.Where(c => (string)c["mediaFolder"]["parentId"] == x_ParentID);

            IList<JToken> xl_MediaFolderJTokenList = xl_JTokens.ToList();
            if (xl_MediaFolderJTokenList.Count() == 0)
            {
                if (x_ParentID != null)
                    throw new Exception("Error! The parent media folder supplied has no child folder with a matching name.");
                throw new Exception("Error! Shopware has no media folder matching the supplied credentials.");
            }

            if (xl_MediaFolderJTokenList.Count() > 1)
                throw new Exception("Error! More than one media folder with the provided credentials were found.");

            return (string)xl_MediaFolderJTokenList[0]["id"];
        }

        /// <summary>
        /// With limit 1, ExecuteGetWithPaging fetches one record per request and stops requesting
        /// as soon as the loop returns. With a name, the shop is also asked for active pages of
        /// that name, and each hit is rechecked with an exact, case-sensitive comparison. Without a
        /// name, the first page that passes the type filters wins. A missing locked or active field
        /// makes its bool cast throw.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Critical Bug", "S3966:Objects should not be disposed more than once", Justification = "It actually isn't.")]
        /// <summary>
        /// Gets the shop's CMS page / landing page id of the specified type.
        /// </summary>
        /// <param name="x_Type">The CMS Page type to search for.</param>
        /// <param name="x_Name">Name of the CMS Page to use. If null, the first page found for the specified type will be retrieved</param>
        /// <returns></returns>
        public string GetCmsPageIDByNameOrFirst(CmsPageType x_Type, string x_Name)
        {
            Dictionary<string, string> queryParams = new Dictionary<string, string>();
            queryParams.Add("filter[type]", TypeEnumToParam(x_Type));
            queryParams.Add("limit", "1");

            if (x_Name != null)
            {
                queryParams.Add("filter[name]", x_Name);
                queryParams.Add("filter[active]", "1");
            }

            IEnumerable<JToken> x_JTokens = ExecuteGetWithPaging("/cms-page", queryParams);

            // The filter is lazy, so unlocked pages are still fetched, one request each, and then
            // skipped.
            if (x_Type == CmsPageType.CATEGORY)
                x_JTokens = x_JTokens.Where(c => (bool)c["locked"] == true);

            foreach (JToken o in x_JTokens)
            {
                if (x_Name != null)
                {
                    // Double check - despite query filter, if we have found something, it must be active and with correct name
                    if (!(bool)o["active"] || (string)o["name"] != x_Name)
                        continue;
                }

                return (string)o["id"];
            }

            // Reached when the pages run out without a match, including when the shop returns
            // none.
            throw new Exception("Error! No matching CMS page found.");
        }

        /// <summary>
        /// Every member other than CATEGORY is sent as its enum name, lower-cased by the current
        /// culture's rules.
        /// </summary>
        private static string TypeEnumToParam(CmsPageType x_Type)
        {
            switch (x_Type)
            {
                case CmsPageType.CATEGORY:
                    return "landingpage"; // SW 6.2 only uses 'landingpage' and 'page', CATEGORY was added in 6.3!
                default:
                    return x_Type.ToString().ToLower();
            }
        }

        /// <summary>
        /// Keeps only groups whose name is in the list from NovaFields.GetNovaPropertyGroupNames,
        /// and builds an option name to option ID map for each. Each kept group must include its
        /// options array. A repeated or null option name inside one group makes Dictionary.Add
        /// throw and aborts the whole call.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Critical Bug", "S3966:Objects should not be disposed more than once", Justification = "It actually isn't.")]
        public PropertyGroups GetPropertyGroups()
        {
            PropertyGroups xl_PropertyGroups = new PropertyGroups();

            string[] xl_NovaFildsGroupNames = NovaFields.GetNovaPropertyGroupNames();
            IEnumerable<JToken> xl_JTokens = ExecuteGetWithPaging("/property-group");
            foreach (JToken propertyGroup in xl_JTokens)
            {
                string groupName = (string)propertyGroup["name"];

                if (xl_NovaFildsGroupNames.Contains(groupName))
                {
                    IEnumerable<JToken> xl_Options = propertyGroup["options"];

                    Dictionary<string, string> xl_PropertyOptions = new Dictionary<string, string>();
                    foreach (var option in xl_Options)
                    {
                        string id = (string)option["id"];
                        string optionName = (string)option["name"];
                        xl_PropertyOptions.Add(optionName, id);
                    }

                    string xl_GroupID = (string)propertyGroup["id"];
                    PropertyGroup xl_PropertyGroup = new PropertyGroup(groupName, xl_GroupID);
                    xl_PropertyGroup.AddPropertyOptions(xl_PropertyOptions);
                    xl_PropertyGroups.Add(xl_PropertyGroup);
                }
            }

            return xl_PropertyGroups;
        }

        /// <summary>
        /// Keys by the id of each language's nested locale object, not by a locale code, and maps
        /// it to the language ID. Add throws when a second language has the same locale id, and a
        /// language without a locale object throws when that id is read.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Major Bug", "S1481:Unused local variables should be removed", Justification = "OnCoverage procedure should call GetLanguageIDByLocale function to keep local coverage cache updated")]
        public Dictionary<string, string> GetLanguageIDByLocale()
        {
            Dictionary<string, string> xl_LanguageIDsByLocale = new Dictionary<string, string>();

            IEnumerable<JToken> xl_JTokens = ExecuteGetWithPaging("/language");
            foreach (JToken language in xl_JTokens)
            {
                string localeID = (string)language["locale"]["id"];
                string languageID = (string)language["id"];

                if (localeID != null && languageID != null)
                {
                    xl_LanguageIDsByLocale.Add(localeID, languageID);
                }
            }

            return xl_LanguageIDsByLocale;
        }

        /// <summary>
        /// Maps rule name to rule ID. Incomplete entries are skipped, and a repeated name keeps the
        /// last ID.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Critical Bug", "S3966:Objects should not be disposed more than once", Justification = "It actually isn't.")]
        public Dictionary<string, string> GetRulesIDByName()
        {
            Dictionary<string, string> xl_RulesIDByName = new Dictionary<string, string>();

            IEnumerable<JToken> xl_JTokens = ExecuteGetWithPaging("/rule");
            foreach (JToken rule in xl_JTokens)
            {
                string ruleName = (string)rule["name"];
                string ruleID = (string)rule["id"];

                if (ruleID != null && ruleName != null)
                    xl_RulesIDByName[ruleName] = ruleID;
            }

            return xl_RulesIDByName;
        }

        // run this once per shop-cycle (after all tasks have been executed)
        public Task ProcessBackgroundTasksAsync()
        {
            // we don't want to wait for the refresh to finish
            string xl_RefreshTaskId = StartIndexRefresh();

            // if the sw shop supports it, we want to poll until the index refresh has finished
            if (xl_RefreshTaskId != null)
            {
                // The lambda only wraps the call, so PollTaskState starts right here. Its first
                // GET runs synchronously on this thread, and the loop resumes after Task.Delay
                // once this method has already returned. The poll's result and any exception stay
                // inside the discarded task.
                Func<Task> xl_RefreshIndicesAsync = () => PollTaskState(xl_RefreshTaskId);
                Task xl_Task = xl_RefreshIndicesAsync();
            }

            // Completes at once whether or not indexing was started, so awaiting it never waits
            // for the refresh.
            return Task.CompletedTask;
        }

        // forces an update of all indices and translations
        private string StartIndexRefresh()
        {
            // check if the shop implements the index update endpoint in the first place
            if (IndexingFunctionalityExists("/index") == false)
                return null;

            // for some reason, you can choose which dals to refresh: product is a for product index, listing one for categorylistings
            string[] dals = { "product.indexer", "category.indexer", "cross-selling.indexer", "language.indexer" };
            // Posts one /index request per name in dals, each with a body whose skip field is that
            // name; these responses are not checked. Afterwards /_admin/index is posted and its
            // taskId is returned for polling. A reply that is not JSON makes JObject.Parse throw,
            // and a missing taskId throws when converted to a string.
            foreach (var dal in dals)
            {
                RestRequest xl_IndexRequest1 = new RestRequest("/index", Method.POST);
                xl_IndexRequest1.AddJsonBody(new { skip = dal });
                _Client.Execute(xl_IndexRequest1);
            }

            RestRequest xl_IndexRequest2 = new RestRequest("/_admin/index", Method.POST);
            IRestResponse xl_Response2 = _Client.Execute(xl_IndexRequest2);
            string xl_IndexTaskId = JObject.Parse(xl_Response2.Content)["taskId"].ToString();

            return xl_IndexTaskId;
        }

        /// <summary>
        /// Any status other than 404 counts as support, including status 0 from a transport
        /// failure. The probe is a real POST to the endpoint, sent without a body.
        /// </summary>
        private bool IndexingFunctionalityExists(string x_Index)
        {
            RestRequest xl_ValidationIndexRequest = new RestRequest(x_Index, Method.POST);
            IRestResponse xl_Response = _Client.Execute(xl_ValidationIndexRequest);
            return xl_Response.StatusCode != HttpStatusCode.NotFound;
        }

        // polls shop to check if refresh task has been finished
        private async Task<bool?> PollTaskState(string x_TaskId)
        {
            // Checks the task status up to 24 times with 5 seconds between checks, about two
            // minutes at most. A status of done posts to the task URL and returns true, and error
            // returns false. If all 24 checks pass with neither status, the method still returns
            // true. A null response body throws the transport error message.
            RestRequest xl_GetIndexRequest = new RestRequest("/_admin/index/" + x_TaskId + "/info", Method.GET);
            RestRequest xl_PostIndexRequest = new RestRequest("/_admin/index/" + x_TaskId, Method.POST);

            for (int x = 0; x < 24; x++)
            {
                IRestResponse xl_Response = _Client.Execute(xl_GetIndexRequest);
                string content = xl_Response.Content;

                if (content == null) throw new Exception(xl_Response.ErrorMessage);

                dynamic obj = JsonConvert.DeserializeObject(content);

                // obj is dynamic, so this comparison is resolved at runtime against the JSON value
                // of status.
                if (obj["status"] == "done")
                {
                    _Client.Execute(xl_PostIndexRequest);
                    return true;
                }

                if (obj["status"] == "error")
                {
                    return false;
                }
                await Task.Delay(TimeSpan.FromSeconds(5));
            }
            return true;
        }

        #region Media

        /// <summary>
        /// A null list is treated as empty, and the search request is still sent. Each file name is
        /// split on its dots: everything before the last dot is the name, the last part is the
        /// extension, and the MIME type comes from that extension. For example, front.view.jpg
        /// gives front.view, jpg and image/jpeg. A name ending with a dot has an empty extension
        /// and sends a null mediaType.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "S2259:Null pointers should not be dereferenced", Justification = "Reviewed. Ok.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Critical Bug", "S3966:Objects should not be disposed more than once", Justification = "It actually isn't.")]
        public List<MediaInfo> GetMediaInfos(List<string> x_FileNames)
        {
            if (x_FileNames == null)
                x_FileNames = new List<string>();

            var media = x_FileNames.Select(fn => fn.Split('.')).Select(ff => new
            {
                n = string.Join(".", ff.Take(ff.Count() - 1)),
                ext = ff.LastOrDefault(),
                mime = !string.IsNullOrEmpty(ff.LastOrDefault()) ? MimeMapping.GetMimeMapping("file." + ff.LastOrDefault()) : null
            }).Select(p => new
            {
                filename = p.n,
                extension = p.ext,
                mediaType = (!string.IsNullOrEmpty(p.mime) ? new
                {
                    name = p.mime
                } : null)
            });

            // The filter is one multi query built from the per-file objects above, and mediaType
            // is loaded with only its name field.
            var json = new
            {
                criteria = new
                {
                    filter = new[]
                    {
                        new
                        {
                            type = "multi",
                            queries = media
                        }
                    },
                    associations = new
                    {
                        mediaType = new
                        {
                            fields = new[] { "name" }
                        }
                    }
                }
            };

            var xl_Request = new RestRequest("/search/media", Method.POST);
            xl_Request.AddJsonBody(json);
            IRestResponse xl_Response = _Client.Execute(xl_Request);
            // The status code is not checked. A body that is not a JSON object makes Parse throw,
            // and every returned item needs updatedAt and fileSize, because those value-type casts
            // throw when they are missing.
            var xl_JToken = JObject.Parse(xl_Response.Content);
            var data = (JArray)xl_JToken["data"];

            var xl_MediaInfos = data.Select(mi => new MediaInfo()
            {
                ID = (string)mi["id"],
                LastUpdateDate = (DateTime)mi["updatedAt"],
                FileSize = (long)mi["fileSize"],
                FileName = (string)mi["fileName"]
            }).ToList();

            return xl_MediaInfos;
        }

        // step 1: create empty entry, returns ID for upload
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "S2259:Null pointers should not be dereferenced", Justification = "Reviewed. Ok.")]
        public string CreateMedia(string x_FolderID)
        {
            // Must run before UploadImage, which needs the ID returned here. Without a folder ID
            // the POST carries no body. The ID is read from the response's Location header, and
            // Single throws when that header is absent or repeated.
            RestRequest xl_Request = new RestRequest("/media", Method.POST);
            if (x_FolderID != null)
            {
                xl_Request.AddJsonBody(new { mediaFolderId = x_FolderID });
            }
            IRestResponse xl_Response = _Client.Execute(xl_Request);

            return GetIDFromLocationUrl((string)xl_Response.Headers.Single(h => h.Name == "Location").Value);
        }

        // step 2: upload media
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "S2259:Null pointers should not be dereferenced", Justification = "Reviewed. Ok.")]
        public void UploadImage(string x_MediaID, string x_FileName, byte[] x_ImageData)
        {
            // Extension and base name come from x_FileName, so photo.final.png gives extension png
            // and name photo.final, and a name without a dot sends an empty extension. The bytes
            // form the raw body with the octet-stream content type. Any status outside 200 to 299,
            // including 0 from a transport failure, throws a generic error.
            RestRequest xl_Request = new RestRequest("/_action/media/" + x_MediaID + "/upload", Method.POST);

            xl_Request.AddParameter("extension", Path.GetExtension(x_FileName).Replace(".", ""), ParameterType.QueryString);
            // The name is added as a query parameter; the client encodes it.
            xl_Request.AddParameter("fileName", Path.GetFileNameWithoutExtension(x_FileName), ParameterType.QueryString);

            xl_Request.AddParameter("application/octet-stream", x_ImageData, ParameterType.RequestBody);

            IRestResponse xl_Response = _Client.Execute(xl_Request);
            int xl_Code = (int)xl_Response.StatusCode;
            if (xl_Code < 200 || xl_Code >= 300)
                throw new Exception("Error uploading media.");
        }

        #endregion Media

        /// <summary>
        /// Returns the raw JSON of one page of products, sorted naturally by product number so that
        /// A2 comes before A10. Only a transport error (ErrorMessage set) throws; an HTTP error
        /// status returns its body unchanged.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Critical Bug", "S3966:Objects should not be disposed more than once", Justification = "Disposal happens inside NoWhitespaceJson.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "S2259:Null pointers should not be dereferenced", Justification = "Reviewed. Ok.")]
        public String GetProductsJson(int x_PageNr, int x_PageSize)
        {
            RestRequest xl_Request = new RestRequest("/search/product", Method.POST);
            xl_Request.AddParameter("page", x_PageNr, ParameterType.QueryString);
            xl_Request.AddParameter("limit", x_PageSize, ParameterType.QueryString);
            xl_Request.AddJsonBody(new { sort = new[] { new { field = "productNumber", order = "ASC", naturalSorting = true } } });
            IRestResponse xl_Response = _Client.Execute(xl_Request);

            if (xl_Response.ErrorMessage != null)
                throw new Exception(xl_Response.ErrorMessage);

            return xl_Response.Content;
        }

        /// <summary>
        /// Searches the product-states resource by number and returns the first item whose number
        /// matches exactly, which stops further page requests; returns null when none matches. The
        /// product must carry translated texts, categories, a cover and a property list, because
        /// each is read without a null check and the bool, double and long casts throw on missing
        /// values. PropertyList maps each property name to its option IDs, and a repeated name
        /// makes ToDictionary throw.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Critical Bug", "S3966:Objects should not be disposed more than once", Justification = "Disposal happens inside NoWhitespaceJson.")]
        public ExistingProduct GetProductByNumber(string x_ProductNumber)
        {
            Dictionary<string, string> queryParams = new Dictionary<string, string>();
            queryParams.Add("filter[product.productNumber]", x_ProductNumber);

            IEnumerable<JToken> x_JTokens = ExecuteGetWithPaging("/_admin/product-states", queryParams);
            foreach (JToken product in x_JTokens)
            {
                if ((string)product["product"]["productNumber"] == x_ProductNumber)
                {
                    return new ExistingProduct()
                    {
                        ID = (string)product["product"]["id"],
                        ProductNumber = x_ProductNumber,
                        ProductVersionID = (string)product["product"]["versionId"],
                        ProductStreamID = (string)product["product"]["productStreamId"],
                        Description = (string)product["product"]["translated"]["description"],
                        IsCloseout = (bool)product["product"]["isCloseout"],
                        IsShippingFree = (bool)product["product"]["shippingFree"],
                        IsRestockable = (bool)product["product"]["restockTime"],
                        Weight = (double)product["product"]["weight"],
                        Stock = (long)product["product"]["stock"],
                        TaxID = (string)product["product"]["taxId"],
                        Name = (string)product["product"]["translated"]["name"],
                        CategoryIDs = product["product"]["categories"].Select(c => (string)c["id"]).ToList(),
                        CoverID = (string)product["product"]["cover"]["mediaId"],
                        PropertyList = product["propertyList"].Select(
                            (p) => new
                            {
                                name = (string)p["name"],
                                options = p["propertyGroupOptions"].Select(po => (string)po["id"]).ToList()
                            }).ToDictionary(x => x.name, x => x.options),
                        DeliveryTimeID = (string)product["product"]["deliveryTimeId"],
                        VisibilityStatus = GetVisibilityStatus((long)product["product"]["visibilityStatus"]),
                        ManufacturerID = (string)product["product"]["productManufacturerId"]
                    };
                }
            }
            return null;
        }

        /// <summary>
        /// Maps the shop's numeric status: 2 becomes NotAvailable, 1 becomes Unlisted, and 0 or any
        /// other value becomes Buyable.
        /// </summary>
        private ProductOfferStatus GetVisibilityStatus(long x_Status)
        {
            switch ((int)x_Status)
            {
                case 2:
                    {
                        return ProductOfferStatus.NotAvailable;
                    }
                case 1:
                    {
                        return ProductOfferStatus.Unlisted;
                    }
                default:
                    {
                        return ProductOfferStatus.Buyable;
                    }
            }
        }

        /// <summary>
        /// Builds keys from the category's own name followed by the names of the ancestors listed
        /// in its path, joined by pipes. Example: a category Shoes with path |r|p|, where r is
        /// named Root and p is named Men, splits into '', r, p, ''. The loop keeps r and p, so the
        /// key is Shoes|Root|Men. Categories with an empty path get no key.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Critical Bug", "S3966:Objects should not be disposed more than once", Justification = "It actually isn't.")]
        public Dictionary<string, string> GetCategoryIDsByPath()
        {
            Dictionary<string, string> xl_CategoryNameByID = new Dictionary<string, string>();
            IEnumerable<JToken> x_JTokens = ExecuteGetWithPaging("/category");

            foreach (JToken category in x_JTokens)
            {
                string name = (string)category["name"];
                string id = (string)category["id"];

                // escape pipes in category names, since we want to use them as delimiting characters to make paths out of the names
                name = name.Replace("|", "\\|");

                // A null name has already thrown at Replace above. For a repeated ID the first
                // name is kept.
                if (id != null && !xl_CategoryNameByID.ContainsKey(id))
                    xl_CategoryNameByID.Add(id, name);
            }

            Dictionary<string, string> xl_PathToSCCategoryIdMap = new Dictionary<string, string>();

            // extra loop so we don't need to be ordered and can use added data
            foreach (JToken category in x_JTokens)
            {
                // x_JTokens is lazy, so this second pass sends the paged GET requests again
                // instead of reusing the first result. An ancestor ID missing from the first
                // result throws KeyNotFoundException. Two categories with the same name path make
                // Add throw ArgumentException, which aborts the whole map.
                if (string.IsNullOrEmpty((string)category["path"]))
                    continue; // is root category

                string path = (string)category["path"];
                string[] pids = path.Split('|');

                // build name path
                string path2 = "";
                for (int i = 0; i < pids.Length - 1; i++) // b1|b2|b3 => b1|b2
                    if (!string.IsNullOrEmpty(pids[i]))
                        path2 += xl_CategoryNameByID[pids[i]] + '|';
                // Drops the pipe left after the last ancestor. A path made only of empty segments,
                // such as a single pipe, leaves an empty string and gives a key ending in a pipe.
                path2 = path2.TrimEnd('|');

                // escape pipes in category names, since we want to use them as delimiting characters to make paths out of the names
                string name = ((string)category["name"]).Replace("|", "\\|");

                // a1|b1|b2|b3|b4 => root|b1|b2|b3|b4
                xl_PathToSCCategoryIdMap.Add(name + "|" + path2, (string)category["id"]);
            }

            return xl_PathToSCCategoryIdMap;
        }

        #region Orders

        /// <summary>
        /// Returns the raw JSON of one page of orders whose orderNumber is strictly greater than
        /// x_LastImportedOrderID, so 1000 returns 1001 onward, in natural number order with
        /// total-count-mode 1. The status is not checked, so error bodies come back as content.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "S2259:Null pointers should not be dereferenced", Justification = "Reviewed. Ok.")]
        public string GetOrdersJson(int x_LastImportedOrderID, int x_PageNr, int x_PageSize)
        {
            RestRequest xl_Request = new RestRequest("/search/order", Method.POST);
            xl_Request.AddParameter("page", x_PageNr, ParameterType.QueryString);
            xl_Request.AddParameter("limit", x_PageSize, ParameterType.QueryString);
            xl_Request.AddParameter("total-count-mode", 1, ParameterType.QueryString);
            // The associations load line items; deliveries with their state and shipping method
            // name; currency; sales channel; fees; the customer with tags and custom fields; the
            // billing address with country; and transactions oldest first with payment method and
            // state. Empty objects load an association with no extra criteria.
            xl_Request.AddJsonBody(new
            {
                sort = new[]
                {
                    new
                    {
                        field = "orderNumber",
                        order = "ASC",
                        naturalSorting = true
                    }
                },
                filter = new[]
                {
                    new
                    {
                        type = "range",
                        field = "orderNumber",
                        parameters = new
                        {
                            gt = x_LastImportedOrderID,
                        }
                    }
                },
                associations = new
                {
                    lineItems = new
                    {

                    },
                    deliveries = new
                    {
                        associations = new
                        {
                            stateMachineState = new
                            {

                            },
                            shippingMethod = new
                            {
                                associations = new
                                {
                                    translations = new
                                    {
                                        fields = new[] { "name", "languageId" }
                                    }
                                },
                                fields = new[] { "name" }
                            }
                        }
                    },
                    currency = new
                    {

                    },
                    salesChannel = new
                    {

                    },
                    fees = new
                    {

                    },
                    orderCustomer = new
                    {
                        associations = new
                        {
                            tags = new
                            {

                            },
                            customFields = new
                            {

                            }
                        }
                    },
                    billingAddress = new
                    {
                        associations = new
                        {
                            country = new
                            {

                            }
                        }
                    },
                    transactions = new
                    {
                        sort = new[] {
                            new
                            {
                                field = "createdAt",
                                order = "ASC"
                            }
                        },
                        associations = new
                        {
                            paymentMethod = new
                            {
                                associations = new
                                {
                                    translations = new
                                    {
                                        fields = new[] { "name", "languageId" }
                                    }
                                },
                                fields = new[] { "name" }
                            },
                            stateMachineState = new
                            {

                            }
                        }
                    }
                }
            });
            IRestResponse xl_Response = _Client.Execute(xl_Request);

            return xl_Response.Content;
        }

        /// <summary>
        /// Fetches one order by ID and returns the raw response body, unconverted, as an object.
        /// The includes block narrows the order to its number and custom fields, and the status is
        /// not checked.
        /// </summary>
        public object GetOrder(string x_OrderID)
        {
            RestRequest xl_Request = new RestRequest("/search/order", Method.POST);
            xl_Request.AddParameter("single", 1, ParameterType.QueryString);
            xl_Request.AddJsonBody(new
            {
                ids = new[]
                {
                    x_OrderID
                },
                includes = new
                {
                    order = new[] { "orderNumber", "customFields" }
                },
                associations = new
                {
                    lineItems = new
                    {
                        total = 1
                    }
                }
            });
            IRestResponse xl_Response = _Client.Execute(xl_Request);
            return xl_Response.Content;
        }

        /// <summary>
        /// Posts a state transition for an order transaction, with x_State put into the path as
        /// given. A failure throws through HandleErrorResponse.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "S2259:Null pointers should not be dereferenced", Justification = "Reviewed. Ok.")]
        public void SetOrderTransactionState(string x_OrderTransactionGuid, string x_State)
        {
            RestRequest xl_Request = new RestRequest("/_action/order_transaction/" + x_OrderTransactionGuid + "/state/" + x_State, Method.POST);
            var xl_Response = _Client.Execute(xl_Request);
            HandleErrorResponse(xl_Response);
        }

        /// <summary>
        /// Works like the transaction transition but for a delivery, and errors throw the same way.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "S2259:Null pointers should not be dereferenced", Justification = "Reviewed. Ok.")]
        public void SetOrderDeliveryState(string x_DeliveryGuid, string x_State)
        {
            RestRequest xl_Request = new RestRequest("/_action/order_delivery/" + x_DeliveryGuid + "/state/" + x_State, Method.POST);
            var xl_Response = _Client.Execute(xl_Request);
            HandleErrorResponse(xl_Response);
        }

        /// <summary>
        /// Sends one request per tracking code and stops at the first failure, leaving codes
        /// already sent in place. An empty array sends nothing, and a null array throws.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "S2259:Null pointers should not be dereferenced", Justification = "Reviewed. Ok.")]
        public void SetDeliveryTrackingNumbers(string x_DeliveryGuid, string[] x_TrackingNumbers)
        {
            foreach (string trackingNumber in x_TrackingNumbers)
            {
                RestRequest xl_Request = new RestRequest("/_action/order/delivery/" + x_DeliveryGuid + "/add-tracking-code", Method.POST);
                xl_Request.AddJsonBody(new
                {
                    code = trackingNumber
                });
                var xl_Response = _Client.Execute(xl_Request);
                HandleErrorResponse(xl_Response);
            }
        }

        /// <summary>
        /// A null or empty x_State falls back to open, so SetOrderState(id, null) posts to
        /// .../state/open.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "S2259:Null pointers should not be dereferenced", Justification = "Reviewed. Ok.")]
        public void SetOrderState(string x_OrderGuid, string x_State)
        {
            RestRequest xl_Request = new RestRequest("/_action/order/" + x_OrderGuid + "/state/" + (string.IsNullOrEmpty(x_State) ? "open" : x_State), Method.POST);
            var xl_Response = _Client.Execute(xl_Request);
            HandleErrorResponse(xl_Response);
        }
        #endregion

        #region Payment

        /// <summary>
        /// An empty JSON array reply is replaced by an empty object, so callers get an
        /// object-shaped string in that case. Other bodies, including error bodies, are returned
        /// unchanged.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "S2259:Null pointers should not be dereferenced", Justification = "Reviewed. Ok.")]
        public string GetPaypalPaymentDetailsJson(string x_OrderID, string x_PaymentID)
        {
            RestRequest xl_Request = new RestRequest("/dpn/paypal/payment/details", Method.POST);
            xl_Request.AddJsonBody(new
            {
                orderId = x_OrderID,
                paymentId = x_PaymentID
            });
            IRestResponse xl_Response = _Client.Execute(xl_Request);
            string json = xl_Response.Content;

            return json == "[]" ? "{}" : json;
        }
        #endregion Payment

        #region Helpers

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "S2259:Null pointers should not be dereferenced", Justification = "Reviewed. Ok.")]
        private void HandleErrorResponse(IRestResponse x_Response)
        {
            // Statuses of 300 and above throw, as does a status of 0 from a transport failure.
            if ((int)x_Response.StatusCode >= 300 || x_Response.StatusCode == 0)
            {
                // A transport error message wins. Otherwise the error detail is read from the JSON
                // body, so {"errors":[{"detail":"Not found"}]} gives Error! Not found.
                string message = x_Response.ErrorMessage ?? ExtractJsonErrorMessage(x_Response.Content);
                throw new Exception("Error! " + message);
            }
        }

        /// <summary>
        /// Returns the detail of the first error when it is non-empty. Otherwise it throws with the
        /// whole body, and that exception replaces the one HandleErrorResponse was about to raise.
        /// A body that is not JSON makes Parse throw, and a body without an errors array fails on
        /// Count.
        /// </summary>
        private string ExtractJsonErrorMessage(string x_JsonResponse)
        {
            JObject jObject = JObject.Parse(x_JsonResponse);
            var errorCollection = (JArray)jObject["errors"];
            if (errorCollection.Count() > 0)
            {
                string message = (string)errorCollection.FirstOrDefault()?["detail"];
                if (string.IsNullOrEmpty(message) == false)
                    return message;
            }
            throw new Exception("Error! " + x_JsonResponse);
        }

        #endregion

        #region API batch requests

        /// <summary>
        /// Splits the tasks into requests of at most 200, in list order, so 450 tasks go out as
        /// 200, 200 and 50. Each batch body maps task Name to task, so two tasks with the same name
        /// in one batch make ToDictionary throw before sending. A failing batch throws and stops
        /// the rest, while batches sent earlier stay applied.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "S2259:Null pointers should not be dereferenced", Justification = "Reviewed. Ok.")]
        public void ExecuteBatch(List<SyncApiTask> x_Tasks)
        {
            // split set (RestSharp version we are using has no batch support or documentation)
            Queue<SyncApiTask> xl_Queue = new Queue<SyncApiTask>(x_Tasks);
            while (xl_Queue.Count > 0)
            {
                // maximum batch size
                const int MAX_BATCH = 200;
                int xl_BatchSize = xl_Queue.Count;
                if (xl_BatchSize > MAX_BATCH)
                    xl_BatchSize = MAX_BATCH;
                // Take only reads from the queue, so the same count is dequeued right after to
                // move past the batch.
                List<SyncApiTask> xl_Batch = xl_Queue.Take(xl_BatchSize).ToList();
                for (int i = 0; i < xl_Batch.Count; i++)
                    xl_Queue.Dequeue();

                // prepare request
                RestRequest xl_Request = new RestRequest("/_action/sync", Method.POST);

                // only replace entities that don't currently exist on the shop
                xl_Request.AddHeader("sw-identical-values-action", "replace");

                xl_Request.AddJsonBody(xl_Batch.ToDictionary(t => t.Name));

                IRestResponse xl_Response = _Client.Execute(xl_Request);

                HandleErrorResponse(xl_Response);
            }
        }

        // resulting ids from SyncApi are of type UUID, the result is hyphenated
        // Example: "\/api\/media\/6c787820a757409992172ec0047387dd" -> 6c787820a757409992172ec0047387dd
        private string GetIDFromLocationUrl(string x_LocationUrl)
        {
            // Takes the last path segment and strips its hyphens. A URL ending in a slash gives an
            // empty string.
            string[] xl_URLBasedParts = x_LocationUrl.Split('/');
            string xl_FirstID = xl_URLBasedParts[xl_URLBasedParts.Length - 1].Replace("-", "");
            return xl_FirstID;
        }

        #endregion API batch requests

        #region Constants

        /// <summary>
        /// Only 6.2 gets the first path; every other version, such as 6.1 or 6.4, gets the second.
        /// Both are name paths in the same pipe-joined format as the keys of GetCategoryIDsByPath.
        /// </summary>
        private string GetDefaultRootCategoryPath(ProductVersion x_ShopVersion)
        {
            if (x_ShopVersion.Version == 6 && x_ShopVersion.Release == 2)
            {
                return "ElviZa SC CMS 6.2|AS SC Turnierevents|Standard";
            }
            else
            {
                return "ElviZa SC CMS 6.3|AS SC Turnierevents|Standard";
            }
        }

        #endregion Constants

        /// <summary>
        /// Lazy: no request is sent until enumeration starts, and errors surface during
        /// enumeration. Pages start at 1 with 250 items unless the caller passes limit. Fetching
        /// continues while meta.total exceeds limit times pages read. With total 600 and limit 250,
        /// pages 1, 2 and 3 are read, and the loop stops after page 3 because 750 is not above 600.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Critical Bug", "S3966:Objects should not be disposed more than once", Justification = "It actually isn't.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "S2259:Null pointers should not be dereferenced", Justification = "Reviewed. Ok.")]
        private IEnumerable<JToken> ExecuteGetWithPaging(string x_Resource, Dictionary<string, string> x_QueryParams = null)
        {
            int xl_Page = 0;
            // A caller-supplied limit must be numeric, or Convert.ToInt32 throws FormatException.
            // It becomes both the page size and the multiplier in the stop test.
            int xl_Limit = (x_QueryParams != null && x_QueryParams.ContainsKey("limit")) ? Convert.ToInt32(x_QueryParams["limit"]) : 250;
            JObject xl_Json;
            do
            {
                xl_Page++;
                RestRequest xl_Request = new RestRequest();
                xl_Request.Resource = x_Resource;
                xl_Request.Method = Method.GET;
                xl_Request.AddParameter("limit", xl_Limit, ParameterType.QueryString);
                xl_Request.AddParameter("page", xl_Page, ParameterType.QueryString);

                if (x_QueryParams != null)
                    foreach (var queryParam in x_QueryParams)
                        xl_Request.AddParameter(queryParam.Key, queryParam.Value, ParameterType.QueryString);

                IRestResponse xl_Response = _Client.Execute(xl_Request);

                string synchronousContent = xl_Response.Content;
                xl_Json = JObject.Parse(synchronousContent);

                // Any errors key aborts with the non-empty details joined by ' | ', so details A
                // and B give A | B. Items from earlier pages have already been yielded by then.
                if (xl_Json["errors"] != null)
                {
                    var xl_Errors = (JArray)xl_Json["errors"];
                    var xl_ErrorMessages = xl_Errors.Select(err => (string)err["detail"]).Where(err => !string.IsNullOrEmpty(err));
                    var xl_ErrorMessage = String.Join(" | ", xl_ErrorMessages);
                    throw new Exception(xl_ErrorMessage);
                }

                // A response without data or meta.total throws here or in the loop condition.
                var x_Data = (JArray)xl_Json["data"];
                foreach (JToken data in x_Data)
                    yield return data;
            } while ((int)xl_Json["meta"]["total"] > xl_Limit * xl_Page);
        }

        #endregion Methods
    }
}
