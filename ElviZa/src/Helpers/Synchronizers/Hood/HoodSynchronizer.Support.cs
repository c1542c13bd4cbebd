using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.Hood;

namespace ElviZa.Helpers.Synchronizers
{
    // The members the Hood client, mapping and commands read from their synchronizer.
    public partial class HoodSynchronizer
    {
        // The condition IDs of the upload data (eBay's condition IDs) the mapping gives its own codes for.
        public const int QualityLikeNew = 1500;
        public const int QualityRefurbished = 2500;
        public const int QualityUsed = 3000;

        // The IDs of the base-price attributes are not given; they stay blank.
        public const string BaseQuantityUnitID = "";
        public const string BasePriceServiceID = "";
        public const string BaseQuantityID = "";

        internal HoodClient _HoodClient;

        /// <summary>The shop categories already known, by their Hood ID; filled as they are downloaded.</summary>
        internal Dictionary<int, Infrastructure.CategoryPairData> _CategoryMapping = new Dictionary<int, Infrastructure.CategoryPairData>();

        // Set while the trader categories are merged into a shop category; nothing in the program sets it.
        internal object _stopMergeToCategory;
        internal List<int> _stopTryingToUploadFor = new List<int>();
        internal List<string> _stopSetPaidShippedFor = new List<string>();

        // Kept in memory: the setting has no column for them.
        public bool Category1IsOriginCategory { get; set; }
        public bool Category2Allowed { get; set; }
        public string HoodApiVersion { get; set; }

        public int MaxCategoryDepth
        {
            get { return Core.Settings.MaxCategoryLevels; }
        }

        public ElviZa.Connectors.ShopConnector ShopConnector
        {
            get { return new ElviZa.Connectors.ShopConnector(Core?.Settings); }
        }

        /// <summary>
        /// The login values of the older partner format: the setting's user and password, API password and
        /// the API version kept in memory.
        /// </summary>
        public object GetShopSetting(string x_Key)
        {
            switch (x_Key)
            {
                case "SettingHoodUserName": return Core.Settings.Username;
                case "SettingHoodPassword": return Core.Settings.Password;
                case "SettingHoodApiPassword": return Core.Settings.ApiPassword;
                case "SettingHoodApiVersion": return HoodApiVersion;
                default: return null;
            }
        }

        /// <summary>
        /// The image URLs without doubles, at most MaxPicturesPerItem of them (all while it is 0), joined by
        /// the unit separator.
        /// </summary>
        public string VerifyImageListLimits(List<string> x_ImageUrls)
        {
            IEnumerable<string> urls = (x_ImageUrls ?? new List<string>()).Distinct();
            return string.Join("\x1F", MaxPicturesPerItem > 0 ? urls.Take(MaxPicturesPerItem) : urls);
        }

        // The older client's batch calls send the mapping's hood-xml commands of all their entries in one document.
        public string CreateUpdateAuctionsXml(List<UploadItemCommandData> x_UploadDatas, HoodCategoryMappingUtil x_CategoryMappingUtil)
        {
            return Combine(x_UploadDatas.Select(d => HoodMapping.GetAddShopProdcutXml(d, x_CategoryMappingUtil.GetHoodCategoryIdFromAuctionStudioGroupID(d.GroupDBID), 0, !string.IsNullOrEmpty(d.ExternalItemID), null, null, this)));
        }

        public string CreateUpdateAuctionsInactiveStateXml(EntityCollection<ShopConnectorStockItemMappingsEntity> x_Mappings, Dictionary<string, List<string>> x_ParentVariationsMapping)
        {
            return Combine(x_Mappings.Select(HoodMapping.MapShopProductToInactivateToXml));
        }

        public string CreateUpdateAuctionsStockXml(List<IUploadItemStockCommandData> x_UploadDatas)
        {
            return Combine(x_UploadDatas.Select(d => HoodMapping.MapShopProductForStockUploadToXml(d, this)));
        }

        public string CreateOrderStateXml(List<UploadOrderStateData> x_UploadData)
        {
            return Combine(x_UploadData.Select(HoodMapping.GetUploadOrderStateXml));
        }

        // No delete request is defined; the items are set unavailable.
        public string CreateDeleteAuctionsXml(EntityCollection<ShopConnectorStockItemMappingsEntity> x_Mappings)
        {
            return Combine(x_Mappings.Select(HoodMapping.MapShopProductToInactivateToXml));
        }

        static string Combine(IEnumerable<string> x_Documents)
        {
            XmlDocument result = null;
            foreach (string xml in x_Documents)
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                if (result == null) { result = doc; continue; }
                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                    result.DocumentElement.AppendChild(result.ImportNode(node, true));
            }
            return result == null ? string.Empty : result.OuterXml;
        }
    }
}
