using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Config
{
    public partial class NavigationFolder
    {
        /// <summary>
        /// Builds the filter that lists the folder's content; CreateFilter adds it to a new bucket.
        /// </summary>
        public delegate IPredicateExpression CreateFilterFuncDelegate(NavigationFolder x_Folder);

        /// <summary>
        /// Builds the filter a search in the folder starts from; CreateSearchBaseFilter adds it to a
        /// new bucket.
        /// </summary>
        public delegate IPredicateExpression CreateSearchBaseFilterFuncDelegate(NavigationFolder x_Folder, bool x_SearchInSelectedFolderOnly, bool x_ExcludeArchivFromSearch);
    }
}
