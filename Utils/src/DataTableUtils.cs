using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using Utils.DataManipulation;
using System.Linq;
using System.Windows.Forms; 
using Utils.Properties;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Dynamic;

namespace Utils
{
    /// <summary>  
    /// Summary description for DataTableUtils.
    /// </summary>
    public class DataTableUtils
    {
        /// <summary>
        /// Serializable set of export options. Export and QuoteText read these public fields
        /// directly on each call.
        /// </summary>
        public class DataTableExportOptions : Utils.DataManipulation.SerializeableObject
        {
            private bool _IsSystemItem;
            public string Name;
            public string Columnseperator;	 
            public string QuoteChar;
            public string CharsThatCausesQuoting;	
            public string DecimalChar;		
            public string TrueString;	  
            public string FalseString;		
            public string DateTimeFormat;  
            public string Encoding;
            public string Country;
            public bool EncodingHeader;
            public bool AlwaysUseQuoteChar;
            public bool ExportColumnCaptionsInFirstRow;
            /// <summary>Only the rows the grid shows are exported.</summary>
            public bool OnlyVisibleRows;
            /// <summary>Characters removed from the exported texts.</summary>
            public string ReplaceCharsInContent;

            public DataTableExportOptions()
            {
            }

            public DataTableExportOptions(string x_Columnseperator, string x_QuoteChar, string x_DecimalChar, string x_TrueString, string x_FalseString,
                bool x_OnlyVisibleRows, string x_DateTimeFormat, string x_Encoding, string x_Country, bool x_EncodingHeader,
                bool x_ExportColumnCaptionsInFirstRow, bool x_AlwaysUseQuoteChar, string x_ReplaceCharsInContent)
            {
                this.Columnseperator = x_Columnseperator;
                this.QuoteChar = x_QuoteChar;
                this.DecimalChar = x_DecimalChar;
                this.TrueString = x_TrueString;
                this.FalseString = x_FalseString;
                this.OnlyVisibleRows = x_OnlyVisibleRows;
                this.DateTimeFormat = x_DateTimeFormat;
                this.Encoding = x_Encoding;
                this.Country = x_Country;
                this.EncodingHeader = x_EncodingHeader;
                this.ExportColumnCaptionsInFirstRow = x_ExportColumnCaptionsInFirstRow;
                this.AlwaysUseQuoteChar = x_AlwaysUseQuoteChar;
                this.ReplaceCharsInContent = x_ReplaceCharsInContent;
            }
 
            #region set standard / none operational formats
            /// <summary>Sets the CSV format.</summary>
            public void SetCsvFormat()
            {
                // Default semicolon format. The quote string is empty, so QuoteText leaves values
                // unquoted. Encoding takes the name of the machine's ANSI code page, so the same
                // options give different bytes on machines with another default.
                this.Columnseperator = ";";
                this.QuoteChar = "";
                this.CharsThatCausesQuoting = "\"";
                this.DecimalChar = ".";
                this.TrueString = "X";
                this.FalseString = "";
                this.DateTimeFormat = "yyyy-MM-dd";
                this.Encoding = System.Text.Encoding.Default.WebName;
                this.EncodingHeader = false;
                this.AlwaysUseQuoteChar = false;
                this.ExportColumnCaptionsInFirstRow = true;
            }
            #endregion
 
            public bool IsSystemItem { get => _IsSystemItem; set => _IsSystemItem = value; }
 
            /// <summary>
            /// List controls and string formatting show Name; an unset Name gives null.
            /// </summary>
            public override string ToString() { return Name; }
        }
 
        #region SortDataTableByIds
        /// <summary>  
        /// SortDataTableByIds
        /// </summary>
        /// <param name="x_DataTable">X_ data table.</param>
        /// <param name="x_IdFieldName">X_ id field name.</param>
        /// <param name="x_SortByIds">X_ sort by ids.</param>
        public static void SortDataTableByIds(System.Data.DataTable x_DataTable, string x_IdFieldName, System.Collections.Generic.List<int> x_SortByIds)
        {
            // Rebuilds every row in the order given by x_SortByIds. The dictionary maps each id to
            // its current row index. A duplicate id throws on Add, and an id in x_SortByIds that
            // is not in the table throws KeyNotFoundException.
            System.Collections.Generic.Dictionary<int, int> IdArray = new System.Collections.Generic.Dictionary<int, int>();
 
            int iCounter = 0;
 
            foreach (System.Data.DataRow Row in x_DataTable.Rows)
            {
                IdArray.Add(Row[x_IdFieldName].ToInt32(), iCounter++);
            }
 
            System.Collections.Hashtable UpdTable = new System.Collections.Hashtable();
 
            for (int iIndex = 0; ((iIndex < x_SortByIds.Count)); iIndex = (iIndex + 1))
            {
                DataRow olddataRow = x_DataTable.Rows[IdArray[x_SortByIds[iIndex]]];
                DataRow newRow = x_DataTable.NewRow();
                newRow.ItemArray = olddataRow.ItemArray;
                UpdTable.Add(iIndex, newRow);
            }
 
            // Only rows whose id appears in x_SortByIds are added back; every other row leaves the
            // table. The copies were built before this clear, so their values come from the rows
            // as they were.
            x_DataTable.Rows.Clear();
 
            for (int iIndex = 0; ((iIndex < UpdTable.Count)); iIndex = (iIndex + 1))
            {
                x_DataTable.Rows.Add((DataRow)UpdTable[iIndex]);
            }
 
            // Every row ends as Unchanged, so a later adapter update sees no inserts or deletes
            // from this reordering.
            x_DataTable.AcceptChanges();
        }
        #endregion SortDataTableByIds
 
        #region ApplyUltraGridFixesForTypedView
        /// <summary>  
        /// Must call on data table to avoid UltraGrid errors when changing value in cell
        /// For decimal  and Int column, needs to convert the null to zero
        /// </summary>
        /// <param name="x_TypedView"></param>
        /// <param name="x_ConvertNullableNumericToZero"></param>
        public static void ApplyUltraGridFixesForTypedView(System.Data.DataTable x_TypedView, bool x_ConvertNullableNumericToZero = false)
        {
            //Alt den viewet skal bruges til med UltraGrid skaber fejl nÃ¥r der skal indsÃ¦ttes en vÃ¦rdi i en celle. 
            //der skal laves en DataTable med lister som valgmuliheder. hvis man vÃ¦lger en kolonne med typed view sÃ¥ ser
            //han ud til aÃ¥t gÃ¥ galt men hvis man gÃ¥r til en kolonne som ligger til venstre for eksempelvis kolonnen med id
            //sÃ¥ sker der noget. jeg er ikke helt sikker pÃ¥ hvad men CurrentCellChanged eventen bliver kaldet hvilket skulle 
            //gÃ¸re at vÃ¦rdierne i cellene "gemmes" hver kolonne sÃ¥ der ikke skal gemmes flere kolonner i datatablen. sÃ¥ ser jeg
            //at det gÃ¥r hurtigt at redigere alle cellerne i kolonnen undtagen den fÃ¸rste og sÃ¥ skaber den fejl igen ved cellen

            //also need to set extra properties for numerical fields,
            //otherwise exceptions might be thrown when typing in grid that is bound to this table
            foreach (DataColumn col in x_TypedView.Columns)
            {
                // Only int, decimal, float and double columns are handled here. Long, short and
                // other numeric types fall through untouched.
                if (col.DataType == typeof(int) || col.DataType == typeof(decimal) || col.DataType == typeof(float) || col.DataType == typeof(double))
                {
                    // Zero filling happens only for columns that reject DBNull, and only when the
                    // caller asks for it. Nullable numeric columns are flagged instead and keep
                    // their DBNull cells.
                    if (x_ConvertNullableNumericToZero == true && col.AllowDBNull == false)
                    {
                        col.MaxLength = 9;
                        //conversion from null to zero is normally placed in DataLayer.

                        foreach (DataRow row in x_TypedView.Rows)
                        {
                            if (row[col] == System.DBNull.Value)
                            {
                                row[col] = 0;
                            }
                        }
                    }
                    else
                        if (col.AllowDBNull == true)
                    {
                        col.ExtendedProperties["AllowDBNull"] = true;
                        col.MaxLength = 8;
                    }
                }
                else
                    if (col.DataType == typeof(bool))
                {
                    // The flag goes under the key AllowDBNull in ExtendedProperties. Non-nullable
                    // bool and DateTime columns get no entry.
                    if (col.AllowDBNull == true)
                        col.ExtendedProperties["AllowDBNull"] = true;

                }
                else
                        if (col.DataType == typeof(DateTime))
                {
                    if (col.AllowDBNull == true)
                        col.ExtendedProperties["AllowDBNull"] = true;

                }
            }
 
        }
        #endregion ApplyUltraGridFixesForTypedView
 
