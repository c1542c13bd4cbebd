// Stand-in for the List & Label reporting library: only the members this project calls.
// There is no designer or printer engine here: Print() walks the data source, raises the
// auto-define events for each field and, for an export, writes the rows as text to the export file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using combit.Reporting.DataProviders;

namespace combit.Reporting
{
    public enum LlProject { List, Label, Card, Letter }

    public enum LlPrintMode { Normal, Export, Preview, PreviewControl }

    public enum LlAutoMasterMode { None, AsFields, AsVariables }

    public enum LlParamType { String, Bool }

    public enum LlExportOption { ExportPath, ExportFile }

    public enum LlPrintOption { Copies }

    public enum LlFieldType { Auto, Text, Drawing }

    public enum DictionaryAccessMode { Normal, ExternalFunction }

    public enum ExpressionLanguage { Default, VBNet }

    public class EvaluateFunctionEventArgs : EventArgs
    {
        public object Parameter1 { get; set; }
        public object Parameter2 { get; set; }
        public object ResultValue { get; set; }
    }

    /// <summary>A function the report designer offers; EvaluateFunction computes its value.</summary>
    public class DesignerFunction
    {
        public string FunctionName { get; set; }
        public string Description { get; set; }
        public string GroupName { get; set; }
        public int MinimalParameters { get; set; }
        public int MaximumParameters { get; set; }
        public LlParamType ResultType { get; set; }

        public event EventHandler<EvaluateFunctionEventArgs> EvaluateFunction;
    }

