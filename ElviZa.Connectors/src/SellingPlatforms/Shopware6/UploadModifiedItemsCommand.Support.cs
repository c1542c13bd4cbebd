using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using RestSharp;
using Utils.DataTypes;
using Utils.Sys;

// What UploadModifiedItemsCommand calls of its upload data, connector tools and task pipeline, which
// are of another generation. The program hands the
// connector no shop, item mapping, shop property or rule of the shop: they are kept in memory and
// nothing fills them, so no site of an item names a selected shop and the command uploads nothing.
// No request is made for a product's categories, options or sales channels, none for the shop's
// existing rules, and no unit code, code list or brand category name is set: none is read.

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public partial class Shopware6Connector
    {
        private Shopware6Client _ShopClient;
        private Shopware6ConnectorTools _Tools;
        private Shopware6ConnectorHelper _ConnectorHelper;

        /// <summary>
        /// The client the connector makes (for API version 3), else the factory's client of the
        /// config's shop address with its API user and key.
        /// </summary>
        public Shopware6Client ShopClient => _ShopClient ??= CreateShopware6Client()
            ?? Shopware6ClientFactory.Create(_ApiVersion, Config.Log, Config.LogFile, Config.Url, Config.ApiUsername, Config.ApiPassword);

        public Shopware6ConnectorTools Tools => _Tools ??= new Shopware6ConnectorTools();

        public Shopware6ConnectorHelper ConnectorHelper => _ConnectorHelper ??= new Shopware6ConnectorHelper(this);

        public Shopware6ConnectorSetting Setting { get; } = new Shopware6ConnectorSetting();
    }

    public partial class UploadModifiedItemsCommand
    {
        /// <summary>
        /// Sends the queued tasks to the shop in the client's sync batches.
        /// </summary>
        private static void ExecuteTaskPipeline(Shopware6Client x_Client, List<SyncApiTask> x_Tasks, Shopware6ConnectorHelper x_Helper, IEnumerable<IUploadItemData> x_UploadDatas, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            if (x_Tasks.Count > 0)
                x_Client.ExecuteBatch(x_Tasks);
        }

        /// <summary>
        /// The program has no request to set a product inactive: nothing is sent.
        /// </summary>
        private static void SetItemsInactive(Shopware6Connector x_Connector, IEnumerable<IUploadedItemMappingData> x_Mappings, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        /// <summary>
        /// The program has no request to delete a product: nothing is sent.
        /// </summary>
        private static void DeleteItems(Shopware6Connector x_Connector, IEnumerable<IUploadedItemMappingData> x_Mappings, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        /// <summary>
        /// The rules whose bundle prices are gone, with those prices. The shop's existing rules are
        /// read from no reply, so none are gone.
        /// </summary>
        private static Dictionary<string, HashSet<string>> GetDisappearedItemPrices(List<RuleChange> x_RuleChanges)
        {
            return new Dictionary<string, HashSet<string>>();
        }
    }

    /// <summary>
    /// The shop products, advanced prices and other entities the connector has associated with the
    /// program's items (kept in memory), the image download and the net price.
    /// </summary>
    public class Shopware6ConnectorTools
    {
        public List<object> AssociatedEntities { get; } = new List<object>();
        public Dictionary<string, ExistingAdvancedPrices> ExistingAdvancedPrices { get; } = new Dictionary<string, ExistingAdvancedPrices>();
        public double VatPercent { get; set; }

        public List<T> FindAssociatedEntities<T>(Func<T, bool> x_Predicate)
        {
            return AssociatedEntities.OfType<T>().Where(x_Predicate).ToList();
        }

        public ExistingProducts GetExistingProducts()
        {
            return new ExistingProducts(AssociatedEntities.OfType<ExistingProduct>());
        }

        public Dictionary<string, ExistingAdvancedPrices> GetExistingAdvancedPrices()
        {
            return ExistingAdvancedPrices;
        }

        /// <summary>
        /// The item's reference amount (SyncApiTaskFactory.TryCalcReferenceUnit) in its unit.
        /// </summary>
        public QtyMinInfo TranslateQtyMinToKg(IUploadItemData x_UploadData)
        {
            SyncApiTaskFactory.TryCalcReferenceUnit(x_UploadData, out decimal dReferenceUnit);
            return new QtyMinInfo { QtyMin = dReferenceUnit, BaseUnit = x_UploadData.ItemProperties["x-ID 31000011"] };
        }

        /// <summary>
        /// The gross price less VatPercent.
        /// </summary>
        public decimal VatExempt(decimal x_GrossPrice)
        {
            return Math.Round(x_GrossPrice / (1 + (decimal)VatPercent / 100), 2);
        }

        /// <summary>
        /// Sends a request to the absolute address it names (an image download).
        /// </summary>
        public IRestResponse SendAceApiRequest(RestRequest x_Request)
        {
            return new RestClient().Execute(x_Request);
        }
    }

    public class QtyMinInfo
    {
        public decimal QtyMin { get; set; }
        public string BaseUnit { get; set; }
    }

    /// <summary>
    /// Existing shop products, by their shop item ID (Map).
    /// </summary>
    public class ExistingProducts : List<ExistingProduct>
    {
        public ExistingProducts(IEnumerable<ExistingProduct> x_Products) : base(x_Products)
        {
        }

        public Dictionary<string, ExistingProduct> Map()
        {
            return this.Where(p => p.ShopRefItemID != null).GroupBy(p => p.ShopRefItemID).ToDictionary(g => g.Key, g => g.First());
        }
    }

    /// <summary>
    /// An advanced price already in the shop, for a product and rule of a shop.
    /// </summary>
    public class ExistingAdvancedPrices
    {
        public string ID { get; set; }
        public object Configurator { get; set; }
        public string RuleID { get; set; }
        public string RuleIDOfSamePrice { get; set; }
        public string ProductID { get; set; }
        public string VariationID { get; set; }
    }

    /// <summary>
    /// The connector's name in messages, new entry IDs, an item's upload data for its parent product.
    /// </summary>
    public class Shopware6ConnectorHelper
    {
        private readonly Shopware6Connector _Connector;

        public Shopware6ConnectorHelper(Shopware6Connector x_Connector)
        {
            _Connector = x_Connector;
        }

        public Shopware6Connector Connector => _Connector;

        public string DisplayName => SellingPlatformConnector.SELL_PLATF_SHOPWARE6;

        public string CreateEntryGuid()
        {
            return SyncApiTaskFactory.CreateUUID();
        }

        /// <summary>
        /// A copy of the site's item under the given item ID, with its own shop properties.
        /// </summary>
        public UploadItemDataCopy ToIUUData(IUploadItemSiteData x_SiteData, string x_ItemID)
        {
            var copy = new UploadItemDataCopy(((ItemSiteDeliveryTime)x_SiteData).Item);
            copy.ItemID = x_ItemID;
            return copy;
        }
    }

    /// <summary>
    /// The options by which identical products count as variants, and stock sharing (kept in memory).
    /// </summary>
    public class Shopware6ConnectorSetting
    {
        public bool ResolveVariations { get; set; }
        public bool EnableStockSharing { get; set; }
        public List<string> VariantOptionNames { get; } = new List<string>();

        /// <summary>
        /// The item's values of the variant options.
        /// </summary>
        public List<string> GetVariantsFromOptions(IUploadItemData x_UploadData)
        {
            return VariantOptionNames.Where(o => x_UploadData.VariationData != null && x_UploadData.VariationData.ContainsKey(o)).Select(o => x_UploadData.VariationData[o]).ToList();
        }

        /// <summary>
        /// The product's option names.
        /// </summary>
        public List<string> GetVariantsFromOptions(ExistingProduct x_Product)
        {
            return x_Product.OptionNames ?? new List<string>();
        }
    }

    /// <summary>
    /// Properties by name; a property not set reads as null.
    /// </summary>
    public class PropertyBag : Dictionary<string, dynamic>
    {
        public new dynamic this[string x_Key]
        {
            get => TryGetValue(x_Key, out dynamic oValue) ? oValue : null;
            set => base[x_Key] = value;
        }
    }

    /// <summary>
    /// Flags by name; a flag not set reads as false.
    /// </summary>
    public class FlagList : Dictionary<string, bool>
    {
        public new bool this[string x_Key]
        {
            get => TryGetValue(x_Key, out bool bValue) && bValue;
            set => base[x_Key] = value;
        }
    }

    /// <summary>
    /// The shop product an item is mapped to, if any.
    /// </summary>
    public class ItemMappingData
    {
        public object Origin { get; set; }
    }

    public partial class ItemSiteDeliveryTime
    {
        /// <summary>
        /// Each site of the item's site data is one it is offered on.
        /// </summary>
        public bool IsActive => true;

        public PropertyBag ShopProperties { get; } = new PropertyBag();
    }

    public partial class ExistingProduct
    {
        public string ProductID { get; set; }
        public string ProductRefCode { get; set; }
        public string OriginalName { get; set; }
        public object Configurator { get; set; }
        public string ItemLink { get; set; }
        public string ShopRefItemID { get; set; }
        public string SalesChannelID { get; set; }
        public string CategoriesPath { get; set; }
        public int StockQuantity { get; set; }
        public List<string> OptionNames { get; set; }
        public string SpecialPriceRuleID { get; set; }
        public string VariationID { get; set; }
    }

    public partial class MediaInfo
    {
        public MediaInfo()
        {
        }

        public MediaInfo(string x_ImageId, string x_FileName, string x_MediaID)
        {
            ImageId = x_ImageId;
            FileName = x_FileName;
            ID = x_MediaID;
        }

        public string ImageId { get; set; }
    }

    public partial class ShopData
    {
        public string ShopName { get; set; }
        public bool IsSelected { get; set; }
        public string DefaultCategoryMapping { get; set; }
        public Dictionary<string, string> CategoryGuids { get; } = new Dictionary<string, string>();
        public Dictionary<string, string> OptionPropertyGuids { get; } = new Dictionary<string, string>();
        public Dictionary<string, string> OptionGroupPropertyGuids { get; } = new Dictionary<string, string>();
        public Dictionary<string, string> RuleGuids { get; } = new Dictionary<string, string>();
        public List<string> ShippingMethodIDs { get; } = new List<string>();
        public ShopCategoryMappingList ShopCategoryMappings { get; } = new ShopCategoryMappingList();
    }

    /// <summary>
    /// The shop category path of each program category (kept in memory).
    /// </summary>
    public class ShopCategoryMappingList : Dictionary<string, string>
    {
        public string GetMappedCategory(string x_Category)
        {
            return TryGetValue(x_Category, out string sPath) ? sPath : null;
        }
    }

    public partial class Shopware6Client
    {
        /// <summary>
        /// The IDs of the shop's media with that file name.
        /// </summary>
        public List<string> GetMediaIDs(string x_FileName)
        {
            return GetMediaInfos(new List<string> { x_FileName }).ConvertAll(m => m.ID);
        }

        /// <summary>
        /// The ID of a medium with that file name, or null when there is none or the search fails.
        /// </summary>
        public string GetFileIDNoExceptions(string x_FileName, string x_SalesChannelID)
        {
            try
            {
                return GetMediaInfos(new List<string> { x_FileName }).FirstOrDefault()?.ID;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Creates a medium (without a folder, see GetDefaultMediaFolderID) and uploads the file to it.
        /// </summary>
        public void UploadFile(string x_FileName, byte[] x_Data, string x_SalesChannelID)
        {
            UploadImage(CreateMedia(null), x_FileName, x_Data);
        }

        /// <summary>
        /// The program has no request for a product's categories: none.
        /// </summary>
        public List<string> GetProductIDsByCategory(string x_ProductID)
        {
            return null;
        }

        /// <summary>
        /// The program has no request for a product's options: none.
        /// </summary>
        public List<string> GetOptionIDs(string x_ProductID)
        {
            return null;
        }

        /// <summary>
        /// The program has no request for a product's sales channels: none.
        /// </summary>
        public List<string> GetSalesChannelIDs(string x_ProductID)
        {
            return null;
        }
    }

    public class ItemNameList
    {
        private readonly string _Name;

        public ItemNameList(string x_Name)
        {
            _Name = x_Name;
        }

        public string this[string x_SalesChannelID] => _Name;
    }

    /// <summary>
    /// The unit codes by their code, with their original names: none is set.
    /// </summary>
    public static class ItemUnitCode
    {
        public static List<ItemUnitCodeValue> CodeValues { get; } = new List<ItemUnitCodeValue>();
    }

    public class ItemUnitCodeValue
    {
        public string Code { get; set; }
        public string OriginalName { get; set; }

        public static implicit operator string(ItemUnitCodeValue x_Value) => x_Value.Code;
    }

    /// <summary>
    /// The code lists that name the option group of a shop property: none is set, so none is found.
    /// </summary>
    public static class CodeLists
    {
        public static CodeListEntry Find(string x_PropertyID)
        {
            return null;
        }
    }

    public class CodeListEntry
    {
        public string OptionValue { get; set; }
    }

    /// <summary>
    /// The upload data's category names: the brand category has no name (null).
    /// </summary>
    public static class IUD
    {
        public static class UD
        {
            public static class CategoryNameConstants
            {
                public const string BRANDS = null;
            }
        }
    }

    /// <summary>
    /// How a status entry counts.
    /// </summary>
    public enum StatusEntryType
    {
        Success,
        Warning,
        Error
    }

    /// <summary>
    /// The older generation's item-based members, from what the interfaces give.
    /// </summary>
    public static class Shopware6UploadCommandSupport
    {
        private sealed class ItemState
        {
            public string ItemID;
            public string MainImageId;
            public string MainImageRefCode;
            public string MainImageFileName;
            public string MainImageDisableDetailView;
            public string CrossSellID;
            public string ProductSharingId;
            public readonly FlagList ItemFlags = new FlagList();
            public readonly PropertyBag ShopProperties = new PropertyBag();
        }

        private static readonly ConditionalWeakTable<IUploadItemData, ItemState> _States = new ConditionalWeakTable<IUploadItemData, ItemState>();

        private static ItemState State(IUploadItemData x_Data) => _States.GetValue(x_Data, _ => new ItemState());

        /// <summary>
        /// An entry of the status log: an error as an error, a warning as a warning, else as a status.
        /// </summary>
        public static void RecordEntry(this StatusPublisherHelper x_Sph, string x_ItemID, StatusEntryType x_Type, string x_Message)
        {
            if (x_Type == StatusEntryType.Error)
                x_Sph.PublishError(x_Message, x_ItemID);
            else if (x_Type == StatusEntryType.Warning)
                x_Sph.PublishWarning(x_Message);
            else
                x_Sph.PublishStatus(x_Message, x_ItemID);
        }

        extension(IUploadItemData x_Data)
        {
            /// <summary>
            /// The item's ID: its stock item's, unless another is set (a parent product's).
            /// </summary>
            public string ItemID
            {
                get => State(x_Data).ItemID ?? x_Data.StockItemDBID.ToString();
                set => State(x_Data).ItemID = value;
            }

            public string MainImageId { get => State(x_Data).MainImageId; set => State(x_Data).MainImageId = value; }
            public string MainImageRefCode { get => State(x_Data).MainImageRefCode; set => State(x_Data).MainImageRefCode = value; }
            public string MainImageFileName { get => State(x_Data).MainImageFileName; set => State(x_Data).MainImageFileName = value; }
            public string MainImageDisableDetailView { get => State(x_Data).MainImageDisableDetailView; set => State(x_Data).MainImageDisableDetailView = value; }
            public string CrossSellID => State(x_Data).CrossSellID;
            public string ProductSharingId => State(x_Data).ProductSharingId;
            public FlagList ItemFlags => State(x_Data).ItemFlags;
            public PropertyBag ShopProperties => State(x_Data).ShopProperties;

            /// <summary>
            /// The price of the item's default site.
            /// </summary>
            public decimal ItemPrice => SyncApiTaskFactory.GetDefaultSiteData(x_Data)?.Price ?? 0M;

            /// <summary>
            /// The recommended retail price of the item's default site.
            /// </summary>
            public decimal CoverPrice => SyncApiTaskFactory.GetDefaultSiteData(x_Data)?.RecommendedRetailPrice ?? 0M;

            /// <summary>
            /// The scale prices of the item's default site (item count and price).
            /// </summary>
            public Dictionary<int, decimal> BundlePricesInfo => SyncApiTaskFactory.GetDefaultSiteData(x_Data)?.ScalePrices ?? new Dictionary<int, decimal>();

            /// <summary>
            /// The item's name in a sales channel: its title in every one.
            /// </summary>
            public ItemNameList ItemNames => new ItemNameList(x_Data.InternalTitle);

            public List<ItemSiteDeliveryTime> GetSiteData(Shopware6ConnectorHelper x_Helper)
            {
                return x_Data.DeliveryTimes;
            }

            /// <summary>
            /// The associated shop product whose ID the item was transferred under, if any.
            /// </summary>
            public ItemMappingData GetMappingData(Shopware6ConnectorHelper x_Helper)
            {
                return new ItemMappingData { Origin = x_Helper.Connector.Tools.FindAssociatedEntities<ExistingProduct>(p => p.ProductID != null && p.ProductID == x_Data.ExternalItemID).FirstOrDefault() };
            }
        }

        extension(IUploadItemSiteData x_SiteData)
        {
            /// <summary>
            /// The item's stock on the site.
            /// </summary>
            public int ItemQuantity => (x_SiteData as ItemSiteDeliveryTime)?.NumberOfArticlesAvailable ?? 0;

            /// <summary>
            /// The end of the item's sale.
            /// </summary>
            public DateTime? SpecialPriceDeadline => (x_SiteData as ItemSiteDeliveryTime)?.Item.SaleEnd;
        }

        extension(IUploadItemImageInfo x_Image)
        {
            public string ImageID => x_Image.ID.ToString();

            /// <summary>
            /// The picture's file name in the shop (SyncApiTaskFactory.MapImageFileName).
            /// </summary>
            public string ToStringField() => SyncApiTaskFactory.MapImageFileName(x_Image);
        }
    }
}