        #region UpdateDataTable
        /// <summary>  
        /// UpdateDataTable
        /// </summary>
        /// <param name="x_DataTableToUpdate">X_ data table to update.</param>
        /// <param name="x_ChangedDataTable">X_ changed data table.</param>
        /// <param name="x_PrimaryKeyColumnName">X_ primary key column name.</param>
        public static bool UpdateDataTable(System.Data.DataTable x_DataTableToUpdate, System.Data.DataTable x_ChangedDataTable, string x_PrimaryKeyColumnName)
        {
            try
            {
                // The primary key stays set on the target after this call. Setting it throws when
                // the target already holds duplicate or null keys, and that ends in a false
                // result.
                System.Data.DataColumn[] PrimaryKeys = new System.Data.DataColumn[1];
                PrimaryKeys[0] = x_DataTableToUpdate.Columns[x_PrimaryKeyColumnName];
                x_DataTableToUpdate.PrimaryKey = PrimaryKeys;
 
                foreach (System.Data.DataRow Row in x_ChangedDataTable.Rows)
                {
                    // Find uses the key set above, so the changed table must carry a column with
                    // the same name.
                    DataRow rOriginalInit = x_DataTableToUpdate.Rows.Find(Row[x_PrimaryKeyColumnName]);
                    if (rOriginalInit == null)
                    {
                        rOriginalInit = x_DataTableToUpdate.NewRow();
                        // Values are copied by column index. The changed table must therefore have
                        // the same column order and at least as many columns as the target.
                        for (int iIndex = 0; ((iIndex < x_DataTableToUpdate.Columns.Count)); iIndex = (iIndex + 1))
                        {
                            // DBNull equals DBNull, so unchanged nulls are not rewritten. Only
                            // cells that differ mark an existing row Modified.
                            if ((rOriginalInit[iIndex].Equals(Row[iIndex]) == false))
                            {
                                rOriginalInit[iIndex] = Row[iIndex];
                            }
                        }
 
                        x_DataTableToUpdate.Rows.Add(rOriginalInit);
                    }
                    else
                    {
                        for (int iIndex = 0; ((iIndex < x_DataTableToUpdate.Columns.Count)); iIndex = (iIndex + 1))
                        {
                            if ((rOriginalInit[iIndex].Equals(Row[iIndex]) == false))
                            {
                                rOriginalInit[iIndex] = Row[iIndex];
                            }
                        }
                    }
                }
 
                // Commits every pending change of the target, including changes made before this
                // call, so all rows read as Unchanged afterwards.
                x_DataTableToUpdate.AcceptChanges();
 
                return (true);
            }
            catch
            {
                // Any exception returns false. Rows already copied stay in the target with pending
                // changes, because AcceptChanges was not reached.
                return (false);
            }
        }
        #endregion UpdateDataTable
        /// <summary>  
        /// GetAllColumnValuesDistinct.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="x_DataTable">The x_data table.</param>
        /// <param name="x_ColumnName">Name of the x_column.</param>
        /// <returns>HashSet&lt;T&gt;.</returns>
        public static HashSet<T> GetAllColumnValuesDistinct<T>(DataTable x_DataTable, string x_ColumnName)
        {
            // Select() with no filter returns every row except deleted ones. DBNull cells are
            // removed before conversion, so the set never holds a converted DBNull.
            return new HashSet<T>(x_DataTable.Select().AsEnumerable().Where(d => d[x_ColumnName] != System.DBNull.Value).Select(d => d[x_ColumnName].To<T>()).Distinct());
        }
 
        #region MergeDataTable
        /// <summary>  
        /// MergeDataTable
        /// Merge data into an already loaded datatable
        /// </summary>
        /// <param name="x_DataTableToUpdate">X_ data table to update.</param>
        /// <param name="x_ChangedDataTable">X_ changed data table.</param>
        /// <param name="x_PrimaryKeyColumnName">X_ primary key column name.</param>
        public static bool MergeDataTable(System.Data.DataTable x_DataTableToUpdate, System.Data.DataTable x_ChangedDataTable, string x_PrimaryKeyColumnName)
        {
            try
            {
                System.Data.DataColumn[] PrimaryKeys = new System.Data.DataColumn[1];
                PrimaryKeys[0] = x_DataTableToUpdate.Columns[x_PrimaryKeyColumnName];
                // Merge matches rows only through a primary key the target already has. The key
                // built above is applied after the merge. On a target without a key, the changed
                // rows are therefore appended, and only later calls match by that key. With
                // preserveChanges false, incoming values overwrite local edits.
                // MissingSchemaAction.Add brings in unknown columns.
                x_DataTableToUpdate.Merge(x_ChangedDataTable, false, MissingSchemaAction.Add);
                // Throws if the merge left duplicate or null keys, which ends in a false result.
                x_DataTableToUpdate.PrimaryKey = PrimaryKeys;
                x_DataTableToUpdate.AcceptChanges();
                return (true);
            }
            catch
            {
                return (false);
            }
        }
        #endregion MergeDataTable
 
        #region GetValueSelectScalar
        /// <summary>  
        /// GetValueSelectScalar
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="x_Table">X_ table.</param>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_SearchExpression">X_ search expression.</param>
        /// <param name="x_Default">X_ default.</param>
        public static T GetValueSelectScalar<T>(System.Data.DataTable x_Table, string x_Column, string x_SearchExpression, T x_Default)
        {
            // The search uses DataColumn expression syntax. Only the first matching row is read;
            // no match gives x_Default.
            System.Data.DataRow[] Rows = x_Table.Select(x_SearchExpression);
 
            foreach (DataRow Row in Rows)
            {
                return (Row[x_Column].To<T>(x_Default));
            }
 
            return (x_Default);
        }
 
