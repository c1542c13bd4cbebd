// Stand-in for the older eBay SDK: only the types and members this project calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace eBay.SDK.Util
{
    /// <summary>Helpers for the OleDb database of the integration library (positional ? parameters).</summary>
    public class DBUtil
    {
        public static string DB_String(object x_Value) { return x_Value == null || x_Value is DBNull ? null : x_Value.ToString(); }
        public static bool DB_Bool(object x_Value) { return !(x_Value == null || x_Value is DBNull) && Convert.ToBoolean(x_Value); }
        public static int DB_Int(object x_Value) { return x_Value == null || x_Value is DBNull ? 0 : Convert.ToInt32(x_Value); }
        public static decimal DB_decimal(object x_Value) { return x_Value == null || x_Value is DBNull ? 0m : Convert.ToDecimal(x_Value); }
        public static DateTime DB_DateTime(object x_Value) { return x_Value == null || x_Value is DBNull ? eBay.SDK.SDKUtil.NULL_TIME : Convert.ToDateTime(x_Value); }
        public static int BoolToInt(bool x_Value) { return x_Value ? 1 : 0; }

        /// <summary>The values in one flat array; array arguments are spread.</summary>
        public static object[] MakeParams(params object[] x_Values)
        {
            List<object> all = new List<object>();
            foreach (object v in x_Values)
            {
                if (v is object[] a) all.AddRange(a); else all.Add(v);
            }
            return all.ToArray();
        }

        public static object[] AppendParams(object[] x_Params, params object[] x_More) { return MakeParams(x_Params, x_More); }

        public static string[] AppendStrings(string[] x_Strings, params string[] x_More)
        {
            string[] all = new string[x_Strings.Length + x_More.Length];
            x_Strings.CopyTo(all, 0);
            x_More.CopyTo(all, x_Strings.Length);
            return all;
        }

        public static string BuildInsertQuery(string x_Table, string[] x_Columns)
        {
            return "INSERT INTO " + x_Table + " (" + string.Join(", ", x_Columns) + ") VALUES (" + string.Join(", ", Array.ConvertAll(x_Columns, c => "?")) + ")";
        }

        /// <summary>UPDATE with the columns set and the key columns in the WHERE, in that order of parameters.</summary>
        public static string BuildUpdateQuery(string x_Table, string[] x_Columns, params string[] x_Keys)
        {
            return "UPDATE " + x_Table + " SET " + string.Join(", ", Array.ConvertAll(x_Columns, c => c + "=?")) + " WHERE " + string.Join(" AND ", Array.ConvertAll(x_Keys, c => c + "=?"));
        }

        public static bool IsJetConnectionString(string x_ConnStr)
        {
            return x_ConnStr != null && x_ConnStr.IndexOf("Microsoft.Jet", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public static OleDbCommand CreateCommand(OleDbConnection x_Conn, string x_Sql, object[] x_Params)
        {
            OleDbCommand cmd = x_Conn.CreateCommand();
            cmd.CommandText = x_Sql;
            foreach (object p in x_Params ?? new object[0])
            {
                cmd.Parameters.Add(p is OleDbParameter op ? op : new OleDbParameter { Value = p ?? DBNull.Value });
            }
            return cmd;
        }

        public static IDataReader RunSelect(OleDbConnection x_Conn, string x_Sql, object[] x_Params)
        {
            return CreateCommand(x_Conn, x_Sql, x_Params).ExecuteReader();
        }
    }

    /// <summary>One SQL statement prepared once and run with many rows of values.</summary>
    public class PreparedSqlCommand : IDisposable
    {
        private readonly OleDbConnection mConn;
        private readonly OleDbCommand mCmd;

        /// <summary>x_Types holds per placeholder an OleDbType or a ready OleDbParameter.</summary>
        public PreparedSqlCommand(string x_ConnectionString, string x_Sql, object[] x_Types)
        {
            mConn = new OleDbConnection(x_ConnectionString);
            mConn.Open();
            mCmd = mConn.CreateCommand();
            mCmd.CommandText = x_Sql;
            foreach (object t in x_Types)
            {
                mCmd.Parameters.Add(t is OleDbParameter p ? p : new OleDbParameter { OleDbType = (OleDbType)t });
            }
            mCmd.Prepare();
        }

        public int Execute(params object[] x_Values)
        {
            for (int i = 0; i < x_Values.Length; i++) mCmd.Parameters[i].Value = x_Values[i] ?? DBNull.Value;
            return mCmd.ExecuteNonQuery();
        }

        public void Dispose()
        {
            mCmd.Dispose();
            mConn.Close();
        }
    }
}
