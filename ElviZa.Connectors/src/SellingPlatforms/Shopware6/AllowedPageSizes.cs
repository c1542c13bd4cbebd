using System.Linq;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    /// <summary>
    /// The shopware REST API only allows very specific page sizes for each REST api link
    /// if they are requested the response will contain an "error page size is invalid" error
    /// </summary>
    public static class AllowedPageSizes
    {
        public const int S1 = 1;
        public const int S5 = 5;
        public const int S9 = 9;
        public const int S10 = 10;
        public const int S25 = 25;
        public const int S50 = 50;
        public const int S75 = 75;
        public const int S100 = 100;
        public const int S500 = 500;

        /// <summary>
        /// ResolvePageSize scans this array in order, so keep it sorted ascending.
        /// </summary>
        public static readonly int[] All = new[]
        {
            S1,
            S5,
            S9,
            S10,
            S25,
            S50,
            S75,
            S100,
            S500
        };

        /// <summary>
        /// Picks the smallest entry of All that is at least x_PageSize, so a request for 30 becomes
        /// 50 and 200 becomes 500. All must stay in ascending order for that. Above 500, First
        /// finds no match and throws InvalidOperationException.
        /// </summary>
        public static int ResolvePageSize(int x_PageSize)
        {
            var pageSize = All.First(ps => ps >= x_PageSize);
            return pageSize;
        }
    }
}
