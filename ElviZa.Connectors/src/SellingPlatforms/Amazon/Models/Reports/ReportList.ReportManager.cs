using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports
{
    // A report list is a list of reports (the report manager reads it so).
    public partial class ReportList : List<Report>
    {
    }

    // What the report manager reads from a schedule and hands to a new one. Kept in memory: no reply
    // fills them.
    public partial class ReportSchedule
    {
        public string ReportType { get; set; }
        public CreateReportScheduleSpecification.PeriodEnum Period { get; set; }
    }
}
