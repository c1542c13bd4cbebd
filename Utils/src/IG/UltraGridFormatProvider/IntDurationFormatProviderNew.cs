/*
 * Formats an int holding minutes or seconds like IntDurationFormatProvider, but trims short spans.
 * Under a day, minutes show as hh:mm and seconds as hh:mm:ss. A day or more keeps the full
 * TimeSpan text. Negative values give "-0", and null or zero give the empty value.
 */
using System; using System.Collections.Generic; using System.Text;

namespace Utils.IG.UltraGridFormatProvider {

     public class IntDurationFormatProviderNew : IFormatProvider, ICustomFormatter {
          private IntDurationType _Type;
          private string _DefaultEmptyValue;

          #region Constructors
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public IntDurationFormatProviderNew(IntDurationType x_Type, string x_DefaultEmptyValue = null) {
               this._Type = x_Type;
               this._DefaultEmptyValue = x_DefaultEmptyValue;
          } // IntDurationFormatProviderNew()
          #endregion Constructors

          #region Methods
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public object GetFormat(Type service) {
               if (service == typeof(ICustomFormatter)) {
                    return this;
               } else {
                    return null;
               } // if
          } // GetFormat()
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public string Format(string format, object arg, IFormatProvider provider) {
               if (arg == null || (int)arg == 0) {
                    if (_DefaultEmptyValue != null) {
                         return _DefaultEmptyValue;
                    } else {
                         return "";
                    } // if
               }//if
               TimeSpan tSpan;
               switch (this._Type) {
                    case IntDurationType.interpret_as_minutes:
                         tSpan = new TimeSpan(0, (int)arg / 60, (int)arg % 60, 0);
                         // Negative input makes TotalHours negative. For example, -30 minutes
                         // gives "-0" before any other check runs.
                         if (tSpan.TotalHours < 0) { return "-0"; }
                         if (tSpan.TotalDays > 36500) { return "never ends"; }
                         if (tSpan.TotalDays >= 1) { return tSpan.ToString(); } // may already show days, e.g. 1.03:00:00 (1 day, 3 hours)
                         // Under a day the text is hh:mm:ss, so the first 5 characters keep hh:mm.
                         // For example, 90 minutes gives "01:30".
                         return tSpan.ToString().Substring(0,5);
                    case IntDurationType.interpret_as_seconds:
                         tSpan = new TimeSpan(0, (int)arg / 3600, ((int)arg / 60) % 60, ((int)arg) % 60);
                         // The negative check comes first, so -10 seconds gives "-0" rather than a
                         // trimmed negative span.
                         if (tSpan.TotalHours < 0) { return "-0"; }
                         if (tSpan.TotalDays > 36500) { return "never ends"; }
                         if (tSpan.TotalDays >= 1) { return tSpan.ToString(); } // may already show days, e.g. 1.03:00:00 (1 day, 3 hours)
                         // Whole seconds produce no fraction, so 8 characters hold hh:mm:ss. For
                         // example, 3725 gives "01:02:05".
                         return tSpan.ToString().Substring(0, 8);
                    default:
                         // An unknown type returns the stored empty value, which is null when none
                         // was given.
                         return _DefaultEmptyValue;
               }//switch
          } // Format()
          #endregion Methods

     } // IntDurationFormatProviderNew

} // namespace
