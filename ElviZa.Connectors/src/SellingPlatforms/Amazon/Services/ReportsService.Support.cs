using System.Collections.Generic;
using System.Linq;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Services
{
    internal static class StringListExtensions
    {
        /// <summary>
        /// The strings one after another, the separator between them (ReportsService's report log text).
        /// </summary>
        public static string ConcatStrings(this IEnumerable<string> x_Strings, string x_Separator = "")
        {
            return string.Join(x_Separator, x_Strings);
        }

        /// <summary>
        /// True when every marketplace of the list is one of the given ones (a report schedule's marketplaces).
        /// </summary>
        public static bool ContainsOnlyTheseMarketplaces(this List<string> x_List, List<string> x_Marketplaces)
        {
            return x_List.All(x_Marketplaces.Contains);
        }
    }
}
