using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Xml;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using Newtonsoft.Json.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;

// Types and helpers the Gambio REST client and mapping use.
namespace ElviZa.Helpers.Synchronizers.GambioREST
{
    /// <summary>Whether MapProductUpdateRequest builds the body of a new product or of an update.</summary>
    public enum ProductMappingMode
    {
        Create,
        Update
    }

    /// <summary>The request kinds of the client's calls (PATCH too, which RestClientMethod lacks); sent by their names.</summary>
    public enum RestClientMethodType
    {
        GET,
        POST,
        PATCH,
        DELETE
    }

    /// <summary>A reply whose XML the client reads.</summary>
    public interface IWebResponse
    {
        XmlDocument XmlResponse { get; }
    }

    /// <summary>The shop's version and admin login; the program reads them from nowhere.</summary>
    public class GambioShopConfiguration
    {
        public int ShopVersionMajor { get; set; }
        public string AdminUserName { get; set; }
        public string AdminPassWord { get; set; }
    }

    /// <summary>
    /// The shop's shipping times; the program reads none from the shop, so every days value counts as unmapped
    /// and GetGambioShippingTimeID records and gives its default.
    /// </summary>
    public class GambioShippingTime
    {
        public int SortOrder { get; set; }

        public static GambioShippingTime[] GetAllShippingTimes(int x_ConnectorID)
        {
            return new GambioShippingTime[0];
        }
    }

    /// <summary>The sites whose texts go to the shop as language contents; none is defined.</summary>
    public enum EAuctionSites
    {
        None = 0
    }

    /// <summary>A public property of an object, looked up by name.</summary>
    public class PublicPropertyInfo
    {
        private readonly object _Object;
        private readonly System.Reflection.PropertyInfo _Property;

        public PublicPropertyInfo(object x_Object, string x_Name)
        {
            _Object = x_Object;
            _Property = x_Object?.GetType().GetProperty(x_Name);
        }

        public bool Exists { get { return _Property != null; } }

        public object Value { get { return _Property?.GetValue(_Object, null); } }
    }

    public static class SettingsHelper
    {
        /// <summary>
        /// The quantity sent for the item; no sub-item (part quantity) is defined in the program, so it is the
        /// quantity itself.
        /// </summary>
        public static int SubItemQuantityFromPrice(int x_StockItemDBID, int x_Quantity)
        {
            return x_Quantity;
        }
    }

    public static class BaseEbayConfig
    {
        public static class Store
        {
            public static class StoreBaseUtil
            {
                /// <summary>The shop systems whose item mappings are kept; the value is the mappings' ConnectorID.</summary>
                public enum ExternalSystem
                {
                    gambio
                }
            }
        }
    }

    /// <summary>
    /// The connector the upload data's mappings belong to (its mappings' ConnectorID); kept in memory,
    /// nothing in the program makes one.
    /// </summary>
    public class GambioStore
    {
        public int ConnectorID { get; set; }

        public void AddOrUpdateProductMapping(int x_StockItemDBID, string x_ExternalItemID, string x_Sku, GambioStore x_Store, DB x_Database, bool? x_IsActive, bool x_IsVariation)
        {
            x_Database.AddOrUpdateProductMapping(x_StockItemDBID, x_ExternalItemID, x_Sku, x_Store, x_Database, x_IsActive, x_IsVariation);
        }
    }

    /// <summary>
    /// The database calls of the client, over this DAL: the item mappings are the shop connector stock item
    /// mappings of the store's ConnectorID.
    /// </summary>
    public class DB
    {
        public static DB Instance { get; } = new DB();

        /// <summary>The entity of the ID, null when there is none.</summary>
        public T GetSingleById<T>(int x_ID) where T : EntityBase2
        {
            var entity = (T)Activator.CreateInstance(typeof(T), x_ID);
            using (var adapter = new DataAccessAdapter())
                return adapter.FetchEntity(entity) ? entity : null;
        }

        public void AddOrUpdateProductMapping(int x_StockItemDBID, string x_ExternalItemID, string x_Sku, GambioStore x_Store, DB x_Database, bool? x_IsActive, bool x_IsVariation)
        {
            var mapping = GetMapping(x_StockItemDBID, x_Store) ?? new ShopConnectorStockItemMappingsEntity { ConnectorID = x_Store.ConnectorID, StockItemDBID = x_StockItemDBID };
            mapping.ExternalItemID = x_ExternalItemID;
            mapping.Sku = x_Sku;
            mapping.IsVariation = x_IsVariation;
            if (x_IsActive.HasValue)
                mapping.Inactive = !x_IsActive.Value;
            mapping.LastUpdated = DateTime.Now;
            using (var adapter = new DataAccessAdapter())
                adapter.SaveEntity(mapping);
        }

        /// <summary>
        /// Whether the item stands published (active) in the shop by its mapping, null without one. The two
        /// numbers (0 at the only call) are not stored.
        /// </summary>
        public bool? UpdateProductData(int x_StockItemDBID, GambioStore x_Store, int x_Value1, int x_Value2)
        {
            var mapping = GetMapping(x_StockItemDBID, x_Store);
            return mapping == null ? (bool?)null : !mapping.Inactive;
        }

