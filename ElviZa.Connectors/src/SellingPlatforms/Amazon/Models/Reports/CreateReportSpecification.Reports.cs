using System;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports
{
    // What ReportsService sets on a report request. Kept in memory: the reports calls send nothing.
    public partial class CreateReportSpecification
    {
        public string ReportType { get; set; }
        public List<string> MarketplaceIds { get; set; }
        public ReportOptions ReportOptions { get; set; }
        public DateTime? DataStartTime { get; set; }
        public DateTime? DataEndTime { get; set; }
    }

    public partial class CreateReportScheduleSpecification
    {
        public string ReportType { get; set; }
        public List<string> MarketplaceIds { get; set; }
        public PeriodEnum Period { get; set; }
        public ReportOptions ReportOptions { get; set; }
    }

    public partial class ReportSchedule
    {
        public List<string> MarketplaceIds { get; set; }
    }

    // The availability dates ReportsService logs with a report; no reply fills them.
    public partial class Report
    {
        public DateTime? AvailableFromDate { get; set; }
        public DateTime? AvailableUntilDate { get; set; }
    }
}
