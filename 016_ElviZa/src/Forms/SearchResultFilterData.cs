namespace ElviZa.Forms
{
    /// <summary>
    /// The quick search filter an MDI list (FBaseMdiList.GetQuickSearchFilter, SearchFilter) applies to
    /// its left-hand grid; null stands for no filter.
    /// </summary>
    public class SearchResultFilterData
    {
    }
}
