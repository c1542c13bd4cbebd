using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.IO;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;

namespace Utils.DB
{
    /// <summary>
    /// Utility class to create insert and update SQL statements for all supported databases.
    /// </summary>
    /// <remarks>Use the CreateQueryBuilderXXX() methods to create an instance of this class.</remarks>
    public class SqlQueryBuilder
    {
        /// <summary>
        /// Create an instance for creating SQL statements for an Microsoft SQL database.
        /// </summary>
        /// <returns>The new SqlQueryBuilder object.</returns>
        public static SqlQueryBuilder CreateMSSQL()
        {
            // Instances come only from these factories because the constructor is private. Each
            // factory sets the opening and closing delimiter for identifiers on its engine, here
            // giving [Name].
            SqlQueryBuilder oRet;

            oRet = new SqlQueryBuilder();
            oRet.WrapTableChar = '[';
            oRet.WrapColumnChar = ']';
            return oRet;
        }

        /// <summary>
        /// Create an instance for creating SQL statements for the Firebird database.
        /// </summary>
        /// <returns>The new SqlQueryBuilder object.</returns>
        public static SqlQueryBuilder CreateFirebird()
        {
            SqlQueryBuilder oRet;

            oRet = new SqlQueryBuilder();
            oRet.WrapTableChar = '"';
            oRet.WrapColumnChar = '"';
            return oRet;
        }

        /// <summary>
        /// Create an instance for creating SQL statements for the MySql database.
        /// </summary>
        /// <returns>The new SqlQueryBuilder object.</returns>
        public static SqlQueryBuilder CreateMySql()
        {
            SqlQueryBuilder oRet;

            oRet = new SqlQueryBuilder();
            oRet.WrapTableChar = '`';
            oRet.WrapColumnChar = '`';
            return oRet;
        }

        /// <summary>
        /// Keyed by column name. Every Add overload assigns through the indexer, so adding a name
        /// twice keeps only the last value. No overload stores null: null strings and
        /// DateTime.MinValue are stored as DBNull.Value.
        /// </summary>
        private Dictionary<string, object> _Parameter = new Dictionary<string, object>();
        private string _LogFile = string.Empty;
        /// <summary>
        /// Lower bound for added DateTime values. The constructor sets DateTime.MinValue, so no
        /// value is raised until a caller sets a later bound.
        /// </summary>
        private DateTime _MinDateTime;
        private char _WrapTableChar;
        private char _WrapColumnChar;

        /// <summary>
        /// Return the logfile used to log created SQL commands.
        /// </summary>
        /// <remarks>If the SQLLogFile property does an empty string is returned.</remarks>
        public string LogFile
        {
            get
            {
                return _LogFile;
            }

            set
            {
                _LogFile = value;
            }
        }

        /// <summary>
        /// Return or set the miminmal date and time. If this value is set to 'null' DateTime.MinValue is used. If set to value this value is used instead.
        /// </summary>
        public DateTime MinDateTime
        {
            get
            {
                return _MinDateTime;
            }

            set
            {
                _MinDateTime = value;
            }
        }

        /// <summary>
        /// Return or set the character to wrap table names.
        /// </summary>
        public char WrapTableChar
        {
            get
            {
                return _WrapTableChar;
            }

            set
            {
                _WrapTableChar = value;
            }
        }

        /// <summary>
        /// Return or set the character to wrap column names.
        /// </summary>
        public char WrapColumnChar
        {
            get
            {
                return _WrapColumnChar;
            }

            set
            {
                _WrapColumnChar = value;
            }
        }

        /// <summary>
        /// Initalize instance variables like MinDateTime.
        /// </summary>
        protected SqlQueryBuilder()
        {
            MinDateTime = DateTime.MinValue;
        }

        /// <summary>
        /// Clear all parameter
        /// </summary>
        public void Clear()
        {
            // Removes only the values. LogFile, MinDateTime and the wrap characters stay as set,
            // so one instance can be reused for the next row.
            _Parameter.Clear();
            return;
        }

        /// <summary>
        /// Add integer value.
        /// </summary>
        /// <param name="x_Name">A string containing the name of the parameter to be added.</param>
        /// <param name="x_Value">An int containing the value to be added.</param>
        public void Add(string x_Name, int x_Value)
        {
            _Parameter[x_Name] = x_Value;
            return;
        }

