using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ElviZa.BLL.ImportExport;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using log4net;
using MarketplaceWebService.Model;
using MarketplaceWebServiceOrders.Model;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;

// What AmazonSynchronizer calls of the older generation: the MWS report, order and feed clients with
// their throttler and call limiter, the program settings' Amazon (MWS) values, an older order model
// (order converter, fee calculation, order store, document submission), the older log rows and the
// Seller Central order import. The MWS
// service is retired: every call that would reach it throws as the MWS stand-ins do. Texts of the
// older language resources are blank.

namespace ElviZa.Helpers.Synchronizers.Amazon
{
    public partial class AmazonSynchronizer
    {
        /// <summary>The number of sales the older base counted; the retrieval adds its new documents.</summary>
        private int o_NewSalesCount;

        private int o_SalesCount;

        /// <summary>
        /// The order source of a report type's orders: the default Amazon order source of the settings.
        /// </summary>
        private db_OrderSource GetOrderSource2Use(OrderReportType x_ReportType)
        {
            return Settings.Platform.Amazon.DefOrderSourceFid;
        }

        /// <summary>
        /// The older invoice program's document of a Seller Central document. That program is not part of
        /// this one, so none is made.
        /// </summary>
        private MakeInvoiceIP.Document CreateIpDocument(AmazonDocument x_AmazonDocument, db_OrderSource x_OrderSource)
        {
            return null;
        }

        /// <summary>
        /// Downloads one order report from MWS and imports it. The service is retired: it throws.
        /// </summary>
        private EntityCollection ImportOrderReport(ReportInfo x_Report, string x_ImportFormatFile, Encoding x_Encoding, OrderCsvImporter.Mode x_Mode, ScopeProgressUpdater x_Scope)
        {
            throw new NotSupportedException("Amazon MWS is retired.");
        }

        /// <summary>
        /// The program settings' Amazon values the synchronizer reads and writes. No setting row of the
        /// program holds them: they are kept in memory for the program's run.
        /// </summary>
        private static class Settings
        {
            public static void LogProgress(string x_Text)
            {
                Log4netLogger.Log(Log4netLogger.LogCategoryInfo, x_Text);
            }

            public static class Amazon
            {
                public static class MWS
                {
                    public static DateTime FBAReturns_LastSyncDate { get; set; }
                    public static DateTime FBMOrders_LastSyncDate { get; set; }
                    public static bool ImportRetrieveFBAReturnReports { get; set; }
                    public static List<string> FbaReturnsReportIDs { get; set; } = new List<string>();
                    public static SubmittedFeeds FBMOrders_ShippingConfirmedFeeds { get; } = new SubmittedFeeds();
                    public static SubmittedFeeds FBMOrders_RefundCancelledFeeds { get; } = new SubmittedFeeds();
                }
            }

            public static class Order
            {
                public static DateTime LastSyncDate { get; set; }
            }

            public static class Platform
            {
                public static class Amazon
                {
                    public static db_OrderSource DefOrderSourceFid { get; set; }
                }
            }
        }

        /// <summary>
        /// The submitted feeds of one kind. The older settings stored each as an app-setting row and
        /// listed the rows' IDs; this DAL has no such row, so the feeds are kept in memory and no ID is listed.
        /// </summary>
        private class SubmittedFeeds
        {
            private readonly List<AmazonSubmittedFeedData> _Feeds = new List<AmazonSubmittedFeedData>();

            public void Add(AmazonSubmittedFeedData x_Feed)
            {
                _Feeds.Add(x_Feed);
            }

            public List<int> Items { get; } = new List<int>();
        }

        private static class Application
        {
            /// <summary>The most report request IDs kept per report type (the code's comment: a maximum of 10).</summary>
            public const int SETTINGS_MAX_NUMBER_OF_SAVED_REPORTREQUESTIDS_PER_REPORT_TYPE = 10;
        }
    }

    public class AmazonMarketplaceCollection : List<AmazonMarketplace>
    {
    }

    public enum AmazonSubmittedFeedType
    {
        ShippingConfirmed,
        RefundCancelled
    }

    /// <summary>
    /// A submitted feed as the older settings stored it. Its stored form is not defined, so none is read.
    /// </summary>
    public class AmazonSubmittedFeedData
    {
        public static AmazonSubmittedFeedData Load(string x_Value)
        {
            return null;
        }
    }

