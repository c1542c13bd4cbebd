using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

// What the Amazon SP-API proxy (SpcFrameworkCommandProxyAmazonSPA) calls of the synchronizer of the older
// connector framework: the selling-platform connector with its session manager, PII flag and shop connector
// row, the setting manager, the migrator's item-mapping store and the instance's tray notifier, over this
// synchronizer, SpcSettingManager and this DAL's item mappings.

namespace ElviZa.Helpers.Synchronizers.SellingPlatformConnectorSynchronizer
{
    public partial class SellingPlatformConnectorSynchronizer
    {
        private SpcSellingPlatformConnector _SellingPlatformConnector;
        private SpcSettingManager _SPCSettingManager;

        public SpcSellingPlatformConnector SellingPlatformConnector
        {
            get { return _SellingPlatformConnector ??= new SpcSellingPlatformConnector(this); }
        }

        /// <summary>
        /// The connector's setting manager: its keys are kept for the connector's key (no connector
        /// configuration row stands in this DAL).
        /// </summary>
        public SpcSettingManager SPCSettingManager
        {
            get { return _SPCSettingManager ??= new SpcSettingManager(EbaySessionMgr, Guid.Empty, Connector.ConnectorKey); }
        }

        public SpcMigrator SPCMigrator { get; } = new SpcMigrator();

        public SpcInstanceNotifier InstanceNotifier { get; } = new SpcInstanceNotifier();
    }

    /// <summary>
    /// The older selling-platform connector of the synchronizer: the synchronizer's session manager, whether
    /// the last order import lacked the buyers' personal data (kept in memory), and its shop connector row,
    /// whose ID is the synchronizer's.
    /// </summary>
    public class SpcSellingPlatformConnector
    {
        private readonly SellingPlatformConnectorSynchronizer _Synchronizer;

        public SpcSellingPlatformConnector(SellingPlatformConnectorSynchronizer x_Synchronizer)
        {
            _Synchronizer = x_Synchronizer;
        }

        public EbaySessionManager SessionManager
        {
            get { return _Synchronizer.EbaySessionMgr; }
        }

        public bool IsPIIDataMissing { get; set; }

        public ShopConnectorRow ShopConnectorEntity
        {
            get { return new ShopConnectorRow { ShopConnectorID = _Synchronizer.Info.ID }; }
        }

        public class ShopConnectorRow
        {
            public int ShopConnectorID { get; set; }
        }
    }

    /// <summary>
    /// The older migrator's store of a connector's item mappings, over this DAL's shop connector item
    /// mappings (the connector's ID their ConnectorID). This DAL keeps one mapping table, so the table name
    /// selects nothing; it has no marketplace table, so no marketplace is found for a country.
    /// </summary>
    public class SpcMigrator
    {
        public List<ShopConnectorStockItemMappingsEntity> RetrieveStockConnectorMappingTableOnShopConnectorID(string x_MappingTable, int x_ShopConnectorID)
        {
            return Fetch(new RelationPredicateBucket(ShopConnectorStockItemMappingsFields.ConnectorID == x_ShopConnectorID));
        }

        /// <summary>The item the connector's mapping of the SKU applies to; null when none does.</summary>
        public int? GetSkuID2ItemID(string x_Sku, int x_ShopConnectorID)
        {
            var bucket = new RelationPredicateBucket(ShopConnectorStockItemMappingsFields.ConnectorID == x_ShopConnectorID);
            bucket.PredicateExpression.AddWithAnd(ShopConnectorStockItemMappingsFields.Sku == x_Sku);
            return Fetch(bucket).Select(m => m.AppliesToItemID).FirstOrDefault(id => id != null);
        }

        public object GetMarketPlaceMarketPlaceId(string x_CountryCode, int x_SessionID, int x_ShopConnectorID)
        {
            return null;
        }

        public void SaveMapping(ShopConnectorStockItemMappingsEntity x_Mapping)
        {
            using (var adapter = new DataAccessAdapter())
                adapter.SaveEntity(x_Mapping);
        }

        private static List<ShopConnectorStockItemMappingsEntity> Fetch(RelationPredicateBucket x_Bucket)
        {
            var mappings = new EntityCollection<ShopConnectorStockItemMappingsEntity>(new ShopConnectorStockItemMappingsEntityFactory());
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(mappings, x_Bucket);
            return mappings.ToList();
        }
    }

    /// <summary>
    /// The older instance's tray notifier. The main window's tray icon shows no balloon, so the
    /// notification is written to the log.
    /// </summary>
    public class SpcInstanceNotifier
    {
        public int TimeToStay { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }

        public void ShowTrayNotification()
        {
            log4net.LogManager.GetLogger(typeof(SpcInstanceNotifier)).Info(Title + ": " + Text);
        }
    }
}