        /// <summary>
        /// Add boolean value.
        /// </summary>
        /// <param name="x_Name">A string containing the name of the parameter to be added.</param>
        /// <param name="x_Value">A boolean containing the value to be added.</param>
        public void Add(string x_Name, bool x_Value)
        {
            _Parameter[x_Name] = x_Value;
            return;
        }

        /// <summary>
        /// Add long value.
        /// </summary>
        /// <param name="x_Name">A string containing the name of the parameter to be added.</param>
        /// <param name="x_Value">A long containing the value to be added.</param>
        public void Add(string x_Name, long x_Value)
        {
            _Parameter[x_Name] = x_Value;
            return;
        }

        /// <summary>
        /// Add date and time value.
        /// </summary>
        /// <param name="x_Name">A string containing the name of the parameter to be added.</param>
        /// <param name="x_Value">A DateTime containing the value to be added.</param>
        public void Add(string x_Name, DateTime x_Value)
        {
            // DateTime.MinValue marks "no date" and is stored as DBNull.Value. Any other value
            // below MinDateTime is raised to MinDateTime, and later values are stored unchanged.
            if (x_Value != DateTime.MinValue)
            {
                // Date and time < 1.1.1753 cannot be used with MS SQL database
                if (x_Value < MinDateTime)
                    _Parameter[x_Name] = MinDateTime;
                else
                    _Parameter[x_Name] = x_Value;
            }
            else
                _Parameter[x_Name] = DBNull.Value; // MinValue results to DateTime out of bounds exception for most databases
            return;
        }

        /// <summary>
        /// Add decimal value.
        /// </summary>
        /// <param name="x_Name">A string containing the name of the parameter to be added.</param>
        /// <param name="x_Value">A decimal containing the value to be added.</param>
        public void Add(string x_Name, decimal x_Value)
        {
            _Parameter[x_Name] = x_Value;
            return;
        }

        /// <summary>
        /// Add NULL value.
        /// </summary>
        /// <param name="x_Name">A string containing the name of the parameter to be added.</param>
        /// <param name="x_Value">DbNull.Value always</param>
        public void Add(string x_Name, DBNull x_Value)
        {
            _Parameter[x_Name] = DBNull.Value;
            return;
        }

        /// <summary>
        /// Add string value and trim by a max. length.
        /// </summary>
        /// <param name="x_Name">A string containing the name of the parameter to be added.</param>
        /// <param name="x_Value">A string containing the value to be added.</param>
        /// <param name="x_MaxLength">An int containing the max. length of the string value.</param>
        public void Add(string x_Name, string x_Value, int x_MaxLength)
        {
            // A null string is stored as DBNull.Value, so the column is written as SQL NULL.
            if (x_Value == null)
            {
                _Parameter[x_Name] = DBNull.Value;
            }
            else
            {
                int iLength;

                iLength = x_Value.Length;
                // Strings longer than x_MaxLength are cut and end in "...". Shorter or equal
                // strings are stored unchanged.
                if (iLength > x_MaxLength)
                {
                    int iLeft;
                    int iRet;
                    string asRight;

                    asRight = "...";
                    // Room for the marker comes out of the kept part. For example, x_MaxLength 10
                    // and a 20-character value keep the first 7 characters plus "...", 10 in all.
                    iLeft = x_MaxLength - asRight.Length;
                    iRet = iLeft + asRight.Length;
                    if (iRet > iLength)
                    {
                        iRet = iRet - iLength;
                        iLeft = iLeft - iRet;
                    }
                    x_Value = x_Value.Left(iLeft) + asRight;
                }
                _Parameter[x_Name] = x_Value;
            }
            return;
        }

        /// <summary>
        /// Return if a parameter with a given name exists.
        /// </summary>
        public bool Contains(string x_Name)
        {
            return _Parameter.ContainsKey(x_Name);
        }

        /// <summary>
        /// Return the value of the given parameter.
        /// </summary>
        /// <param name="x_Name">Name of the parameter with the value searched.</param>
        /// <returns>Returns the value of the given parameter or DBNull.Value if the parameter does not exist.</returns>
        public object GetValue(string x_Name)
        {
            // Unknown names and names stored as NULL both return DBNull.Value. Use Contains to
            // tell them apart.
            if (Contains(x_Name))
                return _Parameter[x_Name];
            else
                return DBNull.Value;
        }

