/*
 * Implements the DbAdapterBase contract for the export plugin's database adapter, and keeps its
 * own host, port, database, user and password settings in plain properties. The constructor hands
 * the path, user name and password to the base class. The overrides return null or 0, and Init
 * leaves all state unchanged.
 */
using System.Data.Common;
using ElviZa.Config;
using Utils;
using Utils.DB;

namespace ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.DbAdapter
{
    public class MySqlDbAdapter : DbAdapterBase
    {
        #region Fields

        private string _Host;
        int _Port;
        private string _Database;
        private string _User;
        private string _Password;

        #endregion

        /// <summary>
        /// The arguments go to DbAdapterBase unchanged; none of this class's own fields is set
        /// here.
        /// </summary>
        public MySqlDbAdapter(string x_Path, string x_Username, string x_Password)
            : base(x_Path, x_Username, x_Password)
        {
        }

        #region Init

        public override void Init(string x_Path, string x_Username, string x_Password)
        {

        }

        public override DbConnection CreateConnection(bool x_Open)
        {
            return null;
        }

        public override string GetPath()
        {
            return null;
        }

        /// <summary>
        /// Returns 0 without executing x_Cmd or reading x_PKField.
        /// </summary>
        public override long ExecuteAndReturnInsertedID(DbCommand x_Cmd, string x_PKField)
        {
            return 0;
        }

        protected override SqlQueryBuilder InternalCreateSqlBuilder()
        {
            return null;
        }

        #endregion

        #region Properties

        public string Host
        {
            get { return _Host; }
            set { _Host = value; }
        }

        /// <summary>
        /// Port holds 0 until a value is set.
        /// </summary>
        public int Port
        {
            get { return _Port; }
            set { _Port = value; }
        }

        public string Database
        {
            get { return _Database; }
            set { _Database = value; }
        }

        public string User
        {
            get { return _User; }
            set { _User = value; }
        }

        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        #endregion
    }
}
