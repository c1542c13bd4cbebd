/*
 * Settings for a recurring automatic run: the weekdays, a start and end time, an interval in
 * minutes, and the date of the last automatic execution.
 */
using System;

namespace ElviZa.Config.Data
{
    public interface IScheduleSettings
    {
        #region Properties (5)

        /// <summary>
        /// The days are combined flags, and None selects no day.
        /// </summary>
        ScheduleDayOfWeek ScheduleDOW
        {
            get;
            set;
        }

        DateTime ScheduleStartTime
        {
            get;
            set;
        }

        DateTime ScheduleEndTime
        {
            get;
            set;
        }

        int ScheduleIntervalInMinutes
        {
            get;
            set;
        }

        DateTime LastAutoExecuteDate
        {
            get;
            set;
        }

        #endregion Properties
    }
}
