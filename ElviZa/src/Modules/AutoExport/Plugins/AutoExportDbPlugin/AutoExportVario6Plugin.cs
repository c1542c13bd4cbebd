/*
 * Vario 6 variant of the Vario export plugin. It replaces the base class's Firebird adapter with
 * one created under the "mssql" key. It also supplies the plugin's key, display text, default
 * path, database check, and the insert steps for addresses, order heads and transactions.
 */
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.DbAdapter;
using System.Data.Common;
using System.Windows.Forms;
using ElviZa.DAL.HelperClasses;
using ElviZa.Properties;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DB;

namespace ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin
{
    public class AutoExportVario6Plugin : AutoExportVarioPluginBase
    {
        #region Init / Parent

        public override DbAdapterBase CreateDbAdapter()
        {
            // Overrides the "firebird" choice made in AutoExportVarioPluginBase.
            return this.InternalCreateDbAdapter("mssql");
        }

        #endregion

        #region Public -> Methods

        /// <summary>
        /// Returns 0 as the exported address id for every order.
        /// </summary>
        public override long InsertIntoAddressTable(DbConnection x_Con, DbTransaction x_Trans, ApOrdersEntity x_Order)
        {
            return 0;
        }

        public override long InsertIntoOrderHeadTable(DbConnection x_Con, DbTransaction x_Trans, ApOrdersEntity x_Order, long x_ExportedAddressId)
        {
            return 0;
        }

        public override bool InsertIntoTransactionTable(DbConnection x_Con, DbTransaction x_Trans, ApOrdersEntity x_Order, long x_ExportedOrderID, long x_ExportedAddressId, AutoExportDBSaleExportData x_Sale)
        {
            return true;
        }
        #endregion

        #region Properties -> Getter Only

        public override string DefaultDatabaseFilePath
        {
            get { return null; }
        }

        public override string DisplayText
        {
            get { return null; }
        }

        /// <summary>
        /// Uses the runtime type name, so this returns "AutoExportVario6Plugin", and a subclass
        /// would get its own key.
        /// </summary>
        public override string Key
        {
            get { return this.GetType().Name; }
        }

        #endregion
        #region Protected -> Methods

        protected override bool CheckDatabase(DbConnection x_Con)
        {
            return true;
        }
        #endregion
    }
}
