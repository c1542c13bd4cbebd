using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    /// <summary>
    /// Fixed tuning values, each recomputed on every read. The overlap is 240 minutes, which is 4
    /// hours. The FBA maximum wait is 540 minutes at high peak (9 h), 300 at peak (5 h) and 540 off
    /// peak (8 h plus 1 h). Every FBA maximum total runtime is 60 minutes. The report lookup
    /// overlap is 2 days, giving 48 hours. MaxAgeInDays is 14, which is not negative, so
    /// ShouldSkipRequestOrderReport returns true.
    /// </summary>
    public class AmazonSettingOverrides
    {
        #region Order Import / Report Request

        //
        // Summary:
        //     Amount of time that we want to look back when polling for reports persistently
        //     on a repeating schedule after a specific hour of the day. We overlap on this
        //     because timings in practice suggest that the actual report availability period
        //     is offset from the standard times.
        public static int OrderReportsOverlapStartTimeInMinutes => 240;

        // <summary>
        // Whether the XML order report is used for FBM orders.
        // </summary>
        public static bool OrderReports_FBM_UseXml => true;

        //
        // Summary:
        //     Used to check whether reports should actually be getting ingested during peak
        //     hours (8am-10pm).
        public static bool OrderReports_FBA_DontImportOrdersAtPeek => false;

        //
        // Summary:
        //     Used to check whether reports should actually be getting ingested during high
        //     peek hours (8am-8 pm)
        public static bool OrderReports_FBA_DontImportOrdersAtHighPeek => false;

        // <summary>
        // Used to STOP more reports coming in if huge peaks and values aren't going down.
        // </summary>
        public static int OrderReports_FBA_MaxWaitTimeMinutes_HighPeek => (int)TimeSpan.FromHours(9.0).TotalMinutes;

        // <summary>
        // Used to STOP more reports coming in if huge peaks and values aren't going down.
        // </summary>
        public static int OrderReports_FBA_MaxWaitTimeMinutes_Peek => (int)TimeSpan.FromHours(5.0).TotalMinutes;

        // <summary>
        // Used to STOP more reports coming in if huge peaks and values aren't going down.
        // </summary>
        public static int OrderReports_FBA_MaxWaitTimeMinutes_OffPeek =>
            (int)TimeSpan.FromHours(8.0).TotalMinutes + (int)TimeSpan.FromHours(1.0).TotalMinutes;

        // <summary>
        // Used to STOP more reports coming in if huge peaks and values aren't going down.
        // In peak hours report generation can take 15-20 minutes, during high-peak it can be
        // up to 60 minutes
        // </summary>
        public static int OrderReports_FBA_MaxTotalRuntimeMinutes_HighPeek =>
            (int)TimeSpan.FromHours(1.0).TotalMinutes;

        // <summary>
        // Used to STOP more reports coming in if huge peaks and values aren't going down.
        // </summary>
        public static int OrderReports_FBA_MaxTotalRuntimeMinutes_Peek => (int)TimeSpan.FromHours(1.0).TotalMinutes;

        // <summary>
        // Used to STOP more reports coming in if huge peaks and values aren't going down.
        // </summary>
        public static int OrderReports_FBA_MaxTotalRuntimeMinutes_OffPeek => (int)TimeSpan.FromHours(1.0).TotalMinutes;

        // <summary>
        // Maximum age, in days, of reports that are looked up.
        // </summary>
        public static int OrderReports_GetReports_MaxAgeInDays => 14;

        // <summary>
        // Overlap, in hours, between the start date and the reports that are still looked up.
        // </summary>
        public static int Internal_OrderReports_GetReports_Available_MaxAgeInDay_OverlapToStartDateHours =>
            (int)TimeSpan.FromDays(2.0).TotalHours;
        #endregion
    }
}
