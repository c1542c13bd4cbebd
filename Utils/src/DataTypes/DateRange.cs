using System;
using System.Linq;

namespace Utils.DataTypes
{
    /// <summary>
    /// From and To date and time class. To date and time is valued with the end of the given time period, from date and time with the begin of the given time period.
    /// </summary>
    /// <remarks>IsEmpty is true if empty(DateTime.MinValue)</remarks>
    public class DateRange
    {
        /// <summary>
        /// Both start as the current date and time, with the time of day kept and each read
        /// separately. From is cut to midnight only once it is set.
        /// </summary>
        private DateTime _From = DateTime.Now;
        private DateTime _To = DateTime.Now;

        /// <summary>
        /// Return or set From and To with the given date and time.
        /// </summary>
        public DateTime From
        {
            get { return _From; }
            set
            {
                _From = value.Date;
                // To becomes midnight at the start of the next day. For example, From set to 14:30
                // on a day gives From 00:00 that day and To 00:00 the day after. Setting From
                // overwrites To, so set To after From.
                _To = value.TimeOfDay.TotalMinutes == 0 ? value.Date.AddHours(24.0) : value.Date.AddDays(1.0);
            }
        }

        /// <summary>
        /// Return or set the end date and time.
        /// </summary>
        public DateTime To
        {
            get { return _To; }
            set { _To = value; }
        }

        /// <summary>
        /// Return if From date and time is empty (DateTime.MinValue)
        /// </summary>
        public bool IsEmpty
        {
            // Only From is checked; To plays no part.
            get { return _From == DateTime.MinValue; }
        }

        /// <summary>
        /// Return From and To date and time as string.
        /// </summary>
        /// <returns>Return From and To date and time as string.</returns>
        public override string ToString()
        {
            return _From + " - " + _To;
        }
    }
}
