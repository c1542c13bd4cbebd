/*
 * SQL Server adapter. Host, instance, database and credentials live in properties and become a
 * SqlConnection. New identity values are read by appending SCOPE_IDENTITY to the insert batch. It
 * also has a pair of server-search methods that return a list of names.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using Utils.DB;

namespace ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.DbAdapter
{
    public class MsSqlDbAdapter : DbAdapterBase
    {
        #region Fields
        private String _Host;
        private String _InstanceName;
        private String _Database;
        private String _User;
        private String _Password;
        #endregion

        #region Init / Parent

        public MsSqlDbAdapter(String x_Path, String x_Username, String x_Password)
            : base(x_Path, x_Username, x_Password)
        {
        }

        public override void Init(String x_Path, String x_Username, String x_Password)
        {
        }
        #endregion
        #region Public -> Methods
        #region Search for DB-Servers
        public List<String> SearchForDbServersAsync()
        {
            return this.SearchForDbServers();
        }
        public List<String> SearchForDbServers()
        {
            List<String> dbServers = new List<string>();

            return dbServers;
        }
        #endregion

        #region Create / Get Database Connection
        public override DbConnection CreateConnection(bool x_Open)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            // Without an instance name the host alone is used, for example "srv"; with one it
            // becomes "srv\SQLEXPRESS". A null host becomes an empty data source.
            builder.DataSource = String.IsNullOrEmpty(this.InstanceName) ? (this.Host ?? String.Empty) : this.Host + "\\" + this.InstanceName;
            builder.InitialCatalog = this.Database ?? String.Empty;
            // No user means Windows integrated authentication; otherwise a SQL Server login is
            // used with the given user and a password that defaults to empty.
            if (String.IsNullOrEmpty(this.User))
            {
                builder.IntegratedSecurity = true;
            }
            else
            {
                builder.UserID = this.User;
                builder.Password = this.Password ?? String.Empty;
            }

            DbConnection con = new SqlConnection(builder.ConnectionString);

            // The connection is opened here only when x_Open is true; the caller owns it either
            // way and must dispose it.
            if (x_Open)
            {
                con.Open();
            }

            return con;
        }

        public override String GetPath()
        {
            // Unlike CreateConnection, this always includes the backslash, so Host "srv" with no
            // instance and Database "Vario" shows as "srv\:Vario".
            return this.Host + "\\" + this.InstanceName + ":" + this.Database;
        }
        #endregion

        #region Additional Methods
        public override long ExecuteAndReturnInsertedID(DbCommand x_Cmd, String x_PKField)
        {
            // SCOPE_IDENTITY gives the identity created by the insert in this batch, so x_PKField
            // is not needed. The caller's command text is changed in place.
            x_Cmd.CommandText += "; SELECT SCOPE_IDENTITY();";

            object obj = x_Cmd.ExecuteScalar();

            // SCOPE_IDENTITY is numeric and arrives as a decimal. A database null, returned when
            // no identity was generated, is not a decimal and yields -1.
            if (obj is decimal)
            {
                return Convert.ToInt64((decimal)obj);
            }
            else
            {
                return -1;
            }
        }
        #endregion
        #region Protected -> Methods
        protected override SqlQueryBuilder InternalCreateSqlBuilder()
        {
            return new MsSqlSqlQueryBuilder();
        }
        #endregion
        #endregion

        #region Properties
        public String Host
        {
            get { return this._Host; }
            set { this._Host = value; }
        }

        public String InstanceName
        {
            get { return this._InstanceName; }
            set { this._InstanceName = value; }
        }

        public String Database
        {
            get { return this._Database; }
            set { this._Database = value; }
        }

        public String User
        {
            get { return this._User; }
            set { this._User = value; }
        }

        public String Password
        {
            get { return this._Password; }
            set { this._Password = value; }
        }
        #endregion
    }
}
