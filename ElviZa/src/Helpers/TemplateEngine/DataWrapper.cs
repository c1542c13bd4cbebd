/*
 * Two public classes for the template engine: DataTableWrapper presents a table through its column
 * collection, column count, row list and name, and DataRowWrapper reads one row's value as a
 * string by column name. Each is built from the System.Data object it wraps and keeps it in a
 * private field that starts as null.
 */
using System.Data;
using System.Collections;
using System.Reflection;

namespace ElviZa.Helpers.TemplateEngine
{
	#region DataTableWrapper

    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation=true, ApplyToMembers = true)]
    public class DataTableWrapper
    {
        private DataTable _dt = null;
        /// <summary>
        /// Rows are held in an untyped ArrayList, so whoever reads the Rows property gets each
        /// element as object and has to cast it.
        /// </summary>
        private ArrayList _Rows = null;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataTableWrapper(DataTable x_DataTable)
        {
        }

        public DataColumnCollection Columns
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }
        public int ColumnCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return -1;
            }
        }
        public ArrayList Rows
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }
        public string TableName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return null;
            }
        }

    }

    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation=true, ApplyToMembers = true)]
    public class DataRowWrapper
    {
        /// <summary>
        /// The wrapped row. GetString looks values up by column name, not by index.
        /// </summary>
        private DataRow _Row = null;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataRowWrapper(DataRow x_Row)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetString(string columnName)
        {
            return null;
        }
    }
    #endregion
}