        /// <summary>  
        /// GetValueSelectScalar
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="x_Table">X_ table.</param>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_SearchExpression">X_ search expression.</param>
        /// <param name="x_Default">X_ default.</param>
        public static T GetValueSelectScalar<T>(System.Data.DataTable x_Table, System.Data.DataColumn x_Column, string x_SearchExpression, T x_Default)
        {
            System.Data.DataRow[] Rows = x_Table.Select(x_SearchExpression);
 
            foreach (DataRow Row in Rows)
            {
                return (Row[x_Column].To<T>(x_Default));
            }
 
            return (x_Default);
        }
        #endregion GetValueSelectScalar
 
 
        #region GetValue
        /// <summary>  
        /// GetValue
        /// </summary>
        /// <param name="x_Row">X_ row.</param>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_Default">Optional - Default : null (and will be converted to empty string by .ToText) </param>
        public static string GetValue(System.Data.DataRow x_Row, string x_Column, string x_Default)
        {
            return (x_Row[x_Column].ToText(x_Default));
        }
 
        /// <summary>  
        /// GetValue
        /// </summary>
        /// <param name="x_Row">X_ row.</param>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_Default">Optional - Default : null (and will be converted to empty string by .ToText) </param>
        public static string GetValue(System.Data.DataRow x_Row, System.Data.DataColumn x_Column, string x_Default)
        {
            return (x_Row[x_Column].ToText(x_Default));
        }
 
        /// <summary>  
        /// GetValue
        /// </summary>
        /// <param name="x_Row">X_ row.</param>
        /// <param name="x_ColumnKey">X_ column key.</param>
        /// <param name="x_Default">Optional - Default : null (and will be converted to empty string by .ToText) </param>
        /// <param name="x_MaxLength">X_ max length.</param>
        public static string GetValue(System.Data.DataRow x_Row, string x_ColumnKey, string x_Default, int x_MaxLength)
        {
            return (x_Row[x_ColumnKey].ToText(x_Default, x_MaxLength));
        }
 
        /// <summary>  
        /// GetValue
        /// </summary>
        /// <param name="x_Row">X_ row.</param>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_Default">Optional - Default : null (and will be converted to empty string by .ToText) </param>
        /// <param name="x_MaxLength">X_ max length.</param>
        public static string GetValue(System.Data.DataRow x_Row, System.Data.DataColumn x_Column, string x_Default, int x_MaxLength)
        {
            return (x_Row[x_Column].ToText(x_Default, x_MaxLength));
        }
 
        /// <summary>  
        /// GetValue
        /// </summary>
        /// <param name="x_Row">X_ row.</param>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_Default">X_ default.</param>
        public static int GetValue(System.Data.DataRow x_Row, string x_Column, int x_Default)
        {
            return (x_Row[x_Column].To<int>(x_Default));
        }
 
        /// <summary>  
        /// GetValue
        /// </summary>
        /// <param name="x_Row">X_ row.</param>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_Default">X_ default.</param>
        public static int GetValue(System.Data.DataRow x_Row, System.Data.DataColumn x_Column, int x_Default)
        {
            return (x_Row[x_Column].To<int>(x_Default));
        }
 
        /// <summary>  
        /// GetValue
        /// </summary>
        /// <param name="x_Row">X_ row.</param>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_Default">X_ default.</param>
        public static long GetValue(System.Data.DataRow x_Row, System.Data.DataColumn x_Column, long x_Default)
        {
            return (x_Row[x_Column].To<long>(x_Default));
        }
 
 
 
        /// <summary>  
        /// GetValue
        /// </summary>
        /// <param name="x_Row">X_ row.</param>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_Default">X_ default.</param>
        public static bool GetValue(System.Data.DataRow x_Row, System.Data.DataColumn x_Column, bool x_Default)
        {
            return (x_Row[x_Column].To(x_Default));
        }
 
        /// <summary>  
        /// GetValue
        /// </summary>
        /// <param name="x_Row">X_ row.</param>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_Default">X_ default.</param>
        public static bool GetValue(System.Data.DataRow x_Row, string x_Column, bool x_Default)
        {
            return (x_Row[x_Column].To(x_Default));
        }
 
        /// <summary>  
        /// GetValue
        /// </summary>
        /// <param name="x_Row">X_ row.</param>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_Default">X_ default.</param>
        public static System.DateTime GetValue(System.Data.DataRow x_Row, System.Data.DataColumn x_Column, System.DateTime x_Default)
        {
            return (x_Row[x_Column].To(x_Default));
        }
 
        /// <summary>  
        /// GetValue
        /// </summary>
        /// <param name="x_Row">X_ row.</param>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_Default">X_ default.</param>
        public static System.DateTime GetValue(System.Data.DataRow x_Row, string x_Column, System.DateTime x_Default)
        {
            return (x_Row[x_Column].To(x_Default));
        }
 
        /// <summary>  
        /// GetValue
        /// </summary>
        /// <param name="x_Row">X_ row.</param>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_Default">X_ default.</param>
        public static decimal GetValue(System.Data.DataRow x_Row, string x_Column, decimal x_Default)
        {
            return (x_Row[x_Column].To(x_Default));
        }
 
        /// <summary>  
        /// GetValue
        /// </summary>
        /// <param name="x_Row">X_ row.</param>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_Default">X_ default.</param>
        public static decimal GetValue(System.Data.DataRow x_Row, System.Data.DataColumn x_Column, decimal x_Default)
        {
            return (x_Row[x_Column].To(x_Default));
        }
 
        /// <summary>  
        /// GetValue
        /// </summary>
        /// <param name="x_Row">X_ row.</param>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_Default">X_ default.</param>
        public static double GetValue(System.Data.DataRow x_Row, System.Data.DataColumn x_Column, double? x_Default)
        {
            return (x_Row[x_Column].ToDouble(x_Default));
        }
 
        /// <summary>  
        /// GetValue
        /// </summary>
        /// <param name="x_Row">X_ row.</param>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_Default">X_ default.</param>
        public static double GetValue(System.Data.DataRow x_Row, string x_Column, double x_Default)
        {
            return (x_Row[x_Column].To(x_Default));
        }
 
        /// <summary>  
        /// GetValue
        /// </summary>
        /// <param name="x_Row">X_ row.</param>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_Default">X_ default.</param>
        public static double GetValue(System.Data.DataRow x_Row, System.Data.DataColumn x_Column, double x_Default)
        {
            return (x_Row[x_Column].To(x_Default));
        }
        #endregion GetValue
 
        /// <summary>
        /// Sets the value of the column, or DBNull when no value is given.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="x_Row">The x_ row.</param>
        /// <param name="x_Column">The x_ column.</param>
        /// <param name="x_Value">The x_ value.</param>
        public static void SetValue<T>(DataRow x_Row, string x_Column, Nullable<T> x_Value) where T : struct, IComparable
        {
            if (x_Value.HasValue)
                x_Row[x_Column] = x_Value.Value;
            else
                x_Row[x_Column] = System.DBNull.Value;
        }
 
