using System;

namespace ElviZa.BLL
{
    /// <summary>
    /// The clock the business layer stamps its records with (local time).
    /// </summary>
    public static class DateTimeHelper
    {
        public static DateTime Now
        {
            get { return DateTime.Now; }
        }
    }
}