    public enum AmazonMessageType
    {
        ORDER,
        FLATFILE_CONVERGED,
        FBA,
        FBA_RETURNS
    }

    public enum db_OrderSource
    {
    }

    public partial class AmazonMWSConnectionInfo
    {
        /// <summary>The older setting's report kinds and Orders API switch: no setting field holds them (the defaults).</summary>
        public AmazonMessageType ImportType { get; set; }

        public AmazonMessageType ImportTypeFBA { get; set; }

        public bool UseOrdersAPI { get; set; }

        public Throttler AmazonThrottler { get; } = new Throttler();

        public AmazonMwsApiLimiter AmazonMwsApiLimiter { get; } = new AmazonMwsApiLimiter();

        public AmazonMwsFlatFileOrderClient getMWSClientFlatFileOrder()
        {
            return new AmazonMwsFlatFileOrderClient();
        }

        /// <summary>The connection the Orders client is opened with: this account.</summary>
        public object GetAmazonRestClient()
        {
            return this;
        }
    }

    public partial class OrdersApiOrderWithItemsInfo
    {
        public OrdersApiOrderWithItemsInfo(Order x_Order, List<OrderItem> x_Items)
        {
            Order = x_Order;
            Items = x_Items;
        }
    }

    /// <summary>
    /// Runs the MWS calls one at a time per limit: the call is run at once (it waits for no slot).
    /// </summary>
    public class Throttler
    {
        public enum ThrottlerLimit
        {
            GET_REPORT_LIST,
            REQUEST_REPORT
        }

        private readonly object _Lock = new object();

        public void Execute(Action x_Call, ThrottlerLimit x_Limit, TimeSpan x_MaxWait)
        {
            lock (_Lock)
                x_Call();
        }
    }

    /// <summary>The MWS Orders calls under the call limit. The service is retired: each call throws.</summary>
    public class AmazonMwsApiLimiter
    {
        public ListOrdersResponse listOrders_request(ListOrdersRequest x_Request)
        {
            throw new NotSupportedException("Amazon MWS is retired.");
        }

        public ListOrdersByNextTokenResponse listOrdersByNextToken_request(ListOrdersByNextTokenRequest x_Request)
        {
            throw new NotSupportedException("Amazon MWS is retired.");
        }

        public ListOrderItemsResponse listOrderItems_request(ListOrderItemsRequest x_Request)
        {
            throw new NotSupportedException("Amazon MWS is retired.");
        }

        public ListOrderItemsByNextTokenResponse listOrderItemsByNextToken_request(ListOrderItemsByNextTokenRequest x_Request)
        {
            throw new NotSupportedException("Amazon MWS is retired.");
        }
    }

    /// <summary>The MWS Reports client of the flat-file order reports. The service is retired: its call throws.</summary>
    public class AmazonMwsFlatFileOrderClient
    {
        public void UpdateReportAcknowledgements(string x_ReportId, bool x_Acknowledged)
        {
            throw new NotSupportedException("Amazon MWS is retired.");
        }
    }

    /// <summary>The MWS report list. The service is retired: it throws.</summary>
    public static class AmazonOrderReportList
    {
        public static List<ReportInfo> GetOrderReports(AmazonMWSConnectionInfo x_ConnectionInfo, AmazonSynchronizer.OrderReportType x_ReportType, int x_Page, int x_Count, DateTime x_From, bool? x_Acknowledged)
        {
            throw new NotSupportedException("Amazon MWS is retired.");
        }
    }

    /// <summary>The MWS report request. The service is retired: it throws.</summary>
    public class AmazonOrderReportRequest
    {
        public AmazonOrderReportRequest(AmazonMWSConnectionInfo x_ConnectionInfo)
        {
        }

        public void RequestReport(DateTime x_From, DateTime x_To, AmazonSynchronizer.OrderReportType x_ReportType, out string x_ReportRequestId)
        {
            throw new NotSupportedException("Amazon MWS is retired.");
        }

        public void RequestReport(DateTime x_From, DateTime x_To, AmazonSynchronizer.OrderReportType x_ReportType, List<string> x_MarketplaceIds, string x_ReportOptions, out string x_ReportRequestId)
        {
            throw new NotSupportedException("Amazon MWS is retired.");
        }
    }

