using combit.Reporting;

namespace ElviZa.Helpers.TemplateEngine
{
    /// <summary>
    /// A data container that a print job hands to List &amp; Label: it defines the fields and
    /// variables of the layout and fills them, row by row.
    /// </summary>
    public interface IListLabelDataClass
    {
        bool HasMoreRows();

        void DefineFields(ListLabel ll);

        void DefineVariables(ListLabel ll);

        void FillDictionary(ListLabel x_LL);

        void Reset();
    }
}
