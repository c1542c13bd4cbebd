using System;
using System.Collections.Generic;

using eBay.Service.Core.Soap;

namespace ElviZa.BLL.Misc
{
    public class TimeIntervalRequestHelper
    {
        /// <summary>
        /// In the given timerange (x_From .. x_To) create the required number of
        /// requests of the given interval size.
        /// The intervals may have x_TimeOverlappingInMinutes time overlappingss. This
        /// is a workaround for the eBay issue that there are two kinds of device times required:
        /// (a) TimeMS - the correct time in miliseconds, and 
        /// (b) TimeMSString - the correct time as string - with
        /// possibly some minutes before. We set the overlap to 1 minute to ensure, 
        /// that no item will be missed.
        /// </summary>
        /// <param name="x_From">From.</param>
        /// <param name="x_To">To.</param>
        /// <param name="x_ProgressStart">The x progress start.</param>
        /// <param name="x_ProgressEnd">The x progress end.</param>
        /// <param name="x_Interval">The x interval.</param>
        /// <param name="x_TimeOverlappingInMinutes">The x time overlapping in minutes.</param>
        /// <param name="x_SortByFromDate">The x sort by from date.</param>
        /// <returns></returns>
        public static List<TimeIntervalRequestData> GetTimeIntervals(DateTime x_From, DateTime x_To, int x_ProgressStart, int x_ProgressEnd, TimeSpan x_Interval, int x_TimeOverlappingInMinutes, SortOrderCodeType x_SortByFromDate)
        {
			List<TimeIntervalRequestData> liResult = new List<TimeIntervalRequestData>();

            // More than x_Interval means we have to partition the request into smaller requests
            TimeSpan timeRequestDifference = x_To.Subtract(x_From);

            // Each interval is stretched by the overlap at both ends. For example, 60 minutes with
            // a 1-minute overlap gives 62. The ascending branch resets this to the plain interval.
            int nCalculatedTimeIntervalsInMinutes = (Convert.ToInt32(x_Interval.TotalMinutes) + (x_TimeOverlappingInMinutes * 2));

            long? ctr2 = null;

            // A range shorter than the interval minus the overlap is returned as a single request.
            if (timeRequestDifference.TotalMinutes >= (Convert.ToInt32(x_Interval.TotalMinutes) - x_TimeOverlappingInMinutes))
            {   // handle time intervals
                DateTime dateTemp;
                if (x_SortByFromDate.ToString().Equals(SortOrderCodeType.Ascending.ToString()))
                {   // starting from 'from', step by 'hourInterval' hours
                    nCalculatedTimeIntervalsInMinutes = Convert.ToInt32(x_Interval.TotalMinutes);

                    int intervalIndex = 0;
                    do
                    {   // next start date (relative to from date)
                        // Starts after the first are moved back by the overlap. For a 60-minute
                        // interval with a 1-minute overlap, the starts are 0, 59, 119 minutes
                        // after From.
                        DateTime newTime = x_From.AddMinutes((intervalIndex * nCalculatedTimeIntervalsInMinutes) - (intervalIndex >= 1 ? x_TimeOverlappingInMinutes : 0));
                        // end of the interval (relative to from date) in ticks
                        long calcInterval = (intervalIndex + 1) * Convert.ToInt64(x_Interval.TotalMinutes) * 60L * 10000000L;

						// start date
						dateTemp = new DateTime((intervalIndex == 0) ? x_From.Ticks : Math.Min(newTime.Ticks, x_To.Ticks), DateTimeKind.Utc);
                        // important! maximum end date is x_To, otherwise eBay will fail!
                        if (dateTemp.Ticks > x_To.Ticks)
                            dateTemp = x_To;
                        else if (dateTemp.Ticks < x_To.Ticks)
                            dateTemp = dateTemp.ToUniversalTime();

                        // end date
                        DateTime dateTemp2 = new DateTime(Math.Min(calcInterval + x_From.Ticks + (x_TimeOverlappingInMinutes * 60L * 10000000L), x_To.Ticks), DateTimeKind.Utc);

                        // Each end is pushed forward by the overlap and clamped to To. The loop
                        // ends once an end reaches To, so the last window always closes exactly at
                        // To.
                        ctr2 = dateTemp2.Ticks;
                        // fill struct
                        liResult.Add(new TimeIntervalRequestData(dateTemp.ToUniversalTime(), dateTemp2.ToUniversalTime()));

                        intervalIndex++;
                    }
                    while (ctr2 < x_To.Ticks);
                }
                else
                {   // next start date is 'to' minus stepping interval 'hourInterval'
					// Windows are cut backwards from To in steps of whole intervals, with no
					// overlap. The earliest window is clamped to From, and that also ends the
					// loop.
					DateTime startIntervalDate = x_To;
					DateTime endIntervalDate = x_To;
					do
                    {
						startIntervalDate = startIntervalDate.Subtract(x_Interval);
						if (startIntervalDate < x_From) startIntervalDate = x_From;

						if(endIntervalDate > x_To) endIntervalDate = x_To;

						// fill struct with interval
						liResult.Add(new TimeIntervalRequestData(startIntervalDate, endIntervalDate));

						// Next intervall
						endIntervalDate = startIntervalDate;
					}
					while (startIntervalDate != x_From);
				}
            }
            else
            {   // request is already in allowed interval length - don't split
                liResult.Add(new TimeIntervalRequestData(x_From, x_To));
            }

            return liResult;
        }
	}
}