    /// <summary>The older log4net front: a category and a text.</summary>
    public static class Log4netLogger
    {
        public const string LogCategoryCritical = "Critical";
        public const string LogCategoryInfo = "Info";

        public static void Log(string x_Category, string x_Message)
        {
            LogManager.GetLogger(x_Category).Info(x_Message);
        }
    }

    public static class ExceptionLogger
    {
        public static void LogCriticalException(string x_Category, Exception x_Exception)
        {
            LogManager.GetLogger(x_Category).Error(x_Exception.Message, x_Exception);
        }
    }

    /// <summary>The older language resources the synchronizer shows; they are blank.</summary>
    public static class LanguageRes
    {
        public static string Report_RetrieveSalesProgress => "";
        public static string Amazon_Progress_DownloadingViaMWS => "";
        public static string Amazon_Progress_MarkingReportAsDone => "";
        public static string Amazon_Progress_RequestingReport => "";
        public static string Amazon_Log_ImportOrder => "";
        public static string Log_Action_Import => "";

        public static string Report_RetrieveAmazonSalesCount(int x_Count)
        {
            return "";
        }
    }

    /// <summary>A progress group over a status helper.</summary>
    public class StatusPublisherGroupScopeHelper : IDisposable
    {
        public StatusPublisherGroupScopeHelper(StatusPublisherHelper x_Sph)
        {
            Sph = x_Sph;
        }

        public StatusPublisherHelper Sph { get; private set; }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// A progress scope over a status helper: its status text is published on it, each step advances its
    /// progress. Nothing cancels it, so Delay never stops the loop.
    /// </summary>
    public class ScopeProgressUpdater : IDisposable
    {
        private readonly StatusPublisherHelper _Sph;

        public ScopeProgressUpdater(StatusPublisherHelper x_Sph, int x_Start, int x_End, int x_Total)
        {
            _Sph = x_Sph;
            StatusText = new StatusTextHolder(x_Sph);
            TotalCount = x_Total;
        }

        public ScopeProgressUpdater(StatusPublisherGroupScopeHelper x_Group, int x_Start, int x_End, int x_Total)
            : this(x_Group.Sph, x_Start, x_End, x_Total)
        {
        }

        public StatusTextHolder StatusText { get; private set; }

        public int TotalCount { get; set; }

        public bool Delay()
        {
            return false;
        }

        public void Advance()
        {
            if (_Sph != null)
                _Sph.IncreaseProgress(1);
        }

        public void Dispose()
        {
        }

        public class StatusTextHolder
        {
            private readonly StatusPublisherHelper _Sph;
            private string _Content;

            public StatusTextHolder(StatusPublisherHelper x_Sph)
            {
                _Sph = x_Sph;
            }

            public string Content
            {
                get { return _Content; }
                set
                {
                    _Content = value;
                    if (_Sph != null)
                        _Sph.Publish(value);
                }
            }
        }
    }

    /// <summary>
    /// The older order model's fees. The program keeps no fee data of an Amazon order: nothing changes.
    /// </summary>
    public class Financial
    {
        public Financial(EbaySessionManager x_Esm)
        {
        }

        public void RefreshFeesForOrders(EntityCollection x_Documents)
        {
        }

        public void CalculateFeesOnOrder(ApOrdersEntity x_Order)
        {
        }
    }

    /// <summary>
    /// The older converter of an MWS order into an order and its document: the order's Amazon order ID is
    /// its external order ID; the rest of the MWS order model is not mapped.
    /// </summary>
    public static class CSharpWrapper
    {
        public static ApOrdersEntity Convert(Order x_Order, db_OrderSource x_OrderSource, AmazonMarketplace x_Marketplace)
        {
            return new ApOrdersEntity { ExternalOrderID = x_Order.AmazonOrderId };
        }

        public static DocumentEntity Convert(Order x_Order, object x_AccountSettings, bool x_IsNew)
        {
            return new DocumentEntity { ExternalRefCode = x_Order.AmazonOrderId };
        }
    }

    /// <summary>The older order store: saves the order through an adapter.</summary>
    public class LazyFinder<T> where T : EntityBase2
    {
        public LazyFinder(object x_OrderManager, EbaySessionManager x_Esm)
        {
        }

