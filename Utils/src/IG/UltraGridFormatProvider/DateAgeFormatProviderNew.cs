/*
 * Formats a DateTime as age text with a threshold in days. Below NumberOfDaysToDisplayAsText, a
 * value on today's date shows its clock time and any other shows hours and minutes ago. At or
 * above the threshold it shows days, or whole years after 365 days, followed by the date.
 * GetFormat hands out this object as the ICustomFormatter.
 */
using System; using System.Collections.Generic; using System.Text;

namespace Utils.IG.UltraGridFormatProvider {

     public class DateAgeFormatProviderNew : IFormatProvider, ICustomFormatter {
          /// <summary>
          /// With the default int.MaxValue, tspan.Days is always below the threshold. The days and
          /// years wordings are then never reached.
          /// </summary>
          public int NumberOfDaysToDisplayAsText=int.MaxValue;
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public DateAgeFormatProviderNew(int x_numberOfDays=int.MaxValue) { this.NumberOfDaysToDisplayAsText = x_numberOfDays; }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public object GetFormat(Type service) {
               if (service == typeof(ICustomFormatter)) {
                    return this;
               } else {
                    return null;
               } // if
          } // GetFormat()
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public string Format(string format, object arg, IFormatProvider formatProvider) {
               if (arg == null || (DateTime)arg == DateTime.MinValue) { return "null"; }
               TimeSpan tspan = DateTime.Now - (DateTime)arg;
               // The same-day test compares calendar dates. An event at 23:50 yesterday, viewed at
               // 00:10, gets the hours-and-minutes form, "0 hours / 20 minutes ago".
               if (tspan.Days<NumberOfDaysToDisplayAsText && DateTime.Now.Date==((DateTime)arg).Date) {  // for now ignore minute, hours colum -> LongTimeString is nicer :-)
                    return ((DateTime)arg).ToLongTimeString();
               
               } else if (tspan.Days< NumberOfDaysToDisplayAsText) {
                    return (int)tspan.TotalHours + " hours / " + (int)tspan.Minutes + " minutes ago";
               } else if (tspan.Days >= NumberOfDaysToDisplayAsText && tspan.TotalDays < 365) {
                    return (int)tspan.TotalDays + " days / " + ((DateTime)arg).ToString("yyyy-MM-dd");
               } else {
                    return (int)((decimal)tspan.TotalDays / 365) + " years / " + ((DateTime)arg).ToString("yyyy-MM-dd");

               } // if
          } // Format()
     } // // DateAgeFormatProviderNew

} // namespace
