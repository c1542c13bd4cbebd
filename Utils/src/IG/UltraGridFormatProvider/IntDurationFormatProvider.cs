/*
 * Formats an int holding minutes or seconds as TimeSpan text for a grid cell. The constructor
 * fixes the unit and the text shown for null or zero. GetFormat hands out this object as the
 * ICustomFormatter.
 */
using System; using System.Collections.Generic; using System.Text;

namespace Utils.IG.UltraGridFormatProvider {

     public class IntDurationFormatProvider : IFormatProvider, ICustomFormatter {
          private IntDurationType _Type;
          /// <summary>
          /// This text is returned for null or zero, and for an unknown duration type. It is null
          /// when the constructor is given nothing.
          /// </summary>
          private string _DefaultEmptyValue;

          #region Constructors
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public IntDurationFormatProvider(IntDurationType x_Type, string x_DefaultEmptyValue = null) {
               this._Type = x_Type;
               this._DefaultEmptyValue = x_DefaultEmptyValue;
          } // IntDurationFormatProvider()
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
               // Null and 0 are handled alike: the empty value is used, or "" if none was set. The
               // (int) cast throws for any argument that is not a boxed int.
               if (arg == null || (int)arg == 0) {
                    if (_DefaultEmptyValue != null) {
                         return _DefaultEmptyValue;
                    } else {
                         return "";
                    } // if
               }//if
               TimeSpan tSpan;
               switch (_Type) {
                    case IntDurationType.interpret_as_minutes:
                         // Minutes are split into hours and minutes. 1500 gives 25 hours, which
                         // TimeSpan shows as 1.01:00:00.
                         tSpan = new TimeSpan(0, (int)arg / 60, (int)arg % 60, 0);
                         // Spans over 36500 days are shown as "never ends" instead of a number.
                         if (tSpan.TotalDays > 36500) { return "never ends"; }
                         return tSpan.ToString(); // may already show days, e.g. 1.03:00:00 (1 day, 3 hours)
                    case IntDurationType.interpret_as_seconds:
                         // Seconds are split into hours, minutes and seconds. 3725 gives 1, 2 and
                         // 5, shown as 01:02:05.
                         tSpan = new TimeSpan(0, (int)arg / 3600, ((int)arg / 60) % 60, ((int)arg) % 60);
                         if (tSpan.TotalDays > 36500) { return "never ends"; }
                         return tSpan.ToString(); // may already show days, e.g. 1.03:00:00 (1 day, 3 hours)
                    default:
                         // An unknown type returns the stored empty value, which can be null here,
                         // unlike the zero case.
                         return _DefaultEmptyValue;
               }//switch
          } // Format()
          #endregion Methods

     } // IntDurationFormatProvider

} // namespace
