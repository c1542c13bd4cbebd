using System;
using System.Collections.Generic;
using System.Linq;
using Utils.DataManipulation;
using System.Data;
using Utils.Sys;
using Utils;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Utils.DataMapping.Mapping
{
    /// <summary>
    /// Represents the Mapping Class for mapping the externals into the appplication
    /// </summary>
    public class ColumnNameBasedDataTableMappingConfig : SerializeableObject
    {
        string _sDelimiter;

        string _sDecimalDecimalChar;

        string _sTextQualifier;

        bool _FirstRowHasHeader;

        /// <summary>
        /// The list is created up front so a new instance, or XML that has no mapping elements,
        /// still exposes an empty list rather than null.
        /// </summary>
        List<SimpleDataMappingConfigMappingField> _FieldMappings = new List<SimpleDataMappingConfigMappingField>();

        /// <summary>
        /// Gets or sets the delimiter.
        /// </summary>
        /// <value>The delimiter.</value>
        public string Delimiter { [MethodImpl(MethodImplOptions.NoInlining)] get { return _sDelimiter; } [MethodImpl(MethodImplOptions.NoInlining)] set { _sDelimiter = value; } }

        /// <summary>
        /// Gets or sets the decimalchar.
        /// </summary>
        /// <value>The decimalchar.</value>
        public string DecimalChar { [MethodImpl(MethodImplOptions.NoInlining)] get { return _sDecimalDecimalChar; } [MethodImpl(MethodImplOptions.NoInlining)] set { _sDecimalDecimalChar = value; } }


        /// <summary>
        /// Gets or sets the text qualifier.
        /// </summary>
        /// <value>The text qualifier.</value>
        public string TextQualifier { [MethodImpl(MethodImplOptions.NoInlining)] get { return _sTextQualifier; } [MethodImpl(MethodImplOptions.NoInlining)] set { _sTextQualifier = value; } }

        /// <summary>
        /// Gets or sets a value indicating whether [first row has header].
        /// </summary>
        /// <value>	<c>true</c> if [first row has header]; otherwise, <c>false</c>.</value>
        public bool FirstRowHasHeader { [MethodImpl(MethodImplOptions.NoInlining)] get { return _FirstRowHasHeader; } [MethodImpl(MethodImplOptions.NoInlining)] set { _FirstRowHasHeader = value; } }

        /// <summary>
        /// Gets or sets the field mappings.
        /// </summary>
        /// <value>The field mappings.</value>
        [XmlArrayItem("Mapping")]
        public List<SimpleDataMappingConfigMappingField> FieldMappings { [MethodImpl(MethodImplOptions.NoInlining)] get { return _FieldMappings; } [MethodImpl(MethodImplOptions.NoInlining)] set { _FieldMappings = value; } }

        /// <summary>
        /// Creates the mapping config with the fields & data types of the given table (x_DestTable) 
        /// </summary>
        /// <param name="x_DestTable"></param>
        /// <returns>mapping config</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTableMappingConfig CreateMappingConfig(DataTable x_DestTable)
        {
            DataTableMappingConfig _Config = new DataTableMappingConfig();

            foreach (DataColumn _Column in x_DestTable.Columns)
            {
                DataTableMappingFieldDefinition _Def = new DataTableMappingFieldDefinition();

                // Only the name is copied; the column type is left unset, so no type information
                // from the table reaches the config.
                _Def.DestinationColumn.Name = _Column.ColumnName;

                //type is null -> we save from a table that has no DataType information

                _Config.FieldMappingCollection.Add(_Def);
            }

            // The CSV format settings are copied as they are; FieldMappings is not used, so the
            // result maps each destination column without any source names.
            _Config.DecimalChar = this.DecimalChar;
            _Config.Delimiter = this.Delimiter;
            _Config.FirstRowHasHeader = this.FirstRowHasHeader;
            _Config.TextQualifier = this.TextQualifier;

            return _Config;
        }
    }


    /// <summary>
    /// Assigns cell to DataField by Index in this case
    /// </summary>
    public class SimpleDataMappingConfigMappingField
    {
        /// <summary>
        /// Both values are serialized as the XML attributes src and dst, so renaming those
        /// attributes breaks saved configs.
        /// </summary>
        string _sSource;
        string _sDest;


        /// <summary>
        /// Gets or sets the source.
        /// </summary>
        /// <value>The source - used as index in this case - it is the COLUMN'S NAME from the FILE</value>
        [XmlAttribute(AttributeName = "src")]
        public string Source { [MethodImpl(MethodImplOptions.NoInlining)] get { return _sSource; } [MethodImpl(MethodImplOptions.NoInlining)] set { _sSource = value; } }

        /// <summary>
        /// Gets or sets the dest.
        /// </summary>
        /// <value>The dest - it is the COLUMN'S NAME from the DATATAble we are mapping To</value>
        [XmlAttribute(AttributeName = "dst")]
        public string Dest { [MethodImpl(MethodImplOptions.NoInlining)] get { return _sDest; } [MethodImpl(MethodImplOptions.NoInlining)] set { _sDest = value; } }

    }
}