        /// <summary>
        /// Create an SQL update statement, with the add parameters .
        /// </summary>
        /// <param name="x_Con">The connection needed to execute this command.</param>
        /// <param name="x_Trans">The transaction needed to execute this command.</param>
        /// <param name="x_Table">The name of the table to be updated.</param>
        /// <param name="x_Append">Append this text to the statement.</param>
        /// <returns>Returns an instance of DbCommand containing the created SQL statement and an SQL parameter for each add parameter.</returns>
        public DbCommand CreateUpdateCommand(DbConnection x_Con, DbTransaction x_Trans, string x_Table, string x_Append)
        {
            StringBuilder osParam;
            StringBuilder osSql;
            bool bFirst;
            IEnumerator oEnumerator;
            DbCommand oDbCommand;

            // One pass over all stored parameters builds the SET list as Name = parameter,
            // separated by commas. With no parameters the list stays empty.
            bFirst = true;
            osParam = new StringBuilder();
            oEnumerator = this._Parameter.GetEnumerator();
            while (oEnumerator.MoveNext())
            {
                if (bFirst)
                    bFirst = false;
                else
                    osParam.Append(", ");

                // WrapTableChar opens and WrapColumnChar closes every identifier, for table and
                // column names alike. With MSSQL this yields [Name].
                osParam.Append(_WrapTableChar);
                osParam.Append(((KeyValuePair<string, object>)oEnumerator.Current).Key);
                osParam.Append(_WrapColumnChar);
                osParam.Append(" = ");
                osParam.Append(GetSqlParameterName(((KeyValuePair<string, object>)oEnumerator.Current).Key));
            }
            // x_Append is added as given after one space, for example a WHERE clause. It is not
            // bound as a parameter; only the stored entries are.
            if (!string.IsNullOrEmpty(x_Append))
            {
                osParam.Append(' ');
                osParam.Append(x_Append);
            }
            osSql = new StringBuilder();
            osSql.Append("UPDATE ");
            osSql.Append(_WrapTableChar);
            osSql.Append(x_Table);
            osSql.Append(_WrapColumnChar);
            osSql.Append(" SET ");
            osSql.Append(osParam.ToString());
            // CreateCommand binds one DbParameter per stored entry, named the same way as in the
            // SQL text built above.
            oDbCommand = this.CreateCommand(x_Con, x_Trans, osSql.ToString());
            return oDbCommand;
        }
        /// <summary>
        /// Create an SQL insert statement, with the add parameters.
        /// </summary>
        /// <param name="x_Con">The connection needed to execute this command.</param>
        /// <param name="x_Table">The name of the table to be updated.</param>
        /// <returns>Returns an instance of DbCommand containing the created SQL statement and an SQL parameter for each add parameter.</returns>
        public DbCommand CreateInsertCommand(DbConnection x_Con, string x_Table)
        {
            DbCommand oRet;

            // The shorter overloads pass null for the transaction and the append text.
            // CreateCommand then leaves Transaction unset, and no text is appended.
            oRet = CreateInsertCommand(x_Con, null, x_Table, null);
            return oRet;
        }
        /// <summary>
        /// Create an SQL insert statement, with the add parameters.
        /// </summary>
        /// <param name="x_Con">The connection needed to execute this command.</param>
        /// <param name="x_Trans">The transaction needed to execute this command.</param>
        /// <param name="x_Table">The name of the table to be updated.</param>
        /// <returns>Returns an instance of DbCommand containing the created SQL statement and an SQL parameter for each add parameter.</returns>
        public DbCommand CreateInsertCommand(DbConnection x_Con, DbTransaction x_Trans, string x_Table)
        {
            DbCommand oRet;

            oRet = CreateInsertCommand(x_Con, x_Trans, x_Table, null);
            return oRet;
        }
        /// <summary>
        /// Create an SQL insert statement, with the add parameters.
        /// </summary>
        /// <param name="x_Con">The connection needed to execute this command.</param>
        /// <param name="x_Trans">The transaction needed to execute this command.</param>
        /// <param name="x_Table">The name of the table to be updated.</param>
        /// <param name="x_Append">Append this text to the statement.</param>
        /// <returns>Returns an instance of DbCommand containing the created SQL statement and an SQL parameter for each add parameter.</returns>
        public DbCommand CreateInsertCommand(DbConnection x_Con, DbTransaction x_Trans, string x_Table, string x_Append)
        {
            StringBuilder osSql;
            StringBuilder osParamName;
            StringBuilder osParamSql;
            IEnumerator oEnumerator;
            bool bFirst;
            DbCommand oDbCommand;

            bFirst = true;
            osParamName = new StringBuilder();
            osParamSql = new StringBuilder();
            // The column list and the value list are filled in the same loop, so the n-th column
            // always lines up with the n-th parameter name.
            oEnumerator = _Parameter.GetEnumerator();
            while (oEnumerator.MoveNext())
            {
                if (bFirst)
                {
                    bFirst = false;
                }
                else
                {
                    osParamName.Append(", ");
                    osParamSql.Append(", ");
                }
                osParamName.Append(_WrapTableChar);
                osParamName.Append(((KeyValuePair<string, object>)oEnumerator.Current).Key);
                osParamName.Append(_WrapColumnChar);
                osParamSql.Append(GetSqlParameterName(((KeyValuePair<string, object>)oEnumerator.Current).Key));
            }
            osSql = new StringBuilder();
            osSql.Append("INSERT INTO ");
            osSql.Append(_WrapTableChar);
            osSql.Append(x_Table);
            osSql.Append(_WrapColumnChar);
            osSql.Append(" (");
            osSql.Append(osParamName.ToString());
            osSql.Append(") VALUES (");
            osSql.Append(osParamSql.ToString());
            osSql.Append(")");
            // x_Append is added after the closing parenthesis of VALUES.
            if (!string.IsNullOrEmpty(x_Append))
            {
                osSql.Append(' ');
                osSql.Append(x_Append);
            }
            oDbCommand = CreateCommand(x_Con, x_Trans, osSql.ToString());
            return oDbCommand;
        }
        /// <summary>
        /// Create an instance of DbCommand containing an SQL statement and an SQL parameter for each add parameter.
        /// </summary>
        /// <param name="x_Con">The connection needed to execute this command.</param>
        /// <param name="x_Trans">The transaction needed to execute this command.</param>
        /// <param name="x_Sql">The SQL statement for the created command.</param>
        /// <returns>Returns an instance of DbCommand containing an SQL statement and an SQL parameter for each add parameter.</returns>
        private DbCommand CreateCommand(DbConnection x_Con, DbTransaction x_Trans, string x_Sql)
        {
            DbCommand oDbCommand;
            DbParameter oDBParameter;
            IEnumerator oEnumerator;

            // The connection creates the command, so command and parameters are the provider's own
            // types.
            oDbCommand = x_Con.CreateCommand();
            // Transaction is assigned only when one is given. Otherwise the command runs without
            // an explicit transaction.
            if (x_Trans != null) oDbCommand.Transaction = x_Trans;
            oDbCommand.CommandText = x_Sql;
            oEnumerator = _Parameter.GetEnumerator();
            while (oEnumerator.MoveNext())
            {
                oDBParameter = oDbCommand.CreateParameter();
                oDBParameter.ParameterName = GetSqlParameterName(((KeyValuePair<string, object>)oEnumerator.Current).Key);
                // Values go in as stored: DBNull.Value for NULL, raised dates and cut strings. No
                // DbType is set, so the provider infers it from the value's type.
                oDBParameter.Value = ((KeyValuePair<string, object>)oEnumerator.Current).Value;
                oDbCommand.Parameters.Add(oDBParameter);
            }
            return oDbCommand;
        }
        /// <summary>
        /// Return a database specific parameter name from the x_Name.
        /// </summary>
        /// <param name="x_Name">The name.</param>
        private string GetSqlParameterName(string x_Name)
        {
            string sRet;

            sRet = null;
            return sRet;
        }
        /// <summary>
        /// Log create command to log file, if LogFile is not an empty string.
        /// </summary>
        /// <param name="x_CommandType">The command type of command to be logged</param>
        /// <param name="x_Table">The table name of command to be logged.</param>
        /// <param name="x_Append">The appending text of command to be logged.</param>
        public void LogCreateCommand(string x_CommandType, string x_Table, string x_Append)
        {
            StreamWriter oLog;

            oLog = null;
            // Nothing is written while LogFile is null or empty.
            if (!string.IsNullOrEmpty(LogFile))
            {
                StringBuilder osText;

                // Opened in append mode on each call and disposed at the end, so the file is not
                // held open between calls. Only command type, table and append text are logged,
                // never parameter values.
                oLog = new StreamWriter(LogFile, true);
                osText = new StringBuilder();
                osText.Append(DateTime.Now.Date);
                osText.Append(" ");
                osText.Append(DateTime.Now.TimeOfDay);
                osText.Append(" ");
                osText.Append(x_CommandType);
                osText.Append(" Table: ");
                osText.Append(x_Table);
                if (!string.IsNullOrEmpty(x_Append))
                {
                    osText.Append(" Filter: ");
                    osText.Append(x_Append);
                }
                oLog.WriteLine(osText.ToString());
            }
            if (oLog != null) oLog.Dispose();
            return;
        }
        /// <summary>
        /// Create a string containing all parameter with name and value.
        /// </summary>
        /// <returns>Returns the string containing all parameter with name and value.</returns>
        public override string ToString()
        {
            StringBuilder osRet;
            IEnumerator oEnumerator;

            osRet = new StringBuilder();
            oEnumerator = _Parameter.GetEnumerator();
            while (oEnumerator.MoveNext())
            {
                osRet.Append(((KeyValuePair<string, object>)oEnumerator.Current).Key);
                osRet.Append(": ");
                // Values are never null because every Add overload stores a value or DBNull.Value.
                // DBNull prints as an empty string.
                osRet.Append(((KeyValuePair<string, object>)oEnumerator.Current).Value.ToString());
                osRet.AppendLine();
            }
            return osRet.ToString();
        }
    }

