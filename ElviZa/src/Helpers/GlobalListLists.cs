using ElviZa.BLL.Misc;

namespace ElviZa.Helpers
{
    /// <summary>
    /// The lists of stored items the selectors offer (the older generation's name; ExportFormatSelector calls it).
    /// </summary>
    public static class GlobalListLists
    {
        /// <summary>
        /// The export configurations the manager keeps, read anew from its files.
        /// </summary>
        public static PersistentItemCollection GetList_ListMgrExportFormats(PersistentItemManager x_Pim)
        {
            x_Pim.Load();
            return x_Pim.Items;
        }
    }
}