        #region Export
        /// <summary>  
        /// Export with dialog
        /// </summary>
        /// <param name="x_DataTable">X_ data table.</param>
        /// <param name="x_DialogTitle">X_ dialog title.</param>
        /// <param name="x_Options">X_options.</param>
        /// <param name="x_SkipColumns">The x_ skip columns.</param>
        public static string ExportWithDialog(DataTable x_DataTable, string x_DialogTitle, DataTableExportOptions x_Options, List<string> x_SkipColumns)
        {
            var sFilter = string.Empty;
 
            var strExt = ".csv";
 
            // Name picks the filter and the extension. Any other name, including null, gets an
            // all-files filter and no extension.
            switch (x_Options.Name)
            {
                case "Csv":
                    sFilter = Properties.Resources.csv_files + "|*.csv";
                    strExt = ".csv";
                    break;
                case "Tab":
                    sFilter = Properties.Resources.tab_files + "|*.txt";
                    strExt = ".txt";
                    break;
                case "Xls":
                    sFilter = Properties.Resources.xlsx_files + "|*.xlsx";
                    strExt = ".xlsx";
                    break;
                default:
                    sFilter = Properties.Resources.csv_files + "|*.*";
                    strExt = "";
                    break;
            }
 
            string sFile = DeferedFileWriter.Instance.ShowSaveDialog(x_DialogTitle, "eksport", sFilter, strExt, "", "", null);
 
            // A cancelled WinForms dialog returns an empty string; in that case nothing is
            // written.
            if (string.IsNullOrEmpty(sFile))
                return sFile;
 
            // EndsWith is case-sensitive. With the empty extension of the default case it is
            // always true, so nothing is appended.
            if (!sFile.EndsWith(strExt))
                sFile = sFile + strExt;
 
            Export(x_DataTable, sFile, x_Options, x_SkipColumns);
 
            return sFile;
        }
 
        /// <summary>  
        /// Export
        /// </summary>
        /// <param name="x_DataTable">X_ data table.</param>
        /// <param name="x_sFile">X_ s file.</param>
        /// <param name="x_Options">X_options.</param>
        /// <param name="x_SkipColumns">The x_ skip columns.</param>
        public static void Export(DataTable x_DataTable, string x_sFile, DataTableExportOptions x_Options, List<string> x_SkipColumns)
        {
            Export(x_DataTable, x_sFile, x_Options, x_SkipColumns, false);
        }
 
        /// <summary>  
        /// Export
        /// </summary>
        /// <param name="x_DataTable">X_ data table.</param>
        /// <param name="x_sFile">X_ s file.</param>
        /// <param name="x_Options">X_options.</param>
        /// <param name="x_SkipColumns">The x_ skip columns.</param>
        /// <param name="x_AddRowErrors">The x_ add row errors.</param>
        public static void Export(DataTable x_DataTable, string x_sFile, DataTableExportOptions x_Options, List<string> x_SkipColumns, bool x_AddRowErrors, bool x_HandleExceptions = true)
        {
            // With DeferedIO the whole file is built in memory first, and the write may run on
            // another thread. The file can still be missing or incomplete when this method
            // returns.
            if (Utilities.GetInstance().DeferedIO)
            {
                System.IO.StringWriter writer = new System.IO.StringWriter();
                Export(x_DataTable, x_Options, x_SkipColumns, x_AddRowErrors, writer);
                writer.Close();
                string sContent = writer.ToString();
                DeferedFileWriter.Instance.WritePlainTextFile(x_sFile, sContent, false, GetEncoding(x_Options.Encoding));
            }

            else
            {
                // Overwrites any existing file. An encoding with a preamble, such as
                // Encoding.UTF8, puts its byte order mark at the start.
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(x_sFile, false, GetEncoding(x_Options.Encoding))) {
                    writer.AutoFlush = true;
                    Export(x_DataTable, x_Options, x_SkipColumns, x_AddRowErrors, writer);
                    writer.Close();
                }
            }
        }
        /// <summary>  
        /// Export
        /// </summary>
        /// <param name="x_DataTable">X_ data table.</param>
        /// <returns>System.String.</returns>
        public static string Export(DataTable x_DataTable)
        {
            System.Text.StringBuilder x_Sb = new System.Text.StringBuilder();
            List<string> FirstHeaders = new List<string>();
            List<string> SecondHeaders = new List<string>();
            foreach (DataColumn x_Col in x_DataTable.Columns)
            {
 
                // Header cells read as Caption (ColumnName), joined by commas.
                string sColumnCaption = x_Col.Caption + " (" + x_Col.ColumnName + ")";
                FirstHeaders.Add(sColumnCaption);
                // A second header row is written only when the table's Code extended property is a
                // non-blank string. A value there that is not a string throws
                // InvalidCastException.
                if (x_DataTable.ExtendedProperties["Code"] != null && ((string)x_DataTable.ExtendedProperties["Code"]).Trim().Length > 0)
                {
                    string sMassage = ((string)x_DataTable.ExtendedProperties["Code"]).Trim() + "^" + x_Col.ColumnName + "^" + "MssageNumber" + "^" + x_Col.Caption + "^" + "Do uySom" + "^" + "Encrypt" + "^" + "MinValue" + "^" + "MaxValue";
                    SecondHeaders.Add(sMassage);
                }
            }
            x_Sb.AppendLine(string.Join(",", FirstHeaders.ToArray()));
            if (SecondHeaders.Count > 0)
            {
                x_Sb.AppendLine(string.Join(",", SecondHeaders.ToArray()));
            }
 
            // Data.
            string QuoteChar = "";
            string CharsThatCausesQuoting = "\"";
            foreach (DataRow x_Row in x_DataTable.Rows)
            {
                for (int i = 0; i < x_DataTable.Columns.Count; i++)
                {
                    DataColumn y_Col = x_DataTable.Columns[i];
 
                    // An empty string is found at index 0, so with an empty quote string QuoteText
                    // returns the text unchanged. The append then adds empty quotes around it, so
                    // each value is written as it is.
                    Utils.DataTableUtils.AppendTextAndQuoteIfNecessary(x_Sb, QuoteText(x_Row[y_Col].ToSafeString(), QuoteChar, y_Col.DataType, CharsThatCausesQuoting, true), QuoteChar, y_Col.DataType, CharsThatCausesQuoting, true);
 
                    if (i < x_DataTable.Columns.Count - 1)
                    {
                        x_Sb.Append(',');
                    }
                }
                x_Sb.AppendLine();
            }
 
            return x_Sb.ToString();
        }
 
