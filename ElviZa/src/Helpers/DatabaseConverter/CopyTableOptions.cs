/*
 * Holds a per-table copy setting: TableName, written as an XML attribute, selects the table, and
 * MaxRowsPerBlock is the block size that DatabaseData resolves for it.
 */
using Utils.DataManipulation;

namespace ElviZa.Helpers.DatabaseConverter
{
    public class CopyTableOptions : SerializeableObject
    {
        private int _MaxRowsPerBlock;

        private string _TableName;

        [System.Xml.Serialization.XmlAttribute]
        public string TableName { get => _TableName; set => _TableName = value; }

        public int MaxRowsPerBlock { get => _MaxRowsPerBlock; set => _MaxRowsPerBlock = value; }
    }
}