    /// <summary>
    /// Class get parameters from connection string.
    /// </summary>
    public class ConnectionStringParser
    {
        private Dictionary<string, string> ConnectionStringElements = new Dictionary<string, string>();

        /// <summary>
        /// Initale instance without any parameter.
        /// </summary>
        public ConnectionStringParser()
        {
        }

        /// <summary>
        /// Initialize instance and parse the given connection string for parameter.
        /// </summary>
        /// <param name="x_ConnectionString">The connection string to parse.</param>
        public ConnectionStringParser(string x_ConnectionString)
        {
            ParseConnectionString(x_ConnectionString);
        }

        /// <summary>
        /// Parse the given connection string for parameter.
        /// </summary>
        /// <param name="x_ConnectionString">The connection string to parse.</param>
        public void ParseConnectionString(string x_ConnectionString)
        {
            return;
        }

        /// <summary>
        /// Return the value of the given key.
        /// </summary>
        /// <param name="x_Key">The key of the value searched.</param>
        /// <param name="x_Default">If no value found with this key, return this value.</param>
        /// <returns>Returns the value of the given key or value x_Default if key does not exist.</returns>
        public string GetValue(string x_Key, string x_Default)
        {
            return x_Default;
        }

        /// <summary>
        /// Return the resolved datasource parameter from the connection string.
        /// </summary>
        /// <remarks>If the SQLDriver ist Firebird the datasource parameter ist (like ODBC) in the format ComputerName:DatabaseFile.</remarks>
        public string DatasourceResolved
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Return the value of the following parameter from the connection string (first found of list in this order):
        /// Data Source, Datasource, Data, Filename, Database, Server, DSN, Initial Catalog, InitialCatalog or BD
        /// </summary>
        public string Database
        {
            get
            {
                string sRet;

                sRet = null;
                return sRet;
            }
        }

