using System;
using System.Collections.Generic;
using combit.Reporting;

namespace ElviZa.CLR_Interface
{
    /// <summary>
    /// The external functions the print jobs give List &amp; Label (PrintJobBase.FillDictionary): a
    /// report keeps values across its rows with SetVariable(name, value) and reads them with
    /// GetVariable(name). The _CS handlers serve the C# expression language, whose names are
    /// case-sensitive; the others serve VB.NET, whose are not.
    /// </summary>
    public static partial class ListLabelHandler
    {
        static readonly Dictionary<string, object> _Variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public static void SetVariable(object sender, ExternalFunctionEventArgs e)
        {
            SetVariable(e, StringComparison.OrdinalIgnoreCase);
        }

        public static void GetVariable(object sender, ExternalFunctionEventArgs e)
        {
            GetVariable(e, StringComparison.OrdinalIgnoreCase);
        }

        public static void SetVariable_CS(object sender, ExternalFunctionEventArgs e)
        {
            SetVariable(e, StringComparison.Ordinal);
        }

        public static void GetVariable_CS(object sender, ExternalFunctionEventArgs e)
        {
            GetVariable(e, StringComparison.Ordinal);
        }

        static void SetVariable(ExternalFunctionEventArgs e, StringComparison x_Comparison)
        {
            if (!string.Equals(e.FunctionName, "SetVariable", x_Comparison) || e.Parameters == null || e.Parameters.Length < 2) return;
            lock (_Variables) _Variables[Convert.ToString(e.Parameters[0])] = e.Parameters[1];
            e.Result = e.Parameters[1];
        }

        static void GetVariable(ExternalFunctionEventArgs e, StringComparison x_Comparison)
        {
            if (!string.Equals(e.FunctionName, "GetVariable", x_Comparison) || e.Parameters == null || e.Parameters.Length < 1) return;
            lock (_Variables) e.Result = _Variables.TryGetValue(Convert.ToString(e.Parameters[0]), out object value) ? value : "";
        }
    }
}
