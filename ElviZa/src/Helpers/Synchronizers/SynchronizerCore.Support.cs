using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using eBay.Service.Core.Soap;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

// Types and helpers SynchronizerCore and Commands/UploadItemCommandData call (nothing else calls them).
namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// Id and name of a synchronizer: the connector id and the display text of its setting.
    /// </summary>
    public class SynchronizerInfo
    {
        public SynchronizerInfo(SynchronizerSetting x_Setting)
        {
            if (x_Setting == null) return;
            ID = x_Setting.ConnectorID;
            Name = x_Setting.DisplayText;
        }

        public int ID { get; private set; }
        public string Name { get; private set; }
    }

    /// <summary>
    /// Folders of the application.
    /// </summary>
    public static class PathTools
    {
        /// <summary>
        /// The log folder of the application ("" when it cannot be resolved).
        /// </summary>
        public static string ApplicationLogPath
        {
            get
            {
                try { return new Files().DirLog ?? ""; }
                catch { return ""; }
            }
        }
    }

    /// <summary>
    /// The log of what a synchronizer did with a stock item: one line per action in the
    /// synchronizers' stock action log file.
    /// </summary>
    public static class StockActionLog
    {
        public static void Log(string x_SynchronizerName, string x_RefCode, string x_Title, string x_Action, string x_StockItemID,
                               string x_ExternalID, string x_Text, bool x_Error)
        {
            string folder = PathTools.ApplicationLogPath;
            if (string.IsNullOrEmpty(folder)) return;
            string line = string.Join("\t", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), x_Error ? "ERROR" : "OK", x_SynchronizerName,
                                      x_StockItemID, x_RefCode, x_Title, x_ExternalID, x_Action, x_Text);
            Utils.Sys.IO.LogToFile(Path.Combine(folder, "stockactions.log"), line.Replace(Environment.NewLine, " "));
        }
    }

    /// <summary>
    /// The XML order importer a synchronizer holds (EinsUndEinsShopSynchronizer keeps one in a field;
    /// no member of it is called).
    /// </summary>
    public class OrderXmlImporter
    {
    }

    /// <summary>
    /// Kinds of localized texts.
    /// </summary>
    public enum StringTranslation
    {
        TypeGroup
    }

    public static partial class EnumHelpers
    {
        /// <summary>
        /// The text of a value of the given kind: its name ("" for null).
        /// </summary>
        public static string GetLocalizedEnumString(object x_Value, StringTranslation x_Kind)
        {
            return x_Value == null ? "" : x_Value.ToString();
        }
    }

    /// <summary>
    /// The program's texts by id: handed to the string table of this assembly.
    /// </summary>
    public static class Language
    {
        public static string GetString(int x_ID)
        {
            return global::MultiLang.ml.ml_string(x_ID, "");
        }
    }

    /// <summary>
    /// Setup of this installation that the synchronizers read. Nothing in this generation's
    /// configuration holds these: no FTP upload credentials and no fast-delivery sales actions
    /// until they are set.
    /// </summary>
    public static partial class ApplicationSetup
    {
        public static bool SalesActionIsExecutedForFastDeliveryOrder { get; set; }
        public static System.Net.NetworkCredential FtpCredentials { get; set; }
    }

    /// <summary>
    /// The affiliate (reseller) this installation belongs to; none is known, so Affiliate is null
    /// and IsAffiliate false.
    /// </summary>
    public class AffiliateTools
    {
        public class AffiliateInfo
        {
            public ulong UpgradeId { get; set; }
        }

        private static readonly AffiliateTools _Current = new AffiliateTools();
        public static AffiliateTools Current { get { return _Current; } }

        public AffiliateInfo Affiliate { get; set; }
        public bool IsAffiliate { get { return Affiliate != null; } }
    }

    /// <summary>
    /// The synchronizers' sync data rows (one per synchronizer), loaded the self-servicing way
    /// SynchronizerCore calls them.
    /// </summary>
    public class SynchronizersSyncDataCollection : EntityCollection<SynchronizersSyncDataEntity>
    {
        public void GetMulti(IPredicate x_Filter, int x_MaxNumberOfItemsToReturn)
        {
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(this, new RelationPredicateBucket(x_Filter), x_MaxNumberOfItemsToReturn);
        }
    }

    public static class SynchronizerEntityExtensions
    {
        public static bool Save(this SynchronizersSyncDataEntity x_Entity, bool x_Refetch = false)
        {
            using (var adapter = new DataAccessAdapter())
                return adapter.SaveEntity(x_Entity, x_Refetch);
        }

        public static int SaveMulti(this IEntityCollection2 x_Entities)
        {
            using (var adapter = new DataAccessAdapter())
                return adapter.SaveEntityCollection(x_Entities);
        }
    }
}

