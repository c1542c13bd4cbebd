/*
 * Holds the serializable conversion description: the table mappings, two table-name orderings, and
 * optional per-table copy options. Lookups search the lists by name and return the first match, or
 * null if there is none. GetCopyOptions_MaxRowsPerBlockResolved builds on GetCopyOptions and falls
 * back to a fixed default when a table has no options entry.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using Utils.DataManipulation;

namespace ElviZa.Helpers.DatabaseConverter
{
    public class DatabaseData : SerializeableObject
    {
        private List<CopyTableOptions> _CopyOptions;
        private List<string> _TableOrderForConversion;
        private List<string> _TableOrderForDelete;
        private List<TableData> _Tables;

        public List<TableData> Tables { get => _Tables; set => _Tables = value; }

        public TableData GetTable(string x_Name)
        {
            // A null Tables list makes the LINQ query throw an ArgumentNullException instead of
            // returning null.
            return  (from t in Tables where t.Name == x_Name select  t).FirstOrDefault();
        }

        public CopyTableOptions GetCopyOptions(string x_TableName)
        {
            return  (from t in CopyOptions where t.TableName == x_TableName select  t).FirstOrDefault();
        }

        /// <summary>
        /// Only a missing options entry gives the default. An entry whose MaxRowsPerBlock is 0
        /// returns 0, not 1000.
        /// </summary>
        public int GetCopyOptions_MaxRowsPerBlockResolved(string x_TableName)
        {
            var opt  = this.GetCopyOptions(x_TableName);             

            if( opt != null)
                return opt.MaxRowsPerBlock;

            return 1000;
        }


        public List<string> TableOrderForConversion { get => _TableOrderForConversion; set => _TableOrderForConversion = value; }
        public List<string> TableOrderForDelete { get => _TableOrderForDelete; set => _TableOrderForDelete = value; }
        public List<CopyTableOptions> CopyOptions { get => _CopyOptions; set => _CopyOptions = value; }
    }
}
