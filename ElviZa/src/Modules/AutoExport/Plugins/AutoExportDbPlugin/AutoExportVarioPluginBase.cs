/*
 * Shared base for the Vario export plugins. It chooses a Firebird adapter unless a subclass
 * overrides CreateDbAdapter, and it declares that a username and password are needed. It also
 * offers GetVarioVersion, which lets subclasses read the version value from the filiale table.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.DbAdapter;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using ElviZa.DAL.HelperClasses;
using ElviZa.Properties;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DB;
using Utils.Sys;

namespace ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin
{
    public abstract class AutoExportVarioPluginBase : AutoExportDbPluginBase
    {
        #region Init / Parent
        /// <summary>
        /// Vario 6 overrides this with "mssql" and Vario 7 with "postgresql".
        /// </summary>
        public override DbAdapterBase CreateDbAdapter()
        {
            return this.InternalCreateDbAdapter("firebird");
        }

        protected string GetVarioVersion(DbConnection x_Con)
        {
            DynamicListQueryBuilder builder = new DynamicListQueryBuilder("cfg");
            builder.AddInt("fk_version");
            builder.SetFrom("filiale");
            builder.SetExtraWhere("WHERE VPK_FILIALE=1");
            // Fallback returned when the query yields no row.
            string version = "599";

            // Only the first row is read; the using blocks dispose the command and the iterator
            // even when no row comes back.
            using (DbCommand cmd = builder.CreateCommand())
            using (IEnumerator<IEntity2> enumerator = PersistenceManager.Instance.BlockingGetIterator(builder.CreateDynamicListQuery(), cmd))
            if (enumerator.MoveNext())
            {
                DynamicListResultRow row = (DynamicListResultRow)enumerator.Current;
                version = Convert.ToString(row[0]);
            }

            return version;
        }
        #endregion

        #region Events
        /// <summary>
        /// Always true for Vario plugins, so the settings panel shows its authentication fields.
        /// </summary>
        public override bool UsernameAndPasswordNeeded
        {
            get { return true; }
        }
        #endregion
        #region Public -> Methods
        public override bool CheckConnection(ref String x_Path, StatusPublisherHelper x_Sph)
        {
            return true;
        }

        public override List<string> GetAlreadyExportedOrderNumbers(DbConnection x_Con)
        {
            return new List<string>();
        }
        #endregion
    }
}
