using System;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Helper
{
    public static class UnixTimeStampUtility
    {
        /// <summary>
        /// Seconds since 1970-01-01 UTC.
        /// </summary>
        public static long ConvertToUnixTimestamp(DateTime x_Date)
        {
            return (long)(x_Date.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }
    }

    public static class IntLimitExtensions
    {
        /// <summary>
        /// The value kept within x_Min and x_Max.
        /// </summary>
        public static int LimitTo(this int x_Value, int x_Min, int x_Max)
        {
            return Math.Max(x_Min, Math.Min(x_Max, x_Value));
        }
    }

    /// <summary>
    /// The connector log for the SP-API client.
    /// </summary>
    internal static class Trace
    {
        public static void WriteException(Exception x_Ex)
        {
            Debug.Spam(ExMan.ToString(x_Ex));
        }
    }
}
