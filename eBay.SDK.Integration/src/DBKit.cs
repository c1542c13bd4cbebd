/*
 * Runs SQL through OLE DB against one stored connection string, using either short-lived
 * connections or connections the caller supplies. Each convenience overload opens its own
 * connection, hands it to the overload that takes a connection, and closes it in a finally block,
 * while the connection-taking overloads leave opening and closing to the caller. Commands get
 * their arguments bound positionally, named @p0, @p1 and so on, and get the stored timeout applied
 * when it is non-zero. Identity inserts run the insert and then SELECT @@IDENTITY on the same
 * command and connection.
 */
using System;
using System.Data;
using System.Data.SqlClient; // Using directives for SQL Server
using System.Data.OleDb;

using eBay.SDK.Model;
using eBay.SDK.Util;

using InParam=eBay.SDK.Util.DBParam;

namespace eBay.SDK.Integration
{

    /// <summary>
    /// A utility class that provides simple method to execute SQL statement .
    /// </summary> 
    [System.Runtime.InteropServices.ClassInterfaceAttribute(
         System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DBKit
    {
        /// <summary>
        /// Every connection from GetConnection is built from this string, set by the constructor or
        /// the ConnectionString property.
        /// </summary>
        private String connStr ;
        /// <summary>
        /// 0 means leave the provider's default command timeout in place.
        /// </summary>
        private int mCommandTimeout = 0;

        /// <summary>
        /// A null or empty connection string selects the encrypted Jet file eBaySales.mdb under
        /// currentDir.
        /// </summary>
        public DBKit( string connectionString, string currentDir )
        {
            if ( ( connectionString != null ) && ( connectionString != "" ) )
            {
                connStr = connectionString;
            }
            else 
            {
                // For example, currentDir "C:\app" gives Data Source=C:\app/eBaySales.mdb.
                connStr = 
                    "Provider=Microsoft.Jet.OLEDB.4.0;" +
                    "Data Source=" + currentDir + "/eBaySales.mdb;" +
                    "Persist Security Info=False;" +
                    "Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD;" +
                    "Jet OLEDB:Encrypt Database=True";
            }
        }
        
        /// <summary>
        /// The value is in seconds and is copied onto each command as it is created, so changing it
        /// does not affect commands that already exist.
        /// </summary>
        public int CommandTimeout
        {
            get { return mCommandTimeout; }
            set { mCommandTimeout = value; }
        }
        
        public bool IsAccessDatabase()
        {
            return DBUtil.IsJetConnectionString(connStr);
        }

        public OleDbConnection GetConnection()
        {
            // The connection is returned unopened, and the caller owns opening and closing it.
            OleDbConnection conn = new OleDbConnection(connStr);
            return conn;
        }

        public OleDbCommand GetOleDbCommand(string cmdText, OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand(cmdText, conn);

            InitOleDbCommand(cmd);

            return cmd;
        }

        private void InitOleDbCommand(OleDbCommand cmd)
        {
            if (mCommandTimeout != 0)
            {
                // A negative value makes the OleDbCommand setter throw ArgumentException, so an
                // invalid timeout only surfaces when a command is created.
                cmd.CommandTimeout = mCommandTimeout;
            }
        }
        
        public string ConnectionString
        {
            get { return this.connStr; }
            // Connections already created keep the string they were built with, and only later
            // GetConnection calls see the new value.
            set { this.connStr = value; }
        }

        public int RunUpdate(string query, params Object[] param)
        {
            int rowAffected = 0;
            OleDbConnection conn = null;
            try
            {
                conn = GetConnection();                
                conn.Open();                
                rowAffected = RunUpdate(conn, query, param);
            }
            catch (OleDbException e)
            {
                throw e;
            }
            finally
            {
                // If GetConnection throws, conn is still null here, so Close is
                // skipped and the first error propagates.
                if (conn != null) conn.Close();
            }
            return rowAffected;
        }

        /// <summary>
        /// The connection must already be open. ExecuteNonQuery returns the affected row count, so
        /// an UPDATE that matches 3 rows returns 3.
        /// </summary>
        public int RunUpdate(OleDbConnection conn, string query, params Object[] param)
        {
            int rowAffected = 0;
            OleDbCommand cmd = CreateCommand(conn, query, param);
            InitOleDbCommand(cmd);
            rowAffected = cmd.ExecuteNonQuery();
            return rowAffected;
        }

        public int RunInsertIntoIdentity(string query, params Object[] param)
        {
            OleDbConnection conn = null;
            try
            {
                conn = GetConnection();
                conn.Open();
                return RunInsertIntoIdentity(conn, query, param);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
        }
        
        public int RunInsertIntoIdentity(OleDbConnection conn, string query, params Object[] param)
        {
            int ret;
            OleDbCommand cmd = CreateCommand(conn, query, param);
            InitOleDbCommand(cmd);
            cmd.ExecuteNonQuery();
            // Reusing the same command keeps the SELECT on the insert's connection, and @@IDENTITY
            // reports the last identity generated on that connection.
            cmd.CommandText =  "SELECT @@IDENTITY" ;
            Object obj = cmd.ExecuteScalar();
            // Jet returns an int, while other providers can return a decimal; anything else
            // throws.
            if(obj is int)
            {
                ret = (int)obj;
            }
            else if(obj is decimal)
            {
                // For example, 42m becomes 42. A value outside the int range makes ToInt32 throw
                // OverflowException.
                ret = decimal.ToInt32((decimal)obj);
            }
            else
            {
                throw new SdkException ("Unkonwn data type returned for IDENTITY column");
            }
            return ret;
        }

        
        public static OleDbCommand CreateCommand(OleDbConnection conn, string query, params Object[] param)
        {
            // make sure the params are in the proper format
            OleDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = query ;

            // With no extra arguments, param is an empty array and the loop is skipped, so the
            // query runs unparameterised.
            for (int i = 0; i < param.Length; i++)
            {
                Object obj = param[i];
                if (obj is DBParam)
                {
                    DBParam p = (DBParam) obj;
                    // The declared type from DBParam is set before the value, so the value is
                    // converted to that type rather than having a type inferred from it.
                    OleDbParameter op = new OleDbParameter("@p" + i, p.Type);
                    cmd.Parameters.Add(op);
                    // Workaround for the Jet OLEDB provider bug - the decimal type always 18,2
                    if (p.Value is decimal)
                        op.Value = ((decimal) p.Value).ToString();
                    else
                        op.Value = p.Value;
                }
                else if (obj is decimal)
                {
                    // Workaround for the Jet OLEDB provider bug - the decimal type always 18,2
                    cmd.Parameters.Add( "@p" + i, obj.ToString() );                    
                }
                else
                {
                    // This overload infers the OleDbType from the runtime type of obj.
                    cmd.Parameters.Add( "@p" + i, obj);                    
                }
            }

            return cmd;
        }
		
        public DataSet LoadIntoDataSet(string tableName, string query, params Object[]paramList)
        {
            OleDbConnection conn = null;
            DataSet ds = null;
            try
            {
                conn = GetConnection();
                conn.Open();

                OleDbDataAdapter oda = new OleDbDataAdapter();
                // GetOleDbCommand applies the timeout, unlike the raw CreateCommand path.
                oda.SelectCommand = GetOleDbCommand(query, conn);
                // Parameters are bound in order to the "?" placeholders in the query.
                foreach (Object param in paramList)
                {
                    // Unlike CreateCommand, this loop does not unwrap DBParam and does not
                    // stringify decimals, so each argument is bound as-is.
                    oda.SelectCommand.Parameters.Add("?", param);
                }
                OleDbCommandBuilder eb = new OleDbCommandBuilder(oda);

                ds = new DataSet();
                // Fill stores the rows in a DataTable named tableName. Because the connection is
                // already open, Fill leaves it open, and the finally block closes it.
                oda.Fill(ds, tableName);

            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return ds;
        }

        
        /// <summary>
        /// The connection must already be open before this is called.
        /// </summary>
        public IDataReader RunSelect(OleDbConnection conn, string query, params Object[] param)
        {
            // The reader keeps the caller's connection busy; the caller must close both.
            OleDbCommand cmd = DBUtil.CreateCommand(conn, query, param);
            InitOleDbCommand(cmd);
            return cmd.ExecuteReader() ;
        }

    }
}