        public void Store(T x_Entity)
        {
            using (var adapter = new DataAccessAdapter())
                adapter.SaveEntity(x_Entity);
        }
    }

    /// <summary>The older invoice program's document.</summary>
    public static class MakeInvoiceIP
    {
        public class Document
        {
            public string CompanyName { get; set; }
        }
    }

    /// <summary>The older file importer: reads no file, as it has no record format.</summary>
    public static class Importer
    {
        public static DataTable ReadFile(object x_Format, string x_Path)
        {
            return new DataTable();
        }

        public static DateTime GetHighestDate(DataTable x_Records, string x_DateField)
        {
            return DateTime.MinValue;
        }
    }

    /// <summary>
    /// The older log rows (an action with its numbers). No log table of this shape stands in this DAL: the
    /// row is kept in memory and gets no ID.
    /// </summary>
    public class Log
    {
        public Log(object x_Environment, EbaySessionManager x_Esm)
        {
        }

        public void Init(eBay.Shared.log_Type x_Type)
        {
            Type = x_Type;
        }

        public void Create()
        {
        }

        public eBay.Shared.log_Type Type { get; private set; }
        public int ActionFid { get; set; }
        public string Action { get; set; }
        public string OriginalNumber { get; set; }
        public string OriginalFid { get; set; }
        public string InvoiceNumber { get; set; }
        public int log_Fid { get; set; }
    }

    /// <summary>The Seller Central account of the older connector, filled from the setting.</summary>
    public class AmazonAccount
    {
        public int? Fid { get; set; }
        public string ItemPrefix { get; set; }
        public string AmazonUser { get; set; }
        public string AmazonPassword { get; set; }
        public string AmazonSellerId { get; set; }
        public string Serv_language { get; set; }
        public int ConnectorId { get; set; }
        public string ConnectorId_Connect { get; set; }
        public string ConnectorId_Mws { get; set; }
        public string ConnectorPassword { get; set; }
        public int IdConnect { get; set; }
        public string DefaultCountryCode { get; set; }
        public string DefaultOrderSource { get; set; }
        public string DefaultCurrency { get; set; }
        public bool DiscountItemAvail { get; set; }
        public string DiscountItemPrefix { get; set; }
        public string DiscountItemCode { get; set; }
        public AmazonRules GeneralRule { get; set; }
        public AmazonAccountRule AccountRule { get; set; }
        public AmazonTaxRate TaxRate { get; set; }
        public AmazonTaxInvoice2BuyerCountriesMax3Rule TaxInvoice2BuyerCountriesMax3Rule { get; set; }
        public AmazonTaxInvoice2BuyerCountriesMax6Rule TaxInvoice2BuyerCountriesMax6Rule { get; set; }
        public AmazonRestrictedCountriesProcessInvoiceQue RestrictedCountriesProcessInvoiceQue { get; set; }
        public AmazonRestrictedCurrenciesProcessInvoiceQue RestrictedCurrenciesProcessInvoiceQue { get; set; }
        public string Cfg_tax_pic_amazon_path { get; set; }
        public string Cfg_template_path { get; set; }
        public string Cfg_download_path { get; set; }
    }

    public class AmazonRules
    {
    }

    public class AmazonAccountRule
    {
        public bool CountAsEbay { get; set; }
    }

    public class AmazonTaxRate
    {
        public bool DoIncludeTax { get; set; }
        public bool DoSurchargeShipmentCost { get; set; }
        public decimal TaxRateMin { get; set; }
        public decimal TaxRateReq { get; set; }
        public decimal TaxRateMax { get; set; }
        public decimal TaxRateLimit { get; set; }
    }

    public class AmazonTaxInvoice2BuyerCountriesMax3Rule
    {
        public string CountryCodesMax3 { get; set; }
    }

    public class AmazonTaxInvoice2BuyerCountriesMax6Rule
    {
        public string CountryCodesMax6 { get; set; }
    }

    public class AmazonRestrictedCountriesProcessInvoiceQue
    {
        public string CountryCodesMax6 { get; set; }
    }

    public class AmazonRestrictedCurrenciesProcessInvoiceQue
    {
        public string CurrenciesMax6 { get; set; }
    }

