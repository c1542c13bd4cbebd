using System;
using System.Collections.Generic;
using System.Linq;

namespace Utils.DataManipulation
{
    /// <summary>
    /// Maps a value of one enum to the value of the same name in another (e.g. a setting's enum to
    /// a web service's).
    /// </summary>
    public static class MapEnumType<TFrom, TTo> where TFrom : struct where TTo : struct
    {
        /// <summary>
        /// The TTo value named as x_Value; default(TTo) when TTo has no value of that name.
        /// </summary>
        public static TTo Get_Value(TFrom x_Value)
        {
            TTo result;
            return Enum.TryParse(x_Value.ToString(), false, out result) && Enum.IsDefined(typeof(TTo), result) ? result : default(TTo);
        }

        public static TTo GetVal(TFrom x_Value)
        {
            return Get_Value(x_Value);
        }
    }

    public static class EnumerableExtensions
    {
        /// <summary>
        /// The texts of the items joined by the separator.
        /// </summary>
        public static string JoinToString<T>(this IEnumerable<T> x_Items, string x_Separator, Func<T, string> x_Text)
        {
            return string.Join(x_Separator, (x_Items ?? Enumerable.Empty<T>()).Select(x_Text));
        }
    }
}
