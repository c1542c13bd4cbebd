/*
 * Holds one listing schedule rule: a date range, a daily time window, the weekdays it runs on, a
 * repeat interval counted in minutes or hours, and item title options. Equals does not compare all
 * fields. It checks the other entry's weekdays against this entry's start date, then compares only
 * the time of day of the start and end times. ToString writes the interval and unit, followed by
 * the weekdays when any are set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using Utils;
using Utils.DataManipulation;

using ElviZa;
using ElviZa.BLL;
using System.Reflection;

namespace ElviZa.BLL.Misc
{
    public partial class ListingPlanEntry : SerializeableObject
    {
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        public enum IntervalType
        {
            Minutes = 0,
            Hours = 1,
        }

        #region Members

        /// <summary>
        /// These two options start as true; every other field starts at its type's default until
        /// set.
        /// </summary>
        private bool _NoMoreThan3FixedpriceItemsWithSameTitle = true;
        private string _AlternateItemTitles;
        /// <summary>
        /// Exposed through UseRotatingItemTitles, not under its own name.
        /// </summary>
        private bool _AutoSwitchTitles = true;

        private int _ListingInterval;
        private IntervalType _ListingIntervalType;

        /// <summary>
        /// Equals reads only the time of day of StartTime and EndTime and the weekday of StartDate;
        /// EndDate plays no part in it.
        /// </summary>
        private DateTime _EndTime;
        private DateTime _EndDate;
        private DateTime _StartTime;
        private DateTime _StartDate;

        /// <summary>
        /// Stays null until assigned; ToString treats null as an empty list.
        /// </summary>
        private List<System.DayOfWeek> _Weekdays;

        #endregion

        public List<System.DayOfWeek> Weekdays
        {
            get { return _Weekdays; }
            set { _Weekdays = value; }
        }

        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        public DateTime EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        public DateTime EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        public IntervalType ListingIntervalType
        {
            get { return _ListingIntervalType; }
            set { _ListingIntervalType = value; }
        }

        public int ListingInterval
        {
            get { return _ListingInterval; }
            set { _ListingInterval = value; }
        }

        public bool UseRotatingItemTitles
        {
            get { return _AutoSwitchTitles; }
            set { _AutoSwitchTitles = value;}
        }

        public string AlternateItemTitles
        {
            get { return _AlternateItemTitles; }
            set { _AlternateItemTitles = value; }
        }

        public bool NoMoreThan3FixedpriceItemsWithSameTitle
        {
            get { return _NoMoreThan3FixedpriceItemsWithSameTitle; }
            set { _NoMoreThan3FixedpriceItemsWithSameTitle = value; }
        }

        /// <summary>
        /// The check mixes the argument's Weekdays with this entry's StartDate, so a.Equals(b) and
        /// b.Equals(a) can give different results.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is ListingPlanEntry))
                return false;

            ListingPlanEntry entry = (ListingPlanEntry)obj;
            // Example: if this StartDate falls on a Monday, an entry with Weekdays {Monday,
            // Friday} passes, while one with {Tuesday} returns false.
            if (!entry.Weekdays.Contains(StartDate.DayOfWeek))
                return false;

            // Dates are ignored here: a StartTime of 08:00 on one day matches 08:00 on any other
            // day.
            return (entry.StartTime.TimeOfDay == StartTime.TimeOfDay &&
                    entry.EndTime.TimeOfDay == EndTime.TimeOfDay);
        }

        public override string ToString()
        {
            // Example: interval 30 with Minutes gives "30 Minutes".
            string result = _ListingInterval.ToString() + " " + _ListingIntervalType.ToString();

            StringBuilder sb = new StringBuilder();
            foreach (DayOfWeek day in (_Weekdays ?? new List<DayOfWeek>()).ToArray())
    	    {
                sb.Append(day.ToString() + ", ");
    	    }

            // Example: Weekdays {Monday, Friday} gives "30 Minutes on Monday, Friday, ", trailing
            // separator included; with no weekdays the " on" part is left out.
            if (sb.Length > 0)
                result += " on " + sb.ToString();

            return result;
        }
    }
}
