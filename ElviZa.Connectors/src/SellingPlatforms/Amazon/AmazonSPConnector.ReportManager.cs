namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    // The report types and the task name the report manager tells apart.
    public partial class AmazonSPConnector
    {
        /// <summary>
        /// The FBM order report: the configuration's FBM XML report type (GetFbmXmlReportType; the XML report is the
        /// one used for FBM orders, AmazonSettingOverrides.OrderReports_FBM_UseXml).
        /// </summary>
        public const string OrderReport_FBM = nameof(ReportTypeEnum.GET_ORDER_REPORT_DATA_INVOICING);

        /// <summary>
        /// The FBA order report type: none is set (blank).
        /// </summary>
        public const string OrderReport_FBA = "";

        /// <summary>
        /// The task name in the report manager's state file name: none is set (blank).
        /// </summary>
        public const string AmazonOrderReportTimingTASK = "";
    }
}
