using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Hood
{
    public partial class HoodMapping
    {
        /// <summary>The site whose texts and price are sent (Germany), as in AuktionNGMapping.</summary>
        public const int DefaultSiteID = 77;
    }

    // The group-path lookups the item command asks of the util: a path of commodity group IDs maps to the
    // shop categories whose key string holds those groups (GetHoodCategoryIdFromAuctionStudioGroupID).
    public partial class HoodCategoryMappingUtil
    {
        public class CategoryDescr
        {
            public int Id;

            public CategoryDescr(int x_Id)
            {
                Id = x_Id;
            }
        }

        /// <summary>Path key (category path and group IDs) to its CategoryDescr, or to the group path itself while unmapped.</summary>
        public Dictionary<string, object> _PathToCategory = new Dictionary<string, object>();

        /// <summary>The groups of the upload data that have no shop category.</summary>
        public List<int> UnmappedCategories = new List<int>();

        public HoodCategoryMappingUtil(StatusPublisherHelper x_Sph, List<UploadItemCommandData> x_UploadDatas, HoodClient x_Client, object x_Parent, int x_MaxCategoryDepth, bool x_CreateMissing, bool x_MergeOnly) : this()
        {
            if (x_Client.Synchronizer != null)
                UpdateHoodCategories(x_Client.GetCategories());
            foreach (UploadItemCommandData data in x_UploadDatas)
                if (GetHoodCategoryIdFromAuctionStudioGroupID(data.GroupDBID) == -1 && !UnmappedCategories.Contains(data.GroupDBID))
                    UnmappedCategories.Add(data.GroupDBID);
        }

        public int GetPathsCachedCount()
        {
            return _PathToCategory.Count;
        }

        public List<CategoryDescr> GetPathCacheForPathWithFunctionality(string x_Path, string x_GroupIDs)
        {
            List<CategoryDescr> result = new List<CategoryDescr>();
            foreach (string id in (x_GroupIDs ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int categoryID = GetHoodCategoryIdFromAuctionStudioGroupID(int.Parse(id));
                if (categoryID == -1) continue;
                CategoryDescr descr = new CategoryDescr(categoryID);
                _PathToCategory[x_Path + "/" + id] = descr;
                result.Add(descr);
            }
            return result;
        }

        // The shipping costs and the move flags choose among shop categories of another generation; the group path decides here.
        public List<CategoryDescr> GetPathCacheForPathWithFunctionalityAndCosts(string x_Path, ElviZa.Connectors.ShopConnector.MoveToCategoryEnum x_MoveTo, string x_GroupIDs, decimal x_ShippingCosts)
        {
            return GetPathCacheForPathWithFunctionality(x_Path, x_GroupIDs);
        }
    }

    public partial class HoodUploadModifiedItemsCommand
    {
        /// <summary>
        /// Records x_Root and, below it, the categories of x_Hash whose parent it is, in the synchronizer's category mapping.
        /// </summary>
        private void recursiveInsert(Hashtable x_WindowsCategoryTable, HoodCategory x_Root, Hashtable x_Hash, Infrastructure.CategoryPairData x_Parent, Dictionary<object, object> x_ExternalCategoryIdToCategoryDescr)
        {
            Infrastructure.CategoryPairData data = new Infrastructure.CategoryPairData { ExternalCategoryID = x_Root.ID, Name = x_Root.Name, Parent = x_Parent };
            ResolvedSynchronizer._CategoryMapping[x_Root.ID] = data;
            x_ExternalCategoryIdToCategoryDescr[x_Root.ID] = new HoodCategoryMappingUtil.CategoryDescr(x_Root.ID);
            foreach (HoodCategory child in x_Hash.Values.Cast<HoodCategory>().Where(c => c.ParentID == x_Root.ID).ToList())
                recursiveInsert(x_WindowsCategoryTable, child, x_Hash, data, x_ExternalCategoryIdToCategoryDescr);
        }
    }

    public enum ActionTypes
    {
        Upload,
        Update,
        Inactivate,
        Delete
    }

    public enum ShopConnectorActionTypeEnum
    {
        None,
        Upload,
        Update,
        Inactivate,
        Delete
    }

    /// <summary>
    /// The older Hood shop-connector settings row the item command casts the upload data's settings to; ElviZa.DAL has no such
    /// table and nothing makes one.
    /// </summary>
    public class HoodShopConnectorSettingsEntity
    {
        public decimal FreeShippingCosts { get; set; }
    }

    public class ErrorStackItem
    {
        public string Source, Title, Message, RefCode;
        public int StockItemDBID;
        public bool IsError;

        public ErrorStackItem(string x_Source, string x_Title, string x_Message, string x_RefCode, int x_StockItemDBID, bool x_IsError)
        {
            Source = x_Source; Title = x_Title; Message = x_Message; RefCode = x_RefCode; StockItemDBID = x_StockItemDBID; IsError = x_IsError;
        }
    }

    public class ErrorStackItems : ErrorStackItem
    {
        public List<ErrorStackItem> Items;

        public ErrorStackItems(string x_Source, string x_Message, List<ErrorStackItem> x_Items, bool x_IsError) : base(x_Source, "", x_Message, "", 0, x_IsError)
        {
            Items = x_Items;
        }
    }

    /// <summary>
    /// The errors of a run, kept in memory for the user and written to the log.
    /// </summary>
    public class ErrorStack
    {
        public readonly List<ErrorStackItem> Items = new List<ErrorStackItem>();

        public void AddErrorItem(ErrorStackItem x_Item)
        {
            lock (Items) Items.Add(x_Item);
            Log.Instance.WriteErrorMessage(x_Item.Message, x_Item.RefCode + " " + x_Item.Title);
        }

        public void AddErrorItems(ErrorStackItems x_Items)
        {
            AddErrorItem(x_Items);
        }
    }

    public class Log
    {
        public static readonly Log Instance = new Log();
        static readonly log4net.ILog _Log = log4net.LogManager.GetLogger("ElviZa.Hood");

        public void WriteErrorMessage(string x_Message, string x_Details)
        {
            _Log.Error(x_Message + Environment.NewLine + x_Details);
        }
    }

    public partial class HoodHelper
    {
        /// <summary>The mapping of an item the shop took under x_ExternalItemID, for the synchronizer's connector.</summary>
        public static ShopConnectorStockItemMappingsEntity GetNewMappingEntity(HoodSynchronizer x_Synchronizer, string x_ExternalItemID, UploadItemCommandData x_Data, bool x_Inactive)
        {
            return new ShopConnectorStockItemMappingsEntity { ConnectorID = x_Synchronizer.Core.Settings.ConnectorID, StockItemDBID = x_Data.StockItemDBID, ExternalItemID = x_ExternalItemID, Sku = x_Data.RefCode,
                IsVariation = x_Data.IsVariation, IncludeItem = true, Inactive = x_Inactive, LastUpdated = DateTime.Now };
        }

        public static void PersistMappingsWithDelayExecutor(EntityCollection<ShopConnectorStockItemMappingsEntity> x_Mappings)
        {
            x_Mappings.SaveMulti();
        }
    }

    public static class HoodExtensions
    {
        public static void LogCommunicationError(this SynchronizerBase x_Synchronizer, string x_Text)
        {
            x_Synchronizer.Core.LogText("Hood", x_Text);
        }

        public static void UpdateItemText(this StatusPublisherHelper x_Sph, int x_StockItemDBID, string x_Text)
        {
            x_Sph.UpdateStatus(x_Text);
        }

        /// <summary>The value of the entity's field x_FieldName, null when it has no such field.</summary>
        public static object GetNewFieldValue(this IEntity2 x_Entity, string x_FieldName)
        {
            IEntityField2 field = x_Entity.Fields[x_FieldName];
            return field == null ? null : field.CurrentValue;
        }

        public static void PrintZUserErrorMessageBox(this Exception x_Exception, string x_Title, string x_Text)
        {
            Log.Instance.WriteErrorMessage(x_Exception.Message, x_Exception.StackTrace);
        }

        /// <summary>The program's upload data carries no shipping costs.</summary>
        public static decimal GetTotalShippingCosts(this UploadItemCommandData x_Data, decimal x_FreeShippingCosts)
        {
            return 0;
        }
    }

    // The older filter of the shop's category reply: the parent ID of a category entry.
    public enum AuctionStudioResultType
    {
        category = 0
    }
}

namespace ElviZa.Helpers.Synchronizers.Infrastructure
{
    public class CategoryPairData
    {
        public int ExternalCategoryID;
        public string Name;
        public CategoryPairData Parent;
    }
}

namespace ElviZa.Helpers
{
    public static partial class Globals
    {
        public static int TotalResponseFailures;
        // The test mode's item limit and the standard category path are configured nowhere.
        public static int MaxItems;
        public static string StandardCategoryPath = "";
        public static bool ACSingleUserMode;
        public static ElviZa.Helpers.Synchronizers.Hood.ErrorStack GlobalErrorStack = new ElviZa.Helpers.Synchronizers.Hood.ErrorStack();
    }
}

namespace ElviZa.Connectors
{
    /// <summary>
    /// The older shop connector the Hood code reads: the program's synchronizer setting (MaxPictures); whether it is a
    /// test connector is kept in memory.
    /// </summary>
    public class ShopConnector
    {
        [Flags]
        public enum MoveToCategoryEnum
        {
            OriginCategories = 1,
            Categories = 2
        }

        readonly ElviZa.Config.Data.SynchronizerSetting _Settings;

        public ShopConnector(ElviZa.Config.Data.SynchronizerSetting x_Settings)
        {
            _Settings = x_Settings;
        }

        public int MaxPictures => _Settings.MaxPictures;

        public bool ConnectorIsUsedForTest { get; set; }
    }
}

namespace ElviZa.Connectors.EBay
{
    public enum EbayStockStatusEnum
    {
        Available,
        NotAvailable
    }
}
