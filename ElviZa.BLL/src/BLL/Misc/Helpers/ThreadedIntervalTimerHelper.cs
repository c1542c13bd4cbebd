using System;

namespace ElviZa.BLL.Misc.Helpers
{
    /// <summary>
    /// Whether a timed setting is due in the minute the interval timer handles. Its
    /// caller is AutoExportEngine.GetSettingsForTimeIntervalExecution.
    /// </summary>
    public static class ThreadedIntervalTimerHelper
    {
        /// <summary>
        /// Due from the start's time of day up to the latest start's time of day (a latest start at
        /// or before the start means up to midnight): with a repeat interval (minutes) once that many
        /// minutes after the last start, without one once a day.
        /// </summary>
        public static bool ShouldBeExecutedNow(DateTime? x_LastStart, DateTime x_Start, DateTime x_MaxExecuteTime, int? x_RepeatInterval, DateTime x_Now)
        {
            DateTime x_LocalNow = x_Now.Kind == DateTimeKind.Utc ? x_Now.ToLocalTime() : x_Now;
            TimeSpan x_Time = x_LocalNow.TimeOfDay;
            if (x_Time < x_Start.TimeOfDay)
                return false;
            if (x_MaxExecuteTime.TimeOfDay > x_Start.TimeOfDay && x_Time > x_MaxExecuteTime.TimeOfDay)
                return false;
            if (!x_LastStart.HasValue)
                return true;

            DateTime x_LocalLast = x_LastStart.Value.Kind == DateTimeKind.Utc ? x_LastStart.Value.ToLocalTime() : x_LastStart.Value;
            if (x_RepeatInterval.GetValueOrDefault(0) > 0)
                return (x_LocalNow - x_LocalLast).TotalMinutes >= x_RepeatInterval.Value;
            return x_LocalLast.Date < x_LocalNow.Date;
        }
    }
}
