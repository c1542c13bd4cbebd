/*
 * Firebird adapter. It keeps the host, port, database file and credentials in properties and turns
 * them into an FbConnection. It shows them as "host:file" and gets new primary keys by appending a
 * RETURNING clause to insert commands.
 */
using System;
using System.Data.Common;
using ElviZa.Properties;
using FirebirdSql.Data.FirebirdClient;
using Utils.DB;

namespace ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.DbAdapter
{
    public class FirebirdDbAdapter : DbAdapterBase
    {
        #region Fields
        private String _Host;
        private int _Port;
        private String _DatabaseFile;
        private String _User;
        private String _Password;
        #endregion

        #region Init / Parent

        public FirebirdDbAdapter(String x_Path, String x_Username, String x_Password)
            : base(x_Path, x_Username, x_Password)
        {
        }

        public override void Init(String x_Path, String x_Username, String x_Password)
        {
        }

        #endregion


        #region Public -> Methods

        #region Create / Get Database Connection

        public override DbConnection CreateConnection(bool x_Open)
        {
            // Port is an int, so if it is never set the builder receives 0.
            FbConnectionStringBuilder scb = new FbConnectionStringBuilder();
            scb.DataSource = this.Host;
            scb.Port = this.Port;
            scb.Database = this.DatabaseFile;
            scb.UserID = User;
            scb.Password = Password;
            // UTF8 is fixed for every connection this adapter builds.
            scb.Charset = "UTF8";

            String fullConnectionString = scb.ConnectionString;

            FbConnection con = new FbConnection(fullConnectionString);
            // When x_Open is false the caller must open the connection; in either case the caller
            // owns it and must dispose it.
            if (x_Open)
            {
                con.Open();
            }

            return con;
        }

        public override String GetPath()
        {
            // For example, Host "srv" and DatabaseFile "C:\data\x.fdb" give "srv:C:\data\x.fdb".
            // Null parts concatenate as empty, so an unset adapter shows ":".
            return this.Host + ":" + this.DatabaseFile;
        }
        #endregion

        #region Additional Methods
        public override long ExecuteAndReturnInsertedID(DbCommand x_Command, String x_PKField)
        {
            // Changes the caller's command in place, so running this twice on the same command
            // appends RETURNING twice. The command must be a single INSERT for the clause to be
            // valid.
            x_Command.CommandText += " RETURNING " + x_PKField;

            object obj = x_Command.ExecuteScalar();

            // No value, or a database null, means no key came back and is reported as -1;
            // otherwise, for example, an int 42 becomes 42L.
            if (obj != null && !(obj is DBNull))
            {
                return Convert.ToInt64(obj);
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
            return new FirebirdSqlQueryBuilder();
        }
        #endregion
        #endregion

        #region Properties
        public String Host
        {
            get { return this._Host; }
            set { this._Host = value; }
        }

        public int Port
        {
            get { return this._Port; }
            set { this._Port = value; }
        }

        public String DatabaseFile
        {
            get { return this._DatabaseFile; }
            set { this._DatabaseFile = value; }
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
