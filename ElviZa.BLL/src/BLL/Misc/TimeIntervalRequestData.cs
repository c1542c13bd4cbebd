/*
 * Holds a date range with two progress values, and orders such ranges by start date, ascending or
 * descending as chosen by the eBay SDK sort code given to the comparer.
 */
using System;
using System.Collections.Generic;

using eBay.Service.Core.Soap;

namespace ElviZa.BLL.Misc
{
    public class TimeIntervalRequestData
    {
        public TimeIntervalRequestData(DateTime x_From, DateTime x_To)
        {
            _From = x_From;
            _To = x_To;
        }

        DateTime _From;
        public DateTime From
        {
            get
            {
                return _From;
            }
            set
            {
                _From = value;
            }
        }

        DateTime _To;
        public DateTime To
        {
            get
            {
                return _To;
            }
            set
            {
                _To = value;
            }
        }

        /// <summary>
        /// Left at zero unless set, since the constructor fills in only the dates.
        /// </summary>
        int _ProgressStart;
        public int ProgressStart
        {
            get
            {
                return _ProgressStart;
            }
            set
            {
                _ProgressStart = value;
            }
        }

        int _ProgressEnd;
        public int ProgressEnd
        {
            get
            {
                return _ProgressEnd;
            }
            set
            {
                _ProgressEnd = value;
            }
        }
    }
    public class TimeIntervalRequestDataComparer : IComparer<TimeIntervalRequestData>
    {
        SortOrderCodeType _SortByFromDate;

        public TimeIntervalRequestDataComparer(SortOrderCodeType x_SortByFromDate)
        {
            _SortByFromDate = x_SortByFromDate;
        }

        public int Compare(TimeIntervalRequestData x, TimeIntervalRequestData y)
        {
            // The same reference, including both null, compares equal; otherwise a null sorts
            // before any instance.
            if (ReferenceEquals(x, y))
                return 0;
            if (x == null)
                return -1;
            if (y == null)
                return 1;

            // Only From is compared, so ranges sharing a start date compare 0 whatever their To.
            int result = x.From.CompareTo(y.From);
            // Any code other than Descending keeps ascending order; nulls stay first either way
            // because this negation comes after the null checks.
            if (_SortByFromDate == SortOrderCodeType.Descending)
                result = -result;
            return result;
        }
    }
}
