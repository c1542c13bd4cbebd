using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using ElviZa.Connectors.SellingPlatforms.Interfaces;

// What SyncApiTaskFactory calls besides its own file. No entity or rule name of the shop's sync
// API is mapped, so a task names its entity by the
// enum's own name.

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public partial class SyncApiTaskFactory
    {
        public static string EntityTypeToString(ShopwareEntityType x_Type)
        {
            return x_Type.ToString();
        }

        public static string EntityTypeToString(ShopwareRuleType x_Type)
        {
            return x_Type.ToString();
        }
    }

    /// <summary>
    /// An upload the Shopware 6 connector refuses (no image, no category, ...).
    /// </summary>
    public class ConnectorException : Exception
    {
        public ConnectorException(string x_Message) : base(x_Message)
        {
        }
    }

    /// <summary>
    /// A site of an item with the item's stock and the date it can be delivered (from when it is
    /// available, today at the earliest, plus its delivery time): the item data keeps both per item.
    /// </summary>
    public partial class ItemSiteDeliveryTime : IUploadItemSiteData
    {
        private readonly IUploadItemSiteData _Site;

        public ItemSiteDeliveryTime(IUploadItemData x_Item, IUploadItemSiteData x_Site)
        {
            _Site = x_Site;
            Item = x_Item;
            NumberOfArticlesAvailable = x_Item.Stock;
            DeliveryDate = (x_Item.AvailableFrom > DateTime.Today ? x_Item.AvailableFrom : DateTime.Today).AddDays(x_Item.DeliveryTimeInDays);
        }

        public IUploadItemData Item { get; }
        public int NumberOfArticlesAvailable { get; }
        public DateTime DeliveryDate { get; }
        public int SiteID => _Site.SiteID;
        public string CurrencyCode => _Site.CurrencyCode;
        public decimal Price => _Site.Price;
        public decimal B2BPrice => _Site.B2BPrice;
        public decimal SalePrice => _Site.SalePrice;
        public decimal RecommendedRetailPrice => _Site.RecommendedRetailPrice;
        public Dictionary<int, decimal> ScalePrices => _Site.ScalePrices;
        public string Title => _Site.Title;
        public string ShortDescr => _Site.ShortDescr;
        public string Descr => _Site.Descr;
        public string MetaTitle => _Site.MetaTitle;
        public string MetaDescr => _Site.MetaDescr;
        public string MetaKeywords => _Site.MetaKeywords;
        public string Keywords => _Site.Keywords;
        public Dictionary<string, List<string>> ItemSpecifics => _Site.ItemSpecifics;
    }

    /// <summary>
    /// Properties by ID; a property not set reads as null.
    /// </summary>
    public class ItemPropertyList : Dictionary<string, string>
    {
        public new string this[string x_Key]
        {
            get => TryGetValue(x_Key, out string sValue) ? sValue : null;
            set => base[x_Key] = value;
        }
    }

    /// <summary>
    /// The upload data as the Shopware 6 tasks read it, from what IUploadItemData gives.
    /// </summary>
    public static class Shopware6UploadItemDataSupport
    {
        private static readonly ConditionalWeakTable<IUploadItemData, ItemPropertyList> _ItemProperties = new ConditionalWeakTable<IUploadItemData, ItemPropertyList>();

        extension(IUploadItemData x_Data)
        {
            /// <summary>
            /// The item's sites with its stock and delivery date.
            /// </summary>
            public List<ItemSiteDeliveryTime> DeliveryTimes => x_Data.SiteData?.Values.Select(sd => new ItemSiteDeliveryTime(x_Data, sd)).ToList();

            /// <summary>
            /// The item's article numbers: its SKU, if it has one.
            /// </summary>
            public List<string> ItemSKUs => string.IsNullOrEmpty(x_Data.Sku) ? new List<string>() : new List<string> { x_Data.Sku };

            /// <summary>
            /// The description of the item's default site.
            /// </summary>
            /// <summary>
            /// The item's shop properties by ID, kept in memory with the item data (nothing in the
            /// program fills them).
            /// </summary>
            public ItemPropertyList ItemProperties => _ItemProperties.GetValue(x_Data, _ => new ItemPropertyList());

            public string ItemDescriptionHtml => SyncApiTaskFactory.GetDefaultSiteData(x_Data)?.Descr;
        }

        /// <summary>
        /// The text as a number (Utils.Data.ValDec: none or unreadable is 0).
        /// </summary>
        public static decimal ToDecimal(this string x_Value)
        {
            return Utils.Data.ValDec((object)x_Value);
        }

        extension(IUploadItemSiteData x_SiteData)
        {
            /// <summary>
            /// The site's short ID, the prefix of the shop's product number.
            /// </summary>
            public string SiteShortID => x_SiteData.SiteID.ToString();
        }
    }
}
