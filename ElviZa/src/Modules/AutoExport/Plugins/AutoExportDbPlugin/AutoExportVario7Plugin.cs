/*
 * Vario 7 variant of the Vario export plugin, using an adapter created under the "postgresql" key.
 * Besides the export overrides, it has two helpers. GetVarioNameArray folds an address's company
 * and name fields into five name lines. GetFilialInfo reads the main branch's address row once and
 * caches it in _Fil for later calls on the same plugin instance; VarioFilialInfo holds that cached
 * row.
 */
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.DbAdapter;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using Utils.DB;

namespace ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin
{
    /// <summary>
    /// Holds the id, number and title of a branch as read by GetFilialInfo.
    /// </summary>
    internal class VarioFilialInfo
    {
        #region Fields
        int _ID;
        string _FilialNr;
        string _Title;
        #endregion

        #region Init / Parent
        public VarioFilialInfo(int x_ID, string x_FilialNr, string x_Title)
        {
            this._ID = x_ID;
            this._FilialNr = x_FilialNr;
            this._Title = x_Title;
        }

        public VarioFilialInfo()
        {
        }
        #endregion

        #region Properties
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public string FilialNr
        {
            get { return _FilialNr; }
            set { _FilialNr = value; }
        }
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        #endregion
        #region Public -> Methods
        public bool IsEmpty()
        {
            return false;
        }
        #endregion
    }
    public class AutoExportVario7Plugin : AutoExportVarioPluginBase
    {
        #region Fields
        /// <summary>
        /// Null until GetFilialInfo finds a main-branch row; after that, the cached object is
        /// returned without another query.
        /// </summary>
        private VarioFilialInfo _Fil;
        private String _VarioVersion;
        #endregion

        #region Init / Parent

        public override DbAdapterBase CreateDbAdapter()
        {
            // Overrides the "firebird" choice made in the base class.
            return this.InternalCreateDbAdapter("postgresql");
        }

        public override bool InitDbConnection(DbConnection x_Con)
        {
            return true;
        }
        #endregion

        #region Public -> Methods
        #region Insert Into Export-Tables
        public override long InsertIntoAddressTable(DbConnection x_Con, DbTransaction x_Trans, ApOrdersEntity x_Order)
        {
            return 0;
        }

        public override long InsertIntoOrderHeadTable(DbConnection x_Con, DbTransaction x_Trans, ApOrdersEntity x_Order, long x_ExportedAddressID)
        {
            return 0;
        }

        public override bool InsertIntoTransactionTable(DbConnection x_Con, DbTransaction x_Trans, ApOrdersEntity x_Order, long x_ExportedOrderId, long x_ExportedAddressId, AutoExportDBSaleExportData x_Sale)
        {
            return true;
        }
        #endregion

        private String[] GetVarioNameArray(AddressEntity x_Address)
        {
            // All five slots start as empty strings, so callers never see null in lines the
            // address leaves unfilled. Slots 3 and 4 stay empty in both branches.
            String[] address = new String[5];
            address[0] = "";
            address[1] = "";
            address[2] = "";
            address[3] = "";
            address[4] = "";

            if (String.IsNullOrEmpty(x_Address.Company))
            {
                address[0] = (x_Address.Name + " " + (!String.IsNullOrEmpty(x_Address.Name2) ? x_Address.Name2 : "")).TrimEnd();
                address[1] = ((x_Address.Name3.Length > 0) ? x_Address.Name3 : "");
            }
            else
            {
                address[0] = (x_Address.Company + " " + x_Address.Name).TrimEnd();
                address[1] = ((x_Address.Name2.Length > 0) ? x_Address.Name2 : "");
                address[2] = ((x_Address.Name3.Length > 0) ? x_Address.Name3 : "");
            }
            return address;
        }

        private VarioFilialInfo GetFilialInfo(DbConnection x_Con)
        {
            // If no row matched on an earlier call, _Fil is still null, so the query runs again on
            // every call and returns null each time.
            if (this._Fil == null)
            {
                DynamicListQueryBuilder builder = new DynamicListQueryBuilder("cfg");
                builder.AddInt("Pk_Adressen");
                builder.AddString("Firma");
                builder.AddString("Name1");
                builder.SetFrom("Adressen");
                // Only rows flagged 'J' as the main branch are read, and only the first row
                // returned is used.
                builder.SetExtraWhere("WHERE Haupt_Filiale=\'J\'");
                using (DbCommand cmd = builder.CreateCommand())
                using (IEnumerator<IEntity2> it = PersistenceManager.Instance.BlockingGetIterator(null, builder.CreateDynamicListQuery(), cmd))
                {
                    if (it.MoveNext())
                    {
                        DynamicListResultRow ret = (DynamicListResultRow)it.Current;
                        // The columns follow the builder order: Pk_Adressen, Firma, Name1. Firma
                        // becomes FilialNr and Name1 becomes the Title.
                        this._Fil = new VarioFilialInfo((int)ret[0], ret.GetString(1), ret.GetString(2));
                    }
                }
            }

            return this._Fil;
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

        public override String Key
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
