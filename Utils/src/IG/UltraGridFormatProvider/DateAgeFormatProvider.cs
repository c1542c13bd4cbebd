/*
 * Formats a DateTime as text about how long ago it was, for use as a format provider. GetFormat
 * returns this object only when asked for ICustomFormatter, and returns null otherwise. Format
 * chooses a wording from the age against DateTime.Now.
 */
using System; using System.Collections.Generic; using System.Text;

namespace Utils.IG.UltraGridFormatProvider {

     public class DateAgeFormatProvider : IFormatProvider, ICustomFormatter {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public DateAgeFormatProvider() { }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public object GetFormat(Type service) {
               if (service == typeof(ICustomFormatter)) {
                    return this;
               } else {
                    return null;
               } // if
          } // GetFormat()
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public string Format(string format, object arg, IFormatProvider formatProvider) {
               // Null or DateTime.MinValue gives the literal text "null". Any other non-DateTime
               // argument throws at the cast.
               if (arg == null || (DateTime)arg == DateTime.MinValue) { return "null"; }
               TimeSpan tspan = DateTime.Now - (DateTime)arg;
               // Days and Hours both 0 means under an hour, so the clock time is shown. Under 3
               // days shows hours and minutes; for example, 26 hours 5 minutes gives "26 hours / 5
               // minutes ago".
               if (tspan.Days == 0 && tspan.Hours == 0) {  // for now ignore minute, hours colum -> LongTimeString is nicer :-)
                    return ((DateTime)arg).ToLongTimeString();
               
               } else if (tspan.TotalDays < 3) {
                    return (int)tspan.TotalHours + " hours / " + (int)tspan.Minutes + " minutes ago";
               } else if (tspan.TotalDays >= 3 && tspan.TotalDays < 365) {
                    return (int)tspan.TotalDays + " days / " + ((DateTime)arg).ToString("yyyy-MM-dd");
               } else {
                    // Years are whole TotalDays divided by 365, truncated. For example, 800 days
                    // gives "2 years / " followed by the date.
                    return (int)((decimal)tspan.TotalDays / 365) + " years / " + ((DateTime)arg).ToString("yyyy-MM-dd");

               } // if
          } // Format()
     } // // DateAgeFormatProvider

} // namespace