        /// <summary>  
        /// Export
        /// </summary>
        /// <param name="x_DataTable">X_ data table.</param>
        /// <param name="writer">The writer.</param>
        public static void Export(DataTable x_DataTable, TextWriter writer)
        {
            System.Text.StringBuilder x_Sb = new System.Text.StringBuilder();
            List<string> FirstHeaders = new List<string>();
            List<string> SecondHeaders = new List<string>();
            foreach (DataColumn x_Col in x_DataTable.Columns)
            {
 
                string sColumnCaption = x_Col.Caption + " (" + x_Col.ColumnName + ")";
                FirstHeaders.Add(sColumnCaption);
                if (x_DataTable.ExtendedProperties["Code"] != null && ((string)x_DataTable.ExtendedProperties["Code"]).Trim().Length > 0)
                {
                    string sMassage = ((string)x_DataTable.ExtendedProperties["Code"]).Trim() + "^" + x_Col.ColumnName + "^" + "MssageNumber" + "^" + x_Col.Caption + "^" + "Do uySom" + "^" + "Encrypt" + "^" + "MinValue" + "^" + "MaxValue";
                    SecondHeaders.Add(sMassage);
                }
            }
            x_Sb.AppendLine(string.Join(",", FirstHeaders.ToArray()));
            if (SecondHeaders.Count > 0)
            {
                x_Sb.AppendLine(string.Join(",", SecondHeaders.ToArray()));
            }
 
            writer.Write(x_Sb.ToString());
 
            // Data.
            string QuoteChar = "";
            string CharsThatCausesQuoting = "\"";
            foreach (DataRow x_Row in x_DataTable.Rows)
            {
                // One builder per row, written out at once, so the memory used does not grow with
                // the row count.
                x_Sb = new System.Text.StringBuilder();
                for (int i = 0; i < x_DataTable.Columns.Count; i++)
                {
                    DataColumn y_Col = x_DataTable.Columns[i];
 
                    Utils.DataTableUtils.AppendTextAndQuoteIfNecessary(x_Sb, QuoteText(x_Row[y_Col].ToSafeString(), QuoteChar, y_Col.DataType, CharsThatCausesQuoting, true), QuoteChar, y_Col.DataType, CharsThatCausesQuoting, true);
 
                    if (i < x_DataTable.Columns.Count - 1)
                    {
                        x_Sb.Append(',');
                    }
                }                 
                // Data lines end with a single \n, unlike the header lines written with
                // AppendLine.
                x_Sb.Append("\n");
                writer.Write(x_Sb.ToString());
            }                 
        }
 
        /// <summary>
        /// Exports the specified x_ data table.
        /// </summary>
        /// <param name="x_DataTable">The x_ data table.</param>
        /// <param name="x_Options">The x_options.</param>
        /// <param name="x_SkipColumns">The x_ skip columns.</param>
        /// <param name="x_AddRowErrors">The x_ add row errors.</param>
        /// <param name="writer">The writer.</param>
        /// <exception cref="Utils.DefaultApplicationException"></exception>
        public static void Export(DataTable x_DataTable, DataTableExportOptions x_Options, List<string> x_SkipColumns, bool x_AddRowErrors, TextWriter writer)
        {
            List<ExportError> ErrorList = new List<ExportError>();
            List<string> x_CsvColumnHeaders = new List<string>();
            List<string> second;
            string firstSeperator;
            string secondSeperator;
            // With captions in the first row, the column names follow in a second header row.
            // Otherwise the only header row holds the column names.
            if (x_Options.ExportColumnCaptionsInFirstRow)
            {
                second = new List<string>();
                foreach (DataColumn col in x_DataTable.Columns)
                {
                    x_CsvColumnHeaders.Add(col.Caption);
                    second.Add(col.ColumnName);
                }
                firstSeperator = x_Options.Columnseperator;
                secondSeperator = x_Options.Columnseperator;
            }
            else
            {
                second = null;
                foreach (DataColumn col in x_DataTable.Columns)
                {
                    x_CsvColumnHeaders.Add(col.ColumnName);
                }
                firstSeperator = x_Options.Columnseperator;
                secondSeperator = "";
            }
 
            if (x_SkipColumns != null)
            {
                foreach (string colname in x_SkipColumns)
                {
                    if (x_Options.ExportColumnCaptionsInFirstRow)
                    {
                        // List.Remove drops the first equal entry, so with duplicate captions the
                        // first of them goes. A skip name that is not in the table gives a null
                        // column and throws NullReferenceException.
                        x_CsvColumnHeaders.Remove(x_DataTable.Columns[colname].Caption); //remove or mark for skip
                        second.Remove(x_DataTable.Columns[colname].ColumnName);
                    }
                    else
                    {
                        x_CsvColumnHeaders.Remove(x_DataTable.Columns[colname].ColumnName);
 
                        // A single space as separator is refused only when columns are skipped
                        // without a caption row.
                        if (x_Options.Columnseperator == " ")
                            throw new Utils.DefaultApplicationException("Kolonneseperator ikke tilladt 'mellemrum' fÃ¸r brugt til at slette kolonner ");
 
                    }
                }
            }
 
            //export first row which contains headers
            string sCsvFirstRow = Utils.DataManipulation.SystemData.GetStringFromArray(x_CsvColumnHeaders.ToArray(), firstSeperator + "  " + secondSeperator, "", CommonTranslations.General_Csv_Export_NoColumnsMessage);
 
            // Every run of whitespace becomes one space, in captions as well as in the joining
            // text. A caption "Unit   price" comes out as "Unit price".
            sCsvFirstRow = System.Text.RegularExpressions.Regex.Replace(sCsvFirstRow, @"\s+", " ");
 
            // These header lines are written only when the encoding name is UTF-8 and
            // EncodingHeader is set. The comparison trims and lower-cases, so "UTF-8 " matches. A
            // null Encoding throws here.
            if (x_Options.Encoding.ToLower().Trim() == Encoding.UTF8.WebName.ToLower().Trim() && x_Options.EncodingHeader == true)
            {
                //Add UTF8 information to csv-file
                writer.WriteLine("sep=" + x_Options.Columnseperator); //also make compatibility with Excel (will fix encoding or decimals)
                writer.WriteLine("sep=" + x_Options.DecimalChar);
                writer.WriteLine("charset=\"UTF-8\"");
            }
 
            //add second row to csv file which contains headers
            StringBuilder sbColumnNames = new StringBuilder();
            // This ---- line closes the header block and is written again after row error lines.
            sbColumnNames.Append("----");
 
            writer.WriteLine(sCsvFirstRow);
 
            if (second != null)
            {
                //second row
                writer.WriteLine(SystemData.GetStringFromArray(second.ToArray(), firstSeperator + "  " + secondSeperator, "", CommonTranslations.General_Csv_Export_NoColumnsMessage));
            }
 
            //add separator row to csv file
            writer.WriteLine(sbColumnNames.ToString());
 
            // An empty table still produces the header lines and the ---- line.
            if (x_DataTable.Rows == null || x_DataTable.Rows.Count == 0)
                return;
 
            //add row data
            for (int iRowCounter = 0; iRowCounter < x_DataTable.Rows.Count; iRowCounter++)
            {
                StringBuilder csvline = new StringBuilder();
 
                //add string data for each column in data row
                for (int iColumnCounter = 0; iColumnCounter < x_DataTable.Columns.Count; iColumnCounter++)
                {
                    // Skipped columns are left out by name in every row, matching their removal
                    // from the header lists.
                    if (x_SkipColumns != null && x_SkipColumns.Contains(x_DataTable.Columns[iColumnCounter].ColumnName))
                        continue; //skip this column
 
                    //Get string value for column in row.
                    string sColumnValue = x_DataTable.Rows[iRowCounter][iColumnCounter].ToText(""); ;
 
                    if (x_Options.DateTimeFormat != null && x_DataTable.Columns[iColumnCounter].DataType == typeof(System.DateTime))
                    {
                        System.DateTime temp_Datetime;
                        string temp_Value = x_DataTable.Rows[iRowCounter][iColumnCounter].ToText();
                        bool flag = System.DateTime.TryParse(temp_Value, out temp_Datetime);
                        if (flag == true)
                        {
                            sColumnValue = temp_Datetime.ToString(x_Options.DateTimeFormat);
                        }
                        else
                        {
                            sColumnValue = x_DataTable.Rows[iRowCounter][iColumnCounter].ToText().To<System.DateTime>().ToText();
                        }
                    }
                    sColumnValue = QuoteText(sColumnValue, x_Options.QuoteChar, x_DataTable.Columns[iColumnCounter].DataType, x_Options.CharsThatCausesQuoting, x_Options.AlwaysUseQuoteChar);
                    //Add value to csv line
                    csvline.Append(sColumnValue);
                    //Add colunn seperator
                    if (iColumnCounter < x_DataTable.Columns.Count - 1)
                        csvline.Append(x_Options.Columnseperator);
                }
                //Add csv line to csv
                writer.WriteLine(csvline.ToString());
 
                if (x_AddRowErrors == false)
                    continue;
                //Add row error(s)
                foreach (ExportError err in ErrorList)
                {
                    if (err.RowIndex == iRowCounter)
                    {
                        if (err.ColumnErrors ==null || err.ColumnErrors.Count == 0) //no errors
                            continue;
 
                        writer.WriteLine("(" + err.ColumnErrors.Count.ToString() + ") "+ string.Join(",",err.ColumnErrors)); //no limits...
                    }
                }
                //Add row empty line after error lines
                if (ErrorList.Count > 0)
                {
                    writer.WriteLine(sbColumnNames.ToString()); //---
                }
            }
        }
        #endregion Export
 
