/*
 * Imports Amazon orders into the application's order and document store, using either Amazon MWS
 * or an SP-API connector as chosen at construction. A static marketplace table, whose service URL
 * and anonymous email host can be overridden per entry from app settings, is matched against the
 * setting in Init. Init also builds the MWS connection info that every later MWS call relies on,
 * so it must run before any import. RetrieveSales is the entry point. Under MWS it either pages
 * the Orders API or reads order reports, stores the resulting orders and documents, and advances a
 * last-sync date kept in settings. Without MWS it reads XML order pages from the SP connector and
 * saves each new order line as an import transaction. For FBA returns, a list of report request
 * ids lives in settings; the import reads it, trims it, and writes it back on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Spire.Pdf;
using System.IO;
using System.Data;
using System.Xml.Serialization;
using ElviZa.BLL;
using static Utils.Data;
using Utils.Sys;
using static Utils.Misc;
using System.Diagnostics;
using ElviZa.Config.Data;
using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using eBay.Service.Core.Soap;
using MarketplaceWebService.Model;

namespace ElviZa.Helpers.Synchronizers.Amazon
{
    public partial class AmazonSynchronizer : SynchronizerBase
    {
        /// <summary>Holds all amazon marketplaces that AuctionStudio supports</summary>
        public static AmazonMarketplaceCollection AvailableMarketplaces;

        /// <summary>
        /// Set once by the constructor. True sends RetrieveSales and ImportAmazonFBAReturnedOrders
        /// down the MWS paths. False makes Init create SpConnector, and RetrieveSales then uses
        /// that connector instead.
        /// </summary>
        bool _UseMWS;

        /// <summary>
        /// Built in Init from the synchronizer setting. The API limiter, throttler, clients and
        /// import-type choices used by every MWS call below come from it, so nothing here works
        /// before Init.
        /// </summary>
        AmazonMWSConnectionInfo _ConnectionInfo;

        /// <summary>
        /// Resolved in Init by GetMarketplace and null when the setting's marketplace id matches no
        /// table entry. Its MarketplaceID scopes every Orders API request and item request below.
        /// </summary>
        AmazonMarketplace _AmazonMarketplace;

        /// <summary>
        /// Runs once, before the type is first used. It fills the shared table and then lets app
        /// settings keyed "AmazonMws.&lt;CountryCode&gt;.ServiceUrl" and ".AnonymEmailHost" replace
        /// each entry's value, passing the built-in value as the fallback.
        /// </summary>
        static AmazonSynchronizer()
        {
            // Several entries carry the same marketplace id, so id-based lookups such as
            // GetMarketplace and GetMarketplaceByIDs can meet more than one candidate for one id.
            AvailableMarketplaces = new AmazonMarketplaceCollection
            {
                new AmazonMarketplace("BR", "Amazon.com.br", CountryCodeType.BR, CurrencyCodeType.BRL, "A2Q3Y263D00KWC", "https://mws.amazonservices.com", "sellernet.marketplacews@amazon.com", false),
                new AmazonMarketplace("CA", "Amazon.ca", CountryCodeType.CA, CurrencyCodeType.CAD, "A2EUQ1WTGCTBG2", "https://mws.amazonservices.ca", "sellernet.marketplacews@amazon.ca", false),
                new AmazonMarketplace("MX", "Amazon.com.mx", CountryCodeType.MX, CurrencyCodeType.MXN, "A1VC38T7YXB528", "https://mws.amazonservices.com.mx", "sellernet.marketplacews@amazon.com.mx", false),
                new AmazonMarketplace("US", "Amazon.com", CountryCodeType.US, CurrencyCodeType.USD, "A2Q3Y263D00KWC", "https://mws.amazonservices.com", "sellernet.marketplacews@amazon.com", false),
                new AmazonMarketplace("AE", "Amazon.ae", CountryCodeType.AE, CurrencyCodeType.AED, "A2VIGQ35RCS4UG", "https://mws.amazonservices.ae", "sellernet.marketplacews@amazon.ae", false),
                new AmazonMarketplace("DE", "Amazon.de", CountryCodeType.DE, CurrencyCodeType.EUR, "A1PA6795UKMFR9", "https://mws.amazonservices.de", "sellernet.marketplacews@amazon.de", true),
                new AmazonMarketplace("EG", "Amazon.eg", CountryCodeType.EG, CurrencyCodeType.EGP, "A1PA6795UKMFR9", "https://mws.amazonservices.com", "sellernet.marketplacews@amazon.com", false),
                new AmazonMarketplace("ES", "Amazon.es", CountryCodeType.ES, CurrencyCodeType.EUR, "A1PA6795UKMFR9", "https://mws-eu.amazonservices.com", "sellernet.marketplacews@amazon.es", true),
                new AmazonMarketplace("FR", "Amazon.fr", CountryCodeType.FR, CurrencyCodeType.EUR, "A1PA6795UKMFR9", "https://mws-eu.amazonservices.com", "sellernet.marketplacews@amazon.fr", true),
                new AmazonMarketplace("UK", "Amazon.co.uk", CountryCodeType.GB, CurrencyCodeType.GBP, "A1PA6795UKMFR9", "https://mws-eu.amazonservices.com", "sellernet.marketplacews@amazon.co.uk", true),
                new AmazonMarketplace("IN", "Amazon.in", CountryCodeType.IN, CurrencyCodeType.INR, "A21TJRUUN4KGV", "https://mws.amazonservices.in", "sellernet.marketplacews@amazon.in", false),
                new AmazonMarketplace("IT", "Amazon.it", CountryCodeType.IT, CurrencyCodeType.EUR, "A1PA6795UKMFR9", "https://mws-eu.amazonservices.com", "sellernet.marketplacews@amazon.it", true),
                new AmazonMarketplace("BE", "Amazon.com.be", CountryCodeType.NL, CurrencyCodeType.EUR, "A1PA6795UKMFR9", "https://mws.amazonservices.com.nl", "sellernet.marketplacews@amazon.com.nl", true),
                new AmazonMarketplace("SA", "Amazon.sa", CountryCodeType.SA, CurrencyCodeType.SAR, "A1PA6795UKMFR9", "https://mws.amazonservices.com", "sellernet.marketplacews@amazon.com", false),
                new AmazonMarketplace("SE", "Amazon.com.se", CountryCodeType.SE, CurrencyCodeType.EUR, "A1PA6795UKMFR9", "https://mws.amazonservices.com.se", "sellernet.marketplacews@amazon.com.se", true),
                new AmazonMarketplace("FR2", "Amazon.com.tr", CountryCodeType.TR, (CurrencyCodeType)10000, "A1PA6795UKMFR9", "https://mws.amazonservices.com.tr", "sellernet.marketplacews@amazon.com.tr", false),
                new AmazonMarketplace("SG", "Amazon.sg", CountryCodeType.SG, CurrencyCodeType.SGD, "A19VAU5U5O7RUS", "https://mws-fe.amazonservices.com", "sellernet.marketplacews@amazon.co.jp", false),
                new AmazonMarketplace("AU", "Amazon.com.au", CountryCodeType.AU, CurrencyCodeType.AUD, "A39IBJ37TRP1C6", "https://mws.amazonservices.com.au", "sellernet.marketplacews@amazon.com.au", false),
                new AmazonMarketplace("JP", "Amazon.co.jp", CountryCodeType.JP, CurrencyCodeType.JPY, "A1VC38T7YXB528", "https://mws.amazonservices.jp", "sellernet.marketplacews@amazon.co.jp", false),
                new AmazonMarketplace("CH", "Amazon.ch", CountryCodeType.CN, CurrencyCodeType.CNY, "A1QAP3MOU4173J", "https://mws-fe.amazonservices.com", "sellernet.marketplacews@amazon.co.jp", false),
            };

            //Get the overridden amazon service urls that are saved in the app settings
            foreach (AmazonMarketplace marketPlace in AvailableMarketplaces)
            {
                //Generate the service url setting identifier out of the country code of the marketplace
                var marketplaceCountrySettingPrefix = string.Format("AmazonMws.{0}", marketPlace.CountryCode);

                //check if there is a service url setting for this marketplace
                marketPlace.ServiceUrl = Utils.AppSettings.Get(marketplaceCountrySettingPrefix + ".ServiceUrl", marketPlace.ServiceUrl);

                //check if there is an anonymous email host setting for this marketplace
                marketPlace.AnonymEmailHost = Utils.AppSettings.Get(marketplaceCountrySettingPrefix + ".AnonymEmailHost", marketPlace.AnonymEmailHost);
            }
        }

        /// <summary>
        /// Besides storing the MWS choice, the constructor wires the four upload commands to this
        /// instance so they can reach its settings and connection once Init has run.
        /// </summary>
        public AmazonSynchronizer(bool x_UseMws)
            : base()
        {
            _UseMWS = x_UseMws;
            CommandUploadModifiedStock = new AmazonUploadModifiedStockCommand() { IsBeta = IsUploadModifiedStockBeta, Synchronizer = this };
            CommandUploadModifiedShippedState = new AmazonUploadModifiedShippedStateCommand() { IsBeta = IsUploadOrderStateBeta, Synchronizer = this };
            CommandUploadModifiedItems = new AmazonUploadModifiedItemsCommand() { IsBeta = IsUploadModifiedItemsBeta, Synchronizer = this };
            // Unlike the three commands above, the invoice command is created without an IsBeta
            // value and keeps its own default.
            CommandUploadInvoice = new AmazonUploadInvoiceCommand() { Synchronizer = this };
        }

        /// <summary>
        /// The SP-API connector of the setting (SynchronizerFactory.CreateSellingPlatformConnector_AmazonSpa); null
        /// while MWS is used.
        /// </summary>
        public ElviZa.Connectors.SellingPlatforms.Amazon.AmazonSPConnector SpConnector { get; private set; }

        /// <summary>
        /// Base initialization runs first, then the MWS connection info and marketplace are derived
        /// from the same setting. The SP connector is created only when MWS is off, so in MWS mode
        /// SpConnector stays null and RetrieveSales never takes the SP branch.
        /// </summary>
        public override void Init(SynchronizerSetting x_Settings, EbaySessionManager x_Esm)
        {
            base.Init(x_Settings, x_Esm);

            _ConnectionInfo = new AmazonMWSConnectionInfo(x_Settings);
            _AmazonMarketplace = GetMarketplace(x_Settings);
            if (!_UseMWS)
                SpConnector = SynchronizerFactory.CreateSellingPlatformConnector_AmazonSpa(x_Settings, x_Esm);
        }

        /// <summary>
        /// The explicit values fix each member's number.
        /// AssignCorrectSynchronizerForAmazonUnifiedOrders stores a member's name through ToString
        /// as an order's SyncInfo, so renaming a member changes what gets written to stored orders.
        /// </summary>
        public enum OrderReportType
        {
            _GET_XML_MULTICHANNEL_ORDERS_DATA_ = 0,
            _GET_ORDERS_DATA_ = 1,
            _GET_AMAZON_FULFILLED_SHIPMENTS_DATA_ = 2,
            _GET_CONVERGED_FLAT_FILE_ORDER_REPORT_DATA_ = 3,
            _GET_FBA_FULFILLMENT_CUSTOMER_RETURNS_DATA_ = 4,
            _GET_FLAT_FILE_VAT_INVOICE_DATA_REPORT_ = 5,
            _SC_VAT_TAX_REPORT_ = 6
        }

        /// <summary>
        /// Maps the configured FBM import type to a report type. FLATFILE_CONVERGED picks the
        /// converged flat-file report, while ORDER and any other value fall back to the plain
        /// orders report.
        /// </summary>
        private OrderReportType GetFBMOrderReportTypeToUse()
        {
            OrderReportType t_ReportType;

            switch (_ConnectionInfo.ImportType)
            {
                case AmazonMessageType.FLATFILE_CONVERGED:
                    t_ReportType = OrderReportType._GET_CONVERGED_FLAT_FILE_ORDER_REPORT_DATA_;
                    break;

                case AmazonMessageType.ORDER:
                default:
                    t_ReportType = OrderReportType._GET_ORDERS_DATA_;
                    break;
            }

            return t_ReportType;
        }

        /// <summary>
        /// Maps the configured FBA import type to a report type. FBA_RETURNS picks the
        /// customer-returns report, while FBA and any other value fall back to the
        /// fulfilled-shipments report.
        /// </summary>
        private OrderReportType GetFBAOrderReportTypeToUse()
        {
            OrderReportType t_ReportType;

            switch (_ConnectionInfo.ImportTypeFBA)
            {
                case (AmazonMessageType.FBA_RETURNS):
                    t_ReportType = OrderReportType._GET_FBA_FULFILLMENT_CUSTOMER_RETURNS_DATA_;
                    break;

                case (AmazonMessageType.FBA):
                default:
                    t_ReportType = OrderReportType._GET_AMAZON_FULFILLED_SHIPMENTS_DATA_;
                    break;
            }

            return t_ReportType;
        }

        /// <summary>
        /// Returns the start time for an import. FBA returns read their own stored date, every
        /// other type reads the shared order sync date, and the result never lies more than 10 days
        /// before now (UTC).
        /// </summary>
        private DateTime GetLastSyncDate(OrderReportType x_ReportType)
        {
            DateTime t_LastSyncDate = DateTime.MinValue;

            switch (x_ReportType)
            {
                case OrderReportType._GET_FBA_FULFILLMENT_CUSTOMER_RETURNS_DATA_:
                    t_LastSyncDate = Settings.Amazon.MWS.FBAReturns_LastSyncDate;
                    break;

                default:
                    t_LastSyncDate = Settings.Order.LastSyncDate;
                    break;
            }

            // Select last date synchronized from different sources...
            // Don't sync forever orders that have not bne imported so we set a minimum of 10 days for the lastsync date
            t_LastSyncDate = ((DateTime.UtcNow - t_LastSyncDate).Days >= 10) && (t_LastSyncDate < DateTime.UtcNow - TimeSpan.FromDays(10)) ? DateTime.UtcNow - TimeSpan.FromDays(10) : t_LastSyncDate;

            // Example of the clamp: a stored date 30 days old has Days 30 >= 10 and is older than
            // now minus 10 days, so now minus 10 days is returned. A date 3 days old comes back
            // unchanged. DateTime.MinValue, as on a first run, also becomes now minus 10 days.
            return t_LastSyncDate;
        }

        /// <summary>
        /// Writes the date back per report type. FBA returns go to their own setting, and the
        /// multichannel, converged and FBA-shipment types share the FBM orders date. The plain
        /// orders report and the VAT and tax types match no case, so for them the call stores
        /// nothing.
        /// </summary>
        private void SetLastSyncDate(OrderReportType x_ReportType, DateTime x_LastSyncDate)
        {
            switch (x_ReportType)
            {
                case OrderReportType._GET_FBA_FULFILLMENT_CUSTOMER_RETURNS_DATA_:
                    Settings.Amazon.MWS.FBAReturns_LastSyncDate = x_LastSyncDate;
                    break;

                case OrderReportType._GET_XML_MULTICHANNEL_ORDERS_DATA_:
                case OrderReportType._GET_CONVERGED_FLAT_FILE_ORDER_REPORT_DATA_:
                case OrderReportType._GET_AMAZON_FULFILLED_SHIPMENTS_DATA_:
                    Settings.Amazon.MWS.FBMOrders_LastSyncDate = x_LastSyncDate;
                    break;
            }
        }

        /// <summary>
        /// Runs the whole RetrieveSales pass, not only a returns import, when MWS is on and the FBA
        /// return-report setting is enabled. Otherwise it does nothing.
        /// </summary>
        public void ImportAmazonFBAReturnedOrders(StatusPublisherHelper x_Sph)
        {
            // import sales using Amazon MWS
            if (_UseMWS && Settings.Amazon.MWS.ImportRetrieveFBAReturnReports)
                RetrieveSales(x_Sph);
        }

        /// <summary>
        /// Logs progress, then imports by the route _UseMWS selects. When MWS is off and no
        /// connector exists, nothing is imported. The number of new sales is left in
        /// o_NewSalesCount, and the method returns 0 on every path.
        /// </summary>
        override public int RetrieveSales(StatusPublisherHelper x_StatusHelper)
        {
            Settings.LogProgress(LanguageRes.Report_RetrieveSalesProgress);
            Log4netLogger.Log("Import Amazon", LanguageRes.Report_RetrieveSalesProgress);

            // import sales using Amazon MWS
            if (_UseMWS)
            {
                // The start time is looked up with the FBA report type. It therefore comes from
                // the FBA-returns date only when FBA import is set to returns, and otherwise from
                // the shared order sync date, clamped to ten days in both cases.
                EntityCollection m_Collection = null;

                // start time for the import
                DateTime t_LastSyncDate = GetLastSyncDate(GetFBAOrderReportTypeToUse());

                // Download orders using Orders API
                if (_ConnectionInfo.UseOrdersAPI)
                {
                    // Orders API route: orders and their items are fetched, stored and collected
                    // as documents, and fees are refreshed only when at least one document came
                    // back.
                    m_Collection = DownloadOrdersViaMWSOrdersApi(t_LastSyncDate, x_StatusHelper);

                    if (m_Collection.Count > 0)
                    {
                        new Financial(EbaySessionMgr).RefreshFeesForOrders(m_Collection);
                    }
                }
                // Use Reports API
                else
                {
                    bool t_PIIMissing = false;

                    // For types other than FBA returns, the saved request-id list is always empty,
                    // so this call only reads the report list and saves nothing. The report
                    // download and the second reconciliation for the FBA type follow, and fees are
                    // refreshed for whatever documents the download returned.
                    GetSelfRequestedOrderReports(GetFBMOrderReportTypeToUse(), x_StatusHelper);
                    // Import manually requested Reports
                    m_Collection = DownloadOrdersViaMWS(t_LastSyncDate, GetFBMOrderReportTypeToUse(), out t_PIIMissing, x_StatusHelper);

                    // Import self requested and saved Reports
                    GetSelfRequestedOrderReports(GetFBAOrderReportTypeToUse(), x_StatusHelper);

                    // Fees need to be fetched again if they are still pending
                    new Financial(EbaySessionMgr).RefreshFeesForOrders(m_Collection);
                }
            }
            // import sales through the SP-API connector: its order pages since the last sync, each order line a sale of
            // the setting's DbUser (a line imported before, same order and line id, is left as it is); the newest
            // order's purchase date is kept as the next start.
            else if (SpConnector != null)
            {
                // The seller entity is loaded once by Core.Settings.DBUserID so that every
                // transaction saved below carries its environment id and user id.
                DbuserEntity t_Seller = new DbuserEntity(Core.Settings.DBUserID);
                using (var t_Adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                    t_Adapter.FetchEntity(t_Seller);
                // One manager serves both the duplicate lookup and the save for every line across
                // all pages.
                TransactionManager t_TransMgr = new TransactionManager(EbaySessionMgr);
                // The stored last sync date goes to the connector's config and becomes the local
                // start point. t_Newest only grows as later purchase dates are seen and is passed
                // as the start argument of each page request.
                DateTime t_Newest = SpConnector.Config.LastSyncDate = Core.GetLastSyncDate();
                // Reset so the count covers only the lines saved in this pass.
                o_NewSalesCount = 0;
                // Starts at 1 so the first page is requested. Each call then replaces the count
                // through its out parameter, and a null XML result ends the loop before the count
                // is reached.
                int t_PageCount = 1;
                for (int t_Page = 0; t_Page < t_PageCount; t_Page++)
                {
                    string t_Xml = SpConnector.DownloadOrderXML(0, t_Newest, t_Page, out t_PageCount, x_StatusHelper);
                    if (t_Xml == null)
                        break;
                    // Each page is a separate XML document whose orders sit under /orders/Order;
                    // an order without matching child nodes contributes no sales.
                    System.Xml.XmlDocument t_Doc = new System.Xml.XmlDocument();
                    t_Doc.LoadXml(t_Xml);
                    foreach (System.Xml.XmlNode t_Order in t_Doc.SelectNodes("/orders/Order"))
                    {
                        // A missing AmazonOrderId leaves t_OrderId null, and that null value is
                        // used both in the duplicate filter and in the saved transaction.
                        string t_OrderId = t_Order.SelectSingleNode("AmazonOrderId")?.InnerText;
                        // A missing PurchaseDate falls back to local now. A present one is parsed
                        // as an xs:dateTime and converted to local time, so a UTC value is shifted
                        // by the machine's offset.
                        DateTime t_Purchased = t_Order.SelectSingleNode("PurchaseDate") == null ? DateTime.Now : System.Xml.XmlConvert.ToDateTime(t_Order.SelectSingleNode("PurchaseDate").InnerText, System.Xml.XmlDateTimeSerializationMode.Local);
                        // The newest purchase date seen across all pages becomes the next start;
                        // an order dated before the current start leaves it unchanged.
                        if (t_Purchased > t_Newest)
                            t_Newest = t_Purchased;
                        // Each OrderItems child of the order is treated as one line and becomes at
                        // most one transaction.
                        foreach (System.Xml.XmlNode t_Line in t_Order.SelectNodes("OrderItems"))
                        {
                            string t_LineId = t_Line.SelectSingleNode("OrderItemId")?.InnerText;
                            // A line counts as already imported when a transaction with the same
                            // order id, line id and Import source type exists. Such a line is
                            // skipped and not counted, so rerunning over the same pages adds
                            // nothing twice.
                            if (t_TransMgr.GetTransactionDBIDs(new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(TransactionsFields.ExternalOrderID == t_OrderId & TransactionsFields.TransactionID == t_LineId & TransactionsFields.SourceType == (int)ElviZa.DAL.TypeClasses.TransactionSourceTypeCode.Import)).Count > 0)
                                continue;
                            // TryParse leaves 0 when the amount is missing or unparsable.
                            // Invariant culture with NumberStyles.Any reads "19.99" as 19.99
                            // whatever the machine's culture is.
                            decimal t_Price;
                            decimal.TryParse(t_Line.SelectSingleNode("ItemPrice/Amount")?.InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out t_Price);
                            int t_Quantity;
                            // A missing or non-numeric QuantityOrdered leaves the quantity at 0.
                            int.TryParse(t_Line.SelectSingleNode("QuantityOrdered")?.InnerText, out t_Quantity);
                            // TransactionPrice is the unit price: an amount of 30.00 for quantity
                            // 3 gives 10.00. A quantity of 0 keeps the full amount, which avoids
                            // dividing by zero.
                            t_TransMgr.SaveTransaction(new TransactionsEntity
                            {
                                SourceType = ElviZa.DAL.TypeClasses.TransactionSourceTypeCode.Import, EnvironmentID = t_Seller.EnvironmentID, DbUserID = t_Seller.ID, SiteID = (int)Core.Settings.Site,
                                ExternalOrderID = t_OrderId, TransactionID = t_LineId, ItemID = t_Line.SelectSingleNode("ASIN")?.InnerText, Sku = t_Line.SelectSingleNode("SellerSKU")?.InnerText,
                                ItemTitle = t_Line.SelectSingleNode("Title")?.InnerText, QuantityPurchased = t_Quantity, AmountPaid = t_Price, TransactionPrice = t_Quantity > 0 ? t_Price / t_Quantity : t_Price,
                                CreatedDate = t_Purchased, BuyerID = t_Order.SelectSingleNode("BuyerInfo/BuyerEmail")?.InnerText
                            }, true);
                            o_NewSalesCount++;
                        }
                    }
                }
                // The date is saved only after all pages succeed. If a page throws, the stored
                // date stays as it was and the next run starts from it again; lines saved before
                // the failure are then skipped by the duplicate check.
                Core.SaveLastSyncDate(t_Newest);
            }

            return 0;
        }


        /// <summary>
        /// This methods imports the Orders and returns the amount of newly created Order documents
        /// </summary>
        /// <param name="x_LastSyncDate"></param>
        /// <param name="x_Sph"></param>
        /// <returns></returns>
        private EntityCollection DownloadOrdersViaMWSOrdersApi(DateTime x_LastSyncDate, StatusPublisherHelper x_Sph)
        {
            // One DocumentEntity per Orders API order is collected. The collection is the return
            // value and is also the input to the synchronizer reassignment at the end.
            var t_AmazonDocuments = new EntityCollection(new DocumentEntityFactory());

            using (var t_Scope = new ScopeProgressUpdater(x_Sph, 0, 100, 100))
            {
                t_Scope.StatusText.Content = LanguageRes.Amazon_Progress_DownloadingViaMWS;

                // Every order imported in this call gets the configured default Amazon order
                // source.
                db_OrderSource t_OrderSource = Settings.Platform.Amazon.DefOrderSourceFid;

                // Create connection
                var t_Service = new MarketplaceWebServiceOrders.MarketplaceWebServiceOrdersClient(_ConnectionInfo.GetAmazonRestClient(), _ConnectionInfo.ApplicationName, _ConnectionInfo.ApplicationVersion);

                // Each order costs at least one item request preceded by a 2.2-second sleep, so
                // many orders make this call take minutes. Nothing is stored until it returns.
                List<OrdersApiOrderWithItemsInfo> t_OrdersApiOrdersWithItems = GetAmazonOrdersWithItems(x_LastSyncDate, t_Service);

                // Parse the data and add each order to the Documents
                foreach (var t_OrderWithItems in t_OrdersApiOrdersWithItems)
                {
                    Log4netLogger.Log("Import Amazon", "Importing ordersApi order: " + t_OrderWithItems.Order.AmazonOrderId);

                    // Map the Amazon order to AuctionStudio Order using the AmazonOrders2Order instance. 
                    var t_Order = CSharpWrapper.Convert(t_OrderWithItems.Order, t_OrderSource, _AmazonMarketplace);
                    // The same API order is converted twice, with different arguments, into the
                    // order entity and the document that are stored together below.
                    var t_Document = CSharpWrapper.Convert(t_OrderWithItems.Order, EbaySessionMgr.AccSet, true);

                    // Guarded because Aggregate without a seed throws on an empty sequence.
                    // Example: items with ids 11 and 12 and ASINs A and A give
                    // AmazonItemTransactionId "11,12" and, after Distinct, TransactionId "A".
                    if (t_OrderWithItems.Items.Count > 0)
                    {
                        t_Order.AmazonItemTransactionId = t_OrderWithItems.Items.Select(orderItem => orderItem.OrderItemId)
                            .Aggregate((current, next) => current + "," + next);

                        t_Order.TransactionId = t_OrderWithItems.Items.Select(orderItem => orderItem.ASIN)
                            .Distinct()
                            .Aggregate((current, next) => current + "," + next);
                    }

                    // convert actual amazon fees to fees cut out off 
                    new Financial(EbaySessionMgr).CalculateFeesOnOrder(t_Order);

                    // Store order
                    new LazyFinder<ApOrdersEntity>(Globals.OrderMam, EbaySessionMgr).Store(t_Order);

                    // save the Document in the following Collection
                    t_AmazonDocuments.Add(t_Document);

                    // Order and document are submitted together in one range, so they reach the
                    // transaction manager as a pair.
                    Globals.Tm.SubmitRange(new[] { t_Document, t_Order });
                }

                // Counts every order returned and converted in this run, whatever Store does with
                // an order it already knows.
                o_NewSalesCount = t_AmazonDocuments.Count;

                // The next start is the newest LastUpdateDate among the fetched orders, or local
                // now when none came back. It is stored under the multichannel type, which is the
                // FBM orders date.
                Log4netLogger.Log("Import Amazon OrderApi", "Imported " + o_NewSalesCount + " orders. Lastsyncdate= " + x_LastSyncDate.ToString());

                // Save the last import date. 
                SetLastSyncDate(OrderReportType._GET_XML_MULTICHANNEL_ORDERS_DATA_, t_OrdersApiOrdersWithItems.Count > 0 
                    ? t_OrdersApiOrdersWithItems.Max(o_orderWithItems => o_orderWithItems.Order.LastUpdateDate) : DateTime.Now);
                
                // Assign Synchroniser to Amazon Unified Orders - the correct one needs to be found for each order because OrdersAPI doesn't give a fulfillment channel
                AssignCorrectSynchronizerForAmazonUnifiedOrders(t_AmazonDocuments);

                t_Scope.TotalCount = t_OrdersApiOrdersWithItems.Count;
            }

            return t_AmazonDocuments;
        }


        /// <summary>
        /// The order list is fetched completely first, then items are requested order by order in
        /// list order. The requests go through _ConnectionInfo's limiter.
        /// </summary>
        public List<OrdersApiOrderWithItemsInfo> GetAmazonOrdersWithItems(DateTime x_LastUpdateAfter, MarketplaceWebServiceOrders.MarketplaceWebServiceOrders x_Service)
        {
            var t_Orders = GetAmazonOrders(x_LastUpdateAfter, x_Service);

            // Add the order items to the corresponding order
            return t_Orders.Select(t_Order => new OrdersApiOrderWithItemsInfo(t_Order, GetAmazonOrderItems(t_Order.AmazonOrderId, x_Service)))
                .ToList();
        }


        /// <summary>
        /// Pages through one order's items. The first request goes by order id and later ones by
        /// the previous page's NextToken, until a page has no items or no token.
        /// </summary>
        public List<MarketplaceWebServiceOrders.Model.OrderItem> GetAmazonOrderItems(string x_AmazonOrderId, MarketplaceWebServiceOrders.MarketplaceWebServiceOrders x_Service)
        {
            // Continuously request the order items until there are no more order items or a timeout occurs
            var t_OrderItems = new List<MarketplaceWebServiceOrders.Model.OrderItem>();

            // Get the order items of each order from the api. The api limit is 0.5 request per seconds recover after 2 seconds
            // I just add 200ms to be sure
            int t_ThreadTimeoutTime = 2200;
            string t_NextToken = null;

            // No attempt limit applies. Timeouts and throttling errors are logged and retried with
            // a longer wait, while any other exception leaves the method and drops the items
            // gathered so far.
            while (true)
            {
                // Sleep for the needed time to let the api recover
                Thread.Sleep(t_ThreadTimeoutTime);
                
                // Change Timeout time if too many request error occured - timeout time incraases time till next try
                t_ThreadTimeoutTime += 2000;
                
                // The wait grows by 2 seconds on every pass, whether or not the call succeeded:
                // 2.2 s before the first request, 4.2 s before the second page or first retry,
                // then 6.2 s, and so on.
                try
                {
                    // Make the call to amazon: the first page by the order id, each further page by the token of the page before
                    var t_OrderItemsResult = t_NextToken == null
                        ? _ConnectionInfo.AmazonMwsApiLimiter.listOrderItems_request(new MarketplaceWebServiceOrders.Model.ListOrderItemsRequest(_AmazonMarketplace.MarketplaceID, _ConnectionInfo.GetMerchant(), x_AmazonOrderId)).ListOrderItemsResult
                        : _ConnectionInfo.AmazonMwsApiLimiter.listOrderItemsByNextToken_request(new MarketplaceWebServiceOrders.Model.ListOrderItemsByNextTokenRequest().WithNextToken(t_NextToken)).ListOrderItemsByNextTokenResult;

                    // Break out if there is no more order items to get
                    if (t_OrderItemsResult == null || t_OrderItemsResult.OrderItems == null)
                    {
                        // A null result or null item list ends paging, and items from earlier
                        // pages are kept.
                        break;
                    }

                    t_OrderItems.AddRange(t_OrderItemsResult.OrderItems);
                    // The token is stored before the emptiness check so the next pass asks for the
                    // following page.
                    t_NextToken = t_OrderItemsResult.NextToken;

                    // Break out if there is no more order items to get
                    if (string.IsNullOrWhiteSpace(t_NextToken))
                    {
                        break;
                    }
                }
                catch (TimeoutException t_Ex)
                {
                    // After a timeout t_NextToken is unchanged, so the next pass repeats the same
                    // request after the longer sleep.
                    ExceptionLogger.LogCriticalException(Log4netLogger.LogCategoryCritical, t_Ex);
                }
                catch (MarketplaceWebServiceOrders.MarketplaceWebServiceOrdersException t_MwsEx) when
                    (t_MwsEx.ErrorCode == "RequestThrottled")
                {
                    // Throttling is only logged. The growing sleep at the top of the loop provides
                    // the wait, which by now is at least 4.2 seconds.
                    Log4netLogger.Log("AmazonSynchronizer", 
                        "Amazon Api Limit reached for OrderItems. Wait for X (2) seconds Message " + t_MwsEx.Message);
                }
            }

            return t_OrderItems;
        }


        /// <summary>
        /// Lists orders updated after the given date in this marketplace and pages through
        /// NextToken after a 10.2-second pause. Only orders with status Unshipped, PartiallyShipped
        /// or Shipped are kept.
        /// </summary>
        public List<MarketplaceWebServiceOrders.Model.Order> GetAmazonOrders(DateTime x_LastUpdateAfter, MarketplaceWebServiceOrders.MarketplaceWebServiceOrders x_Service)
        {
            // Get the orders from amazon
            MarketplaceWebServiceOrders.Model.ListOrdersResponse t_ListOrdersResponse = 
                _ConnectionInfo.AmazonMwsApiLimiter.listOrders_request(new MarketplaceWebServiceOrders.Model.ListOrdersRequest().WithLastUpdatedAfter(x_LastUpdateAfter).WithMarketplaceId(_AmazonMarketplace.MarketplaceID));

            // Check if any orders are returned 
            if (t_ListOrdersResponse.ListOrdersResult == null || t_ListOrdersResponse.ListOrdersResult.Orders == null)
            {
                // An empty first response returns before any pause. The first request sits outside
                // every try block, so a throttled or timed-out first call propagates to the
                // caller.
                return new List<MarketplaceWebServiceOrders.Model.Order>();
            }

            // The first page's list is extended in place by later pages and filtered at the end.
            var t_Orders = t_ListOrdersResponse.ListOrdersResult.Orders;
            string t_NextToken = t_ListOrdersResponse.ListOrdersResult.NextToken;

            // Continuously request the orders until there are no more orders or a timeout occurs
            while (true)
            {
                try
                {
                    // Get the order items of each order from the api. The api limit is 6 request every minute. recover speed is 1 request / 10 seconds
                    // I just add 200ms to be sure
                    Thread.Sleep(10200);

                    // Without a token after the first page the inner loop is skipped, yet the
                    // 10.2-second sleep has already happened once before leaving.
                    bool t_InnerExhaustMode = !string.IsNullOrWhiteSpace(t_NextToken);

                    // There is no sleep inside this loop between token pages. A throttled or
                    // timed-out call is logged and retried with the same token on the next
                    // iteration.
                    while (t_InnerExhaustMode)
                    {
                        try
                        {
                            // Make the call to amazon
                            var t_ListOrdersByNextTokenResponse = _ConnectionInfo.AmazonMwsApiLimiter
                                .listOrdersByNextToken_request(new MarketplaceWebServiceOrders.Model.ListOrdersByNextTokenRequest().WithNextToken(t_NextToken));

                            // Check if other orders are returned 
                            if (t_ListOrdersByNextTokenResponse.ListOrdersByNextTokenResult != null &&
                                t_ListOrdersByNextTokenResponse.ListOrdersByNextTokenResult.Orders != null)
                            {
                                t_Orders.AddRange(t_ListOrdersByNextTokenResponse.ListOrdersByNextTokenResult.Orders);
                            }

                            // A null result clears the token, which ends the inner loop through
                            // the check below.
                            t_NextToken = t_ListOrdersByNextTokenResponse.ListOrdersByNextTokenResult != null
                                ? t_ListOrdersByNextTokenResponse.ListOrdersByNextTokenResult.NextToken
                                : null;

                            // Check if there are more Orders to get
                            if (string.IsNullOrWhiteSpace(t_NextToken))
                            {
                                t_InnerExhaustMode = false;
                            }
                        }
                        catch (TimeoutException t_Ex)
                        {
                            ExceptionLogger.LogCriticalException(Log4netLogger.LogCategoryCritical, t_Ex);
                        }
                        catch (MarketplaceWebServiceOrders.MarketplaceWebServiceOrdersException t_MwsEx) when
                        (t_MwsEx.ErrorCode == "RequestThrottled")
                        {
                            Log4netLogger.Log("AmazonSynchronizer", 
                                "Amazon Api Limit reached for orders (ListOrdersByNextToken). Wait for X (10) seconds. Message: " + t_MwsEx.Message);
                        }
                    }

                    // Leaves the outer loop after a single pass; it repeats only when one of the
                    // catch clauses below handles an exception.
                    break;
                }
                catch (TimeoutException t_Ex)
                {
                    ExceptionLogger.LogCriticalException(Log4netLogger.LogCategoryCritical, t_Ex);
                }
                catch (MarketplaceWebServiceOrders.MarketplaceWebServiceOrdersException t_MwsEx) when
                (t_MwsEx.ErrorCode == "RequestThrottled")
                {
                    Log4netLogger.Log("AmazonSynchronizer", 
                        "Amazon Api Limit reached for orders (ListOrdersByNextToken). Wait for X (10) seconds Message " + t_MwsEx.Message);
                }
            }

            // The filter runs after all pages are read, so orders with any other status are
            // fetched but dropped. The LastUpdateDate later used as the next sync start therefore
            // comes only from the kept orders.
            t_Orders = t_Orders.Where(x_Order => x_Order.OrderStatus == "Unshipped" || x_Order.OrderStatus == "PartiallyShipped" || x_Order.OrderStatus == "Shipped").ToList();

            return t_Orders;
        }


        /// <summary>
        /// This methods imports the Orders and returns the amount of newly created Order documents
        /// </summary>
        /// <param name="x_LastSyncDate"></param>
        /// <param name="x_ReportType"></param>
        /// <param name="x_PIIDataMissing"></param>
        /// <param name="x_Sph"></param>
        /// <returns></returns>
        private EntityCollection DownloadOrdersViaMWS(DateTime x_LastSyncDate, OrderReportType x_ReportType, out bool x_PIIDataMissing, StatusPublisherHelper x_Sph)
        {
            x_PIIDataMissing = false;
            var t_AmazonDocuments = new EntityCollection(new DocumentEntityFactory());

            // Progress starts at o_SalesCount. The next start written at the end is the newest
            // AvailableDate of the reports still in the list, or UTC now when none remain, and it
            // is written even when no document was saved.
            using (var t_Scope = new ScopeProgressUpdater(x_Sph, o_SalesCount, 100, 100))
            {
                t_Scope.StatusText.Content = LanguageRes.Amazon_Progress_DownloadingViaMWS;

                // Only FBA returns keep a saved id list. It is read here so the catch block can
                // write it back. For other types t_ReportIds stays null, and every later use is
                // inside a returns-only branch.
                List<string> t_ReportIds = (x_ReportType == OrderReportType._GET_FBA_FULFILLMENT_CUSTOMER_RETURNS_DATA_
                    ? GetRequestedReportIDsFromSettings(x_ReportType)
                    : null);

                // Reports are listed from the last sync date converted to UTC, asking only for
                // unacknowledged ones (false). They are then imported as UTF-8 in UpdateExisting
                // mode with a null format file.
                try
                {
                    //
                    // Get reports
                    //
                    List<ReportInfo> t_ReportsToImport =
                        GetOrderReports(x_ReportType, x_LastSyncDate.ToUniversalTime(), false, x_Sph);

                    // ImportOrderReports appends the request id of each report it finished. The
                    // list then narrows t_ReportsToImport and decides which saved ids are removed.
                    List<string> t_ListDoneReportIDs = new List<string>();

                    //
                    // Import reports
                    //
                    var t_ImportedAmazonOrders = ImportOrderReports(t_ReportsToImport, t_ListDoneReportIDs, null, Encoding.UTF8, ElviZa.BLL.ImportExport.OrderCsvImporter.Mode.UpdateExisting, out x_PIIDataMissing, x_Sph);

                    // Filter successful ones...
                    t_ReportsToImport = t_ReportsToImport.Where(ri => t_ListDoneReportIDs.Contains(ri.ReportRequestId)).ToList();

                    // Adds to the running count instead of setting it, so counts from other
                    // imports in the same pass accumulate.
                    o_NewSalesCount += t_ImportedAmazonOrders.Count;

                    // Returns only: ids imported in this run are dropped from the saved list, and
                    // the list is then trimmed down to the configured maximum.
                    if (x_ReportType == OrderReportType._GET_FBA_FULFILLMENT_CUSTOMER_RETURNS_DATA_)
                    {
                        // Remove processed requested reports
                        RemoveRequestedReportIDsFromSettings(x_ReportType, t_ListDoneReportIDs);

                        // Remove requested reports if we have received the last SETTINGS_MAX_NUMBER_OF_SAVED_REPORTREQUESTIDS_PER_REPORT_TYPE imported reports
                        List<string> t_RequestedReportIDs = GetRequestedReportIDsFromSettings(x_ReportType);
                        // Trimming starts only when more ids are saved than the maximum. Example:
                        // with a maximum of 5 and 8 saved ids, the first 3 in list order are the
                        // candidates.
                        if (t_RequestedReportIDs.Count > Application.SETTINGS_MAX_NUMBER_OF_SAVED_REPORTREQUESTIDS_PER_REPORT_TYPE)
                        {
                            var t_ProcessedReportRequestIds = new List<string>();
                            // Acknowledges the ids read at the start of the method on Amazon. The
                            // call returns true whenever none of its requests throws.
                            bool t_IsMarkedAsDone = MarkReportsAcknowledgedOnAmazon(t_ReportIds, x_Sph);
                            if (t_IsMarkedAsDone)
                            {
                                foreach (string t_ReportRequestId in t_RequestedReportIDs.Take(t_RequestedReportIDs.Count - Application.SETTINGS_MAX_NUMBER_OF_SAVED_REPORTREQUESTIDS_PER_REPORT_TYPE))
                                {
                                    // Ids finished in this run were already removed above, so only
                                    // the others among the candidates are queued for removal and
                                    // logged.
                                    if (!t_ListDoneReportIDs.Contains(t_ReportRequestId, StringComparer.OrdinalIgnoreCase))
                                    {
                                        t_ProcessedReportRequestIds.Add(t_ReportRequestId);
                                        Log4netLogger.Log(Log4netLogger.LogCategoryInfo, "Removing RequestReportId " + t_ReportRequestId + " - " + t_ReportsToImport.Count(orderReport => string.Compare(orderReport.ReportRequestId, t_ReportRequestId, StringComparison.OrdinalIgnoreCase) == 0) + " reports remaining.");
                                    }
                                }
                                RemoveRequestedReportIDsFromSettings(x_ReportType, t_ProcessedReportRequestIds);
                            }
                        }

                        // Filter out reportrequests that are actual solicated by user or other applications (i.e. i_ReportRequestId is not empty string)
                        t_ReportsToImport = t_ReportsToImport.Where(ri => t_ReportIds.Contains(ri.ReportRequestId)).ToList();
                    }

                    // Save the Document
                    foreach (DocumentEntity t_AmazonDocument in t_ImportedAmazonOrders)
                    {
                        // When Delay() returns true the remaining documents are not saved. Those
                        // already saved stay saved, and the sync date below is still written.
                        if (t_Scope.Delay())
                            break;

                        Log4netLogger.Log("Import Amazon", "Importing order: " + t_AmazonDocument.CustomId);

                        // A document's report is found by comparing the start of its order's
                        // OrderReportRefInfo, cut to the report id's length, with the report id
                        // ignoring case. Example: ref info "R123-7" matches report id "R123",
                        // while a ref info shorter than the id is compared whole and cannot match.
                        ReportInfo t_Report = t_ReportsToImport.FirstOrDefault(ri => ((ApOrdersEntity)t_AmazonDocument.GetDependingRelatedEntity(typeof(ApOrdersEntity))).OrderReportRefInfo.Substring(0, Math.Min(ri.ReportId.Length, ((ApOrdersEntity)t_AmazonDocument.GetDependingRelatedEntity(typeof(ApOrdersEntity))).OrderReportRefInfo.Length)).Equals(ri.ReportId, StringComparison.OrdinalIgnoreCase));

                        Log4netLogger.Log("Import Amazon", "x_ReportType = " + x_ReportType.ToString());

                        // PII amendment runs only for documents whose report is still in the
                        // filtered list. Its failures are logged and do not stop the import.
                        if (t_Report != null)
                        {
                            Log4netLogger.Log("Import Amazon", "Report found. Amend PII for report with ID: " + t_Report.ReportId);

                            try
                            {
                                // A null result counts as no change. The document is saved here
                                // only after a reported change, and it is saved again below in
                                // every case.
                                if (t_AmazonDocument.AmendPIIDataByDocumentId().GetValueOrDefault())
                                {
                                    t_AmazonDocument.Save();
                                }

                                // PII is flagged as missing when the document has no
                                // DetailedDisposition or its PII row has no port value.
                                if (String.IsNullOrEmpty(t_AmazonDocument.DetailedDisposition) || t_AmazonDocument.GetPIIDataRow().IsPortNull())
                                {
                                    x_PIIDataMissing = true;
                                }
                            }
                            catch (Exception t_Ex)
                            {
                                ExceptionLogger.LogCriticalException(Log4netLogger.LogCategoryCritical, t_Ex);
                            }
                        }

                        // Store the new document
                        t_AmazonDocument.Save();

                        Globals.Tm.SubmitRange(t_AmazonDocument);

                        // Add Document collection
                        t_AmazonDocuments.Add(t_AmazonDocument);

                        t_Scope.Advance();
                    }

                    // Determine the last import date
                    SetLastSyncDate(
                        x_ReportType,
                        t_ReportsToImport.Count > 0
                            ? t_ReportsToImport.Max(ri => ri.AvailableDate)
                            : DateTime.UtcNow);
                }
                catch
                {
                    // Restore old list
                    if (x_ReportType == OrderReportType._GET_FBA_FULFILLMENT_CUSTOMER_RETURNS_DATA_)
                        SaveRequestedReportIDsToSettings(x_ReportType, t_ReportIds);

                    // Writes the ids read at the start back for FBA returns and rethrows. A failed
                    // run therefore keeps its saved ids and does not move the sync date.
                    throw;
                }
            }

            return t_AmazonDocuments;
        }


        /// <summary>
        /// Assign Amazon Unified Orders to the correct synchronizer Amazon FBA/Amazon FBM. The correct synchronizer needs to be found for each order because OrdersAPI doesn't give a fulfillment channel as response
        /// </summary>
        /// <param name="x_Documents"></param>
        private void AssignCorrectSynchronizerForAmazonUnifiedOrders(EntityCollection x_Documents)
        {
            //Get all doucments whose order sync channel is Amazon Unified
            var t_AmazonUnifiedOrderDocuments = x_Documents.OfType<DocumentEntity>()
                        .Where(x_DocEntity => x_DocEntity.GetApOrderDataRow().SyncChannel == db_ApOrdersSyncChannel.AmazonUnified ? true : false).ToList();

            //Look for each Amazon-Unified order synchronizer if they are Amazon FBA or FBM and assign them the right one
            foreach (var t_Item in t_AmazonUnifiedOrderDocuments)
            {
                // Each unified order costs one report listing: FBA shipment reports since one day
                // before its creation date, in any acknowledgment state (null), without progress
                // reporting.
                var t_OrderReports = GetOrderReports(OrderReportType._GET_AMAZON_FULFILLED_SHIPMENTS_DATA_, t_Item.DateCreated.AddDays(-1), null, null);

                //FBA
                if (t_OrderReports.Count > 0 && t_OrderReports.Exists(x_Item => x_Item.ReportId.ToUpper() == t_Item.GetApOrderDataRow().CustomId.ToUpper()))
                {
                    // An order is classed as FBA when any listed report's id equals its CustomId
                    // ignoring case. SyncInfo then holds the member name of the configured FBA
                    // type, for example _GET_AMAZON_FULFILLED_SHIPMENTS_DATA_.
                    t_Item.GetApOrderDataRow().SyncInfo = GetFBAOrderReportTypeToUse().ToString();
                }
                //FBM
                else
                {
                    // No matching report, including an empty listing, classes the order as FBM
                    // with the configured FBM type's name.
                    t_Item.GetApOrderDataRow().SyncInfo = GetFBMOrderReportTypeToUse().ToString();
                }
            }

            // Submits the whole collection, not only the reassigned unified orders.
            Globals.Tm.SubmitRange(x_Documents);
        }


        /// <summary>
        /// Acknowledges each id in turn with one progress step per id, and does nothing for a null
        /// or empty list. The result is true whenever no call throws, so an empty list and
        /// completed work look the same to callers.
        /// </summary>
        private bool MarkReportsAcknowledgedOnAmazon(List<string> x_ReportIds, StatusPublisherHelper x_Sph)
        {
            using (StatusPublisherGroupScopeHelper t_CountGroup = new StatusPublisherGroupScopeHelper(x_Sph))
            {
                if (x_ReportIds != null && x_ReportIds.Count > 0)
                {

                    foreach (string str_ReportId in x_ReportIds)
                    {
                        using (var t_Scope = new ScopeProgressUpdater(t_CountGroup, 0, 1, 1))
                        {
                            t_Scope.StatusText.Content = string.Format(LanguageRes.Amazon_Progress_MarkingReportAsDone, str_ReportId);

                            // A failing call propagates, which leaves the later ids unacknowledged
                            // and skips the caller's id removal.
                            _ConnectionInfo.getMWSClientFlatFileOrder().UpdateReportAcknowledgements(str_ReportId, true);
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Imports records from a local file with the given format and mode. When at least one
        /// document results, x_LastSyncDate moves to the highest date in the format's
        /// LastRecordDate column and the documents are returned. Otherwise an empty collection
        /// comes back and the date is left as it was.
        /// </summary>
        private EntityCollection ImportTestFile(string x_TestFilePath, string x_ImportFormatFile, ref DateTime x_LastSyncDate, ElviZa.BLL.ImportExport.OrderCsvImporter.Mode x_Mode, StatusPublisherHelper x_Sph)
        {
            using (var t_Importer = new ElviZa.BLL.ImportExport.OrderCsvImporter(Globals.Doc, Globals.OrderMam, EbaySessionMgr, x_ImportFormatFile.Trim(), x_LastSyncDate, Encoding.UTF8))
            {
                // The records are read before importing, so the same list both produces the
                // documents and supplies the highest date.
                var t_Recs = Importer.ReadFile(null, x_TestFilePath);

                var t_Ret = t_Importer.ImportRecords(t_Recs, x_Mode, x_Sph);

                if (t_Ret.Count > 0)
                {
                    // The column name comes from the importer's format and is trimmed before the
                    // lookup. The returned date replaces the caller's value through ref.
                    x_LastSyncDate = Importer.GetHighestDate(t_Recs, t_Importer.Import.LastRecordDate.Trim());

                    return t_Ret;
                }
            }

            return new EntityCollection(new DocumentEntityFactory());
        }

        /// <summary>
        /// Lists acknowledged reports (true) of the past 365 days and drops from the saved list
        /// every id found among them. It returns the full listing, not only the matches.
        /// </summary>
        private List<ReportInfo> GetSelfRequestedOrderReports(OrderReportType x_ReportType, StatusPublisherHelper x_Sph)
        {
            // Replaced inside the scope by the listing, so an exception there leaves the saved ids
            // untouched.
            var t_OutgoingOrderReports = new List<ReportInfo>();

            // Read requested report request IDs from settings file
            List<string> t_RequestedReportIDs = GetRequestedReportIDsFromSettings(x_ReportType);

            using (var t_Scope = new ScopeProgressUpdater(x_Sph, 0, 0, 0))
            {
                // Select reports...
                t_OutgoingOrderReports = GetOrderReports(x_ReportType, DateTime.UtcNow - new TimeSpan(365, 0, 0, 0), true, x_Sph);

                // This will be the new list
                var t_RequestedReportIDsNew = new List<string>(t_RequestedReportIDs);

                // Retrieve data for all order reports
                foreach (ReportInfo t_ReportInfo in t_OutgoingOrderReports.Where(ri => (t_RequestedReportIDs.Contains(ri.ReportRequestId, StringComparer.OrdinalIgnoreCase))))
                {
                    // Remove from requested list
                    t_RequestedReportIDsNew.Remove(t_ReportInfo.ReportRequestId);

                    // Log
                    Log4netLogger.Log(Log4netLogger.LogCategoryInfo, "Removing RequestReportId " + t_ReportInfo.ReportRequestId + " - " + t_OutgoingOrderReports.Count(orderReport => string.Compare(orderReport.ReportRequestId, t_ReportInfo.ReportRequestId, StringComparison.OrdinalIgnoreCase) == 0) + " reports remaining.");

                }

                // Save updated requested report request ids
                SaveRequestedReportIDsToSettings(x_ReportType, t_RequestedReportIDsNew);
            }

            return t_OutgoingOrderReports;
        }

        /// <summary>
        /// FBA returns only: lists reports of the last 365 days in any acknowledgment state and
        /// removes saved ids found among the tail of the matches. Example: 12 listed reports and a
        /// maximum of 5 give Skip(7) over the matching reports, and only matches past those are
        /// removed.
        /// </summary>
        private void CleanUpSavedRequestedOrderReports(OrderReportType x_ReportType, StatusPublisherHelper x_Sph)
        {
            if (x_ReportType == OrderReportType._GET_FBA_FULFILLMENT_CUSTOMER_RETURNS_DATA_)
            {
                // Read requested report request IDs from settings file
                List<string> t_RequestedReportIDs = GetRequestedReportIDsFromSettings(x_ReportType);

                using (var t_Scope = new ScopeProgressUpdater(x_Sph, 0, 0, 0))
                {
                    // Select reports...
                    var t_StaleOrderReports = GetOrderReports(x_ReportType, DateTime.UtcNow - new TimeSpan(365, 0, 0, 0), null, x_Sph);

                    // This will be the new list
                    var t_RequestedReportIDsNew = new List<string>(t_RequestedReportIDs);

                    // Retrieve data for all order reports
                    foreach (ReportInfo t_ReportInfo in t_StaleOrderReports.Where(ri => t_RequestedReportIDs.Contains(ri.ReportRequestId, StringComparer.OrdinalIgnoreCase)).Skip(Math.Max(0, t_StaleOrderReports.Count - Application.SETTINGS_MAX_NUMBER_OF_SAVED_REPORTREQUESTIDS_PER_REPORT_TYPE)))
                    {
                        // Remove from requested list
                        t_RequestedReportIDsNew.Remove(t_ReportInfo.ReportRequestId);

                        // Log
                        Log4netLogger.Log(Log4netLogger.LogCategoryInfo, "Removing RequestReportId " + t_ReportInfo.ReportRequestId + " - " + t_StaleOrderReports.Count(orderReport => string.Compare(orderReport.ReportRequestId, t_ReportInfo.ReportRequestId, StringComparison.OrdinalIgnoreCase) == 0) + " reports remaining.");
                    }

                    // Save updated requested report request ids
                    SaveRequestedReportIDsToSettings(x_ReportType, t_RequestedReportIDsNew);
                }
            }
        }

        /// <summary>
        /// Get all order reports of type x_ReportType since x_From.
        /// </summary>
        /// <param name="x_ReportType"></param>
        /// <param name="x_From"></param>
        /// <returns></returns>
        private List<ReportInfo> GetOrderReports(OrderReportType x_ReportType, DateTime x_From, Boolean? x_ImportAcknowledged, StatusPublisherHelper x_Sph)
        {
            List<ReportInfo> t_OrderReports = new List<ReportInfo>();

            using (var t_Scope = new ScopeProgressUpdater(x_Sph, 0, 0, 0))
            {
                // Reports are read in pages of 10, and a short or empty page ends the loop.
                // Example: 23 reports take pages of 10, 10 and 3, three requests in all, while
                // exactly 20 need a third request that comes back empty.
                int t_Page = 0;
                const int t_RetrieveCount = 10;

                while (true)
                {
                    // Set inside the lambda that the throttler runs under the GET_REPORT_LIST
                    // limit with a 15-minute span. A null value after Execute is treated as no
                    // more reports.
                    List<ReportInfo> t_CurRetrievedOrderReports = null;

                    // loop until lockObject is successfully locked
                    _ConnectionInfo.AmazonThrottler.Execute(
                        () => t_CurRetrievedOrderReports = AmazonOrderReportList.GetOrderReports(_ConnectionInfo, x_ReportType, t_Page, t_RetrieveCount, x_From, x_ImportAcknowledged),
                        Throttler.ThrottlerLimit.GET_REPORT_LIST,
                        new TimeSpan(0, 0, 15, 0)
                        );

                    // Break if not enough reports will be returned...Get the next report page
                    if (t_CurRetrievedOrderReports == null || t_CurRetrievedOrderReports.Count == 0)
                        break;

                    t_OrderReports.AddRange(t_CurRetrievedOrderReports);

                    if (t_CurRetrievedOrderReports.Count != t_RetrieveCount)
                        break;

                    t_Page++;
                }

                return t_OrderReports;
            }
        }

        /// <summary>
        /// Imports reports in list order. Any exception stops the loop and propagates, so later
        /// reports are not tried, while ids of reports finished before it stay in
        /// x_OutDoneReportIds.
        /// </summary>
        private EntityCollection ImportOrderReports(List<ReportInfo> x_ReportsToImport, List<string> x_OutDoneReportIds, string x_ImportFormatFile, Encoding x_Encoding, ElviZa.BLL.ImportExport.OrderCsvImporter.Mode x_Mode, out bool x_PIIDataMissing, StatusPublisherHelper x_Sph)
        {
            x_PIIDataMissing = false;
            var t_ReturnCollection = new EntityCollection(new DocumentEntityFactory());

            using (var t_Scope = new ScopeProgressUpdater(x_Sph, 0, 0, 0))
            {
                // Process each report
                foreach (ReportInfo t_Ir in x_ReportsToImport)
                {
                    EntityCollection t_NewDocuments = ImportOrderReport(t_Ir, x_ImportFormatFile, x_Encoding, x_Mode, t_Scope);
                    t_ReturnCollection.AddRange(t_NewDocuments);

                    // Can mark report done if processed successfully: No exception thrown!
                    x_OutDoneReportIds.Add(t_Ir.ReportRequestId);
                }
            }

            return t_ReturnCollection;
        }

        /// <summary>
        /// Requests one report for the date range under the REQUEST_REPORT limit with a 30-minute
        /// span. The lambda writes the request id into the captured local, so it is visible here
        /// after Execute returns, and it stays null if never set.
        /// </summary>
        private string RequestReport(DateTime x_From, DateTime x_To, OrderReportType x_ReportType, StatusPublisherHelper x_Sph)
        {
            string t_ReportRequestId = null;

            using (var t_Scope = new ScopeProgressUpdater(x_Sph, 0, 0, 0))
            {
                t_Scope.StatusText.Content = LanguageRes.Amazon_Progress_RequestingReport;

                _ConnectionInfo.AmazonThrottler.Execute(
                    () => new AmazonOrderReportRequest(_ConnectionInfo).RequestReport(x_From, x_To, x_ReportType, out t_ReportRequestId),
                    Throttler.ThrottlerLimit.REQUEST_REPORT,
                    new TimeSpan(0, 0, 30, 0)
                );
            }

            return t_ReportRequestId;
        }

        /// <summary>
        /// Same as the overload above, with a marketplace id list and report options passed through
        /// to the request.
        /// </summary>
        private string RequestReport(DateTime x_From, DateTime x_To, OrderReportType x_ReportType, List<string> x_MarketplaceIdList, string x_ReportOptions, StatusPublisherHelper x_Sph)
        {
            string t_ReportRequestId = null;

            using (var t_Scope = new ScopeProgressUpdater(x_Sph, 0, 0, 0))
            {
                t_Scope.StatusText.Content = LanguageRes.Amazon_Progress_RequestingReport;

                _ConnectionInfo.AmazonThrottler.Execute(
                    () => new AmazonOrderReportRequest(_ConnectionInfo).RequestReport(x_From, x_To, x_ReportType, x_MarketplaceIdList, x_ReportOptions, out t_ReportRequestId),
                    Throttler.ThrottlerLimit.REQUEST_REPORT,
                    new TimeSpan(0, 0, 30, 0)
                );
            }

            return t_ReportRequestId;
        }

        /// <summary>
        /// Members have implicit values 0 to 14 in declaration order, so inserting or reordering
        /// members changes their numbers.
        /// </summary>
        public enum OrderReportScheduleInterval
        {
            _15_MINUTES_,
            _30_MINUTES_,
            _1_HOUR_,
            _2_HOURS_,
            _4_HOURS_,
            _8_HOURS_,
            _12_HOURS_,
            _1_DAY_,
            _2_DAYS_,
            _72_HOURS_,
            _7_DAYS_,
            _14_DAYS_,
            _15_DAYS_,
            _30_DAYS_,
            _NEVER_
        }
        private bool UpdateAmazonReportScheduler(OrderReportType x_ReportType, bool x_CreateIfNotExists, bool x_UpdateIfIncorrect, OrderReportScheduleInterval x_Interval, StatusPublisherHelper x_Sph)
        {
            return true;
        }

        /// <summary>
        /// Logs in with the account, loads AmazonSettings for the database path, and fetches
        /// pending documents since the multichannel last-sync date, clamped to 10 days by
        /// GetLastSyncDate.
        /// </summary>
        private void DownloadOrdersViaSellercentral(AmazonAccount x_Account, DateTime? x_LastSyncDate, StatusPublisherHelper x_StatusHelper)
        {
            // Use SellerCentral connector...
            AmazonOrders t_AmazonOrders = new AmazonOrders();
            t_AmazonOrders.Login(x_Account);

            AmazonSettings t_Settings = new AmazonSettings();
            t_Settings.Load();

            AmazonDocuments t_AmazonDocuments = t_AmazonOrders.GetPendingDocuments(x_Account, t_Settings.DbPath, GetLastSyncDate(OrderReportType._GET_XML_MULTICHANNEL_ORDERS_DATA_));

            try
            {
                foreach (AmazonDocument t_AmazonDocument in t_AmazonDocuments)
                {
                    // Documents with ActionNumber 0 get only a generic import log and skip
                    // conversion and workflow.
                    if (t_AmazonDocument.ActionNumber == 0)
                    {
                        t_AmazonOrders.AddGenericImportLog(t_AmazonDocument);
                        continue;
                    }

                    // The IP document is built with the order source for the multichannel type,
                    // and its company name is shown as the current task.
                    MakeInvoiceIP.Document t_IpDocument = CreateIpDocument(t_AmazonDocument, GetOrderSource2Use(OrderReportType._GET_XML_MULTICHANNEL_ORDERS_DATA_));
                    x_StatusHelper.SetCurrentTask(t_IpDocument.CompanyName, t_AmazonDocument.FrontendDocumentId, null);

                    t_AmazonOrders.AddImportLog(t_AmazonDocument);
                    // Each converted document gets its import log first and then its workflow.
                    t_AmazonDocuments.Workflow(t_AmazonDocument, true);
                }
            }
            catch (Exception t_Ex)
            {
                // Any failure in the loop is traced under this label and rethrown. Documents
                // handled before it keep their logs and workflow results.
                eBay.Shared.ExceptionHelper.TraceLogException(this.GetType(), "SynchronizeOrders::t_AmazonOrders.GetPendingDocuments", t_Ex);

                throw;
            }
        }

        /// <summary>
        /// Imports a test file using the paths in AmazonSettings and returns false when
        /// ImportDocuments fails. Otherwise it marks each document as a test import, reports
        /// progress, logs each one and returns true.
        /// </summary>
        private bool ImportTestFileSellerCentral(StatusPublisherHelper x_StatusHelper)
        {
            AmazonDocuments t_AmazonDocuments = new AmazonDocuments();
            AmazonSettings t_Settings = new AmazonSettings();
            t_Settings.Load();

            if (t_AmazonDocuments.ImportDocuments(t_Settings.DbPath, t_Settings.TestFilePath, t_Settings.ImportFormatFile.Trim()))
            {
                Settings.LogProgress(LanguageRes.Report_RetrieveAmazonSalesCount(t_AmazonDocuments.Count));

                foreach (AmazonDocument t_AmazonDocument in t_AmazonDocuments)
                {
                    t_AmazonDocument.TestFileImport = true;
                    // A null IP document only skips the status update; the document is still
                    // logged below.
                    MakeInvoiceIP.Document t_IpDocument = CreateIpDocument(t_AmazonDocument, GetOrderSource2Use(OrderReportType._GET_AMAZON_FULFILLED_SHIPMENTS_DATA_));
                    if (t_IpDocument != null)
                    {
                        x_StatusHelper.SetCurrentTask(t_IpDocument.CompanyName, t_AmazonDocument.FrontendDocumentId, null);
                    }
                    Log(t_AmazonDocument);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Creates two log records for one import: an Amazon log holding the report request and
        /// report ids, and a related system log holding the order number. Null ids are stored as
        /// empty strings.
        /// </summary>
        private void LogImportOrder(string x_Action, int x_ConnectorID, string x_ReportRequestID, string x_OrderReportID, string x_AmazonOrderNr)
        {
            Log t_Log = new Log(Globals.En, EbaySessionMgr);
            t_Log.Init(eBay.Shared.log_Type.Amazon);
            t_Log.Create();
            t_Log.ActionFid = x_ConnectorID;
            t_Log.Action = x_Action;
            t_Log.OriginalNumber = x_ReportRequestID ?? "";
            t_Log.OriginalFid = x_OrderReportID ?? "";

            Log t_LogRelated = new Log(Globals.En, EbaySessionMgr);
            t_LogRelated.Init(eBay.Shared.log_Type.System);
            t_LogRelated.Create();
            t_LogRelated.ActionFid = x_ConnectorID;
            t_LogRelated.Action = x_Action + " (" + LanguageRes.Amazon_Log_ImportOrder + ")";
            t_LogRelated.OriginalNumber = x_AmazonOrderNr ?? "";
            t_LogRelated.OriginalFid = x_OrderReportID ?? "";
        }

        /// <summary>
        /// Creates the same pair of log records as LogImportOrder, filled from the document, and
        /// links the document to the related system log.
        /// </summary>
        private void Log(AmazonDocument x_Doc)
        {
            Log t_Log = new Log(Globals.En, EbaySessionMgr);
            t_Log.Init(eBay.Shared.log_Type.Amazon);
            t_Log.Create();
            t_Log.ActionFid = x_Doc.ConnectorFid;
            t_Log.Action = LanguageRes.Log_Action_Import;
            t_Log.InvoiceNumber = x_Doc.InvoiceNumber;

            Log t_LogRelated = new Log(Globals.En, EbaySessionMgr);
            t_LogRelated.Init(eBay.Shared.log_Type.System);
            t_LogRelated.Create();
            t_LogRelated.ActionFid = x_Doc.ConnectorFid;
            t_LogRelated.Action = LanguageRes.Log_Action_Import + " (" + LanguageRes.Amazon_Log_ImportOrder + ")";
            t_LogRelated.OriginalFid = x_Doc.OrderID;
            t_LogRelated.OriginalNumber = x_Doc.SalesRecordNumber;
            t_LogRelated.InvoiceNumber = x_Doc.InvoiceNumber;

            // The related log's id is read after Create and the sets above, then written to the
            // document's FrontendFid.
            x_Doc.FrontendFid = t_LogRelated.log_Fid;
        }

        /// <summary>
        /// Copies the synchronizer setting into a new account object with no Fid, including the
        /// rule objects built below.
        /// </summary>
        private AmazonAccount CreateAmazonAccountInfo(SynchronizerSetting x_Setting)
        {
            AmazonAccount t_Acc = new AmazonAccount();
            t_Acc.Fid = null;

            t_Acc.ItemPrefix = x_Setting.ItemPrefix;

            t_Acc.AmazonUser = x_Setting.Username;
            t_Acc.AmazonPassword = x_Setting.Password;

            t_Acc.AmazonSellerId = x_Setting.AmazonSellerId;
            t_Acc.Serv_language = x_Setting.ServLanguageNationISO;

            t_Acc.ConnectorId = 7;
            t_Acc.ConnectorId_Connect = x_Setting.AmazonSellerId;
            t_Acc.ConnectorId_Mws = x_Setting.IdConnect;
            t_Acc.ConnectorPassword = x_Setting.Password;

            t_Acc.IdConnect = Convert.ToInt32(x_Setting.IdConnect);
            t_Acc.DefaultCountryCode = x_Setting.AmazonCountryCode;
            t_Acc.DefaultOrderSource = x_Setting.AmazonDefOrderSourceName;
            t_Acc.DefaultCurrency = x_Setting.DefCurrencyCode;

            // DiscountItem is read by position: 0 is the prefix, 1 the availability flag and 2 the
            // code. bool.TryParse leaves false for any text other than true or false (case
            // ignored), so "yes" gives false.
            bool t_DiscountItemAvail;
            bool.TryParse(x_Setting.DiscountItem[1], out t_DiscountItemAvail);
            t_Acc.DiscountItemAvail = t_DiscountItemAvail;

            t_Acc.DiscountItemPrefix = x_Setting.DiscountItem[0];
            t_Acc.DiscountItemCode = x_Setting.DiscountItem[2];

            // assign GeneralRules
            AmazonRules t_Rules = new AmazonRules();

            // assign AccountRules
            AmazonAccountRule t_AccRule = new AmazonAccountRule();
            t_AccRule.CountAsEbay = x_Setting.AccountRule.CountAsEbay;

            // assign TaxRate
            AmazonTaxRate t_TaxRate = new AmazonTaxRate();
            t_TaxRate.DoIncludeTax = x_Setting.TaxRate.DoIncludeTax;
            t_TaxRate.DoSurchargeShipmentCost = x_Setting.TaxRate.DoSurchargeShipmentCost;
            t_TaxRate.TaxRateMin = x_Setting.TaxRate.TaxRateMin;
            t_TaxRate.TaxRateReq = x_Setting.TaxRate.TaxRateReq;
            t_TaxRate.TaxRateMax = x_Setting.TaxRate.TaxRateMax;
            t_TaxRate.TaxRateLimit = x_Setting.TaxRate.TaxRateLimit;

            // assign TaxInvoice2BuyerCountriesMax3Rule
            AmazonTaxInvoice2BuyerCountriesMax3Rule t_Rule1 = new AmazonTaxInvoice2BuyerCountriesMax3Rule();
            t_Rule1.CountryCodesMax3 = x_Setting.TaxInvoice2BuyerCountriesMax3Rule.CountryCodesMax3;

            // assign TaxInvoice2BuyerCountriesMax6Rule
            AmazonTaxInvoice2BuyerCountriesMax6Rule t_Rule2 = new AmazonTaxInvoice2BuyerCountriesMax6Rule();
            t_Rule2.CountryCodesMax6 = x_Setting.TaxInvoice2BuyerCountriesMax6Rule.CountryCodesMax6;

            // assign RestrictedCountriesProcessInvoiceQue
            AmazonRestrictedCountriesProcessInvoiceQue t_Que = new AmazonRestrictedCountriesProcessInvoiceQue();
            t_Que.CountryCodesMax6 = x_Setting.RestrictedCountriesProcessInvoiceQue.CountryCodesMax6;

            // assign RestrictedCurrenciesProcessInvoiceQue
            AmazonRestrictedCurrenciesProcessInvoiceQue t_Rcpiq = new AmazonRestrictedCurrenciesProcessInvoiceQue();
            t_Rcpiq.CurrenciesMax6 = x_Setting.RestrictedCurrenciesProcessInvoiceQue.CurrenciesMax6;

            // assign settings
            t_Acc.GeneralRule = t_Rules;
            t_Acc.AccountRule = t_AccRule;
            t_Acc.TaxRate = t_TaxRate;
            t_Acc.TaxInvoice2BuyerCountriesMax3Rule = t_Rule1;
            t_Acc.TaxInvoice2BuyerCountriesMax6Rule = t_Rule2;
            t_Acc.RestrictedCountriesProcessInvoiceQue = t_Que;
            t_Acc.RestrictedCurrenciesProcessInvoiceQue = t_Rcpiq;
            t_Acc.Cfg_tax_pic_amazon_path = x_Setting.Cfg_tax_pic_amazon_path.Trim();
            t_Acc.Cfg_template_path = x_Setting.Cfg_template_path.Trim();
            t_Acc.Cfg_download_path = x_Setting.Cfg_download_path.Trim();

            return t_Acc;
        }

        protected override bool InitializeSupportedSiteIdsInternal(StatusPublisherHelper x_Sph)
        {
            return true;
        }
        #region Get & Save requested report ids
        /// <summary>
        /// Only FBA returns have a stored list. Every other type gets a new empty list, so changes
        /// made to it do not last.
        /// </summary>
        public List<string> GetRequestedReportIDsFromSettings(OrderReportType x_ReportType)
        {
            List<string> t_RequestedReportIDs;
            switch (x_ReportType)
            {
                case OrderReportType._GET_FBA_FULFILLMENT_CUSTOMER_RETURNS_DATA_:
                    t_RequestedReportIDs = Settings.Amazon.MWS.FbaReturnsReportIDs;
                    break;

                default:
                    t_RequestedReportIDs = new List<string>();
                    break;
            }

            return t_RequestedReportIDs;
        }

        /// <summary>
        /// Stores the list only for FBA returns; any other type is ignored without an error.
        /// </summary>
        public void SaveRequestedReportIDsToSettings(OrderReportType x_ReportType, List<string> x_RequestedReportIDs)
        {
            switch (x_ReportType)
            {
                case OrderReportType._GET_FBA_FULFILLMENT_CUSTOMER_RETURNS_DATA_:
                    Settings.Amazon.MWS.FbaReturnsReportIDs = x_RequestedReportIDs;
                    break;
            }
        }

        /// <summary>
        /// Adds an id once, comparing ignoring case, and saves. An id already present leaves
        /// settings untouched.
        /// </summary>
        public void AddRequestedReportIDToSettings(OrderReportType x_ReportType, string x_ReportRequestID)
        {
            List<string> t_RequestedReportIDs = GetRequestedReportIDsFromSettings(x_ReportType);

            if (!t_RequestedReportIDs.Contains(x_ReportRequestID, StringComparer.OrdinalIgnoreCase))
            {
                t_RequestedReportIDs.Add(x_ReportRequestID);
                SaveRequestedReportIDsToSettings(x_ReportType, t_RequestedReportIDs);
            }
        }

        /// <summary>
        /// Removes each given id using the list's default string equality, which is case-sensitive,
        /// then saves. Ids not present are ignored.
        /// </summary>
        public void RemoveRequestedReportIDsFromSettings(OrderReportType x_ReportType, List<string> x_ReportRequestIDs)
        {
            List<string> t_RequestedReportIDs = GetRequestedReportIDsFromSettings(x_ReportType);

            foreach (string t_ReportRequestId in x_ReportRequestIDs)
            {
                t_RequestedReportIDs.Remove(t_ReportRequestId);
            }

            SaveRequestedReportIDsToSettings(x_ReportType, t_RequestedReportIDs);
        }
        #endregion

        #region Feeds
        /// <summary>
        /// Appends the feed to the settings collection for its type. Types other than
        /// ShippingConfirmed and RefundCancelled throw NotSupportedException.
        /// </summary>
        public void AddSubmittedFeedToSubmittedFeedSettings(AmazonSubmittedFeedData x_Feed, AmazonSubmittedFeedType x_FeedType)
        {
            switch (x_FeedType)
            {
                case AmazonSubmittedFeedType.ShippingConfirmed:
                    Settings.Amazon.MWS.FBMOrders_ShippingConfirmedFeeds.Add(x_Feed);
                    break;

                case AmazonSubmittedFeedType.RefundCancelled:
                    Settings.Amazon.MWS.FBMOrders_RefundCancelledFeeds.Add(x_Feed);
                    break;

                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Returns the Items id list of that type's feed collection and supports the same two types
        /// as the add method.
        /// </summary>
        public List<int> GetSubmittedFeedSettingDBIDs(AmazonSubmittedFeedType x_FeedType)
        {
            List<int> t_Settings;
            switch (x_FeedType)
            {
                case AmazonSubmittedFeedType.ShippingConfirmed:
                    t_Settings = Settings.Amazon.MWS.FBMOrders_ShippingConfirmedFeeds.Items;
                    break;

                case AmazonSubmittedFeedType.RefundCancelled:
                    t_Settings = Settings.Amazon.MWS.FBMOrders_RefundCancelledFeeds.Items;
                    break;

                default:
                    throw new NotSupportedException();
            }

            return t_Settings;
        }

        /// <summary>
        /// Searches all app settings for the given database id. It returns null when none matches,
        /// and otherwise parses the stored value with AmazonSubmittedFeedData.Load.
        /// </summary>
        public AmazonSubmittedFeedData LoadSubmittedFeedSetting(int x_AppSettingDBID)
        {
            var t_Feed = Utils.Data.AppSettings.GetSettings().FirstOrDefault(e => e.IDAppSetting == x_AppSettingDBID);
            return t_Feed == null ? null : AmazonSubmittedFeedData.Load(t_Feed.SettValue);
        }
        #endregion

        /// <summary>
        /// Returns every table entry whose MarketplaceID is in the list, in table order, comparing
        /// with List.Contains, which is case-sensitive. An id shared by several entries returns all
        /// of them.
        /// </summary>
        public static List<AmazonMarketplace> GetMarketplaceByIDs(List<string> x_MarketplaceIDs)
        {
            return AvailableMarketplaces.Where(m => x_MarketplaceIDs.Contains(m.MarketplaceID)).ToList();
        }

        /// <summary>
        /// Static, so it works without an instance; Init calls it to fill _AmazonMarketplace.
        /// </summary>
        public static AmazonMarketplace GetMarketplace(SynchronizerSetting x_Setting)
        {
            // The marketplace is chosen by matching the setting's Marketplace to MarketplaceID ignoring
            // case; several entries share an id, so the first in table order wins, and null is
            // returned when none match.
            return AvailableMarketplaces.FirstOrDefault(m => m.MarketplaceID.Equals(x_Setting.Marketplace, StringComparison.OrdinalIgnoreCase));
        }
    }
}
