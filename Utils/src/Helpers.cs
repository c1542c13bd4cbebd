using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Utils
{
    /// <summary>
    /// Name and version of the running program.
    /// </summary>
    public static class ApplicationNameHelper
    {
        public static string GetAssemblyVersion()
        {
            Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return assembly.GetName().Version.ToString();
        }
    }

    public static class ErrorHelper
    {
        /// <summary>
        /// "Class.Method" of the stack frame x_Depth frames above this method.
        /// </summary>
        public static string GetCallerClassMethod(int x_Depth)
        {
            StackFrame frame = new StackFrame(x_Depth, false);
            MethodBase method = frame.GetMethod();
            if (method == null)
                return string.Empty;
            return (method.DeclaringType != null ? method.DeclaringType.Name + "." : "") + method.Name;
        }
    }

    public static class ExcptHelper
    {
        public static void CheckArgumentNullException(object x_Argument, string x_Name)
        {
            if (x_Argument == null)
                throw new ArgumentNullException(x_Name);
        }
    }

    /// <summary>
    /// Where the program runs from.
    /// </summary>
    public static class AppEnvironment
    {
        public static string ExecutablePath
        {
            get { return Path.GetDirectoryName((Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).Location); }
        }

        public static class RuntimeInfo
        {
            /// <summary>
            /// Started from a ClickOnce deployment (its application-data directory is set).
            /// </summary>
            public static bool IsClickOnce
            {
                get { return AppDomain.CurrentDomain.GetData("DataDirectory") != null && AppDomain.CurrentDomain.ActivationContext != null; }
            }
        }
    }

    /// <summary>
    /// Paths of the data files that ship beside the program.
    /// </summary>
    public static class FilesAndFolder
    {
        public static string CountryCodesFilePath { get { return Path.Combine(AppEnvironment.ExecutablePath, "CountryCodes.txt"); } }
        public static string AirportCodesFilePath { get { return Path.Combine(AppEnvironment.ExecutablePath, "AirportCodes.txt"); } }
        public static string CurrencyCodesFilePath { get { return Path.Combine(AppEnvironment.ExecutablePath, "CurrencyCodes.txt"); } }
    }

    public static class StringExtensions
    {
        /// <summary>
        /// The string, or x_Default when it is null or empty.
        /// </summary>
        public static string IfNullOrEmpty(this string x_Value, string x_Default)
        {
            return string.IsNullOrEmpty(x_Value) ? x_Default : x_Value;
        }

        /// <summary>
        /// True when the string is null or empty.
        /// </summary>
        public static bool IsEmpty(this string x_Value)
        {
            return string.IsNullOrEmpty(x_Value);
        }

        /// <summary>
        /// The string, or x_Default when it is null.
        /// </summary>
        public static string GetValueOrDefault(this string x_Value, string x_Default)
        {
            return x_Value ?? x_Default;
        }

        /// <summary>
        /// The string without x_Suffix at its end; x_Repeat takes off every repeat of it.
        /// </summary>
        public static string RemoveSuffix(this string x_Value, string x_Suffix, bool x_IgnoreCase, bool x_Repeat)
        {
            if (string.IsNullOrEmpty(x_Value) || string.IsNullOrEmpty(x_Suffix))
                return x_Value;
            StringComparison comparison = x_IgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            while (x_Value.EndsWith(x_Suffix, comparison))
            {
                x_Value = x_Value.Substring(0, x_Value.Length - x_Suffix.Length);
                if (!x_Repeat)
                    break;
            }
            return x_Value;
        }

        /// <summary>
        /// The string with every character that a file name may not hold replaced by '_'.
        /// </summary>
        public static string GetFilenameSafeString(this string x_Value)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
                x_Value = x_Value.Replace(c, '_');
            return x_Value;
        }
    }
}
