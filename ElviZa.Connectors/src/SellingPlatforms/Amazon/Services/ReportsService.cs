namespace ElviZa.Connectors.SellingPlatforms.Amazon.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ElviZa.Connectors.SellingPlatforms.Amazon.Helper;
    using ElviZa.Connectors.SellingPlatforms.Amazon.Apis;
    using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis;
    using ElviZa.Connectors.SellingPlatforms.Amazon.Models;
    using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports;
    using Utils;
    using Utils.Sys;
    using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds;
    using RestSharp;

    /// <summary>
    /// Provide methods to manage the amazon reports api.
    /// </summary>
    public partial class ReportsService
    {
        #region Properties

        /// <summary>
        /// Api-Endpoint to access the Amazon Api for reports
        /// </summary>
        public IReportsApi ReportsApi { get; set; }

        #endregion

        #region C'tors

        /// <summary>
        /// Provides connection infos to setup an ReportsService
        /// </summary>
        /// <param name="config"></param>
        public ReportsService(AmazonConfiguration config)
        {
            this.ReportsApi = config.ReportsApi;
        }

        #endregion



        #region Get Fulfillment Reports


        /// <summary>
        /// GetReports
        /// </summary>
        /// <param name="reportTypes">Report types, merchant fulfilled shipments if not set</param>
        /// <param name="processingStatuses">Processing statuses</param>
        /// <param name="marketplaceIds">Marketplace Ids</param>
        /// <param name="createdSince">Created since</param>
        /// <param name="createdUntil">Created until</param>
        /// <returns>GetReportsResponse</returns>
        public ApiResponse<GetReportsResponse> GetReports(List<string> reportTypes = null, List<string> processingStatuses = null, List<string> marketplaceIds = null, DateTime? createdSince = null, DateTime? createdUntil = null,
            StatusPublisherHelper x_Sph = null,
            AmazonCallOptions calloptions = null)
        {
            // When reportTypes is null, only merchant-fulfilled shipment reports are requested.
            // x_Sph and calloptions are accepted but not passed on.
            return ReportsApi.GetReports(reportTypes ?? new List<string> { "GET_MERCHANT_FULFILLED_SHIPMENTS_DATA" }, processingStatuses, marketplaceIds, createdSince, createdUntil);
        }

        public ReportSchedule GetReportSchedule(string reportType, List<string> marketplaceIDs, AmazonCallOptions calloptions = null)
        {
            // Picks the first schedule whose marketplaces satisfy ContainsOnlyTheseMarketplaces
            // for the given list, or null if none match or ReportSchedules is null. A null Data in the
            // response throws.
            return ReportsApi.GetReportSchedules(new List<string> { reportType }, calloptions).Data.ReportSchedules?.Where(e => e.MarketplaceIds.ContainsOnlyTheseMarketplaces(marketplaceIDs)).FirstOrDefault();
        }

        public ApiResponse<ReportScheduleList> GetReportSchedules(List<string> reportTypes, AmazonCallOptions calloptions = null)
        {
            return ReportsApi.GetReportSchedules(reportTypes, calloptions);
        }

        #endregion

        #region Create Reports

        /// <summary>
        /// CreateReport
        /// </summary>
        /// <param name="reportType">Type of the requested report</param>
        /// <param name="x_StartDate">Start of the report data</param>
        /// <returns>CreateReportResponse</returns>
        public CreateReportResponse CreateReport(string reportType, DateTime x_StartDate, List<string> marketplaces = null, ReportOptions options = null, StatusPublisherHelper x_Sph = null, bool setEndTime = false, AmazonCallOptions calloptions = null)
        {
            // DataStartTime is always converted to UTC. A start value of Unspecified kind is
            // treated as local time by ToUniversalTime. DataEndTime is set to the current UTC time
            // only when setEndTime is true; otherwise it is left out.
            if (setEndTime)
                return ReportsApi.CreateReport(new CreateReportSpecification()
                {
                    ReportType = reportType,
                    MarketplaceIds = marketplaces,
                    ReportOptions = options,
                    DataStartTime = x_StartDate.ToUniversalTime(),
                    DataEndTime = DateTime.UtcNow

                }, calloptions).Data;
            else
                return ReportsApi.CreateReport(new CreateReportSpecification()
                {
                    ReportType = reportType,
                    MarketplaceIds = marketplaces,
                    ReportOptions = options,
                    DataStartTime = x_StartDate.ToUniversalTime()

                }, calloptions).Data;
        }

        public CreateReportScheduleResponse CreateReportSchedule(string reportType, CreateReportScheduleSpecification.PeriodEnum periode, List<string> marketplaces = null, ReportOptions options = null)
        {
            // The call options are not passed here, unlike CreateReport.
            return ReportsApi.CreateReportSchedule(new CreateReportScheduleSpecification()
            {
                ReportType = reportType,
                MarketplaceIds = marketplaces,
                Period = periode,
                ReportOptions = options
            }).Data;
        }
        #endregion


        #region Download Reports

        /// <summary>
        /// Returns a full Report, for a single document...
        /// </summary>
        /// <param name="reportID"></param>
        /// <param name="x_Sph"></param>
        /// <param name="calloptions"></param>
        /// <returns>Report</returns>
        public Report GetReport(string reportID, StatusPublisherHelper x_Sph, AmazonCallOptions calloptions)
        {
            // x_Sph is not used; only the report metadata is returned, not its document.
            return ReportsApi.GetReport(reportID, calloptions).Data;
        }

        /// <summary>
        /// Returns the content of the report document
        /// </summary>
        /// <param name="report"></param>
        /// <param name="x_Sph"></param>
        /// <param name="calloptions"></param>
        /// <returns></returns>
        public ApiResponse<string> GetReportDocument(Report report, StatusPublisherHelper x_Sph, AmazonCallOptions calloptions)
        {
            return ReportsApi.GetReportDocument(report, x_Sph, calloptions);
        }
        #endregion

        #region private methods

        /// <summary>
        /// Request a report.
        /// </summary>
        /// <param name="reportType">Type of the requested report</param>
        /// <param name="marketplaces">List of requested marketplaces</param>
        /// <param name="options">Report options</param>
        /// <returns>Response with a reportid to check in a next step</returns>
        private CreateReportResponse PrepareReport(string reportType, IList<string> marketplaces, ReportOptions options = null, StatusPublisherHelper x_Sph = null)
        {
            // Copies the IList into a List because the specification takes a List; a null
            // marketplaces value stays null.
            return ReportsApi.CreateReport(new CreateReportSpecification()
            {
                ReportType = reportType,
                MarketplaceIds = marketplaces?.ToList(),
                ReportOptions = options

            }, null).Data;
        }

        /// <summary>
        /// Convert reportsummary to string-code
        /// </summary>
        /// <param name="report"></param>
        /// <returns>string, with reportinformations</returns>
        private string GetUniqueLogfile(Report report)
        {
            // Throws if MarketplaceIds is null, because ConcatStrings is called on it directly.
            return new[]
            {
                "------------------------",
                $"ReportType: { report.ReportType }",
                $"ReportAction: { report.ReportScheduleId }",
                $"AvailableFromDate: { report.AvailableFromDate }",
                $"AvailableUntilDate: { report.AvailableUntilDate }",
                $"ReportProcessingStatus: { report.ProcessingStatus }",
                $"ReportProcessingStartTime: { report.ProcessingStartTime }",
                $"ReportProcessingEndTime: { report.ProcessingEndTime }",
                $"ReportId: { report.ReportId }",
                $"ReportDocumentId: { report.ReportDocumentId }",
                $"Marketplace: { report.MarketplaceIds.ConcatStrings("-") }",
                $"DataStartTime: { report.DataStartTime }",
                $"DataEndTime: { report.DataEndTime }",
                "------------------------"}.ConcatStrings();
        }

        #endregion
    }
}
