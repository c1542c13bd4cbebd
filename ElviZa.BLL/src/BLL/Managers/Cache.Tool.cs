using System.Collections.Generic;
using System.Data;

namespace ElviZa.BLL.Managers
{
    // The two table caches ElviZa's eBay/SDK/Tool helpers (ResourceDataSet, StoreCategoryTable) read and fill,
    // process-wide like the other caches here, kept for the program's run.
    public partial class Cache
    {
        static private Dictionary<string, DataTable> _CachedResourceDataTables = new Dictionary<string, DataTable>();
        static private Dictionary<string, DataTable> _CachedStoreCategoryTables = new Dictionary<string, DataTable>();

        /// <summary>Resource tables by "group_site".</summary>
        public static Dictionary<string, DataTable> getResourceDataTableCache()
        {
            return _CachedResourceDataTables;
        }

        /// <summary>Store category tables by the seller's eBay user.</summary>
        public static Dictionary<string, DataTable> getStoreCategoryTableCache()
        {
            return _CachedStoreCategoryTables;
        }
    }
}
