using System;
using System.Collections.Generic;
using System.IO;
using Utils.DataManipulation;
using System.Data;
using Utils.Sys;
using System.Linq;
using System.Runtime.CompilerServices;
using Utils;

namespace Utils.DataMapping.Mapping
{
    /// <summary>
    /// This class can be used for mapping values from one table to another.
    /// We can also take content of a CSV file and map it into a Data Table.
    /// </summary>
    public partial class DataTableMappingEngine
    {
        #region public methods
        /// <summary>
        /// Maps csv content to a table.
        /// </summary>
        /// <param name="x_DataTableMappingConfig">The mapping config as xml.</param>
        /// <param name="x_CsvContent">Content of the csv string.</param>
        /// <param name="x_TableTemplate">The table template.</param>
        /// <param name="x_StatusPublisherHelper">The status publisher helper.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable MapCsvContentToTable(string x_DataTableMappingConfig, string x_CsvContent, DataTable x_TableTemplate, StatusPublisherHelper x_StatusPublisherHelper)
        {
            DataTableMappingConfig _Config = AbstractObjectSerializer.FromXml<DataTableMappingConfig>(x_DataTableMappingConfig);

            // The template is cloned so only its schema is reused; its rows are never copied and
            // the template itself is never written to.
            DataTable ret = x_TableTemplate.Clone();

            this.MapCsvContentToTable
            (
                _Config,
                x_CsvContent,
                ref ret,
                x_StatusPublisherHelper.StatusPublisher
              , 0
            );

            return ret;
        }

        /// <summary>
        /// Maps csv content to a table.
        /// </summary>
        /// <param name="x_Config">The mapping config.</param>
        /// <param name="x_CsvContent">Content of the csv string.</param>
        /// <param name="x_Table">The destination table.</param>
        /// <param name="x_StatusPublisher">callback for status updates.</param>
        /// <param name="x_LogID">!not used</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MapCsvContentToTable(DataTableMappingConfig x_Config, string x_CsvContent, ref DataTable x_Table, StatusPublisher x_StatusPublisher, int x_LogID)
        {
            StringReader _SR = new StringReader(x_CsvContent);

            // Running line counting is switched off because the content is already in memory and
            // no progress count is needed.
            CsvReader _CsvReader = new CsvReader(_SR, false);   //false is for no running count

            // FirstRowHasHeader decides whether the first CSV line is read as column names or as
            // data, so it must match the content.
            DataTableStringDataReader _TableReader
                    = new DataTableStringDataReader(_CsvReader, x_Config.FirstRowHasHeader);

            this.MapFileToTable(x_Config, _TableReader, ref x_Table, x_StatusPublisher, x_LogID);
        }

        /// <summary>
        /// Maps a DataTable to another table, using the "DataTableMappingConfig" mapping.
        /// </summary>
        /// <param name="x_Config">Mapping config  describes how to map values.</param>
        /// <param name="x_TableSource">table to copy data from.</param>
        /// <param name="x_StatusPublisher">callback for status updates.</param>
        /// <param name="x_LogID">!not used</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable MapTableToTable(DataTableMappingConfig x_Config, DataTable x_TableSource, StatusPublisher x_StatusPublisher, int x_LogID)
        {
            DataTableSource _TableReader = new DataTableSource(x_TableSource);

            // The destination starts as null and is produced by the shared MapFileToTable overload
            // through the ref parameter, so the caller never supplies a schema here.
            DataTable _Table = null;

            this.MapFileToTable(x_Config, _TableReader, ref _Table, x_StatusPublisher, x_LogID);

            return _Table;

        }

