/*
 * Holds the per-connection settings of the SP-API connector: the selling-platform config it was
 * built from, logging, headers, temp folder, date format, credentials and the cached API client.
 * The config constructor fills defaults and keeps that config object, and IsForNorthAmerica,
 * RemoveNotSupportedReportTypes and GetSensitiveData read it later. CreateApiClient builds an
 * AmazonClient from this instance and caches it. Timeout reads that client when no explicit value
 * was set, so in that case the client must be created first. The remaining helpers map report
 * types, buyer e-mail domains and country codes to report flags, marketplace IDs and Seller
 * Central addresses.
 */
using ElviZa.Connectors.SellingPlatforms.Amazon.Apis;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using ElviZa.Connectors.Core;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models;
using ElviZa.Connectors.SellingPlatforms.Amazon.Signer;
using ElviZa.Connectors.SellingPlatforms.Amazon.Utilities;
using RestSharp;
using Utils;
using ElviZa.Connectors.SellingPlatforms.Interfaces;


namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    /// <summary>
    /// Configuration
    /// </summary>
    public partial class AmazonConfiguration
    {
        #region static properties

        /// <summary>
        /// DateTimeFormat falls back to this when set to null or an empty string; zzz writes the
        /// UTC offset with a colon, such as +01:00.
        /// </summary>
        public const string ISO8601_DATETIME_FORMAT = "yyyy-MM-ddTHH:mm:sszzz";

        #endregion

        #region private properties


        private string _dateTimeFormat;


        private string _tempFolderPath;
        private AmazonClient _apiClient;
        private string _basePath;

        private int _timeout;



        private List<string> _MarketplaceParticipationsList;
        private List<string> _DefaultMarketplaceIDs;
        private List<string> _countryCodesNorthAmerica;
        private List<string> _countryCodesFarEast;





        /// <summary>
        /// Backing field for AmazonCredentials; it stays null until assigned, and nothing in the
        /// constructors sets it.
        /// </summary>
        private AmazonCredentials _awsCredentials;



        /// <summary>
        /// Set only by the config constructor and null with the parameterless one, so
        /// IsForNorthAmerica, RemoveNotSupportedReportTypes and GetSensitiveData need the config
        /// constructor.
        /// </summary>
        private SellingPlatformConnectorConfig Config { get; set; }



        public bool LogToFile { get; set; } = true;

        public string LogFilePath { get; set; }


        private IDictionary<string, string> _defaultHeaderMap;
        private string _userAgent;

        #endregion



        #region public properties

        public virtual string UserAgent
        {
            get
            {
                return _userAgent;
            }
            set
            {
                _userAgent = value;
            }
        }

        /// <summary>
        /// Gets or sets the default header.
        /// </summary>
        public virtual IDictionary<string, string> DefaultHeader
        {
            get { return this._defaultHeaderMap; }
            set { this._defaultHeaderMap = value; }
        }



        public string ConnectorKey { get; } = AmazonConstants.ConnectorKeyAmazonSpApi;



        /// <summary>
        /// See the web/AmazonConnectorConfig.xml file for the comments on the individual settings
        /// </summary>
        public string ConnectorConfigID { get; set; } = null;






        /// <summary>
        /// If it is checked, already imported reports will be imported again (reports with processing status _DONE_). Get_ report won't be called.
        /// </summary>
        public bool ImportAlreadyImportedReports { get; set; } = true;



        /// <summary>
        /// If it is false, we should never use vat calculation service
        /// </summary>
        public bool AmazonVatCalculationServiceIsUsed { get; set; } = true;


        #endregion



        /// <summary>
        /// Initializes a new instance of the <see cref="AmazonConfiguration" /> class.
        /// </summary>
        public AmazonConfiguration()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AmazonConfiguration" /> class with.
        /// </summary>
        public AmazonConfiguration(SellingPlatformConnectorConfig config)
        {
            // The fallback is written back into the caller's config object, so the caller also
            // sees the application base directory as its LogDirectory afterwards.
            if (string.IsNullOrEmpty(config.LogDirectory))
            {
                config.LogDirectory = AppDomain.CurrentDomain.BaseDirectory;
            }

            var key = config.ConnectorConfigKey;
            Logger = new LogHelper();
            DefaultHeader = new Dictionary<string, string>();
            // Defaults to the system temp path; callers such as LogAllAvailableReports override it
            // after construction.
            TempFolderPath = Path.GetTempPath();
            Config = config;
           
            // Joins seller and config key with an underscore, e.g. SellerID "S1" and key "K7" give
            // "S1_K7".
            ConnectorConfigID = $"{config.SellerID}_{key}";
        }



        /// <summary>
        /// True only when the site ID equals the USA site's ID; any other site gives false and
        /// takes the non-North-America branch in RemoveNotSupportedReportTypes.
        /// </summary>
        public bool IsForNorthAmerica { get { return Config.SiteID == SellingPlatformSite.UsaAmazon.ID; } }


        /// <summary>
        /// Edits the caller's list in place. For the USA site it strips the EU-only types,
        /// otherwise the NA-only types, and types in neither list are never removed. E.g. a list
        /// holding GET_FBA_REIMBURSEMENTS_DATA and _GET_AFN_INVENTORY_DATA_BY_COUNTRY_ keeps only
        /// the reimbursements type for the USA site and only the AFN type for any other site.
        /// </summary>
        public void RemoveNotSupportedReportTypes(List<string> x_ReportTypes)
        {
            var reportTypesEUOnly = new List<string>
            {
                ReportTypeEnum._GET_AMAZON_VELOCITY_FBA_INVENTORY_DATA_.ToString(),
                ReportTypeEnum._GET_AFN_INVENTORY_DATA_BY_COUNTRY_.ToString()
            };

            var reportTypesNAOnly = new List<string>
            {
                ReportTypeEnum.GET_FBA_ESTIMATED_FBA_FEES_TXT_DATA.ToString(),
                ReportTypeEnum.GET_FBA_REIMBURSEMENTS_DATA.ToString(),
                ReportTypeEnum.GET_COUPON_PERFORMANCE_REPORT.ToString()
            };



            if (IsForNorthAmerica)
            {
                x_ReportTypes.RemoveAll(p => reportTypesEUOnly.Contains(p));
            }
            else
            {
                x_ReportTypes.RemoveAll(p => reportTypesNAOnly.Contains(p));
            }
        }



        public List<string> MarketplaceParticipationsList
        {
            get { return _MarketplaceParticipationsList; }
            set { _MarketplaceParticipationsList = value; }
        }

        #region static methods

        /// <summary>
        /// Builds a config with fixed seller, login and API values for the Germany site; its
        /// settings are read from the named XML file.
        /// </summary>
        public static SellingPlatformConnectorConfig CreateTestConfiguration_SellingPlatform()
        {
            var config = new SellingPlatformConnectorConfig
            {
                SellerID = "YOUR_SELLER_ID",
                ConnectorType = SellingPlatformConnectorType.SellingPlatform,
                ReadSettingsFromFile = true,
                SettingsFile = "1V-AmazonConnectorConfig.xml",
                SellingPlatformID = SellingPlatform.Amazon_Marketplace,
                SiteID = SellingPlatformSite.GermanyAmazon.ID,
                Username = "seller@shop.example",
                Password = "YOUR_PASSWORD",
                ApiId = "YOUR_API_ID",
                AuthenticationToken = "PartnerId=YOUR_PARTNER_ID"
            };


            return config;
        }

        /// <summary>
        /// Wraps the config from CreateTestConfiguration_SellingPlatform and logs to
        /// AmazonConnector.log in the application base directory.
        /// </summary>
        public static AmazonConfiguration CreateTestConfiguration()
        {
            var config = CreateTestConfiguration_SellingPlatform();

            var conf = new AmazonConfiguration(config)
            {
                LogToFile = true,
                LogFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AmazonConnector.log")
            };

            return conf;
        }
        #endregion


        #region --- Methods & Services

        /// <summary>
        /// Null until CreateApiClient runs, because that is the only place the field is assigned.
        /// </summary>
        public virtual AmazonClient ApiClient => _apiClient;
  

        private LogHelper _logger;

        public LogHelper Logger
        {
            get { return _logger; }
            private set { _logger = value; }
        }


        /// <summary>
        /// Reading throws ArgumentNullException while the path is null or empty, so it must be set
        /// before any caller reads it; the setter accepts any value.
        /// </summary>
        public virtual string BasePath
        {
            get
            {
                if (String.IsNullOrEmpty(_basePath))
                {
                    throw new ArgumentNullException("BasePath not configured");
                }

                return _basePath;
            }
            set { _basePath = value; }
        }


        public virtual int Timeout
        {
            // An explicit non-zero value wins. Zero means unset and falls back to the cached
            // client's timeout, which needs CreateApiClient to have run because ApiClient is null
            // before that.
            get => _timeout != 0 ? _timeout : ApiClient.Client.Timeout;
            set => _timeout = value;
        }


        public virtual string TempFolderPath
        {
            get { return _tempFolderPath; }
            set { _tempFolderPath = value; }
        }



        /// <summary>
        /// Returns null until first set; setting null or empty stores ISO8601_DATETIME_FORMAT
        /// instead.
        /// </summary>
        public virtual string DateTimeFormat
        {
            get { return _dateTimeFormat; }
            set
            {
                _dateTimeFormat =
                string.IsNullOrEmpty(value)
                    ? ISO8601_DATETIME_FORMAT
                    : value;
            }
        }



        /// <summary>
        /// Indexer assignment, so a repeated key overwrites the earlier value instead of throwing.
        /// DefaultHeader is non-null only after the config constructor or an explicit assignment.
        /// </summary>
        public void AddDefaultHeader(string key, string value)
        {
            DefaultHeader[key] = value;
        }



        public AmazonClient CreateApiClient()
        {
            // Each call replaces the cached client returned by ApiClient.
            this._apiClient = new AmazonClient(this);

            return this._apiClient;
        }

        public void ResetSettingsCache()
        {
            
        }


        /// <summary>
        /// DownloadAllItemsAndSaveMappings reads the account ID from here for each product mapping,
        /// so it must be assigned before a product import.
        /// </summary>
        public AmazonCredentials AmazonCredentials
        {
            get
            {
                return _awsCredentials;
            }
            set
            {
                _awsCredentials = value;
            }
        }

        #region Get Macros

        /// <summary>
        /// Returns the credential values from Config in a fixed order; they are read unchecked, so
        /// unset ones appear as null entries.
        /// </summary>
        public List<string> GetSensitiveData()
        {
            return new List<string>
            {
                Config.SellerID,
                Config.ApiId,
                Config.Username, Config.Password, // i don't think we use it any longer, but still leave it here for being on the safe side
                Config.AuthenticationToken
            };
        }






        /// <summary>
        /// Get FBM Flat File report type.
        /// Flat file is used for NA.
        /// </summary>
        /// <returns></returns>
        public string GetFbmFlatfileReportType()
        {
            // for _GET_ORDERS_DATA_ report doc says: 
            // This report is available within 30 minutes after you create it and is updated every 30 minutes. 
            // You cannot use NextToken to request subsequent order data for this report - subsequent requests return the same data.
            return ReportTypeEnum.GET_FLAT_FILE_ORDER_REPORT_DATA_INVOICING.ToString();
        }





        /// <summary>
        /// XML counterpart of GetFbmFlatfileReportType, returning the invoicing order report type
        /// name.
        /// </summary>
        public string GetFbmXmlReportType()
        {
            return ReportTypeEnum.GET_ORDER_REPORT_DATA_INVOICING.ToString();
        }







        /// <summary>
        /// Compares case-insensitively against seven report type names and returns true on the
        /// first match, e.g. "get_merchant_listings_data" gives true. reportype must not be null
        /// because ToLower is called on it.
        /// </summary>
        public bool IsRdtNeeded(string reportype)
        {
            if (reportype.ToLower() == ReportTypeEnum._GET_V2_SETTLEMENT_REPORT_DATA_FLAT_FILE_V2_.ToString().ToLower())
            {
                return true;
            }

            if (reportype.ToLower() == ReportTypeEnum._GET_XML_ALL_ORDERS_DATA_BY_ORDER_DATE_.ToString().ToLower())
            {
                return true;
            }

            if (reportype.ToLower() == ReportTypeEnum.GET_MERCHANT_LISTINGS_ALL_DATA.ToString().ToLower())
            {
                return true;
            }

            if (reportype.ToLower() == ReportTypeEnum.GET_MERCHANT_LISTINGS_DATA.ToString().ToLower())
            {
                return true;
            }

            if (reportype.ToLower() == ReportTypeEnum.GET_FLAT_FILE_ORDER_REPORT_DATA_INVOICING.ToString().ToLower())
            {
                return true;
            }

            if (reportype.ToLower() == ReportTypeEnum._GET_AMAZON_FULFILLED_SHIPMENTS_VAT_INVOICE_DATA_.ToString().ToLower())
            {
                return true;
            }

            if (reportype.ToLower() == ReportTypeEnum.GET_MERCHANT_CANCELLED_LISTINGS_DATA.ToString().ToLower())
            {
                return true;
            }

            return false;
        }



        
        /// <summary>
        /// Chooses a marketplace from the top-level part of the e-mail address and returns
        /// x_Default when nothing matches. x_Email must not be null, since it is split and compared
        /// directly.
        /// </summary>
        public string GetMarketplaceIDByBuyerEmail(string x_Email, string x_Default = "A1PA6795UKMFR9")
        {
          

            //list of all countries and languages here: https://www.worldatlas.com/geography/official-languages-of-the-european-union.html
            List<string> list_of_countries = new List<string>
            {
                "com", // us,
                "ca", // british: the most secondary country for English

                "co.uk", //uk

               "de",
               "fr",
               "it",
               "es",
               "be",
               "se",
               "nl",
               "at",
               "bg",
               "cy",
               "cz",
               "dk",
               "ee",
               "hr",
               "ie",
               "lv",
               "lu",
               "lt",
               "hu",
               "mt",
               "pl",
               "pt",
               "ro",
               "sk",
               "si",
               "fi",
               "gr",
            };

            string lastPart = x_Email.Split(new char[] { '.' }).Last().ToLower().Trim();

            // A direct hit indexes the map, so each code in the list is expected to be a key of
            // CountryCodeMarketplaceIdMap.
            if (list_of_countries.Contains(lastPart))
            {
                return AmazonConstants.CountryCodeMarketplaceIdMap[lastPart];
            }

            // Otherwise the first map key that the address ends with after a dot wins, ignoring
            // case, which lets a multi-part key such as co.uk match when the map holds one. With
            // no such key the value is null and x_Default is returned.
            return AmazonConstants.CountryCodeMarketplaceIdMap.FirstOrDefault(p => x_Email.EndsWith("." + p.Key, StringComparison.InvariantCultureIgnoreCase)).Value ?? x_Default;
        }





       public string GetOAuthUrl(bool x_IsBeta)
        {
            return "https://sellercentral.amazon.com/ap/oa";
        }

        /// <summary>
        /// Holds the OAuth query parameter names as string constants.
        /// </summary>
        public class AmazonOAuthUrlParam
        {
            public const string version = "version";  //this is versioning our app, why we can't just publish a new one, i don't know
            public const string redirect_uri = "redirect_uri";
            public const string state = "state";
            public const string selling_partner_id = "selling_partner_id";
            public const string spapi_oauth_code = "spapi_oauth_code";
            public const string mws_auth_token = "mws_auth_token";

        }


        /// <summary>
        /// Looks the code up in CountryCodeSellerCentralUrlMap; a code that is not a key falls back
        /// to the .com Seller Central address.
        /// </summary>
        public static string GetSellerCentralUrl(string x_Country)
        {
            if (!AmazonConstants.CountryCodeSellerCentralUrlMap.ContainsKey(x_Country))
            {
                return "https://sellercentral.amazon.com";
            }

            return AmazonConstants.CountryCodeSellerCentralUrlMap[x_Country];
        }






        /// <summary>
        /// Returns null for every call name and response, so this factory produces no exception
        /// from any response.
        /// </summary>
        public static readonly ExceptionFactory DefaultExceptionFactory = (name, response) =>
        {
            return null;
        };





        #endregion


        #endregion
    }


}
