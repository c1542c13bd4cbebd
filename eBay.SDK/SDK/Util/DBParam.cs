/*
 * Pairs an OleDb column type with the value to pass as one database command parameter.
 */
using System;
using System.Runtime.CompilerServices;

namespace eBay.SDK.Util
{
    public class DBParam
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DBParam(System.Data.OleDb.OleDbType type, object obj)
        {
            Type = type;
            Value = obj;
        }

        /// <summary>
        /// Both fields are public and can be changed after construction.
        /// </summary>
        public System.Data.OleDb.OleDbType Type;
        public object Value;
    }
}