        /// <summary>
        /// Maps a file given as x_File to an existing (!) table (x_Table). 
        /// </summary>
        /// <param name="x_Config">maps what from the file to the table.</param>
        /// <param name="x_File">file to read into table.</param>
        /// <param name="x_Table">destination table.</param>
        /// <param name="x_StatusPublisher">callback for status updates.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MapFileToTable(DataTableMappingConfig x_Config, string x_File, ref DataTable x_Table, StatusPublisher x_StatusPublisher, int x_LogID)
        {
            // The file is opened in exclusive mode, so another process holding it open may make
            // this call fail.
            DataTableStringDataReader _TableReader = new DataTableStringDataReader(new CsvReader(FileMethods.OpenFileForReadDynaExclusiveMode(x_File, x_StatusPublisher)), x_Config.FirstRowHasHeader);

            try
            {
                this.MapFileToTable(x_Config, _TableReader, ref x_Table, x_StatusPublisher, x_LogID);
            }
            finally
            {
                // Close and Dispose run whether mapping returns normally or throws, so the file is
                // always released.
                _TableReader.Close();

                _TableReader.Dispose();
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResolveColumnPositionByForeignColumnName(DataTableMappingConfig x_Config, DataTable x_Source, StatusPublisher x_Sp, int x_LogID)
        {
            foreach (DataTableMappingFieldDefinition _Fld in x_Config.FieldMappingCollection)
            {
                // Only placeholder-typed destination columns are resolved by name; every other
                // field keeps the source index and type it was configured with.
                if (_Fld.DestinationColumn.Type.IsPlaceHolderType())
                {
                    if (_Fld.ForeignColumnName.IsEmptyOrNull())
                    {
                        x_Sp("Destination column name(" + _Fld.DestinationColumn.Name + ") has invalid data column type placeholder, this mean that column must be matched by column name but foreign column name is not defined.", StatusCtrl.red, x_LogID);

                        continue;
                    }

                    List<DataColumn> _Possibilities = new List<DataColumn>();

                    foreach (DataColumn _Col in x_Source.Columns)
                    {
                        // Names are compared after lower-casing and trimming, so " Price" and
                        // "price" count as the same column.
                        if (_Col.ColumnName.ToLower().Trim() == _Fld.ForeignColumnName.ToLower().Trim())
                        {
                            _Possibilities.Add(_Col);
                        }
                    }

                    if (_Possibilities.Count == 0)
                    {
                        // The list of available names is built only for the error message, to help
                        // correct a misspelt foreign column name.
                        string _Available = "";

                        foreach (DataColumn _Col in x_Source.Columns)
                        {
                            _Available += _Col.ColumnName + ", ";
                        }

                        _Available = _Available.ChopIfEndsWith(", ");

                        x_Sp("Destination column name(" + _Fld.DestinationColumn.Name + ") has invalid data column type placeholder, this mean that column must be matched by column name but foreign column name=" + _Fld.ForeignColumnName + " was not found in actual SOURCE table. NOTE: Available foreign column names: " + _Available, StatusCtrl.red, x_LogID);

                        // An unresolved field is reported and skipped rather than thrown, so the
                        // remaining fields are still resolved and the import goes on.
                        continue;
                    }

                    // A duplicate match is rejected because it is ambiguous which source column
                    // should feed the destination.
                    if (_Possibilities.Count > 1)
                    {
                        x_Sp("Destination column name(" + _Fld.DestinationColumn.Name + ") has invalid data column type placeholder, this mean that column must be matched by column name but foreign column name=" + _Fld.ForeignColumnName + " found more than one(" + _Possibilities.Count + ") in actual SOURCE table.", StatusCtrl.red, x_LogID);

                        continue;
                    }

                    // The index and type are set together; the placeholder type is replaced by the
                    // real source column type, so this resolution is done once per config
                    // instance.
                    _Fld.SourceColumnIndex = _Possibilities[0].Ordinal;

                    _Fld.DestinationColumn.Type = _Possibilities[0].DataType;
                }
            }
        }

        /// <summary>
        /// Maps a source table to an existing (!) table (x_Table). 
        /// </summary>
        /// <param name="x_Config">maps what from the source to the table.</param>
        /// <param name="tblSource">table to read into the destination table.</param>
        /// <param name="x_Table">destination table.</param>
        /// <param name="x_StatusPublisher">callback for status updates.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MapFileToTable(DataTableMappingConfig x_Config, DataTable tblSource, ref DataTable x_Table, StatusPublisher x_StatusPublisher, int x_LogID)
        {
            DataTableSource _TableReader = new DataTableSource(tblSource);

            this.MapFileToTable(x_Config, _TableReader, ref x_Table, x_StatusPublisher, x_LogID);
        }

        /// <summary>
        /// Converts the string to a given .NET type - resembling the EOL DataProvider behavior.
        /// Throws warnings and a fallback to a default value if it fails to convert the string.
        /// Emits DataToDataProviderMapper which will do the conversion, getting all the requested patterns, and interpreting them.
        /// </summary>
        /// <param name="x_Value"></param>
        /// <param name="x_DestinationType"></param>
        /// <param name="x_DefaultValue"></param>
        /// <param name="x_DecimalChar"></param>
        /// <returns>converted object or default value</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object ConvertString(string x_Value, Type x_DestinationType, object x_DefaultValue, string x_DecimalChar)
        {
            return DataProviderMapping.DataToDataProviderMapper.Map(x_Value, x_DestinationType, x_DefaultValue, x_DecimalChar);
        }

        /// <summary>
        /// Reads the given file and creates the table from the values in it. All values are imported as string.
        /// </summary>
        /// <param name="x_Config">The mapping config.</param>
        /// <param name="x_File">The file to be read.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable ImportCsvFileToRawTable(DataTableMappingConfig x_Config, string x_File)
        {
            return ImportCsvContentToRawTable(x_Config, FileMethods.LoadTextFromFile(x_File));
        }

        /// <summary>
        /// Reads the given csv content and creates the table from the values in it. All values are imported as string.
        /// </summary>
        /// <param name="x_Config">The mapping config.</param>
        /// <param name="x_Content">Content of the file to be read.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable ImportCsvContentToRawTable(DataTableMappingConfig x_Config, string x_Content)
        {
            return ImportCsvContentToRawTable(x_Config, new StringReader(x_Content));
        }

        /// <summary>
        /// Imports the CSV content to raw datatable.
        /// </summary>
        /// <param name="x_Config">The set mapping configuration.</param>
        /// <param name="tr">The stream reader.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable ImportCsvContentToRawTable(DataTableMappingConfig x_Config, TextReader tr)
        {
            CsvReader _Csv = new CsvReader(tr);

            DataTableStringDataReader _Tsdr = new DataTableStringDataReader(_Csv, x_Config.FirstRowHasHeader);

            // Line counting is suspended only for the mapping below and turned back on afterwards.
            _Csv.SkipCountingLines = true;

            // Status messages are discarded in the raw import because there is no caller to report
            // to.
            StatusPublisher _Sp = (x, y, z) => { };

            // Source column defaults are imported before name resolution, so resolution works on a
            // config that already knows the source columns.
            x_Config.ImportSourceColumnDefaults(_Tsdr);

            this.ResolveColumnPositionByForeignColumnName(x_Config, _Tsdr, _Sp, 0);

            // The destination table is built after the defaults and name resolution above, so its
            // column types come from the resolved config.
            DataTable _Table = this.CreateDestinationTable(x_Config, _Tsdr);

            this.MapFileToTable(x_Config, _Tsdr, ref _Table, _Sp, 0);

            _Csv.SkipCountingLines = false;

            return _Table;
        }

        #endregion public methods

        #region private methods


        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable CreateDestinationTable(DataTable x_DataTableTemplate)
        {
            // Every column is created as string whatever the template's type, giving a raw table
            // that holds unconverted text.
            DataTable _Table = new DataTable(x_DataTableTemplate.TableName);

            foreach (DataColumn _DataColumn in x_DataTableTemplate.Columns)
            {
                _Table.Columns.Add(new DataColumn(_DataColumn.ColumnName, typeof(string)));
            }

            return _Table;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable CreateDestinationTable(DataTableMappingConfig x_MappingCfg, DataTable x_SourceTable)
        {
            DataTable _Table = new DataTable();

            foreach (DataTableMappingFieldDefinition _Field in x_MappingCfg.FieldMappingCollection)
            {
                // Configured destination columns come first and the source columns are then
                // appended as strings, so a source column sharing a destination name makes
                // Columns.Add throw a DuplicateNameException.
                _Table.Columns.Add(new DataColumn(_Field.DestinationColumn.Name, _Field.DestinationColumn.Type));
            }

            foreach (DataColumn _DataColumn in x_SourceTable.Columns)
            {
                _Table.Columns.Add(new DataColumn(_DataColumn.ColumnName, typeof(string)));
            }

            return _Table;
        }

        /// <summary>
        /// Counts the rows to import from the given file.
        /// </summary>
        /// <param name="x_FileToImport">The file to import.</param>
        /// <param name="x_Config">The mapping config.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CountRowsToImport(string x_FileToImport, DataTableMappingConfig x_Config)
        {
            // The whole file is mapped just to count rows, so the count equals the rows the
            // mapping really produces, not the raw line count.
            DataTableStringDataReader _TableReader = new DataTableStringDataReader(new CsvReader(FileMethods.OpenFileForReadDynaExclusiveMode(x_FileToImport)), x_Config.FirstRowHasHeader);

            DataTable x_Table = null;

            try
            {
                this.ResolveColumnPositionByForeignColumnName(x_Config, _TableReader, (x, y, z) => { }, 0);

                this.MapFileToTable(x_Config, _TableReader, ref x_Table, (x, y, z) => { }, 0);
            }
            finally
            {
                _TableReader.Close();

                _TableReader.Dispose();
            }

            // This relies on MapFileToTable having assigned the table; if it is still null here, a
            // NullReferenceException is thrown.
            return x_Table.Rows.Count;

        }

        #endregion  private methods
    }
}