namespace ElviZa.Helpers.Synchronizers.Commands
{
    public static class ShippingCategoriesManager
    {
        public class ShippingCategory
        {
            public string Name { get; set; }
            public string ShippingCategoryNameMapped { get; set; }
        }

        /// <summary>
        /// The shipping cost category with its display text (null when it has none).
        /// </summary>
        public static ShippingCategory Get(int x_ShippingCategoryID, int x_DBUserDBID)
        {
            var name = new ShippingCostCategoryDataDisplayTextInfo().GetResolvedDisplayText(x_ShippingCategoryID);
            if (string.IsNullOrEmpty(name)) return null;
            return new ShippingCategory { Name = name };
        }
    }

    public static class StockItemBundleManager
    {
        public class BundlePackageData
        {
            public double PackageWidth { get; set; }
            public double PackageHeight { get; set; }
            public double PackageDepth { get; set; }
            public double PackageWeight { get; set; }
        }

        /// <summary>
        /// Package size and weight of a stock item (null when it does not exist).
        /// </summary>
        public static BundlePackageData GetBundlePackageData(int x_StockItemDBID)
        {
            var si = new StockItemEntity(x_StockItemDBID);
            using (var adapter = new DataAccessAdapter())
                if (!adapter.FetchEntity(si)) return null;
            return new BundlePackageData { PackageWidth = si.Width, PackageHeight = si.Height, PackageDepth = si.Depth, PackageWeight = si.Weight };
        }
    }

    public static class StockItemPhotoLineManager
    {
        public class ImagePathData
        {
            public int ImageDBID { get; set; }
            public string ImageUrl { get; set; }
        }

        /// <summary>
        /// The active images of a stock item with their urls, for a stock item the image data
        /// names (none otherwise).
        /// </summary>
        public static List<ImagePathData> GetImagePathDataForAuctionPlatform(List<ApImagePathInfo> x_ImageData, int x_StockItemDBID, SiteCodeType x_Site,
                                                                            SiteCodeType x_SettingsSite, int x_PictureSet, bool x_ActiveOnly)
        {
            var result = new List<ImagePathData>();
            if (x_ImageData == null || !x_ImageData.Any(i => i.StockItemDBID == x_StockItemDBID)) return result;

            var mappings = new EntityCollection<StockItemImagesMappingEntity>();
            var filter = new RelationPredicateBucket(StockItemImagesMappingFields.StockItemDBID == x_StockItemDBID);
            if (x_ActiveOnly) filter.PredicateExpression.Add(StockItemImagesMappingFields.IsActive == true);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(mappings, filter, 0, new SortExpression(StockItemImagesMappingFields.ID | SortOperator.Ascending));
                foreach (var map in mappings)
                {
                    var img = new ApImagesEntity(map.ApImageDBID);
                    if (adapter.FetchEntity(img))
                        result.Add(new ImagePathData { ImageDBID = img.ApImageId, ImageUrl = img.Url });
                }
            }
            return result;
        }
    }
}

namespace ElviZa.BLL.License
{
    /// <summary>
    /// Upgrade (tariff) check of an affiliate's authorization key. No key can be verified here, so
    /// no upgrade is granted.
    /// </summary>
    public static class AuthorizationKeyVerification
    {
        public static bool HasUpgradeEvretroAndEbayDe(ulong x_UpgradeId)
        {
            return false;
        }
    }
}