    public class AutoDefineElementEventArgs : EventArgs
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public bool Suppress { get; set; }
    }

    public class AutoDefineExpressionEventArgs : AutoDefineElementEventArgs
    {
        public string Expression { get; set; }
        public Func<List<ITableColumn>, object> EvaluationCallback { get; set; }
    }

    public class DefineElementsEventArgs : EventArgs
    {
        public ListLabel ListLabel { get; set; }
        public object[] ExpressionParameters { get; set; }
    }

    public class VariableHelpTextEventArgs : DefineElementsEventArgs
    {
        public string VariableName { get; set; }
        public string HelpText { get; set; }
    }

    /// <summary>A function the report calls by name; a handler that knows it sets Result.</summary>
    public class ExternalFunctionEventArgs : EventArgs
    {
        public string FunctionName { get; set; }
        public object[] Parameters { get; set; }
        public object Result { get; set; }
    }

    /// <summary>Names of the fields or variables a report is given.</summary>
    public class ElementCollection : List<string>
    {
    }

    public class ExportOptionCollection : Dictionary<LlExportOption, string>
    {
    }

    public class LlCore
    {
        internal readonly Dictionary<LlPrintOption, int> PrintOptions = new Dictionary<LlPrintOption, int>();

        public void LlPrintSetOption(LlPrintOption x_Option, int x_Value)
        {
            PrintOptions[x_Option] = x_Value;
        }
    }

    /// <summary>The preview pane a report can be shown in.</summary>
    public class ListLabelPreviewControl : Control
    {
        public enum Toolbars { Default, None }

        public Toolbars Toolbar { get; set; }
        public int? PageHeight { get; set; }
        public int? PageWidth { get; set; }
        /// <summary>The kind of project shown.</summary>
        public LlProject Project { get; set; }

        /// <summary>Shows the given engine's output: the engine prints into this pane.</summary>
        public void Init(ListLabel x_ListLabel)
        {
            x_ListLabel.PreviewControl = this;
        }
    }

    public class ListLabel : IDisposable
    {
        public object DataSource { get; set; }
        public LlPrintMode AutoDestination { get; set; }
        public string AutoProjectFile { get; set; }
        public LlProject AutoProjectType { get; set; }
        public bool AutoShowPrintOptions { get; set; }
        public string AutoDesignerTitle { get; set; }
        public LlAutoMasterMode AutoMasterMode { get; set; }
        public ListLabelPreviewControl PreviewControl { get; set; }
        public DictionaryAccessMode DictionaryAccessMode { get; set; }
        public ExpressionLanguage ExpressionLanguage { get; set; }
        public ExportOptionCollection ExportOptions { get; } = new ExportOptionCollection();
        public LlCore Core { get; } = new LlCore();
        public List<DesignerFunction> DesignerFunctions { get; } = new List<DesignerFunction>();
        public ElementCollection Fields { get; } = new ElementCollection();
        public ElementCollection Variables { get; } = new ElementCollection();

        public event EventHandler<AutoDefineElementEventArgs> AutoDefineVariable;
        public event EventHandler<AutoDefineElementEventArgs> AutoDefineField;
        public event EventHandler DefinePrintOptions;
        public event EventHandler<VariableHelpTextEventArgs> VariableHelpTextRequest;
        public event EventHandler<VariableHelpTextEventArgs> FieldHelpTextRequest;
        /// <summary>Raised for the report's calls of functions the program provides (no report here calls one).</summary>
        public event EventHandler<ExternalFunctionEventArgs> ExternalFunctions;

        /// <summary>The first data set registered is the data source (the name a report would give it is not used here).</summary>
        public void RegisterData(System.Data.DataSet x_Data, string x_Name)
        {
            if (DataSource == null)
                DataSource = x_Data;
        }

        public void Print()
        {
            Print(AutoProjectType, null);
        }

        public void Print(LlProject x_Project, Stream x_Template)
        {
            DefinePrintOptions?.Invoke(this, EventArgs.Empty);
            var provider = DataSource as IDataProvider;
            var dataSet = DataSource as System.Data.DataSet;
            if (provider == null && (dataSet == null || dataSet.Tables.Count == 0))
            {
                return;
            }

            var text = new StringBuilder();
            ITable master = provider?.Tables.FirstOrDefault();
            if (master != null)
            {
                foreach (ITableRow row in master.Rows)
                    AppendRow(text, row.Columns.Select(c => new KeyValuePair<string, object>(c.ColumnName, c.Content)));
            }
            else if (dataSet != null)
            {
                // A registered data set: the rows of its first table.
                foreach (System.Data.DataRow row in dataSet.Tables[0].Rows)
                    AppendRow(text, dataSet.Tables[0].Columns.Cast<System.Data.DataColumn>().Select(c => new KeyValuePair<string, object>(c.ColumnName, row[c])));
            }

            string path, file;
            if (AutoDestination == LlPrintMode.Export && ExportOptions.TryGetValue(LlExportOption.ExportFile, out file))
            {
                ExportOptions.TryGetValue(LlExportOption.ExportPath, out path);
                int copies;
                if (!Core.PrintOptions.TryGetValue(LlPrintOption.Copies, out copies) || copies < 1) copies = 1;
                File.WriteAllText(Path.Combine(path ?? "", file), string.Concat(Enumerable.Repeat(text.ToString(), copies)));
            }
        }

        /// <summary>Raises the auto-define event for each cell of a row and writes the row's values as a line.</summary>
        void AppendRow(StringBuilder x_Text, IEnumerable<KeyValuePair<string, object>> x_Cells)
        {
            var values = new List<string>();
            foreach (var cell in x_Cells)
            {
                var args = new AutoDefineElementEventArgs { Name = cell.Key, Value = cell.Value };
                if (AutoMasterMode == LlAutoMasterMode.AsVariables) AutoDefineVariable?.Invoke(this, args);
                else AutoDefineField?.Invoke(this, args);
                if (!args.Suppress)
                {
                    values.Add(args.Name + "=" + Convert.ToString(args.Value));
                }
            }
            x_Text.AppendLine(string.Join("\t", values));
        }

        /// <summary>No designer exists here: the project file is left as it is.</summary>
        public void Design()
        {
        }

        public void Design(LlProject x_Project, Stream x_Template)
        {
        }

        public void Dispose()
        {
        }
    }
}