        #region QuoteText
        /// <summary>  
        /// QuoteText
        /// </summary>
        /// <param name="x_Text">X_ text.</param>
        /// <param name="x_QuoteChar">X_ quote char.</param>
        /// <param name="x_Type">X_ type.</param>
        /// <param name="x_CharsThatCausesQuoting">X_ chars that causes quoting.</param>
        /// <param name="x_AlwaysQuote"></param>
        public static string QuoteText(string x_Text, string x_QuoteChar, System.Type x_Type, string x_CharsThatCausesQuoting, bool x_AlwaysQuote)
        {
            // A null type counts as string. String values, or any value when x_AlwaysQuote is set,
            // go through the quoting branch. Other types come back unchanged as long as
            // x_CharsThatCausesQuoting is non-empty.
            bool AddQuote = false;
            if (x_Type == null)
                AddQuote = true;
            else
                if (x_Type == typeof(System.String))
                AddQuote = true;
 
            AddQuote = AddQuote || x_AlwaysQuote;
            bool IncludeCharsThatCausesQuoting = false;
            if (x_CharsThatCausesQuoting == null || x_CharsThatCausesQuoting.Length == 0)
                IncludeCharsThatCausesQuoting = true;
 
            if (AddQuote == false && IncludeCharsThatCausesQuoting == false)
            {
                //is not string and don't require quoting
                return (x_Text);
            }
 
            // Null or empty text always becomes the quote string twice: "" for a double quote, and
            // nothing for an empty quote string.
            if ((x_Text == null) || (string.Empty == x_Text))
                return (Quote(string.Empty, x_QuoteChar));	 //adding quote text
 
            if (AddQuote == true)
            {
                // Text that already starts with the quote string is returned unchanged. Otherwise
                // inner quotes are doubled; with " the text ab"c becomes "ab""c". An empty quote
                // string is found at index 0, so the text then always comes back unchanged.
                if ((x_Text.IndexOf(x_QuoteChar) != 0))
                {
                    return (Quote(
                        x_Text
                            .Replace(x_QuoteChar, x_QuoteChar + x_QuoteChar)
                        , x_QuoteChar));
                }
 
                return (x_Text);
            }
 
            if (IncludeCharsThatCausesQuoting == true)
            {
                if (x_Text.IndexOfAny(x_CharsThatCausesQuoting.ToCharArray()) != -1)
                    AddQuote = true;
                if (AddQuote == true)
                    return (Quote(
                        x_Text
                            .Replace(x_QuoteChar, x_QuoteChar + x_QuoteChar)
                        , x_QuoteChar));
            }
            return (x_Text);
        }
 
        /// <summary>
        /// Appends the text and quote if necessary.
        /// </summary>
        /// <param name="x_Sb">The x_ sb.</param>
        /// <param name="x_TextToAdd">The x_ text to add.</param>
        /// <param name="x_QuoteChar">The x_ quote character.</param>
        /// <param name="x_Type">The x_ type.</param>
        /// <param name="x_CharsThatCausesQuoting">The x_ chars that causes quoting.</param>
        /// <param name="x_AlwaysQuote">if set to <c>true</c> [x_ always quote].</param>
        public static void AppendTextAndQuoteIfNecessary(StringBuilder x_Sb, string x_TextToAdd, string x_QuoteChar, System.Type x_Type, string x_CharsThatCausesQuoting, bool x_AlwaysQuote)
        {
            // Same rules as QuoteText, with two differences. A null x_QuoteChar adds nothing
            // around the value. Doubling only runs for a non-empty quote string, because Replace
            // throws on an empty search string.
            bool AddQuote = x_AlwaysQuote;
            bool IncludeCharsThatCausesQuoting = false;
            if (x_CharsThatCausesQuoting == null || x_CharsThatCausesQuoting.Length == 0)
                IncludeCharsThatCausesQuoting = true;
 
            if (!AddQuote && !IncludeCharsThatCausesQuoting && x_Type != null && x_Type != typeof(string))
            {
                //is not string and don't require quoting
                x_Sb.Append(x_TextToAdd);
                return;
            }
 
            // Null or empty text is written as an empty quoted value.
            if ((x_TextToAdd == null) || (string.Empty == x_TextToAdd))
            {
                if (x_QuoteChar != null)
                    x_Sb.Append(x_QuoteChar);
                if (x_QuoteChar != null)
                    x_Sb.Append(x_QuoteChar);
                return;
            }
 
            if (AddQuote == true)
            {
                if (x_QuoteChar != null)
                    x_Sb.Append(x_QuoteChar);
                if (!string.IsNullOrEmpty(x_QuoteChar) && x_TextToAdd.IndexOf(x_QuoteChar) != -1) //duplicate all quote chars within value
                    x_Sb.Append(x_TextToAdd.Replace(x_QuoteChar, x_QuoteChar + x_QuoteChar));
                else
                    x_Sb.Append(x_TextToAdd);
                if (x_QuoteChar != null)
                    x_Sb.Append(x_QuoteChar);
                return;
            }
 
            if (IncludeCharsThatCausesQuoting == false)
            {
                x_Sb.Append(x_TextToAdd); //Append original text
                return;
            }
 
            if (x_TextToAdd.IndexOfAny(x_CharsThatCausesQuoting.ToCharArray()) != -1)
                AddQuote = true;
 
            if (AddQuote == true)
            {
                if (x_QuoteChar != null)
                    x_Sb.Append(x_QuoteChar);
                //duplicate all quote chars within value
                if (!string.IsNullOrEmpty(x_QuoteChar) && x_TextToAdd.IndexOf(x_QuoteChar) != -1)
                    x_Sb.Append(x_TextToAdd.Replace(x_QuoteChar, x_QuoteChar + x_QuoteChar));
                else
                    x_Sb.Append(x_TextToAdd);
                if (x_QuoteChar != null)
                    x_Sb.Append(x_QuoteChar);
            }
            else
                x_Sb.Append(x_TextToAdd); //Append original text
        }
 
