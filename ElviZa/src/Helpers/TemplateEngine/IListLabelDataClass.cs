using System.Collections;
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

        /// <summary>
        /// The container's values by key; List &amp; Label's fields and variables are its keys.
        /// </summary>
        Hashtable GetDictionary();

        /// <summary>
        /// Why sending this container failed (e-mail, fax), for the job's result message.
        /// </summary>
        string SendError { get; set; }

        /// <summary>
        /// The container's values as a data set that List &amp; Label registers as its data source.
        /// </summary>
        System.Data.DataSet GetDataSetWithChildTables(string x_TableName);
    }
}