        public void DeleteProductMappingForExternalId(int x_ConnectorID, string x_ExternalItemID, StatusPublisherHelper x_Sph)
        {
            var bucket = new RelationPredicateBucket(ShopConnectorStockItemMappingsFields.ConnectorID == x_ConnectorID);
            bucket.PredicateExpression.AddWithAnd(ShopConnectorStockItemMappingsFields.ExternalItemID == x_ExternalItemID);
            int count;
            using (var adapter = new DataAccessAdapter())
                count = adapter.DeleteEntitiesDirectly(typeof(ShopConnectorStockItemMappingsEntity), bucket);
            x_Sph.PublishStatus(count + " mapping(s) of shop item removed", x_ExternalItemID);
        }

        /// <summary>
        /// The product update body is not defined: none.
        /// </summary>
        public string GetItemUpdatePatchFile(UploadItemCommandData x_Data, bool x_WithCategory, int x_Quantity, double x_SubStockPrice, ProductMappingData x_Mapping,
                                             int x_Status, int x_LanguageID, double x_VpeValue, string x_IsActive, bool x_WithTexts, bool isXml)
        {
            return null;
        }

        private static ShopConnectorStockItemMappingsEntity GetMapping(int x_StockItemDBID, GambioStore x_Store)
        {
            var bucket = new RelationPredicateBucket(ShopConnectorStockItemMappingsFields.ConnectorID == x_Store.ConnectorID);
            bucket.PredicateExpression.AddWithAnd(ShopConnectorStockItemMappingsFields.StockItemDBID == x_StockItemDBID);
            var mappings = new EntityCollection<ShopConnectorStockItemMappingsEntity>(new ShopConnectorStockItemMappingsEntityFactory());
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(mappings, bucket);
            return mappings.FirstOrDefault();
        }
    }

    public static class PathUtil
    {
        /// <summary>
        /// Where the image stands: its own address when it has one (and x_PreferUrl), else its relative path
        /// below x_ArchiveDir.
        /// </summary>
        public static string GetActualArchiveImagePath(int x_ApImageId, string x_ArchiveDir, bool x_PreferUrl)
        {
            var image = DB.Instance.GetSingleById<ApImagesEntity>(x_ApImageId);
            if (x_PreferUrl && !string.IsNullOrEmpty(image?.Url))
                return image.Url;
            return x_ArchiveDir + "/" + (image?.RelativePath ?? "").Replace('\\', '/');
        }
    }

    internal static class GambioExtensions
    {
        public static bool IsNullOrEmpty(this string x_Text)
        {
            return string.IsNullOrEmpty(x_Text);
        }

        /// <summary>
        /// The items ordered so that each comes after its parent (x_ParentsFirst), the roots (parent not in the
        /// list) first; with x_ParentsFirst false, children before parents.
        /// </summary>
        public static List<T> SortCategoryTree<T>(this IEnumerable<T> x_Items, Func<T, string> x_ID, Func<T, string> x_ParentID, bool x_ParentsFirst)
        {
            var items = x_Items.ToList();
            var sorted = new List<T>();
            var level = items.Where(i => !items.Any(p => !string.IsNullOrEmpty(x_ID(p)) && x_ID(p) == x_ParentID(i))).ToList();
            while (level.Count > 0)
            {
                sorted.AddRange(level);
                var ids = new HashSet<string>(level.Select(x_ID).Where(id => !string.IsNullOrEmpty(id)));
                level = items.Where(i => !sorted.Contains(i) && ids.Contains(x_ParentID(i))).ToList();
            }
            if (!x_ParentsFirst)
                sorted.Reverse();
            return sorted;
        }
    }
}

namespace ElviZa.Helpers.Connectors
{
    /// <summary>A registered connector of the older connector framework, with its ID and settings.</summary>
    public class Connector
    {
        public int ConnectorID { get; set; }

        public ConnectorSettingsData ConnectorSettings { get; set; } = new ConnectorSettingsData();

        public class ConnectorSettingsData
        {
            public string DealerNo { get; set; }
        }
    }

    /// <summary>
    /// The older framework's registry of connectors; nothing in the program registers one, so the list is empty
    /// and the condition lookups of GambioMapping find no connector.
    /// </summary>
    public class ConnectorController
    {
        public static ConnectorController InstanceA { get; } = new ConnectorController();

        public List<Connector> Connectors { get; } = new List<Connector>();

        public Type GetConnectorType<T>() where T : Connector
        {
            return typeof(T);
        }
    }
}

namespace ElviZa.Helpers.Connectors.Gambio
{
    public class GambioCommerceCloudRESTConnector : ElviZa.Helpers.Connectors.Connector
    {
    }
}

namespace ElviZa.Synchronization
{
    /// <summary>
    /// The synchronization settings the Gambio mapping learns its value maps into; there is no settings file
    /// of this name, so they are kept in memory for the run (no host is configured).
    /// </summary>
    public class SyncRATPClubSett
    {
        public static SyncRATPClubSett Default { get; } = new SyncRATPClubSett();

        public JArray GambioHosts { get; set; } = new JArray();

        /// <summary>Shipping time ID by delivery time (days); an unknown delivery time gives null.</summary>
        public NameValueCollection GambioShippingTimeDeliveryTimeMapping { get; set; } = new NameValueCollection();

        /// <summary>Nothing is written: the settings live for the run only.</summary>
        public void Save()
        {
        }
    }
}
