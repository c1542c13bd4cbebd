using System.Collections.Generic;
using System.ComponentModel;

namespace System
{
    /// <summary>
    /// Value and list helpers callers use with no Utils namespace imported (ElviZa FCountryTaxDataEditor).
    /// </summary>
    public static class ValueExtensions
    {
        /// <summary>
        /// The first item that x_Match accepts, or null when none does.
        /// </summary>
        public static T? FirstOrNull<T>(this IEnumerable<T> x_Items, Func<T, bool> x_Match) where T : struct
        {
            foreach (T l_Item in x_Items)
            {
                if (x_Match(l_Item))
                    return l_Item;
            }
            return null;
        }

        /// <summary>
        /// x_Select of the value when there is one, else the default of TResult (null for a nullable).
        /// </summary>
        public static TResult IsNotNull<T, TResult>(this T? x_Value, Func<T, TResult> x_Select) where T : struct
        {
            return x_Value.HasValue ? x_Select(x_Value.Value) : default(TResult);
        }

        /// <summary>
        /// Runs x_Action on each item of the list.
        /// </summary>
        public static void ForEach<T>(this BindingList<T> x_Items, Action<T> x_Action)
        {
            foreach (T l_Item in x_Items)
                x_Action(l_Item);
        }

        /// <summary>
        /// The time rounded to the nearest whole second.
        /// </summary>
        public static DateTime Round(this DateTime x_Value)
        {
            return new DateTime((x_Value.Ticks + TimeSpan.TicksPerSecond / 2) / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond, x_Value.Kind);
        }
    }
}
