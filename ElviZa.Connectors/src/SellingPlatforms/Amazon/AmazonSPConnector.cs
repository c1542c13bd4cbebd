/*
 * Connects the selling-platform framework to the SP-API for one seller and site. The constructor
 * keeps the given SellingPlatformConnectorConfig and wraps it in an AmazonConfiguration, and every
 * processor, command and checker the connector creates shares these two objects. The connection
 * test fetches the seller's marketplaces, rejects any whose country code is outside the region
 * list, then probes listings until one marketplace answers. The product download snapshots the
 * stored import mappings, re-reads all listings, deletes mappings that vanished and builds the
 * product XML. LogAllAvailableReports walks every supported site by temporarily changing the
 * shared Config.SiteID.
 */
using ElviZa.Connectors.Core;
using ElviZa.Connectors.SellingPlatforms.Amazon.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Helper;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Listing;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared;
using ElviZa.Connectors.SellingPlatforms.Amazon.Signer;
using ElviZa.Connectors.SellingPlatforms.Amazon.Utilities;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using Utils.DataTypes;
using Utils.Sys;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using static ElviZa.Connectors.SellingPlatforms.Amazon.Utilities.AmazonLogger;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    public partial class AmazonSPConnector : ISellingPlatformConnector
    {

        #region private class members

        /// <summary>
        /// API version stamped on every product mapping and passed to the product import and export
        /// tools.
        /// </summary>
        private int _ApiVersion = 2;
        private AmazonConfiguration _configAmzn;
        private IFrameworkCommandProxy _frameworkCommandProxy;





        #endregion

        #region public properties

        public string ConnectorKey { get; } = AmazonConstants.ConnectorKeyAmazonSpApi;

        public bool RequiresFrameworkProxyCommand { get; } = true;

        public SellingPlatformConnectorConfig Config { get; set; }
        public AmazonConfiguration AmznConfig { get => _configAmzn; set => _configAmzn = value; }

        /// <summary>
        /// The marketplace of the connector's site, which its orders, feeds and invoices name.
        /// </summary>
        internal string MarketplaceID => MarketplaceMapper.ConvertToMarketplaceID(SellingPlatformSite.GetFromID(Config.SiteID));


        /// <summary>
        /// Creates a new command bound to this connector on every read; nothing is cached, and the
        /// other three command properties behave the same way.
        /// </summary>
        public IConnectorUploadModifiedStockCommand CommandUploadModifiedStock
        {
            get
            {
                return new UploadModifiedStockCommand(this);
            }
        }




        public IConnectorUploadModifiedItemsCommand CommandUploadModifiedItems
        {
            get
            {
                return new UploadModifiedItemsCommand(this);
            }
        }



        public IConnectorUploadOrderStateCommand CommandUploadOrderState
        {
            get
            {
                return new UploadModifiedOrderStateCommand(this);
            }
        }


        public IConnectorUploadInvoiceCommand CommandUploadInvoice
        {
            get
            {
                return new UploadInvoiceCommand(this);
            }
        }



        #endregion

        #region constructors





        /// <summary>
        /// Initializes a new instance of the <see cref="AmazonSPConnector" /> class.
        /// </summary>
        /// <param name="x_Config">Configuration settings for the connector</param> 
        public AmazonSPConnector(SellingPlatformConnectorConfig x_Config)
        {
            Config = x_Config;

            AmznConfig = new AmazonConfiguration(x_Config);
        }

        #endregion

        #region public methods


        public IFrameworkCommandProxy FrameworkCommandProxy { get => _frameworkCommandProxy; set => _frameworkCommandProxy = value; }




        #region ISellingPlatformConnector Members

        /// <summary>
        /// Delegates to OrderDownloader with the page number and order type; x_TotalPageCount is
        /// whatever that downloader reports.
        /// </summary>
        public string DownloadOrderXML(int x_LastImportedOrderId, DateTime x_LastSyncDate, int x_PageNr, out int x_TotalPageCount,
             StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject = null, string x_OrderType = "")
        {

            var orderProcessor = new OrderDownloader(this);
            var result = orderProcessor.GetOrdersXml(x_Sph, x_CancelableObject, x_OrderType, out x_TotalPageCount, x_PageNr);


            return result;
        }





        /// <summary>Gets the user token by AuthorizationCode</summary>
        /// <param name="x_AuthCode">AuthCode</param>
        /// <returns>user token</returns>
        public string GetTokenByAuthCode(string x_AuthCode, string x_MerchantID)
        {
           


            // Builds a new processor for each exchange and keeps only the access token from its
            // result.
            var result = new OAuthAuthorizationProcessor(this.Config, this.AmznConfig.Logger).GetAccessTokenByAuthCode(x_AuthCode, x_MerchantID);

            return result.AccessToken;
        }


        /// <summary>
        /// Test connection, stores buyers site info... in ConnectorConfig
        /// </summary>
        /// <returns></returns>
        public bool TestConnectionAndGetMarketplaceList()
        {
            // The user agent is fetched only while empty, so later tests reuse the stored value.
            if (string.IsNullOrEmpty(AmznConfig.UserAgent))
            {
                AmznConfig.UserAgent = new GeneralHealthChecker(AmznConfig).GetUserAgent();
            }

            var marketPlaceList = new GeneralHealthChecker(AmznConfig).TestConnectionAndGetMarketplaceList();



            // Any error in the marketplace response ends the test with false before any mapping
            // check or listing probe.
            if (!marketPlaceList.Errors.CheckIfSuccessCode()) return false;
            var isForNorthAmerica = (AmznConfig.IsForNorthAmerica);


            // The USA site is checked against the North America list; every other site is checked
            // against the far-east list.
            var goodOnes = (isForNorthAmerica) ? AmazonConstants.COUNTRIES_NORTH_AMERICA : AmazonConstants.COUNTRIES_FAR_EAST;

            // A marketplace counts as not mapped when its default country code is missing from the
            // chosen list.
            var result = marketPlaceList.Payload.Where(p => !goodOnes.Contains(p.DefaultCountryCode)).ToList();
            if (result.Count != 0)
            {
                foreach (var item in result)
                {
                    AmazonLogInfoMessage(new StatusPublisherHelper(), $"Marketplace '{item.Name}' with Id '{item.MarketPlaceId}' is not correctly mapped to '{item.DefaultCountryCode}'", "TestConnection");
                }


                var sourcePosition = AmznConfig.IsForNorthAmerica ? "after" : "before";
                var message = $"{result.Count} marketplaces are not correctly mapped. Please look at the log file (tab 'Import Log' and search for 'TestConnection') for more information. It is ok if the marketplace is not used for sale. If you can, please send us the missing country code. We correct it {sourcePosition} the app is released.";
                // Throws rather than returning false, so the mismatch count reaches the caller as
                // the exception message after each marketplace was logged.
                throw new Exception(message);
            }



            // Throws unless at least one marketplace accepts a listing query, so reaching the
            // return below means a listing call worked.
            CheckMarketplaceList(new StatusPublisherHelper());


            // For the USA site the OAuth connection is also tried; its result is discarded, but an
            // exception from it still ends the test.
            if (isForNorthAmerica)
            {
                // note - MerchantStringIdentifier changed to SellerID
                var merchid = new OAuthAuthorizationProcessor(this.Config, this.AmznConfig.Logger).TestOAuthConnection(Config.SellerID);  //it works and isn't used, but we can't test OAuth, so let it be in here
            }


            AmazonLogInfoMessage(new StatusPublisherHelper(), "Test connection finished.", "TestConnection");

            return true;
        }



        /// <summary>
        /// Checks the marketplace list.
        /// Ensures that at least one marketplace is returned.
        /// </summary>
        /// <param name="x_Sph">Status Publisher helper</param>
        private void CheckMarketplaceList(StatusPublisherHelper x_Sph)
        {
            // The embedded JSON maps keys to product type versions, each naming marketplaces with
            // their product types.
            var map = JsonConvert.DeserializeObject<Dictionary<string, ItemProductTypeByMarketplace>>(Resources.Res_AmazonProductTypeItems.AmazonProductTypeItemsPrettyJSON);

            // Distinct product types across all entries; together with the distinct marketplace
            // IDs below they form every pair the loop tries.
            var producttypes = map.SelectMany(p =>
            {
                return p.Value.ProductTypeVersion.Marketplaces.Select(m =>
                {
                    return m.ProductType;
                });
            }).Distinct().ToList();



            var marketplaceIds = map.SelectMany(p =>
            {
                return p.Value.ProductTypeVersion.Marketplaces.Select(m =>
                {
                    return m.MarketplaceId;
                });
            }).Distinct().ToList();


            // Only used as a label in the messages; the USA site and all other sites get different
            // example item names.
            var ItemWithProblem = AmznConfig.IsForNorthAmerica ? "LTRSWM-8.5x11-R (or similar test)" : "Vermont-SetStone-SL (or similar test)";

            // Collects the error list of each pair whose retry without a product type also failed,
            // in loop order.
            var errors = new List<ErrorList>();
            foreach (var producttype in producttypes)
            {
                foreach (var marketplaceid in marketplaceIds)
                {
                    // Pairs are tried product type by product type, so the first product type is
                    // checked against every marketplace before the second one.
                    var result = new ListingProcessor(AmznConfig).ListItemSummaryByMarketplace(marketplaceid, producttype);
                    if (!result.Errors.CheckIfSuccessCode())
                    {
                        AmazonLogInfoMessage(x_Sph, $"Problem listing {producttype} for marketplace {marketplaceid} ");


                        // Retries the same marketplace without a product type; success here still
                        // counts as a working marketplace.
                        var result2 = new ListingProcessor(AmznConfig).ListItemSummaryByMarketplace(new List<string> { marketplaceid });
                        if (result2.Errors.CheckIfSuccessCode())
                        {


                            AmazonLogInfoMessage(x_Sph, "But some listing success to the " + AmazonConstants.CredentialCheckLoggingFilePath);
                            var message = ItemWithProblem + " success with " + marketplaceid;
                            message += $"Results for {marketplaceid}: ";

                            message += "\n";

                            var success = result2.Payload.Select(p =>
                            {
                                return p.MarketplaceName + " " + p.ASIN + " " + p.SKU;
                            }).OrderBy(p => p);

                            message += string.Join("\n", success);


                            // Writes the retry's listings, one "name ASIN SKU" line each and
                            // sorted, to their own timestamped file instead of appending to the
                            // log.
                            AmazonLogInfoMessage(x_Sph, message, DateTime.Now.ToString("yyyyMMdd_hhmmss") + "_marketplace_check.csv", appendToLog: false);

                            AmazonLogInfoMessage(x_Sph, "Listing success to marketplace " + marketplaceid);



                            return; // to make sure at least one marketplace works, so that we can exit this method early
                        }

                        errors.Add(result.Errors);




                    }
                    else
                    {
                        // The first successful pair ends the check immediately, so the remaining
                        // pairs are never queried.
                        AmazonLogInfoMessage(x_Sph, "Listing success to marketplace " + marketplaceid);
                        return; // to make sure at least one works
                    }


                }

            }
            // Reached only when no pair and no retry succeeded.
            AmazonLogInfoMessage(x_Sph, "No listing success");

            // Uses the first entry of the first failure. If the resource yields no pairs, errors
            // is empty and First throws InvalidOperationException instead.
            var message1 = errors.First().First().ToString(); // this makes sense, usually it's the same info


            var numbers = AmazonUtility.GetPotentialNumbers(message1); // we probably shouldn't be bothered by the problem in the 'second' MarketPlace, spending first ~3s there

            message1 = $"Problem listing {ItemWithProblem} {message1}";


            AmazonLogInfoMessage(x_Sph, message1, logfilepath: AmazonConstants.CredentialCheckLoggingFilePath);



            // The final text is the prefixed first error followed by the extracted numbers joined
            // with " | ".
            var message2 = "Please contact support@vendor.example with mentioning the following lines and numbers: \n" + message1 + " " + string.Join(" | ", numbers);

            throw new Exception(message2);

        }



        /// <summary>
        /// Gets one report of each report type for every supported site, saves it
        /// and logs how long it took in total.
        /// </summary>
        /// <param name="x_Sph">Status Publisher Helper</param>
        /// <param name="x_CancelableObject">Cancelable object</param>
        public void LogAllAvailableReports(StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject = null)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            var x_SourcePlatformSitesList = GetSupportedSites();

            var dictionaryAll = new Dictionary<string, Dictionary<string, List<string>>>();
            // Saved so the shared Config can get its site back after the loop sets it to each
            // supported site in turn.
            var originalSiteId = Config.SiteID;

            foreach (var j in x_SourcePlatformSitesList)
            {
                AmazonLogInfoMessage(x_Sph, $"Starting for siteid {j.ID} {j.Name}");

                // config is the same object as Config, so changing SiteID here changes the
                // connector's own site until it is restored after the loop.
                var config = Config;
                config.SiteID = j.ID;
                // Both configurations are built from the same changed config; only the first gets
                // a temp folder under ConnectorDataPath, and ReportProcessor receives both.
                var amznConfigCopy = new AmazonConfiguration(config);
                amznConfigCopy.TempFolderPath = Config.ConnectorDataPath + "Temp\\";

                var amznConfigLocal = new AmazonConfiguration(config);
                var processor = new ReportProcessor(amznConfigCopy, amznConfigLocal);



                var dictionaryForMarketplaceId = new Dictionary<string, List<string>>();
                var marketplaceid = MarketplaceMapper.ConvertToMarketplaceID(j);
                // Add throws ArgumentException if two supported sites map to the same marketplace
                // ID.
                dictionaryAll.Add(marketplaceid, dictionaryForMarketplaceId);

                foreach (var reporttype in ReportTypeConstants.reportTypes2)
                {
                    List<string> report;

                    // Requests one report per type with the arguments 1 and 1; the covered date
                    // range comes back through the out parameters and is used in the file name.
                    report = processor.GetReport(reporttype, x_Sph, x_CancelableObject, 1, 1, out var createdSince, out var createdUntil);
                    // E.g. marketplace M and type T give "M_T_1_{since} to {until}.log", with both
                    // dates formatted as yyyy-MM-dd.
                    var filename = $"{marketplaceid}_{reporttype}_{1}_{createdSince.ToString("yyyy-MM-dd")} to {createdUntil.ToString("yyyy-MM-dd")}.log";

                    // Only the first entry of the returned list is saved; the full list goes into
                    // the dictionary.
                    if (report[0] != null)
                    {
                        processor.SaveReport(filename, report[0]);
                    }
                    else
                    {
                        AmazonLogInfoMessage(new StatusPublisherHelper(), $"No report found for {filename}");
                        //we should still save a file here, so we have an entry for it and can provide a list at the end
                        processor.SaveReport(filename, "");
                    }
                    dictionaryForMarketplaceId.Add(reporttype, report);
                }
            }
            // Runs only when the loop finishes normally; an exception inside it leaves
            // Config.SiteID on the site being processed.
            Config.SiteID = originalSiteId;


            // The count printed is the number of marketplaces visited, not a page count.
            AmazonLogInfoMessage(x_Sph, "Total time needed in minutes to get all products for all marketplaces " + dictionaryAll.Count + " pages: " + watch.Elapsed.TotalMinutes);


        }





        /// <summary>
        /// Hands the exception and this connector to MailNotifier, which shows the connector-failed
        /// notification.
        /// </summary>
        internal void CheckShowNotification(Exception x_ex)
        {
            var middleware = new MailNotifier(x_ex, this);
            middleware.ShowNotification_ConnectorFailed();
        }




        public string DownloadProductXML(int x_PageNr, out int x_TotalPageCount, StatusPublisherHelper x_Sph)
        {
            var siteid = SellingPlatformSite.GetFromID(this.Config.SiteID).ID;
            // Always a single page: the whole catalogue is built into one XML string.
            x_TotalPageCount = 1;

            AmazonLogInfoMessage(x_Sph, "Starting to download product xml");


            // Snapshot of the stored mappings for this site, taken before the listings are
            // downloaded again.
            var productImportedMappings = ProductImportTools.GetImportedProductAmznIds(siteid, _ApiVersion);

            // The threshold is checked before DownloadAllItemsAndSaveMappings and the deletions,
            // so with nine or fewer mappings nothing in the table changes.
            if (productImportedMappings.Count < 10)
            {
                throw new Exception($@"Products in 'ProductImportHistory' table are missing / products have not been correctly imported yet ('GetItemmapping' for Api 'Mail2Ebay' has not been called properly yet). Please wait for a few minutes and try again.Fail safe as we don't want to delete more than the current sync.");
            }




            // Inserts a mapping for each listing returned now, so afterwards the table also holds
            // every currently active item.
            DownloadAllItemsAndSaveMappings(SellingPlatformSite.GetFromID(siteid), x_Sph, null);



            // now all the active items are imported
            // delete the mappings of the items that are no longer active

            var toDelete = productImportedMappings.Except(ProductImportTools.GetImportedProductAmznIds(siteid, _ApiVersion));

            // toDelete holds mappings from the snapshot that are absent after the download,
            // compared by the mapping type's own equality; deletion goes by ProductImpMapID.
            if (toDelete.Count() != 0)
            {
                var mapping = toDelete.Select(p => p.ProductImpMapID).ToList();
                ProductImportTools.DeleteProductMappings(mapping);
                AmazonLogInfoMessage(x_Sph, $"Deleted {toDelete.Count()} items from ProductImportHistory table.");
            }





            // Builds XML for active items only, since selectInactiveItems is false.
            var result = ProductExportTools.BuildProductXML(iApiVersion: _ApiVersion,
                                                                iSiteID: siteid,
                                                                            selectInactiveItems: false);

            // A null result is returned unchanged; only non-null text goes through the XML fix-up.
            if (result == null)
            {
                return result;
            }


            var xml = TransformerTools.FixupStringToValidXml(result);


            return xml;
        }

        /// <summary>
        /// Returns a new processor on each call, sharing this connector's Config and logger.
        /// </summary>
        public OAuthAuthorizationProcessorBase CreateOAuthAuthorizationProcessor()
        {
            return new OAuthAuthorizationProcessor(this.Config, this.AmznConfig.Logger);
        }

        /// <summary>
        /// Yields one site per locally known marketplace, resolved by its marketplace ID;
        /// LogAllAvailableReports iterates this list.
        /// </summary>
        public List<SellingPlatformSite> GetSupportedSites()
        {
            return MarketplaceMapper.GetLocalMarketplaceData().Select(p =>
            {
                return MarketplaceMapper.GetConnectorSiteDetailsByMarketplaceID(p.MarketplaceID);
            }).ToList();
        }

        #endregion


        #region private methods
        /// <summary>
        /// Stores a ProductImportMapping for every listing page the processor returns. The first
        /// request only supplies the total count for the log; the loop starts from an empty
        /// response object and fetches one page per pass.
        /// </summary>
        private void DownloadAllItemsAndSaveMappings(SellingPlatformSite siteid, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            var pageNr = 0;

            var firstRequestDone = false;
            var lastPageFetched = false;

            var processor = new ListingProcessor(AmznConfig);

            var response = new GetMerchantListingsDataResponse();

            // do the first request

            var report = processor.GetListingOfSellerMostRecent();
            AmazonLogInfoMessage(x_Sph, $"Importing {report.TotalCount} active items");

            // now process all following requests


            do
            {
                foreach (var payload in response.Payload)
                {
                    // Each mapping carries the account ID from AmazonCredentials, so the
                    // credentials must be set; a missing ASIN is stored as an empty string.
                    var mapping = new ProductImportMapping(
                            iApiVersion: _ApiVersion,
                            iExternalAmznPartnerID: AmznConfig.AmazonCredentials.AwsAccountId,
                            iExternalAmznSellerID: Config.SellerID,
                            iExternalCustomLabel: payload.sku,
                            iExternalItemID: (payload?.asin ?? ""),
                            iImportFlag: true,
                            iSiteID: siteid.ID,
                            iTransformOperationType: Constants.ItemActionType.Nothing.Key
                            ) { _ItemActionType = Constants.ItemActionType.Nothing.Key };

                    ProductImportTools.InsertIntoProductImportHistory(mapping);
                }

                // True on the pass after the page without a token arrived; that page has just been
                // inserted above.
                if (lastPageFetched)
                {
                    break;
                }




                response = processor.GetListingOfSellerReport();

                AmazonLogInfoMessage(x_Sph, $"pagenr {pageNr}. total number of items {response.TotalCount}");

                // continue jumps to the loop condition; the page without a token is inserted on
                // the next pass, which then ends the loop.
                if (response.NextToken == null)
                {
                    lastPageFetched = true;
                    continue;
                }

                // E.g. pages A and B with tokens and C without one are inserted on passes two,
                // three and four, and pass four then breaks. An empty page fails the loop
                // condition, so it ends the loop without another request.
                firstRequestDone = true;
                AmazonLogInfoMessage(x_Sph, $"pagenr {pageNr}.Got nexttoken {response.NextToken}." + pageNr * 20 + " done. Left to go: Unknown. But latter.");
                pageNr = pageNr + 1;
            } while ((firstRequestDone || lastPageFetched) && response.Payload.Count != 0);

            // Logs the first request's total count, not the number of mappings actually inserted.
            AmazonLogInfoMessage(x_Sph, $"pagenr {pageNr}. Done  | Final number of items  {report.TotalCount} | Elapsed minutes {watch.Elapsed.TotalMinutes}");


        }

        #endregion



        #endregion
    }
}
