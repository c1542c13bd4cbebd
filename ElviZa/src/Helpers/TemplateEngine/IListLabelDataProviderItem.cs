using System.Collections;

namespace ElviZa.Helpers.TemplateEngine
{
    /// <summary>
    /// A template data object that List &amp; Label reads as one row: its values by key.
    /// </summary>
    public interface IListLabelDataProviderItem
    {
        Hashtable GetValuesByKey();
    }
}