        #region Quote
        private static string Quote(string x_Text, string x_Quote)
        {
            return (x_Quote + x_Text + x_Quote);
        }
        #endregion Quote
 
        #region get encoding
        private static Encoding GetEncoding(string x_Encodingname)
        {
            // A name equal to the system default encoding, ignoring case and hyphens, returns
            // Encoding.Default itself. For example, windows1252 matches Windows-1252 on a machine
            // whose default is that code page. A null name throws NullReferenceException.
            if (Encoding.Default.WebName.Trim().ToLower().Replace("-", "") == x_Encodingname.Trim().ToLower().Replace("-", ""))
                return System.Text.Encoding.Default;
            // unicodefffe is the WebName of BigEndianUnicode, so a name stored from that WebName
            // maps back. Any other unknown name falls back to Encoding.UTF8, which writes a byte
            // order mark through StreamWriter.
            switch (x_Encodingname.Trim().ToLower())
            {
                case "shift-jis":
                    return System.Text.Encoding.GetEncoding(932);
                case "us-ascii":
                    return System.Text.Encoding.ASCII;
                case "unicodefffe":
                    return System.Text.Encoding.BigEndianUnicode;
                case "iso-8859-1":
                    return System.Text.Encoding.GetEncoding(28591);
                case "windows-1252":
                    return System.Text.Encoding.GetEncoding(1252);
                default:
                    return System.Text.Encoding.UTF8;
            }
        }
        #endregion get encoding
 
        #endregion QuoteText
 
        #region SetColumnReadOnly
        /// <summary>  
        /// SetColumnReadOnly
        /// </summary>
        /// <param name="x_Table">X_ table.</param>
        /// <param name="x_ReadOnly">X_ read only.</param>
        public static void SetColumnReadOnly(System.Data.DataTable x_Table, bool x_ReadOnly)
        {
            foreach (DataColumn Col in x_Table.Columns)
            {
                Col.ReadOnly = x_ReadOnly;
            }
        }
 
        /// <summary>  
        /// SetColumnReadOnly
        /// </summary>
        /// <param name="x_Table">X_ table.</param>
        /// <param name="x_ColumnNames">X_ column names.</param>
        /// <param name="x_ReadOnly">X_ read only.</param>
        public static void SetColumnReadOnly(System.Data.DataTable x_Table, string[] x_ColumnNames, bool x_ReadOnly)
        {
            for (int iIndex = 0; ((iIndex < x_ColumnNames.Length)); iIndex = (iIndex + 1))
            {
                // A name that is not in the table gives a null column here and throws
                // NullReferenceException.
                x_Table.Columns[x_ColumnNames[iIndex]].ReadOnly = x_ReadOnly;
            }
        }
        #endregion SetColumnReadOnly
 
        #region Default value and null value
 
        /// <summary>  
        /// Converts the members in datacolumns with value DBNull to the .
        /// default value for that type.
        /// Does not set the default value.
        /// </summary>
        /// <param name="x_Table">X_ table.</param>
        public static void ConvertNullableNumericToZero(System.Data.DataTable x_Table)
        {
            // Only columns where IsRequired() is false are filled. Long, short and other numeric
            // types are left as they are.
            foreach (DataColumn col in x_Table.Columns)
            {
                //if datatype is nullable
                if ((col.DataType == typeof(int)
                    || col.DataType == typeof(double)
                    || col.DataType == typeof(float)
                    || col.DataType == typeof(decimal)) && col.IsRequired() == false)
                {
                    // for each row
                    foreach (DataRow row in x_Table.Rows)
                    {
                        // get the system filled default value
                        object defvalue = Activator.CreateInstance(col.DataType);
 
                        // Activator gives the boxed zero of the column type (0, 0.0 or 0m), so the
                        // cell takes it without conversion.
                        if (row[col] == System.DBNull.Value)
                            row[col] = defvalue; //upd cell
                    }
                }
            }
        }
 
        /// <summary>  
        /// Convert null values to false for nullable boolean types
        /// </summary>
        /// <param name="x_Table">X_ table.</param>
        public static void ConvertNullableBooleanToFalse(System.Data.DataTable x_Table)
        {
            foreach (DataColumn col in x_Table.Columns)
            {
                if (col.DataType == typeof(bool))
                {
                    if (col.IsRequired() == false)
                    {
                        foreach (DataRow row in x_Table.Rows)
                        {
                            if (row[col] == System.DBNull.Value)
                                row[col] = false;
                        }
                    }
                }
            }
        }
 
        /// <summary>  
        /// Converts the DB null to default value for for the whole set.
        /// For all tables one by one
        /// </summary>
        /// <param name="x_DataSet">X_ data set.</param>
        public static void ConvertDBNullToDefaultValue(System.Data.DataSet x_DataSet)
        {
            foreach (DataTable table in x_DataSet.Tables)
            {
                ConvertDBNullToDefaultValue(table);
            }
        }
 
        /// <summary>
        /// Converts several members to zero on a set of conditions instead of DBNull
        /// 1. Before editing a DataTable in a grid, this can create problems otherwise
        /// 2. If DataTable will be written to text file
        /// </summary>
        /// <param name="x_Table">X_ table.</param>
        public static void ConvertDBNullToDefaultValue(System.Data.DataTable x_Table)
        {
            // Each handled type ends with continue, so a column is filled at most once. Columns
            // where IsRequired() is true keep their DBNull cells.
            foreach (DataColumn col in x_Table.Columns)
            {
                if (col.DataType == typeof(bool))
                {
                    if (col.IsRequired() == false)
                    {
                        foreach (DataRow row in x_Table.Rows)
                        {
                            if (row[col] == System.DBNull.Value)
                                row[col] = false;
                        }
 
                        continue;
                    }
                }
                if (col.DataType == typeof(int) || col.DataType == typeof(double) || col.DataType == typeof(float) || col.DataType == typeof(decimal))
                {
                    if (col.IsRequired() == false)
                    {
                        // for each row
                        foreach (DataRow row in x_Table.Rows)
                        {
                            // get the system filled default value
                            object defvalue = Activator.CreateInstance(col.DataType);
 
                            if (row[col] == System.DBNull.Value)
                                row[col] = defvalue; //upd cell
                        }
                        continue;
                    }
                }
                if (col.DataType == typeof(string))
                {
                    if (col.IsRequired() == false)
                    {
                        foreach (DataRow row in x_Table.Rows)
                        {
                            if (row[col] == System.DBNull.Value)
                                row[col] = string.Empty;
                        }
                        continue;
                    }
                }
 
                // Hotfix for problem with winforms and comboboxes in winforms 4.5.4. If the type is datetime and allow db null is false, the winform control cant set it correctly and the control needs to know that it can have Null values. Default Null vÃ¦rdien i Database er ikke sat til type: DateTime kun string
                if (col.DataType == typeof(DateTime) && col.IsRequired() == false)
                {
                    // DateTime cells keep DBNull here; the column is only flagged in
                    // ExtendedProperties. ReplaceNullDate is the method that fills them.
                    col.ExtendedProperties["AllowDBNull"] = true;
                }
            }
        }
 
