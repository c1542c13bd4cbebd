using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using ElviZa.Config.Data;
using ICSharpCode.SharpZipLib.Zip;

// The older synchronizer base's members and the order import EPagesSynchronizer (in EPagesMapping.cs) calls,
// over the program's synchronizer core. The order XML's elements are not mapped and there is no ePages order
// import definition, so no order is read: each downloaded order is reported as not imported.

namespace ElviZa.Helpers.Synchronizers.EPages
{
    public partial class EPagesSynchronizer
    {
        private EPagesClient _Client;

        /// <summary>The synchronizer's client (it has no address: see EPagesClient.Support.cs).</summary>
        internal EPagesClient Client
        {
            get { return _Client ?? (_Client = new EPagesClient { m_Synchronizer = this }); }
        }

        /// <summary>The shop's locales; the program's supported sites are site IDs, so they are kept apart.</summary>
        public List<string> SitesSelection { get; set; }

        /// <summary>No store type is configured: none replaces the store's opening schedule.</summary>
        public EPagesStoreType StoreType { get; } = new EPagesStoreType();

        /// <summary>The store the orders are imported for: the synchronizer's setting.</summary>
        private SynchronizerSetting SalesStoreEntity
        {
            get { return Core.Settings; }
        }

        /// <summary>A document is skipped when the setting names a shop currency and the document's differs.</summary>
        private bool SkipWrongCurrencyDocument(string x_CurrencyCode)
        {
            return !string.IsNullOrEmpty(SalesStoreEntity.ShopCurrency) && x_CurrencyCode != SalesStoreEntity.ShopCurrency;
        }

        /// <summary>A new zip file in the temporary folder.</summary>
        private ZipFile CreateNewOrdersXmlZipFile()
        {
            return ZipFile.Create(Path.Combine(Path.GetTempPath(), "OrdersEPages_" + Path.GetRandomFileName() + ".zip"));
        }

        /// <summary>Each order's XML as an entry named after its order ID.</summary>
        private void AddOrderXmlsToZipFile(Dictionary<string, string> x_OrderXmlByOrderId, ZipFile x_ZipFile)
        {
            x_ZipFile.BeginUpdate();
            foreach (KeyValuePair<string, string> order in x_OrderXmlByOrderId)
                x_ZipFile.Add(new TextDataSource(order.Value), order.Key + ".xml");
            x_ZipFile.CommitUpdate();
        }

        private class TextDataSource : IStaticDataSource
        {
            private readonly string _Text;

            public TextDataSource(string x_Text)
            {
                _Text = x_Text;
            }

            public Stream GetSource()
            {
                return new MemoryStream(Encoding.UTF8.GetBytes(_Text));
            }
        }

        /// <summary>The order's document and items from its XML: none can be read (see the top of this file).</summary>
        public static EntityAndItemsData GetEntityAndItemsData(string x_DocData, string x_FileName, string x_ExtOrderID)
        {
            return new EntityAndItemsData { ShippingAddressError = "the ePages order import definition stands nowhere" };
        }

        public static string GetDocCurrencyCode(EntityAndItemsData.OrderData x_Entity)
        {
            return x_Entity.CurrencyCode;
        }

        /// <summary>The stock of an imported order's items goes to the shop with the next stock upload.</summary>
        private void DeployStockLevelExt(AssociatedOrderInfo x_Order, List<ItemOrderedData> x_Items, bool x_Force, XSLogLevel x_LogLevel, List<string> x_Messages)
        {
        }
    }

    /// <summary>No store type is configured.</summary>
    public class EPagesStoreType
    {
        public bool ReplaceStoreOpeningSchedule()
        {
            return false;
        }
    }

    /// <summary>An order read from its XML: its document with addresses and its items.</summary>
    public class EntityAndItemsData
    {
        public string ShippingAddressError { get; set; }
        public OrderData Entity { get; set; } = new OrderData();
        public List<ItemOrderedData> ItemsData { get; set; } = new List<ItemOrderedData>();

        public class OrderData
        {
            public AddressData ShippingPharma { get; } = new AddressData();
            public AddressData BillingPharma { get; } = new AddressData();
            public string MasterOrder { get; set; }
            public string CurrencyCode { get; set; }
        }

        public class AddressData
        {
            public string ShippingCountryCode { get; set; }
            public string BillingCountryCode { get; set; }
        }
    }

    public class ItemOrderedData
    {
    }

    /// <summary>An imported order, by its order number.</summary>
    public class AssociatedOrderInfo
    {
        public AssociatedOrderInfo(string x_MasterOrder)
        {
            MasterOrder = x_MasterOrder;
        }

        public string MasterOrder { get; private set; }
    }

    /// <summary>The order import's bookkeeping; the orders that failed are kept in memory.</summary>
    public static class EpageEntityOrderUtils
    {
        private static readonly HashSet<string> _FailedOrderIDs = new HashSet<string>();

        /// <summary>The file's name when the ';'-separated IDs lack the order ID, else empty.</summary>
        public static string GetOrderExternalID(string x_IDs, string x_FileName, bool x_Required)
        {
            return x_IDs.Split(';')[0].Length == 0 ? x_FileName : "";
        }

        /// <summary>No order of this model is saved: the error text says so.</summary>
        public static string Save(EntityAndItemsData x_Data, SynchronizerSetting x_Store, object x_Options, string x_ExtOrderID)
        {
            return "the ePages order import definition stands nowhere";
        }

        public static bool OrderStatusFailed(string x_IDs, string x_FileName)
        {
            return _FailedOrderIDs.Contains(x_IDs.Split(';')[0]);
        }

        public static void SetFailedToImport(string x_ExtOrderID, string x_Message)
        {
            _FailedOrderIDs.Add(x_ExtOrderID);
        }
    }

    /// <summary>The store's country fields name no countries: the country code as the order gives it.</summary>
    public class CountryCache
    {
        public static readonly CountryCache Default = new CountryCache();

        public string GetCountryIDBySalesStoreFields(SynchronizerSetting x_Store, string x_CountryCode)
        {
            return x_CountryCode;
        }
    }

    /// <summary>An XML document read by XPath.</summary>
    public class XmlHelper
    {
        private readonly XmlDocument _Document = new XmlDocument();

        public void LoadFromXml(string x_Xml)
        {
            _Document.LoadXml(x_Xml);
        }

        public XmlNode GetNodeFromXpath(string x_XPath)
        {
            return _Document.SelectSingleNode(x_XPath);
        }
    }

    /// <summary>The stock mapping's available quantity: no quantity field is configured, so it is the quantity.</summary>
    public static class EPages_1
    {
        public static int NumberOfItemsAvailable(int x_Qty, string x_QnsFieldName)
        {
            return x_Qty;
        }
    }
}

namespace ElviZa.Core
{
    /// <summary>The stores' activity log: the application log (log4net).</summary>
    public static class StoresActivityLogController
    {
        public static class Methods
        {
            public static void LogOrdersCountInServiceAndImported(int x_StoreID, int x_FoundCount, int x_ImportedCount)
            {
                Helpers.Synchronizers.EPages.XSLog.Message($"Store {x_StoreID}: {x_FoundCount} orders found, {x_ImportedCount} downloaded");
            }
        }
    }
}
