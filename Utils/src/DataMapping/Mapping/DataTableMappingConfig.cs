using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Utils.DataManipulation;

namespace Utils.DataMapping.Mapping
{
    /// <summary>
    /// An import definition: the CSV format and, per destination column, where its value comes
    /// from. Saved as XML.
    /// </summary>
    public class DataTableMappingConfig : SerializeableObject
    {
        private List<DataTableMappingFieldDefinition> _FieldMappingCollection = new List<DataTableMappingFieldDefinition>();
        private List<string> _ExcludedColumnNames = new List<string>();

        public string Delimiter { get; set; }

        public string DecimalChar { get; set; }

        public string TextQualifier { get; set; }

        public bool FirstRowHasHeader { get; set; }

        [XmlArrayItem("Field")]
        public List<DataTableMappingFieldDefinition> FieldMappingCollection
        {
            get { return _FieldMappingCollection; }
            set { _FieldMappingCollection = value; }
        }

        /// <summary>
        /// Source columns whose values are not imported.
        /// </summary>
        [XmlArrayItem("Column")]
        public List<string> ExcludedColumnNames
        {
            get { return _ExcludedColumnNames; }
            set { _ExcludedColumnNames = value; }
        }
    }

    /// <summary>
    /// One destination column of an import definition and its source, by index or by name.
    /// </summary>
    public class DataTableMappingFieldDefinition
    {
        private DataTableMappingColumn _DestinationColumn = new DataTableMappingColumn();

        public DataTableMappingColumn DestinationColumn
        {
            get { return _DestinationColumn; }
            set { _DestinationColumn = value; }
        }

        /// <summary>
        /// Name of the source column; used when the source index is not known.
        /// </summary>
        public string ForeignColumnName { get; set; }

        public int SourceColumnIndex { get; set; }
    }

    /// <summary>
    /// Name and type of a destination column. The type is stored by its name in XML.
    /// </summary>
    public class DataTableMappingColumn
    {
        public string Name { get; set; }

        [XmlIgnore]
        public Type Type { get; set; }

        [XmlAttribute("type")]
        public string TypeName
        {
            get { return Type == null ? null : Type.FullName; }
            set { Type = string.IsNullOrEmpty(value) ? null : Type.GetType(value); }
        }
    }
}
