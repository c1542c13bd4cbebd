using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports;
using Newtonsoft.Json;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    public partial class AmazonReportManager
    {
        /// <summary>
        /// After how many report list calls the debug build clears the report memory: every call.
        /// </summary>
        private const int NumberOfGetReportCallsMadeFromOrderReporting = 1;

        /// <summary>
        /// The program's ReportsService keeps no memory of report lists: nothing to clear.
        /// </summary>
        private void ClearNonCachedGetReportCallMemory()
        {
        }

        /// <summary>
        /// The file the report states are kept in, in the folder under the connector's data path.
        /// </summary>
        private string BuildPersistenceFilename(string x_Key, string x_Task, string x_Folder)
        {
            return Path.Combine(Connector.Config.ConnectorDataPath, x_Folder, x_Task + x_Key + ".json");
        }

        /// <summary>
        /// The import of a merchant (FBM) order report: the program has none, so nothing is imported.
        /// </summary>
        private object ProcessMerchantOrdersReport(Report x_Report, object x_Orders, StatusPublisherHelper x_Sph)
        {
                        return null;
        }

        /// <summary>
        /// The file helper the report manager makes: its report states as JSON files. Inside the manager its name
        /// comes before Utils.Sys.IO (static).
        /// </summary>
        private class IO
        {
            /// <summary>
                        /// The file's JSON as a T; null when the file is missing or unreadable (ReportProcessingInfos: such a
            /// file loads as an empty list).
            /// </summary>
            public T TryReadFileAsAnObject<T>(string x_File) where T : class
            {
                try
                {
                    return File.Exists(x_File) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(x_File)) : null;
                }
                catch (Exception)
                {
                    return null;
                }
            }

            public void WriteAFile(string x_File, bool x_Append, string x_Text)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(x_File));
                if (x_Append)
                    File.AppendAllText(x_File, x_Text);
                else
                    File.WriteAllText(x_File, x_Text);
            }
        }
    }

    /// <summary>
    /// The options of a report list request: the statuses and creation date it asks for.
    /// IncludeDataAttributes is kept in memory: the reports call takes no data attributes.
    /// </summary>
    public class ListReportsOptions
    {
        public string IncludeDataAttributes { get; set; }
        public DateTime? createdSince { get; set; }
        public List<string> processingStatuses { get; set; }
    }

    /// <summary>
    /// A report list request as ReportsService.Get takes it.
    /// </summary>
    public class GetReportsParameters
    {
        public string[] reportTypes { get; set; }
        public DateTime? createdSince { get; set; }
        public List<string> processingStatuses { get; set; }
        public string nextToken { get; set; }
    }

    /// <summary>
    /// A set of report processing statuses: one report's status, or the statuses a report list asks for.
    /// </summary>
    public class ConsolidatedReportProcessingStatus
    {
        private readonly Report.ProcessingStatusEnum[] _Statuses;

        internal ConsolidatedReportProcessingStatus(params Report.ProcessingStatusEnum[] x_Statuses)
        {
            _Statuses = x_Statuses;
        }

        /// <summary>
        /// No status asked for: reports of any status.
        /// </summary>
        public static readonly ConsolidatedReportProcessingStatus NoPredetirminedValues = new ConsolidatedReportProcessingStatus();

        public static class Classifications
        {
            public static readonly ConsolidatedReportProcessingStatus ReportsNotInFatalState = new ConsolidatedReportProcessingStatus(
                Report.ProcessingStatusEnum.INQUEUE, Report.ProcessingStatusEnum.INPROGRESS, Report.ProcessingStatusEnum.DONE, Report.ProcessingStatusEnum.CANCELLED);
        }

        /// <summary>
        /// True when the report is done (its document can be fetched).
        /// </summary>
        public bool IsAvailableOrLater()
        {
            return _Statuses.Contains(Report.ProcessingStatusEnum.DONE);
        }

        /// <summary>
        /// The statuses as the reports call takes them (the model's status texts); none when no status is asked for.
        /// </summary>
        public List<string> ProcessingStatuses => _Statuses.Length == 0 ? null : _Statuses.Select(s => JsonConvert.SerializeObject(s).Trim('"')).ToList();
    }

    internal static class ReportProcessingStatusExtensions
    {
        /// <summary>
        /// A report's status as the report manager compares it.
        /// </summary>
        public static T ToEnum<T>(this Report.ProcessingStatusEnum x_Status) where T : ConsolidatedReportProcessingStatus
        {
            return (T)new ConsolidatedReportProcessingStatus(x_Status);
        }
    }
}
