using System.Collections.Generic;
using System.Linq;
using ElviZa.BLL.Managers;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers.Synchronizers.Shopware
{
    /// <summary>
    /// The older members the Shopware client reads. Its texts - every part of the API address, the query and
    /// filter names, the XPaths into the replies and the authorization scheme - are blanked lookups and stay blank,
    /// so no request has an address: the first one of each call fails at runtime (WebClient.DownloadString of a
    /// relative address throws; a submission answers an error).
    /// </summary>
    public partial class ShopwareClient
    {
        /// <summary>
        /// The client of the synchronizer's setting; the two names the synchronizer hands in ("Webservice", "SLC")
        /// are read by nothing.
        /// </summary>
        public ShopwareClient(SynchronizerSetting x_Setting, string x_ServiceName, string x_ApplicationName)
        {
            Setting = x_Setting;
        }

        public SynchronizerSetting Setting { get; }

        // The blanked text lookups: blank, as the program's other blanked texts.
        private static class EncodedStrings
        {
            public static string Get(int x_ID) => string.Empty;
        }

        private static class EncodedStringsAlt
        {
            public static string Get(int x_ID) => string.Empty;
        }

        private static class EncodedStringsExt
        {
            public static string Get(int x_ID) => string.Empty;
        }

        private static class EncodedStringsQuery
        {
            public static string Get(int x_ID) => string.Empty;
        }

        private static class EncodedConstants
        {
            public static string Value => string.Empty;

            public static string GetValue() => string.Empty;
        }

        /// <summary>
        /// No delete request is defined: the record looked up stays in the shop, and its reply
        /// is handed back (so DeleteItem(string) answers false).
        /// </summary>
        private ShopwareResponse DeleteItem(ShopwareResponse x_Record)
        {
            return x_Record;
        }

        /// <summary>The group's parents from its parent up to the root (CommodityGroup.ParentID; 0 is none).</summary>
        private List<CommodityGroupEntity> FindCommodityGroupParents(CommodityGroupEntity x_Group, int x_GroupID)
        {
            var parents = new List<CommodityGroupEntity>();
            using (var adapter = new DataAccessAdapter())
            {
                for (var group = x_Group; group != null && group.ParentID > 0;)
                {
                    group = new CommodityGroupEntity(group.ParentID);
                    if (!adapter.FetchEntity(group))
                        break;
                    parents.Add(group);
                }
            }
            return parents;
        }

        /// <summary>
        /// The category mappings of the group's path, from the root down to the group (the last entry); each entry's
        /// parent is the one before it. Nothing in this DAL records which shop category a group maps to: the shop
        /// IDs stand in memory for the setting (blank until UpdateExternalId sets one).
        /// </summary>
        private CategoryMappingList MergeCommodityGroupIDAndParentsList(List<CommodityGroupEntity> x_Parents, int x_GroupID)
        {
            var list = new CategoryMappingList(Setting);
            CategoryMapping parent = null;
            foreach (int id in x_Parents.Select(p => p.ID).Reverse().Concat(new[] { x_GroupID }))
            {
                var mapping = new CategoryMapping { ParentMapping = parent };
                mapping.ToCategory.Add(new ShopCategory { CommodityGroupID = id, ExternalId = list.GetExternalId(id) });
                list.Add(mapping);
                parent = mapping;
            }
            return list;
        }

        private class ShopCategory
        {
            public int CommodityGroupID;
            public string ExternalId;
        }

        private class CategoryMapping
        {
            public List<ShopCategory> ToCategory = new List<ShopCategory>();
            public CategoryMapping ParentMapping;
        }

        private class CategoryMappingList : List<CategoryMapping>
        {
            private static readonly Dictionary<string, string> s_ExternalIds = new Dictionary<string, string>();
            private readonly SynchronizerSetting _Setting;

            public CategoryMappingList(SynchronizerSetting x_Setting)
            {
                _Setting = x_Setting;
            }

            public string GetExternalId(int x_GroupID)
            {
                return s_ExternalIds.TryGetValue(_Setting.ConnectorID + "/" + x_GroupID, out string id) ? id : string.Empty;
            }

            public void UpdateExternalId(int x_Index, string x_ExternalId)
            {
                foreach (ShopCategory category in this[x_Index].ToCategory)
                {
                    category.ExternalId = x_ExternalId;
                    s_ExternalIds[_Setting.ConnectorID + "/" + category.CommodityGroupID] = x_ExternalId;
                }
            }
        }

        private static class GlobalResourceManager
        {
            /// <summary>The collection filled through the adapter (at most x_MaxItems; 0 is all).</summary>
            public static T GetFromCollection<T>(T x_Collection, IRelationPredicateBucket x_Filter, int x_MaxItems, ISortExpression x_Sort, IPrefetchPath2 x_Prefetch)
                where T : IEntityCollection2
            {
                using (var adapter = new DataAccessAdapter())
                    adapter.FetchEntityCollection(x_Collection, x_Filter, x_MaxItems, x_Sort, x_Prefetch);
                return x_Collection;
            }
        }

        /// <summary>The older sync services; only the Shopware one is named.</summary>
        private enum SynchronizerService
        {
            Shopware
        }

        private static class EnumHelperBase
        {
            public static T ParseEnum<T>(string x_Value)
            {
                return (T)System.Enum.Parse(typeof(T), x_Value, true);
            }
        }
    }

    public static class ShopwareClientExtensions
    {
        public static string ComposeString(this string[] x_Parts, string x_Separator)
        {
            return string.Join(x_Separator, x_Parts);
        }

        // The older schema's category-sync names: ElviZa.DAL has no such column or relation (the per-service commodity
        // groups and their shop-category mapping tables), so a query on them fails when it runs; nothing calls
        // the category sync.
        extension(CommodityGroupFields)
        {
            public static EntityField2 SyncServiceName => new EntityField2("SyncServiceName", typeof(string));
        }

        extension(CommodityGroupEntity)
        {
            public static IPrefetchPathElement2 PrefetchPathMemberToCategoryMapping => null;

            public static IPrefetchPathElement2 PrefetchPathCommodityGroupToBaseOrProductCategory => null;
        }

        extension(CommodityGroupManager)
        {
            /// <summary>The group's category data for the shop: its name and ID.</summary>
            public static CategoryMappingUtil.CategoryData FindAllSyncCategoriesByID(System.Enum x_Service, int x_GroupID)
            {
                var group = new CommodityGroupEntity(x_GroupID);
                using (var adapter = new DataAccessAdapter())
                    adapter.FetchEntity(group);
                return new CategoryMappingUtil.CategoryData { Name = group.Groupname, InternalID = x_GroupID, DBID = x_GroupID };
            }
        }
    }
}