        /// <summary>  
        /// ReplaceNullDate
        /// </summary>
        /// <param name="x_Table">X_ table.</param>
        public static void ReplaceNullDate(System.Data.DataTable x_Table)
        {
            foreach (DataColumn col in x_Table.Columns)
            {
                if (col.DataType == typeof(DateTime))
                {
                    if (col.IsRequired() == false)
                    {
                        foreach (DataRow row in x_Table.Rows)
                        {
                            // Utils.Default.NullDate stands in for a missing date, so code reading
                            // the table has to compare against it instead of DBNull.
                            if (row[col] == System.DBNull.Value)
                                row[col] = Utils.Default.NullDate;
                        }
                    }
                }
            }
        }
        #endregion
 
        #region AddColumn
        /// <summary>  
        /// AddColumn
        /// </summary>
        /// <param name="x_Table">X_ table.</param>
        /// <param name="x_ColumnKey">X_ column key.</param>
        /// <param name="x_DataType">X_ data type.</param>
        public static System.Data.DataColumn AddColumn(System.Data.DataTable x_Table, string x_ColumnKey, System.Type x_DataType)
        {
            // Throws DuplicateNameException when the table already has a column with that name.
            System.Data.DataColumn Col = x_Table.Columns.Add(x_ColumnKey, x_DataType);
            return (Col);
        }
 
        /// <summary>  
        /// AddColumn
        /// </summary>
        /// <param name="x_Table">X_ table.</param>
        /// <param name="x_ColumnKey">X_ column key.</param>
        /// <param name="x_DataType">X_ data type.</param>
        /// <param name="x_Caption">X_ caption.</param>
        public static System.Data.DataColumn AddColumn(System.Data.DataTable x_Table, string x_ColumnKey, System.Type x_DataType, string x_Caption)
        {
            System.Data.DataColumn Col = AddColumn(x_Table, x_ColumnKey, x_DataType);
            Col.Caption = x_Caption;
            return (Col);
        }
        #endregion AddColumn
 
        #region AdjustColumnPositions
        /// <summary>  
        /// AdjustColumnPositions
        /// </summary>
        /// <param name="x_SchemaTable">X_ schema table.</param>
        /// <param name="x_Target">X_ target.</param>
        public static void AdjustColumnPositions(System.Data.DataTable x_SchemaTable, System.Data.DataTable x_Target)
        {
            // Same instance, so the columns are already in order.
            if (x_SchemaTable == x_Target)
                return;
 
            DataColumn[] newColumns = new DataColumn[x_SchemaTable.Columns.Count];
 
 
            int index = 0;
            foreach (DataColumn col in x_SchemaTable.Columns)
            {
                // Every schema column must exist in the target, or this throws
                // NullReferenceException. Target columns that are not in the schema end up after
                // the schema columns.
                x_Target.Columns[col.ColumnName].SetOrdinal(index);
                newColumns[index] = x_Target.Columns[col.ColumnName];
                index++;
            }
 
            index = 0;
            foreach (DataColumn col in newColumns)
            {
                x_Target.Columns.Remove(col);
                x_Target.Columns.Add(col);
                col.SetOrdinal(index);
                index++;
            }
        }
        #endregion AdjustColumnPositions
 
        /// <summary>  
        /// MergeSchema
        /// </summary>
        /// <param name="x_SchemaTable">X_ schema table.</param>
        /// <param name="x_Target">X_ target.</param>
        public static void MergeSchema(System.Data.DataTable x_SchemaTable, System.Data.DataTable x_Target)
        {
            if (x_SchemaTable == x_Target)
                return;
            foreach (DataColumn col in x_SchemaTable.Columns)
            {
                if (!x_Target.Columns.Contains(col.ColumnName))
                {
                    // Only name, type, expression and mapping are copied; caption, AllowDBNull and
                    // MaxLength keep their defaults. A column already present under that name
                    // keeps its own type.
                    x_Target.Columns.Add(new DataColumn(
                        col.ColumnName, col.DataType, col.Expression, col.ColumnMapping));
                }
            }
        }
 
        #region FillDictionary
        /// <summary>  
        /// Method for filling from and to a Dictionary in one line.
        /// DataTableUtils.FillDictionary(myDictionary,myTable,"ID","Text")
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="K"></typeparam>
        /// <param name="x_DictionaryToFill">X_ dictionary to fill.</param>
        /// <param name="tbl">The TBL.</param>
        /// <param name="x_KeyColumnName">X_ key column name.</param>
        /// <param name="x_ValueColumnName">X_ value column name.</param>
        public static void FillDictionary<T, K>(Dictionary<T, K> x_DictionaryToFill, System.Data.DataTable tbl, string x_KeyColumnName, string x_ValueColumnName)
        {
            int currentRow = 0;
            while (currentRow != tbl.Rows.Count)
            {
                // Dictionary.Add throws on a repeated key, so the key column must be unique in the
                // table.
                x_DictionaryToFill.Add(tbl.Rows[currentRow][x_KeyColumnName].To<T>(), tbl.Rows[currentRow][x_ValueColumnName].To<K>());
                currentRow++;
            }
        }
        #endregion
 
        #region FillList  
        /// <summary>  
        /// Method for filling a List<T> in one line.             .
		/// List<int> myList = DataTableUtils.FillList<int>(myTable, "ColumnName");
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="tbl">The TBL.</param>
        /// <param name="x_ColumnName">X_ column name.</param>
        public static System.Collections.Generic.List<T> FillList<T>(System.Data.DataTable tbl, string x_ColumnName) where T : new()
        {
            int currentRow = 0;
            System.Collections.Generic.List<T> newObjList = new System.Collections.Generic.List<T>();
            while (currentRow != tbl.Rows.Count)
            {
                newObjList.Add(tbl.Rows[currentRow][x_ColumnName].To<T>());
                currentRow++;
            }
            return newObjList;
        }
        #endregion
 
        #region ExtendedProperties
        /// <summary>  
        /// SetColumnExtendedProperties
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_Properties">X_ properties.</param>
        /// </summary>
        public static void SetColumnExtendedProperties(System.Data.DataColumn x_Column, System.Collections.Generic.Dictionary<string, object> x_Properties)
        {
            foreach (KeyValuePair<string, object> Pair in x_Properties)
            {
                // ExtendedProperties is a Hashtable, and Add throws when the key is already set on
                // the column.
                x_Column.ExtendedProperties.Add(Pair.Key, Pair.Value);
            }
        }
 
        /// <summary>  
        /// GetExtendedProperty
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="x_Column">X_ column.</param>
        /// <param name="x_Key">X_ key.</param>
        /// <param name="x_Default">X_ default.</param>
        public static T GetExtendedProperty<T>(System.Data.DataColumn x_Column, string x_Key, T x_Default)
        {
            object Value = x_Column.ExtendedProperties[x_Key];
 
            if (Value == null || Value is System.DBNull)
                return (x_Default);
            // Only an exact type match is cast directly. A subtype or any other type goes through
            // the TypeConverter of T, for example the string "true" to bool. A conversion the
            // converter cannot do throws NotSupportedException.
            if (Value.GetType() == typeof(T))
                return ((T)Value);
            else
                return ((T)System.ComponentModel.TypeDescriptor.GetConverter(typeof(T)).ConvertFrom(Value));
        }
        #endregion ExtendedProperties
    }
}
