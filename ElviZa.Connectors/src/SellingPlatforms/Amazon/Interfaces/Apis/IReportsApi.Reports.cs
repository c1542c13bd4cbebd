/*
 * Declares the reports calls: listing reports and schedules, creating them, polling one report and
 * fetching its content.
 */
using System;
using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis
{
    /// <summary>
    /// The reports calls as ReportsService makes them.
    /// </summary>
    public partial interface IReportsApi
    {
        ApiResponse<GetReportsResponse> GetReports(List<string> reportTypes, List<string> processingStatuses, List<string> marketplaceIds, DateTime? createdSince, DateTime? createdUntil);
        ApiResponse<ReportScheduleList> GetReportSchedules(List<string> reportTypes, AmazonCallOptions calloptions);
        ApiResponse<CreateReportResponse> CreateReport(CreateReportSpecification body, AmazonCallOptions calloptions);
        ApiResponse<CreateReportScheduleResponse> CreateReportSchedule(CreateReportScheduleSpecification body);
        ApiResponse<Report> GetReport(string reportId, AmazonCallOptions calloptions);
        /// <summary>
        /// This takes the whole Report because its implementation needs both ReportDocumentId and
        /// ReportType, which decides whether a restricted data token is requested.
        /// </summary>
        ApiResponse<string> GetReportDocument(Report report, StatusPublisherHelper x_Sph, AmazonCallOptions calloptions);
    }
}