    /// <summary>A Seller Central order document of the older connector.</summary>
    public class AmazonDocument
    {
        public int ActionNumber { get; set; }
        public string FrontendDocumentId { get; set; }
        public int FrontendFid { get; set; }
        public int ConnectorFid { get; set; }
        public string InvoiceNumber { get; set; }
        public string OrderID { get; set; }
        public string SalesRecordNumber { get; set; }
        public bool TestFileImport { get; set; }
    }

    /// <summary>
    /// The Seller Central documents. Their import (a database and format file of the older connector)
    /// is not implemented: none is imported, and the workflow changes nothing.
    /// </summary>
    public class AmazonDocuments : List<AmazonDocument>
    {
        public bool ImportDocuments(string x_DbPath, string x_FilePath, string x_FormatFile)
        {
            return false;
        }

        public void Workflow(AmazonDocument x_Document, bool x_Done)
        {
        }
    }

    /// <summary>
    /// The older Seller Central order connector. Its service (Amazon's DIME interface) has no address in the
    /// program: no document is pending, and the import logs are not written.
    /// </summary>
    public class AmazonOrders
    {
        public void Login(AmazonAccount x_Account)
        {
        }

        public AmazonDocuments GetPendingDocuments(AmazonAccount x_Account, string x_DbPath, DateTime x_LastSyncDate)
        {
            return new AmazonDocuments();
        }

        public void AddGenericImportLog(AmazonDocument x_Document)
        {
        }

        public void AddImportLog(AmazonDocument x_Document)
        {
        }
    }

    /// <summary>The Seller Central connector's local settings: configured nowhere (blank).</summary>
    public class AmazonSettings
    {
        public void Load()
        {
        }

        public string DbPath { get; set; } = "";
        public string TestFilePath { get; set; } = "";
        public string ImportFormatFile { get; set; } = "";
    }

    /// <summary>The older document helpers the report import calls on this DAL's order document.</summary>
    internal static class AmazonDocumentExtensions
    {
        /// <summary>The document's depending row of the type: the document itself when it is one (ApOrdersEntity is a DocumentEntity).</summary>
        public static IEntity2 GetDependingRelatedEntity(this DocumentEntity x_Document, Type x_Type)
        {
            return x_Type.IsInstanceOfType(x_Document) ? x_Document : null;
        }

        public static ApOrdersEntity GetApOrderDataRow(this DocumentEntity x_Document)
        {
            return x_Document as ApOrdersEntity;
        }

        /// <summary>The buyer's personal data come with the MWS report, which is retired: nothing is amended.</summary>
        public static bool? AmendPIIDataByDocumentId(this DocumentEntity x_Document)
        {
            return false;
        }

        public static PIIDataRow GetPIIDataRow(this DocumentEntity x_Document)
        {
            return new PIIDataRow();
        }

        public static void Save(this DocumentEntity x_Document)
        {
            using (var adapter = new DataAccessAdapter())
                adapter.SaveEntity(x_Document);
        }
    }

    /// <summary>The buyer's personal data row of a document: none is held, so its port is null.</summary>
    public class PIIDataRow
    {
        public bool IsPortNull()
        {
            return true;
        }
    }
}

namespace ElviZa.Helpers
{
    public static partial class Globals
    {
        /// <summary>The older environment, order manager and document manager: this generation has none.</summary>
        public static object En;
        public static object OrderMam;
        public static object Doc;

        public static TransactionSubmitter Tm { get; } = new TransactionSubmitter();
    }

    /// <summary>The older submission of changed entities: each entity given (or held in a collection given) is saved through an adapter.</summary>
    public class TransactionSubmitter
    {
        public void SubmitRange(params object[] x_Items)
        {
            using (var adapter = new DataAccessAdapter())
                foreach (object item in x_Items)
                {
                    if (item is IEntity2 entity)
                        adapter.SaveEntity(entity);
                    else if (item is System.Collections.IEnumerable list)
                        foreach (IEntity2 e in list)
                            adapter.SaveEntity(e);
                }
        }
    }
}

namespace eBay.Shared
{
    public enum log_Type
    {
        Amazon,
        System
    }

    public static class ExceptionHelper
    {
        public static void TraceLogException(Type x_Type, string x_Context, Exception x_Exception)
        {
            LogManager.GetLogger(x_Type).Error(x_Context, x_Exception);
        }
    }
}
