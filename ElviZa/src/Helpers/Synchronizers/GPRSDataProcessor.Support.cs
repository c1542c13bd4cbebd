using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Utils;
using Utils.DataTypes;

namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// The second part of GPRSDataProcessor: the folders, files, dialogs and tables it works with,
    /// on the program's per-user data folder, and one validation step.
    /// </summary>
    public partial class GPRSDataProcessor
    {
        private static class ConfigUserSettings
        {
            public static String DataPath
            {
                get { return new Config.Files().DirAppData; }
            }

            // The list cells of the import files hold comma separated values, so the columns are
            // separated by semicolons.
            public const String CsvDelimiter = ";";
        }

        private static class ConfigPaths
        {
            /// <summary>
            /// The named settings folder below the data folder; created when missing.
            /// </summary>
            public static String GetSettingsPath(String x_Name)
            {
                return Directory.CreateDirectory(Path.Combine(ConfigUserSettings.DataPath, x_Name)).FullName;
            }
        }

        private static class FileHelper
        {
            public static readonly Encoding UTF8NoBOM = new UTF8Encoding(false);

            public static String LoadString(String x_File)
            {
                return File.ReadAllText(x_File);
            }

            /// <summary>
            /// Keeps up to x_Keep copies of the file (file.1.bak the newest) and returns the file's
            /// path; the folder is created when x_CreateFolder is set.
            /// </summary>
            public static String Backup(String x_Folder, String x_FileName, Int32 x_Keep, Boolean x_CreateFolder = true)
            {
                if (x_CreateFolder) Directory.CreateDirectory(x_Folder);
                String file = Path.Combine(x_Folder, x_FileName);
                if (File.Exists(file) && x_Keep > 0)
                {
                    for (int i = x_Keep - 1; i > 0; i--)
                    {
                        String older = String.Format("{0}.{1}.bak", file, i);
                        if (File.Exists(older)) File.Copy(older, String.Format("{0}.{1}.bak", file, i + 1), true);
                    }
                    File.Copy(file, file + ".1.bak", true);
                }
                return file;
            }

            /// <summary>
            /// The chosen folder, or "" when the user cancels.
            /// </summary>
            public static String SelectDirectory(IWin32Window x_Owner, String x_StartFolder, String x_Title)
            {
                using (FolderBrowserDialog dlg = new FolderBrowserDialog { Description = x_Title, SelectedPath = x_StartFolder })
                {
                    return dlg.ShowDialog(x_Owner) == DialogResult.OK ? dlg.SelectedPath : "";
                }
            }

            public static String DialogOpenCsv(IWin32Window x_Owner, String x_Title, String x_File)
            {
                return ShowFileDialog(new OpenFileDialog(), x_Owner, x_Title, x_File);
            }

            public static String DialogSaveCsv(IWin32Window x_Owner, String x_Title, String x_File)
            {
                return ShowFileDialog(new SaveFileDialog(), x_Owner, x_Title, x_File);
            }

            private static String ShowFileDialog(FileDialog x_Dialog, IWin32Window x_Owner, String x_Title, String x_File)
            {
                using (x_Dialog)
                {
                    x_Dialog.Title = x_Title;
                    x_Dialog.Filter = "CSV (*.csv)|*.csv|*.*|*.*";
                    x_Dialog.InitialDirectory = Path.GetDirectoryName(x_File);
                    x_Dialog.FileName = Path.GetFileName(x_File);
                    return x_Dialog.ShowDialog(x_Owner) == DialogResult.OK ? x_Dialog.FileName : "";
                }
            }
        }

        private static class StringHelper
        {
            /// <summary>
            /// Every line end (CR, LF or CRLF) as CRLF.
            /// </summary>
            public static String NormalizeEndOfLine(String x_Text)
            {
                return x_Text == null ? null : Regex.Replace(x_Text, "\r\n|\r|\n", "\r\n");
            }

            public static String GetStackTrace(Exception x_Exception)
            {
                return x_Exception.ToString();
            }

            public static class MultilineHelper
            {
                /// <summary>
                /// The lines of a cell (any line end) joined by x_Separator.
                /// </summary>
                public static String ReplaceSeperator(String x_Text, String x_Separator)
                {
                    return String.Join(x_Separator, x_Text.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None));
                }
            }
        }

        internal static class ConversionHelper
        {
            /// <summary>
            /// A data set written as XML (as ExportCSV writes it) is read back as it is; other text
            /// is read as a delimited table whose first line names the columns.
            /// </summary>
            public static DataSet ToDataSet(String x_Text, String x_Delimiter)
            {
                DataSet ds = new DataSet();
                if (x_Text.TrimStart().StartsWith("<"))
                {
                    ds.ReadXml(new StringReader(x_Text));
                    return ds;
                }
                DataTable dt = ds.Tables.Add();
                List<List<String>> rows = ReadCsv(x_Text, x_Delimiter[0]);
                foreach (String name in rows[0])
                {
                    dt.Columns.Add(name, typeof(String));
                }
                foreach (List<String> row in rows.Skip(1).Where(r => r.Count > 1 || r[0].Length > 0))
                {
                    dt.Rows.Add(row.Take(dt.Columns.Count).ToArray());
                }
                return ds;
            }

            public static DataSet ToDataSet(DataTable x_Table)
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(x_Table.Copy());
                return ds;
            }

            /// <summary>
            /// The rows of delimited text; a quoted value may hold delimiters, line ends and
            /// doubled quotes.
            /// </summary>
            private static List<List<String>> ReadCsv(String x_Text, Char x_Delimiter)
            {
                List<List<String>> rows = new List<List<String>> { new List<String>() };
                StringBuilder value = new StringBuilder();
                Boolean quoted = false;
                for (int i = 0; i < x_Text.Length; i++)
                {
                    Char c = x_Text[i];
                    if (quoted)
                    {
                        if (c != '"') value.Append(c);
                        else if (i + 1 < x_Text.Length && x_Text[i + 1] == '"') { value.Append('"'); i++; }
                        else quoted = false;
                    }
                    else if (c == '"') quoted = true;
                    else if (c == x_Delimiter) { rows[rows.Count - 1].Add(value.ToString()); value.Clear(); }
                    else if (c == '\n')
                    {
                        rows[rows.Count - 1].Add(value.ToString().TrimEnd('\r'));
                        value.Clear();
                        rows.Add(new List<String>());
                    }
                    else value.Append(c);
                }
                rows[rows.Count - 1].Add(value.ToString());
                return rows;
            }
        }

        /// <summary>
        /// A named table built column by column.
        /// </summary>
        private class TableHelper
        {
            public TableHelper(String x_Name)
            {
                DataTable = new DataTable(x_Name);
            }

            public DataTable DataTable { get; private set; }

            public List<DataColumn> Column { get; } = new List<DataColumn>();

            public void AddColumn(DataColumn x_Column)
            {
                DataTable.Columns.Add(x_Column);
                Column.Add(x_Column);
            }
        }

        private class GPSRValidationResult
        {
            public String Problem { get; set; }
            public String Result { get; set; }
        }

        /// <summary>
        /// One line of the CSV log: time, entry type and the data, semicolon separated and quoted.
        /// </summary>
        private class LogDataObject
        {
            private readonly List<String> _Values;

            public LogDataObject(String x_LogEntryType, params String[] x_Data)
            {
                _Values = new List<String> { DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), x_LogEntryType };
                _Values.AddRange(x_Data ?? new String[0]);
            }

            public String CSVToString()
            {
                return String.Join(";", _Values.Select(v => "\"" + (v ?? "").Replace("\"", "\"\"") + "\""));
            }
        }

        /// <summary>
        /// Runs one check unless the run is cancelled: a failed check is added to the results as
        /// an error (x_IsError) or a warning.
        /// </summary>
        private void ValidateGPSRData(CancelableObject x_CancelableObject, List<GPSRValidationResult> x_Results, Func<Boolean> x_Check, String x_Problem, Boolean x_IsError)
        {
            if (x_CancelableObject != null && x_CancelableObject.Cancel) return;
            if (!x_Check())
            {
                x_Results.Add(new GPSRValidationResult { Problem = x_Problem, Result = String.Format("{0}: {1}", x_IsError ? "ERROR" : "WARNING", x_Problem) });
            }
            _Sph.MethodSync(delegate () { _Sph.BarStatus++; });
        }

        private void ExportCSVFileAsync(DataTable dt, String file)
        {
            _Sph.MethodAsync(delegate () { ExportCSVFile(dt, file); }, 1);
        }

        /// <summary>
        /// The SKU key of a sublist of manufacturer, brand and SKU: its entries joined by spaces,
        /// as GPRSData joins manufacturer names.
        /// </summary>
        private static String SkuKeysToString(List<String> x_Keys)
        {
            return String.Join(" ", x_Keys);
        }
    }

    internal static class GPRSDataProcessorExtensions
    {
        /// <summary>
        /// The first tab control in the form's container (the form and its siblings), or null.
        /// </summary>
        public static TabControl GetMySiblingContainingDockableTabControl(this Form x_Form)
        {
            Control container = x_Form.Parent ?? x_Form;
            return FindTabControl(container);
        }

        private static TabControl FindTabControl(Control x_Control)
        {
            if (x_Control is TabControl) return (TabControl)x_Control;
            return x_Control.Controls.Cast<Control>().Select(FindTabControl).FirstOrDefault(t => t != null);
        }

        public static void SelectNextTab(this TabControl x_TabControl)
        {
            if (x_TabControl.SelectedIndex < x_TabControl.TabCount - 1) x_TabControl.SelectedIndex++;
        }

        /// <summary>
        /// Gives the table's columns the types of the given columns of the same names (only while
        /// the table holds no rows).
        /// </summary>
        public static void SetTypedColumns(this DataTable x_Table, IEnumerable<DataColumn> x_Columns)
        {
            foreach (DataColumn typed in x_Columns)
            {
                DataColumn column = x_Table.Columns[typed.ColumnName];
                if (column != null && column.DataType != typed.DataType && x_Table.Rows.Count == 0) column.DataType = typed.DataType;
            }
        }
    }
}
