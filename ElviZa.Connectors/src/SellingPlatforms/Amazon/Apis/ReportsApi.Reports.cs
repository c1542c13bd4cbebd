using System;
using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    // ReportsService calls the reports API in shorter forms than this class has: they hand on to its calls.
    public partial class ReportsApi
    {
        ApiResponse<GetReportsResponse> IReportsApi.GetReports(List<string> reportTypes, List<string> processingStatuses, List<string> marketplaceIds, DateTime? createdSince, DateTime? createdUntil)
        {
            return GetReports(reportTypes, processingStatuses, marketplaceIds, createdSince: createdSince, createdUntil: createdUntil);
        }

        ApiResponse<CreateReportResponse> IReportsApi.CreateReport(CreateReportSpecification body, AmazonCallOptions calloptions)
        {
            return CreateReport(body, null, calloptions);
        }

        ApiResponse<Report> IReportsApi.GetReport(string reportId, AmazonCallOptions calloptions)
        {
            return GetReport(reportId, null, calloptions);
        }

        /// <summary>
        /// The report's document (restricted data token where the report type needs one) and its content.
        /// </summary>
        ApiResponse<string> IReportsApi.GetReportDocument(Report report, StatusPublisherHelper x_Sph, AmazonCallOptions calloptions)
        {
            var document = GetReportDocument(report.ReportDocumentId, Configuration.IsRdtNeeded(report.ReportType), x_Sph, calloptions);
            return DownloadReportDocument(document.Data, null, report.ReportType);
        }
    }
}