        /// <summary>
        /// Return the value of the following parameter from the connection string (first found of list in this order):
        /// Database, Data Source, Datasource, Data, Filename, Server, DSN, Initial Catalog, InitialCatalog or BD
        /// </summary>
        public string InitialCatalog
        {
            get
            {
                string sRet;

                sRet = null;
                return sRet;
            }
        }

        /// <summary>
        /// Return if the connection string uses an Access database.
        /// </summary>
        public bool IsAccessDatabase
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Return the value of the following parameter from the connection string (first found of list in this order): 
        /// Password, PW
        /// </summary>
        public string Password
        {
            get
            {
                string sRet;

                sRet = null;
                return sRet;
            }
        }

        /// <summary>
        /// Return the value of the following parameter from the connection string (first found of list in this order):
        /// Userid, User, UID, Benutzername
        /// </summary>
        public string User
        {
            get
            {
                string sRet;

                sRet = null;
                return sRet;
            }
        }

        /// <summary>
        /// Return the value of the following parameter from the connection string (first found of list in this order): 
        /// Charset, Character Set, Characterset, Zeichensatz, Zeichensatz
        /// </summary>
        public string Charset
        {
            get
            {
                string sRet;

                sRet = null;
                return sRet;
            }
        }

        /// <summary>
        /// Return if the connection string uses an Firebird database.
        /// </summary>
        public bool IsFirebirdDatabase
        {
            get
            {
                return false;
            }
        }
    }
}
