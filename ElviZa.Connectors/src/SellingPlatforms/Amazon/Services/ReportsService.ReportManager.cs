using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Services
{
    // The report manager calls the reports service in other forms than it has: they hand on to its calls.
    public partial class ReportsService
    {
        /// <summary>
        /// How many report lists this service has asked for.
        /// </summary>
        public int CurrentCallCount { get; private set; }

        /// <summary>
        /// The reports of a type (any type when none), created since the date, in the statuses asked for.
        /// The reports call merges nothing: MergeReports changes nothing.
        /// </summary>
        public List<Report> GetReports(string ReportType, DateTime? dataStartTime, ConsolidatedReportProcessingStatus processingStatusConsolidated, ListReportsOptions x_Options,
            bool MergeReports = true, StatusPublisherHelper x_Sph = null, CancelableObject x_CancelableObject = null)
        {
            return Get<List<Report>>(new GetReportsParameters
            {
                reportTypes = ReportType == null ? null : new[] { ReportType },
                createdSince = dataStartTime ?? x_Options.createdSince,
                processingStatuses = processingStatusConsolidated?.ProcessingStatuses ?? x_Options.processingStatuses
            }, x_Sph, x_CancelableObject);
        }

        public T Get<T>(GetReportsParameters x_Parameters, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject) where T : List<Report>
        {
            CurrentCallCount++;
            var response = GetReports(x_Parameters.reportTypes?.ToList(), x_Parameters.processingStatuses, null, x_Parameters.createdSince, null, x_Sph);
            return (T)(response?.Data?.Reports ?? new List<Report>());
        }

        public Report GetReport(string reportType, string reportId, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            return GetReport(reportId, x_Sph, null);
        }

        public List<ReportSchedule> GetReportSchedules(string[] reportTypes, StatusPublisherHelper x_Sph)
        {
            return GetReportSchedules(reportTypes.ToList())?.Data?.ReportSchedules;
        }

        public Task<CreateReportScheduleResponse> CreateReportScheduleAsync(ReportSchedule x_Schedule, StatusPublisherHelper x_Sph)
        {
            return Task.FromResult(CreateReportSchedule(x_Schedule.ReportType, x_Schedule.Period, x_Schedule.MarketplaceIds));
        }

        /// <summary>
        /// A report of the type with data from the start date. The second text is empty at its one call and goes nowhere.
        /// </summary>
        public Task<CreateReportResponse> CreateReportAsync(string reportType, string x_Text, DateTime x_StartDate)
        {
            return Task.FromResult(CreateReport(reportType, x_StartDate));
        }
    }
}
