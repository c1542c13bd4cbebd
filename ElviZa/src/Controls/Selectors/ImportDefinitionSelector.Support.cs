using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Serialization;

using Utils.DataMapping.Mapping;
using Utils.Sys;

namespace ElviZa.Controls.Selectors
{
    /// <summary>
    /// The names ImportDefinitionSelector calls of an older import generation: the XML format file of a flat
    /// (fixed width) data file and the importer that reads such a file into a table.
    /// </summary>
    public partial class ImportDefinitionSelector
    {
        internal static class Support
        {
            public static bool GetFileExistsFlag(string x_File)
            {
                return !string.IsNullOrEmpty(x_File) && File.Exists(x_File);
            }
        }

        /// <summary>One field of the flat file: its column name and type, where it starts and how long it is.</summary>
        public class FieldDescriptor
        {
            public string Name { get; set; }
            public string DataType { get; set; }
            public int Start { get; set; }
            public int Length { get; set; }
        }

        /// <summary>The format file: its field descriptors, stored as XML.</summary>
        [XmlRoot("DataTableFlatFileImportConfig")]
        public class DataTableFlatFileImportConfig
        {
            public List<FieldDescriptor> FieldDescriptors { get; set; } = new List<FieldDescriptor>();

            /// <summary>Reads the format file; false when it is missing or not a format file.</summary>
            public bool Read(string x_File)
            {
                if (!Support.GetFileExistsFlag(x_File))
                    return false;
                try
                {
                    using (var reader = File.OpenText(x_File))
                        FieldDescriptors = ((DataTableFlatFileImportConfig)new XmlSerializer(typeof(DataTableFlatFileImportConfig)).Deserialize(reader)).FieldDescriptors;
                    return true;
                }
                catch (InvalidOperationException)
                {
                    return false;
                }
            }
        }

        internal class StatusPublisherArgs : EventArgs
        {
            public StatusPublisherArgs(int x_Count, int x_Total)
            {
                Count = x_Count;
                Total = x_Total;
            }

            public int Count { get; private set; }
            public int Total { get; private set; }
        }

        internal class DataTableFlatFileImporter
        {
            public EventHandler<StatusPublisherArgs> StatusEventHandlerDelegate;

            public static DataTable CreateDatatableFromFieldDescriptorList(List<FieldDescriptor> x_Fields)
            {
                var table = new DataTable();
                foreach (var field in x_Fields)
                    table.Columns.Add(field.Name, string.IsNullOrEmpty(field.DataType) ? typeof(string) : Type.GetType(field.DataType, true));
                return table;
            }

            /// <summary>
            /// Adds one row per non-empty line of the data file: each field is the line's trimmed text at the
            /// field's place, converted to its column's type (empty: DBNull). Reports the count after each row.
            /// </summary>
            public void ImportDataTable(string x_File, List<FieldDescriptor> x_Fields, DataTable x_Table)
            {
                string[] lines = File.ReadAllLines(x_File);
                int count = 0;
                foreach (string line in lines)
                {
                    if (line.Trim().Length == 0)
                        continue;
                    DataRow row = x_Table.NewRow();
                    foreach (var field in x_Fields)
                    {
                        string value = field.Start >= line.Length ? "" : line.Substring(field.Start, Math.Min(field.Length, line.Length - field.Start)).Trim();
                        var column = x_Table.Columns[field.Name];
                        row[column] = value.Length == 0 ? (object)DBNull.Value : Convert.ChangeType(value, column.DataType, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    x_Table.Rows.Add(row);
                    StatusEventHandlerDelegate?.Invoke(this, new StatusPublisherArgs(++count, lines.Length));
                }
            }
        }

        /// <summary>The definition codes of the older import generation; the program names none.</summary>
        internal enum DefintionCode
        {
        }

        /// <summary>
        /// The user's receipt definition codes: the program's user settings keep none, so the selector's
        /// mapping comes only from SetImportDefinition.
        /// </summary>
        internal static class UserSettingsHandler
        {
            public static List<string> GetReceiptDefCodes()
            {
                return new List<string>();
            }
        }

        internal static class App
        {
            public static DataTableMappingConfig GetMappingConfig(DefintionCode x_Code)
            {
                throw new NotSupportedException(x_Code.ToString());
            }
        }
    }

    internal static class ImportDefinitionSelectorStatusExtensions
    {
        /// <summary>Hands the importer's row count on as the helper's progress.</summary>
        public static void OnStatusEventHandler(this StatusPublisherHelper x_Sph, object sender, ImportDefinitionSelector.StatusPublisherArgs e)
        {
            x_Sph.ProgressTotalCount = e.Total;
            x_Sph.UpdateProgress(e.Count - 1);
            x_Sph.IncreaseProgress(1);
        }
    }
}
