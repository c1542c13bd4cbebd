using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;

namespace Utils
{
    public static class Helper
    {
        /// <summary>
        /// x_Value converted to T (invariant culture); null and DBNull give default(T).
        /// </summary>
        public static T Cast<T>(object x_Value)
        {
            if (x_Value == null || x_Value is DBNull)
                return default(T);
            if (x_Value is T)
                return (T)x_Value;
            return (T)Convert.ChangeType(x_Value, typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The folder part of x_Path with a trailing separator: x_Path itself if it is an existing
        /// folder or ends with a separator, else the folder of the file it names ("" for a bare file name).
        /// </summary>
        public static string GetOnlyPath(string x_Path)
        {
            string path = x_Path.EndsWith("\\") || x_Path.EndsWith("/") || Directory.Exists(x_Path) ? x_Path : Path.GetDirectoryName(x_Path);
            return string.IsNullOrEmpty(path) ? "" : path.TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// x_Path with backslashes only and no trailing one (callers append @"\" and a file name).
        /// </summary>
        public static string GetRelativPathWithCorrectSlash(string x_Path)
        {
            return x_Path.Replace('/', '\\').TrimEnd('\\');
        }

        /// <summary>
        /// Objects shared application-wide by key (icons, progress loggers); an unknown key gives null.
        /// </summary>
        public class GlobalObjectStore
        {
            public static readonly GlobalObjectStore Current = new GlobalObjectStore();

            readonly Dictionary<string, object> _Objects = new Dictionary<string, object>();

            public object Get(string x_Key)
            {
                lock (_Objects)
                {
                    object obj;
                    return _Objects.TryGetValue(x_Key, out obj) ? obj : null;
                }
            }

            public void Set(string x_Key, object x_Object)
            {
                lock (_Objects)
                    _Objects[x_Key] = x_Object;
            }
        }

        public static class ExceptionHelper
        {
            /// <summary>
            /// Logs x_Ex; shows it to the user if x_ShowMessage, then rethrows it if x_Rethrow.
            /// </summary>
            public static void ProcessException(Exception x_Ex, bool x_ShowMessage, bool x_Rethrow)
            {
                Error.LogError(x_Ex, "");
                if (x_ShowMessage)
                    Error.ShowError("", x_Ex);
                if (x_Rethrow)
                    throw x_Ex;
            }
        }

        public static class ConvertingHelper
        {
            /// <summary>
            /// A table (inside a new DataSet) with the named, typed columns and one row of x_Values,
            /// each converted to its column's type.
            /// </summary>
            public static DataTable CreateDataTable(string[] x_Names, Type[] x_Types, string[] x_Values)
            {
                DataSet ds = new DataSet();
                DataTable dt = ds.Tables.Add();
                for (int i = 0; i < x_Names.Length; i++)
                    dt.Columns.Add(x_Names[i], x_Types[i]);

                DataRow row = dt.NewRow();
                for (int i = 0; i < x_Values.Length; i++)
                    row[i] = x_Values[i] == null ? (object)DBNull.Value : Convert.ChangeType(x_Values[i], x_Types[i], CultureInfo.InvariantCulture);
                dt.Rows.Add(row);
                return dt;
            }
        }
    }
}
