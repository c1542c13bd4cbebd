/*
 * Abstract database adapter that hides the differences between database engines. Subclasses take a
 * path and credentials in Init, build connections, report a display path and return generated keys
 * after inserts. This base decides whether SQL builders are wrapped for logging.
 */
using System;
using System.Data.Common;
using Utils.DB;

namespace ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.DbAdapter
{
    public abstract class DbAdapterBase
    {
        #region Fields
        private String _SqlLogFile;
        #endregion
        public DbAdapterBase(String x_Path, String x_Username, String x_Password)
        {
            // Init is abstract and runs from this constructor, before any derived constructor
            // body, so it must not depend on state that a subclass constructor sets.
            this.Init(x_Path, x_Username, x_Password);
        }
        #region Properties
        public String SqlLogFile
        {
            get { return this._SqlLogFile; }
            set { this._SqlLogFile = value; }
        }
        #endregion

        #region Public -> Methods
        public abstract void Init(String x_Path, String x_Username, String x_Password);

        public override string ToString()
        {
            return this.GetPath();
        }

        public SqlQueryBuilder CreateSqlBuilder()
        {
            // SqlLogFile must be set before this call to have any effect; when it is set, the
            // engine's builder is wrapped in a SqlLogProducer along with that file path.
            if (this.SqlLogFile == null)
            {
                return this.InternalCreateSqlBuilder();
            }
            else
            {
                return new SqlLogProducer(this.InternalCreateSqlBuilder(), this.SqlLogFile);
            }
        }
        #endregion
        #region Create / Get Database Connection

        public abstract DbConnection CreateConnection(bool x_Open);

        public abstract String GetPath();
        #endregion

        #region Additional Methods

        /// <returns>Returns -1 if unsucessfull</returns>
        public abstract long ExecuteAndReturnInsertedID(DbCommand x_Command, String x_PKField);
        #endregion

        #region Protected -> Methods
        protected abstract SqlQueryBuilder InternalCreateSqlBuilder();
        #endregion
    }
}
