 using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.Connectors.SellingPlatforms.Amazon.Client;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports;
using ElviZa.Connectors.SellingPlatforms.Amazon.Services;
using Newtonsoft.Json;
using Utils.DataManipulation;
using Utils.Sys;
using Amazon.Runtime;
using ElviZa.Connectors.SellingPlatforms.Amazon.Utilities;
using RestSharp;
using Utils.DataTypes;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    public partial class AmazonReportManager
    {
        #region Props
        private ReportsService _ReportService;
        public AmazonSPConnector Connector { get; private set; }
        #endregion

        #region Construction
        
        public AmazonReportManager(AmazonSPConnector connector)
        {
            Connector = connector;
        }

        public void LogAllAvailableReports(StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject = null)
        {
            this._ReportService = new ReportsService(this.Connector.AmznConfig);
            ListReportsOptions options = new ListReportsOptions() { IncludeDataAttributes = "processingStatus,createdTime,reportOptions" };
            List<Report> reports = this._ReportService.GetReports(null, null, ConsolidatedReportProcessingStatus.NoPredetirminedValues, options, x_Sph: x_Sph, x_CancelableObject: x_CancelableObject);

            x_Sph.Publish($"REPORTS: {reports.Count} reports of types:");
            foreach (var g in from r in reports group r by r.ReportType.ToString() into g select g)
                x_Sph.Publish($"REPORT(S):  {g.Key} with {g.Count()} reports");

        }
        #endregion

        #region Order Reports
        /// 
        /// Checks incoming order reports for new orders and imports them to the database
        /// 
        /// Report type to download
        /// Filter reports by this date
        /// Whether or not we should request new report. Used by V1 seller management
        public void DownloadAndProcessOrderReports(string reportType, DateTime startDate, bool requestNewReport,
            StatusPublisherHelper x_Sph,
            CancelableObject x_CancelableObject = null)
        {
            this._ReportService = new ReportsService(this.Connector.AmznConfig);

            /*
                Check if we should even and then if we can, request a report. 

                Before we check all the reports, And it will find the last one.

                There is an issue where the report is created, and the other one is sent an hour later.

                Amazon SP API folk will remove reports around 90 days.
            */

            if (requestNewReport)
            {
                CheckAndUpdateReportSchedule(reportType, x_Sph, x_CancelableObject);
            }

            // Having requested a report, we then go after the available reports. Ensuring we don't muck about with it too early.

            ReportProcessingInfos infos = LoadReportProcessingInfos("Downloader");

            if (!IsScheduledReport(reportType))
            {
                // count 1 - do nothing, just load from disk, because it's on disk, and we are using a new
                // instance of the AMazon system to download each time. 
                // count 2,5,9 - do this.
                // count else - Clear our memory store of reports we've been force fed once.

                int cEachGetReport = NumberOfGetReportCallsMadeFromOrderReporting;

#if DEBUG
                if (this._ReportService.CurrentCallCount % cEachGetReport == 0)
                    ClearNonCachedGetReportCallMemory();
#endif
                this._ReportService.GetReports(null, startDate,
                    ConsolidatedReportProcessingStatus.NoPredetirminedValues, new ListReportsOptions()
                    {
                        IncludeDataAttributes = "reportOptions,createdTime,processingStatus"
                    }
                    , MergeReports: false
                    , x_Sph: x_Sph, x_CancelableObject: x_CancelableObject);
            }

            Report[] ss = this._ReportService
                .GetReports(null, startDate,
                    ConsolidatedReportProcessingStatus.Classifications.ReportsNotInFatalState,
                    new ListReportsOptions
                    {
                        IncludeDataAttributes = "reportOptions,createdTime,processingStatus"
                    }
                    , x_Sph: x_Sph, x_CancelableObject: x_CancelableObject).ToArray();

            x_Sph.Publish($"REPORTS: Requested {string.Join(",", ss.Select(x => x.ReportType))}, got {ss.Length}");

            List<Report> late =
                (from r in ss
                 where !infos.Any(i =>
                 {
                     if (i.ReportID == r.ReportId)
                         return true;
                     return false;
                 })
                 where r.ProcessingStatus.ToEnum<ConsolidatedReportProcessingStatus>().IsAvailableOrLater()
                 select r).ToList();

            if (late.Any())
            {
                foreach (var lateReport in late)
                {
                    /*
                     This is where we added reports fed to us in standard fashion and we've been unable to reach them normally.

                     We either add them back in, or keep getting them repeatedly. In these xases we need to find things in
                     memory more clearly. When switching between DLLs.
                    */

                    var additionory = new ReportProcessingInfo
                    {
                        CreationDate = DateTime.Now,
                        Processed = false,
                        ReportID = lateReport.ReportId,
                        ReportType = lateReport.ReportType,
                        StartDate = lateReport.DataStartTime ?? lateReport.CreatedTime ?? DateTime.Now,
                        Tries = 1
                    };
                    infos.Add(
                        additionory
                        );

                    x_Sph.Publish(
                        $"REPORTS: {lateReport.ReportType}, {lateReport.ReportId} we are adding back to the mix.");
                }
                SaveReportProcessingInfos("Downloader", infos);
            }

            if (!infos.Any(i => !i.Processed && i.Tries > 0)) // give it a couple of tries...
            {
                x_Sph.Publish(
                    $"REPORTS: {reportType} - Nothing If Anything Left To Process. Go back to waiting for Report.");
            }
            else
            {

                /*
                     Download each report up to the selected start date for the report that we want.
                */

                var enumerable = infos.Where(i => !i.Processed && i.Tries > 0);

                if (reportType != null)
                {
                    var t = (from g in ss where g.ReportType == reportType select g).First();
                    var x_TimeBound = t.DataStartTime ?? t.CreatedTime;

                    enumerable =
                        from e in enumerable
                        where (x_TimeBound == null || x_TimeBound < e.StartDate)
                              && e.ReportType == reportType
                        orderby e.StartDate ascending   // Work out oldest to newest, for a type of report.
                        select e;
                }

                foreach (var info in enumerable)
                {
                    if (x_CancelableObject?.IsCanceled() ?? false)
                        break;

                    int Count_ms = (int)System.DateTime.Now.Subtract(info.CreationDate).TotalMilliseconds;
                    if (Count_ms < 10000)
                    {
                        x_Sph.Publish(
                            $"REPORTS: Elapsed since last attempt (about {Count_ms} ms), skipping..: {info.ReportType} (id: {info.ReportID})");
                        continue;
                    }

                    Report r = ss.First(x => x.ReportId == info.ReportID);
                    x_Sph.Publish(
                        $"REPORTS: Considering processing for {info.ReportType} (id: {info.ReportID}), AVAILABLE.");

                    {
                        var x_Options2 = new ListReportsOptions()
                        {
                            IncludeDataAttributes = "reportOptions,createdTime,processingStatus"
                        };
                        List<Report> reportresults2 = _ReportService.GetReports(ReportType: info.ReportType,
                            dataStartTime: null, processingStatusConsolidated: null, x_Options: x_Options2, x_Sph: x_Sph,
                            x_CancelableObject: x_CancelableObject);
                        var rx = reportresults2.FirstOrDefault(x => x.ReportId == info.ReportID);
                        if (rx != null)
                        {
                            bool done = rx.ProcessingStatus.ToEnum<ConsolidatedReportProcessingStatus>()
                                .IsAvailableOrLater();
                        }
                    }
                    info.Tries = 0;
                    info.Processed = false;
                    info.CreationDate = DateTime.Now;
                    SaveReportProcessingInfos("Downloader", infos);

                    x_Sph.Publish($"REPORTS: Downloading {info.ReportType} ({info.ReportID}).");
                    bool bad = true;
                    ReportProcessingInfo? this_info = info;
                    try
                    {
                        Report? x_In_report =
                            this._ReportService.GetReport(info.ReportType, info.ReportID, x_Sph,
                                x_CancelableObject);

                        if (x_In_report == null)
                        {
                            x_Sph.Publish($"REPORTS: No details for report {info.ReportID}.");
                        }
                        else if (bad)
                        {
                            bad = false;
                            x_Sph.Publish(
                                $"REPORTS: Got found data for {x_In_report?.ReportId}, {x_In_report?.ReportType} type.");
                            info.Tries = 0;
                            info.Processed = true;
                            info.CreationDate = DateTime.Now;

                            SaveReportProcessingInfos("Downloader", infos);

                            if (x_In_report?.ReportType == AmazonSPConnector.OrderReport_FBM)
                            {
                                var OrderReports = ProcessMerchantOrdersReport(x_In_report, null, x_Sph);
                            }
                            else
                            {
                                x_Sph.Publish($"REPORTS: Dropping out of downloader code for {x_In_report?.ReportType}.");
                            }
                        }
                        else
                        {
                            x_Sph.Publish($"REPORTS: Still being processed {info.ReportID}.");
                        }
                    }
                    catch (Exception e)
                    {
                        var x_Info =
                            from j in infos where j.ReportID == info.ReportID select j;
                        ReportProcessingInfo[] x_NInfos = x_Info.ToArray<ReportProcessingInfo>();
                        if (x_NInfos.Length > 0)
                        {
                            x_NInfos[0].Tries--;
                            x_NInfos[0].Processed = x_NInfos[0].Tries <= 0;
                        }

                        x_Sph.AddStatus(e, $"ERROR: while processing new order report: {info.ReportType} (id: {info.ReportID}), {x_NInfos.Length} entries");

                        SaveReportProcessingInfos("Downloader", infos);
                    }
                    finally
                    {
                        this_info.Processed = bad == false;
                        this_info.Tries =
                            !this_info.Processed ? this_info.Tries = info.Tries - 1 : this_info.Tries;

                        SaveReportProcessingInfos("Downloader", infos);
                    }
                }
            }
        }
        #endregion 
        #region Report Methods

        #region CheckAndUpdateReportSchedule
        /// 
        /// Checks available reports and updates report schedule
        /// 
        /// Report type to update schedule for
        private void CheckAndUpdateReportSchedule(string reportType, StatusPublisherHelper x_Sph,
            CancelableObject x_CancelableObject = null)
        {
            var x_Options = new ListReportsOptions() { IncludeDataAttributes = "reportOptions,createdTime,processingStatus" };

            {
                List<Report> x_ReportResults = this._ReportService.Get<List<Report>>(
                    new GetReportsParameters()
                    {
                        reportTypes = new[] { reportType },
                        // Be kind of strict on this - we are querying things that already have to have
                        // fallen out of memory otherwise we get the latest again. Also I want to check folks that say 
                        // there is a "report in progress" but time has passed.
                        createdSince = x_Options.createdSince,
                        processingStatuses = x_Options.processingStatuses,
                        nextToken = ""
                    }, x_Sph, x_CancelableObject);



                var x_Reports = from r in x_ReportResults
                                where r.ProcessingStatus.ToEnum<ConsolidatedReportProcessingStatus>()
                                    .IsAvailableOrLater()
                                where r.ReportType.Equals(reportType)
                                orderby r.CreatedTime descending
                                select r;


                // ListReportSchedules

                var x_Schedule = this._ReportService.GetReportSchedules(new string[] { reportType }, x_Sph);

                if (reportType == "_GET_ORDERS_DATA_")
                {
                    x_Sph.Publish(
                        $"Reports Avail for {reportType}: {String.Join(",", x_Reports.Select(r => $"{r.ReportId}"))}");
                }

                if (x_Schedule != null && x_Schedule.Count > 0)
                {
                    // If it's there for me, update the report schedule. Try to update always to make sure we don't consume billing.
                    // Must always do this when we get a schedule back, because I might not have any reports of a type.
                    var update = this._ReportService.CreateReportScheduleAsync(x_Schedule[0], x_Sph).GetAwaiter().GetResult();

                    x_Sph.Publish(
                        $"Report Status {((update != null) ? "Updated." : "Unchanged.")}");
                }


                if (!x_Reports.Any())
                {
                    x_Sph.Publish(
                        $"REPORTS: ReportType '{reportType}' not available within the requested timeframe. ");

                    if (x_Schedule == null || x_Schedule.Count <= 0) // Should probably be just the one.
                    {
                        // If it doesn't exist, and we want the report, create it.

                        x_Sph.Publish($"REPORTS: About to create a new report for '{reportType}' with startdate {x_Options.createdSince.Value}.");

                        var retval = this._ReportService.CreateReportAsync(reportType, "", x_Options.createdSince.Value).GetAwaiter().GetResult();

                        if (retval == null)
                        {
                            x_Sph.Publish($"REPORTS: !!!ERROR!!! About to create a new report - {reportType} failed.");
                        }
                        else
                        {
                            x_Sph.Publish($"REPORTS: Report ID {retval} created correctly - it will take somet time.");
                        }
                    }
                    else
                    {
                        x_Sph.Publish($"REPORTS: Skipping creation of order reports, we have a schedule for {reportType} at {x_Schedule[0].Period} intervals.");
                    }
                }
                else
                {
                    x_Sph.Publish($"REPORTS: Skipping Creation");
                }
            }
        }
        #endregion
        #region LoadReportProcessingInfos
        private ReportProcessingInfos LoadReportProcessingInfos(string x_Key)
        {
            string x_Filename = BuildPersistenceFilename(x_Key, AmazonSPConnector.AmazonOrderReportTimingTASK,
                "Application\\Info");
            IO io = new IO();

            ReportProcessingInfos rv;


            // Read the file in
            rv = io.TryReadFileAsAnObject<ReportProcessingInfos>(x_Filename)
                 ?? new ReportProcessingInfos();

            return rv;
        }
        #endregion
        #region SaveReportProcessingInfos
        private void SaveReportProcessingInfos(string x_Key, ReportProcessingInfos x_Infos)
        {
            string x_Filename = BuildPersistenceFilename(x_Key, AmazonSPConnector.AmazonOrderReportTimingTASK,
                "Application\\Info");

            IO io = new IO();

            string x_FileData = JsonConvert.SerializeObject(x_Infos);
            io.WriteAFile(x_Filename, false, x_FileData);
        }
        #endregion
        #region IsScheduledReport
        private bool IsScheduledReport(string x_ReportType)
        {
            switch (x_ReportType)
            {
                case AmazonSPConnector.OrderReport_FBM:
                    return true;

                case AmazonSPConnector.OrderReport_FBA:
                    return false;

                default:
                    return true;
            }
        }
        #endregion
        #endregion
        #region ShouldSkipReport
        public bool ShouldSkipDownloadOrderReport(string x_ReportOrCallType, StatusPublisherHelper x_Sph)
        {
            x_Sph.Publish($"SkipterThan Is Not Implemented for {x_ReportOrCallType}");
            return false;
        }

        public bool ShouldSkipRequestOrderReport(string x_ReportOrCallType, StatusPublisherHelper x_Sph)
        {
            x_Sph.Publish($"Skipterthan is not implemented for {x_ReportOrCallType}");
            if (AmazonSettingOverrides.OrderReports_GetReports_MaxAgeInDays < 0)
            {
                /*
                    Not sure there is a lot of point in this if we don't have a set of common criteria.

                    I'd have to specify at reignite why reports are coming in at certain times but not others.

                    Or find a way of seeing 100% of incoming data from throughout the day.
                */
                return false;
            }
            return true;
        }
        #endregion
    }
}
