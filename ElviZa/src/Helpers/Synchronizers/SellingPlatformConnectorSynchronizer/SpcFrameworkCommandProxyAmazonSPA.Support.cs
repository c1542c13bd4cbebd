using System;
using System.Collections;
using ElviZa.Config;
using ElviZa.Connectors.Models;
using ElviZa.DAL.EntityClasses;

// What SpcFrameworkCommandProxyAmazonSPA calls of the older connector framework (its program globals and
// format folder, the report types of the SP-API, the setting and parameter keys, the status resources, the
// process tracker and level loop of its mapping runs, a document DAO with its query factory). The keys are
// their own names, no report type matches, the resource texts are blank (null).

namespace ElviZa.Helpers.Synchronizers.SellingPlatformConnectorSynchronizer
{
    public partial class SpcFrameworkCommandProxyAmazonSPA
    {
        /// <summary>
        /// The older program globals: the folder of the import format definitions. No such folder is named in
        /// the program; its data folder stands for it.
        /// </summary>
        private class Globals
        {
            public static Globals Instance { get; } = new Globals();
            public string PathToFormatsData { get { return new Files().DirAppData + @"\"; } }
        }

        /// <summary>The format folders by shop type (the member's name is the folder's).</summary>
        private enum ShopType
        {
            Amazon_FBA,
            AMAZON_VCS
        }

        /// <summary>The report encodings, as Encoding.GetEncoding names them.</summary>
        private static class CsvEncodings
        {
            public const string UTF8 = "utf-8";
            public const string ASCII = "us-ascii";
        }

        /// <summary>
        /// The older SP-API report types. None of these report names is defined, so no report
        /// type matches and every report is read with the default order report format.
        /// </summary>
        private static class ApiReportType
        {
            public static class Amazon
            {
                public static bool IsFlatFileOrderReportV2(string x_ReportType) { return false; }
                public static bool IsFlatFileOrderReportV3(string x_ReportType) { return false; }
                public static bool IsFlatFileOrderReportV4(string x_ReportType) { return false; }
                public static bool IsFlatFileUnshippedOrdersVCS(string x_ReportType) { return false; }
                public static bool IsXmlOrder(string x_ReportType) { return false; }
                public static bool IsOrderReportV2021(string x_ReportType) { return false; }
            }
        }

        private class SpcSettingKey
        {
            public static SpcSettingKey Instance { get; } = new SpcSettingKey();
            public string LatestAmazonPreOrderCreatedDate { get { return nameof(LatestAmazonPreOrderCreatedDate); } }
            public string LatestImportedAmazonPreOrderTimestamp { get { return nameof(LatestImportedAmazonPreOrderTimestamp); } }
        }

        /// <summary>The document detail's parameter keys.</summary>
        private class ApKeys
        {
            public static ApKeys Instance { get; } = new ApKeys();
            public string SynchronizerName { get { return nameof(SynchronizerName); } }
        }

        private static class ConnectorName
        {
            public const string SCAmazonSPA = nameof(SCAmazonSPA);
            public const string AmazonSPA = nameof(AmazonSPA);
        }

        /// <summary>The older status resources: none (null).</summary>
        private static class Resources
        {
            public static string Shop { get { return null; } }
            public static string apOrders { get { return null; } }
            public static string AmazonPIIProblemWarning { get { return null; } }
            public static string MSGOrderTransferCanceled { get { return null; } }
        }

        /// <summary>The older process tracker. The program has no tracker, so a subtask is not shown.</summary>
        private class ProcessTracker
        {
            public static ProcessTracker Instance { get; } = new ProcessTracker();

            public void StartTrackSubtask(string x_Text)
            {
            }
        }

        /// <summary>The counter of a mapping run's level: how many of its total were processed.</summary>
        private class LvlIncrementN2X
        {
            public LvlIncrementN2X(string x_Level, int x_CountTotal)
            {
                Level = x_Level;
                CountTotal = x_CountTotal;
            }

            public string Level { get; }
            public int CountTotal { get; }
            public int Count { get; private set; }

            public void Increment()
            {
                Count++;
            }
        }

        private delegate bool ZYXProcessSingle(FrameworkCommandProxyItemUploadResult x_Result);

        /// <summary>
        /// The older level loop ran the processor over the results of the run it was started in. The calls
        /// hand it only the counter and the processor, no results, so it runs nothing.
        /// </summary>
        private static class LoopAction
        {
            public static void ForEach(LvlIncrementN2X x_Count, ZYXProcessSingle x_Processor)
            {
            }
        }

        /// <summary>
        /// The older document DAO. This DAL records no document's original number per document type, so the
        /// query finds no document.
        /// </summary>
        private static class DaoFactory
        {
            public static DocumentDao CreateDocumentDao()
            {
                return new DocumentDao();
            }
        }

        private class DocumentDao
        {
            public DocumentDao Repository { get { return this; } }

            public IList FetchQuery(DocumentQuery x_Query)
            {
                return new ArrayList();
            }
        }

        private class DocumentQuery
        {
            public string OrigDocNo { get; set; }
            public string DocTypeLink { get; set; }
        }

        private class MySqlQueryFactory
        {
            public static MySqlQueryFactory Instance { get; } = new MySqlQueryFactory();

            public DocumentQuery QueryDocByOrigDocNoAndDoctypeLink(string x_OrigDocNo, string x_DocTypeLink)
            {
                return new DocumentQuery { OrigDocNo = x_OrigDocNo, DocTypeLink = x_DocTypeLink };
            }
        }
    }

    /// <summary>
    /// The upload result's document and mapping members of the older framework: the document found for it is
    /// set on it; a mapping already stored gives it the program's item ID.
    /// </summary>
    internal static class FrameworkCommandProxyItemUploadResultSpcExtensions
    {
        public static void SetDocument(this FrameworkCommandProxyItemUploadResult x_Result, DocumentEntity x_Document)
        {
            x_Result.Document = x_Document;
        }

        public static void FillAdditional(this FrameworkCommandProxyItemUploadResult x_Result, ShopConnectorStockItemMappingsEntity x_Mapping)
        {
            x_Result.ERPItemID = x_Mapping.AppliesToItemID;
        }
    }
}

namespace Utils.Threading
{
    /// <summary>
    /// The older UI dispatcher (SpcFrameworkCommandProxyAmazonSPA): the action runs at once on the calling
    /// thread, given no argument.
    /// </summary>
    internal static class Dispatcher
    {
        public static void DispatchAction(Action<object> x_Action)
        {
            x_Action(null);
        }
    }
}
