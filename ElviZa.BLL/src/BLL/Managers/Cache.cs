/*
 * Keeps process-wide caches in static dictionaries, so every instance shares them, and hands out
 * one shared instance through GetInstance under _LockObj. The same lock guards the eBay
 * site-details dictionary. That dictionary is created empty on first read or write, is filled only
 * by SaveEbayDetailsData, and is keyed by the site code each saved EbayDetailsData carries. A
 * reader asking for a site that was never saved gets null.
 */
using System;
using System.Collections.Generic;
using eBay.Service.Core.Soap;
using eBay.Service.SDK.Integration;
using System.Collections;
using Utils.Sys;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.BLL.SdkUtils;
using eBay.SDK.Model;
using Category = eBay.Service.SDK.Integration.Category;
using StringCollection = eBay.Service.Core.Soap.StringCollection;

namespace ElviZa.BLL.Managers
{
    public partial class Cache
    {
        #region "Private Members"

        /// <summary>
        /// One lock shared by GetInstance, GetEbayDetailsData and SaveEbayDetailsData, so creating
        /// the instance and touching the details dictionary never run at the same time.
        /// </summary>
        public static object _LockObj = new object();
        /// <summary>
        /// Set once by the first GetInstance call and returned to every later caller.
        /// </summary>
        public static Cache _Instance = null;
        /// <summary>
        /// The only per-instance state; every other field is static and shared no matter how many
        /// Cache objects exist.
        /// </summary>
        private EbaySessionManager _Esm;
        static private Dictionary<string, List<Category>> _cacheCategoryCollections = new Dictionary<string, List<Category>>();
        static private Dictionary<string, Category> _cacheCategories = new Dictionary<string, Category>();
        static private Dictionary<string, CategoryTypeCacheItem> _CachedItems = new Dictionary<string, CategoryTypeCacheItem>();
        static private Dictionary<string, CategoryTypeCacheItem> _CachedCategoryCollections = new Dictionary<string, CategoryTypeCacheItem>();
        static private Dictionary<int, StoreCustomCategoryTypeCollection> _CachedStoreCategories = new Dictionary<int, StoreCustomCategoryTypeCollection>();
        static private EntityCollection _CommodityGroups = null;

        static private Dictionary<string, CategoryFeatureType> _CacheCategoriesWithFeatures = new Dictionary<string, CategoryFeatureType>();
        static private Dictionary<string, string> _CacheCategoriesWithoutFeatures = new Dictionary<string, string>();
        static private Dictionary<int, ListingDurationDefinitionsType> _CacheListingDurations = null;

        /// <summary>
        /// Stays null until the first GetEbayDetailsData or SaveEbayDetailsData call; that null is
        /// the signal for LoadEbayDetailsCache to create the dictionary.
        /// </summary>
        static private Dictionary<SiteCodeType, EbayDetailsData> _CacheEbayDetails = null;
        static private CacheShippingDiscountProfiles _CacheShippingDiscountProfiles = new CacheShippingDiscountProfiles();
        static private EntityCollection _DbUserList = new EntityCollection(new DbuserEntityFactory());
        static private ChangeNotificationListener _ChangedNotificationListener = null;
        static public Dictionary<int, System.Drawing.Image> _CachedDbUserLogos = null;

        #endregion


        /// <summary>
        /// Identifies a cached category by its ID, site and environment, together with the time it
        /// was last used.
        /// </summary>
        public class CategoryTypeCacheItem
        {

            public string CategoryID;
            public int EnvID;
            public SiteIdEnum SiteID;

            public DateTime LastUse;

            public CategoryTypeCacheItem(string CategoryID, SiteIdEnum x_SiteID, int x_EnvID, DateTime x_LastUse)
            {

            }
        }


        #region "Constructors / Destructors"

        /// <summary>
        /// Public, so code can build a Cache directly and skip the shared instance; such an object
        /// still reads and writes the same static dictionaries, and only _Esm differs.
        /// </summary>
        public Cache(EbaySessionManager x_Esm)
        {
            _Esm = x_Esm;
        }

        /// <summary>
        /// The session manager passed on the first call is the one the shared instance keeps;
        /// arguments on later calls are ignored. The lock makes two threads racing on the first
        /// call get the same object.
        /// </summary>
        public static Cache GetInstance(EbaySessionManager x_Esm)
        {
            lock (_LockObj)
            {
                if (_Instance == null)
                    _Instance = new Cache(x_Esm);
                return _Instance;
            }
        }

        #endregion

        #region "Private Procedures"

        static public CacheShippingDiscountProfiles ShippingDiscountProfiles
        {
            get
            {
                return null;
            }
        }

        static public EntityCollection DbUserList
        {
            set
            {
            }
            get
            {
                return null;
            }
        }

        public static void ChangedNotification(ChangeNotification x_Message)
        {
        }
        #endregion


        #region "Cache Management"

        public static void ClearCategoryCache()
        {
            return;
        }

        public static void ClearStoreCategoriesCache()
        {
           
            return;
        }

        public static void ClearCategoryFeaturesCache()
        {
            return;
        }

        private void LoadListingDurations()
        {
            return;
        }

        public StringCollection GetListingDurationSet(SiteCodeType x_SiteCode, int x_DurationSetId)
        {
            return null;
        }


        public List<CategoryTypeCacheItem> GetCachedCategories(int x_SiteID)
        {
            return null;
        }
        #endregion

        #region "Category Features Helper Methods"

        /// <summary>
        /// Gets the categoies with features without cache update! 
        /// </summary>
        /// <param name="x_CategoryIDs">The x_ category I ds.</param>
        /// <param name="x_SiteID">The x_ site ID.</param>
        /// <returns></returns>
        public List<CategoryFeatureType> GetCategoiesWithFeatures(List<string> x_CategoryIDs, int x_SiteID)
        {
            return null;
        }

        /// <summary>
        /// Gets the categoies with features without cache update! 
        /// </summary>
        /// <param name="x_CategoryIDs">The x_ category I ds.</param>
        /// <param name="x_SiteID">The x_ site ID.</param>
        /// <param name="x_NotLoadedCategoryIDs">The x_ not loaded category I ds.</param>
        /// <returns></returns>
        private Dictionary<string, CategoryFeatureType> GetCategoiesWithFeatures(List<string> x_CategoryIDs, int x_SiteID, out List<string> x_NotLoadedCategoryIDs)
        {
            var m = new Dictionary<string, CategoryFeatureType>();
            x_NotLoadedCategoryIDs = new List<string>();

            return m;
        }

        private void LoadCategeoryFeaturesForCachedCategories(int x_SiteID)
        {

        }

        private List<string> GetCachedCategoryIDsWithoutLoadedFeatures(int? x_SiteID)
        {
            return null;
        }

        private void LoadDbUserLogoCache()
        {
        }

        public void ClearDbUserLogoCache()
        {
        }

        public System.Drawing.Image GetDbUserLogo(int x_DbUserDBID)
        {
            return null;
        }
        #endregion

        #region "EbayDetails Cache"

        /// <summary>
        /// Builds a new empty dictionary and loads no entries from anywhere. Both callers run it
        /// only while the field is null and while holding _LockObj, so entries already saved are
        /// never thrown away by it.
        /// </summary>
        private void LoadEbayDetailsCache()
        {
            _CacheEbayDetails = new Dictionary<SiteCodeType, EbayDetailsData>();
        }

        /// <summary>
        /// The details of the site that SaveEbayDetailsData stored; null when none are stored.
        /// </summary>
        public EbayDetailsData GetEbayDetailsData(SiteCodeType x_SiteCode)
        {
            lock (_LockObj)
            {
                if (_CacheEbayDetails == null)
                    LoadEbayDetailsCache();
                EbayDetailsData details;
                // TryGetValue turns an unknown site into null instead of a KeyNotFoundException.
                return _CacheEbayDetails.TryGetValue(x_SiteCode, out details) ? details : null;
            }
        }

        /// <summary>
        /// Files the details under their own SiteCode and replaces any earlier entry for that site.
        /// For example, saving details for one site twice makes GetEbayDetailsData return the
        /// second object. A null argument throws NullReferenceException at the indexer, and the
        /// lock is released as the exception leaves the lock block.
        /// </summary>
        public void SaveEbayDetailsData(EbayDetailsData x_EbayDetailsData)
        {
            lock (_LockObj)
            {
                if (_CacheEbayDetails == null)
                    LoadEbayDetailsCache();
                _CacheEbayDetails[x_EbayDetailsData.SiteCode] = x_EbayDetailsData;
            }
        }

        #endregion
        #region "Category Cache"

        private string GetCategoryKey(string x_CatID, int x_EnvID, int x_SiteId)
        {
            return null;
        }

        public CategoryType GetCategoryType(string x_CategoryId, SiteIdEnum x_SiteID)
        {
            return null;
        }

        public CategoryTypeCacheItem GetCategoryTypeCacheItem(string x_CategoryId, SiteIdEnum x_SiteID)
        {
            return null;
        }

        public Category GetCategory(string x_CategoryId, SiteIdEnum x_SiteID)
        {
            return null;
        }

        public void Save(Category x_Category, SiteIdEnum x_SiteID, DateTime x_LastUseDate)
        {

        }

        public void Save(string x_ParentCategoryID, SiteIdEnum x_SiteId, List<Category> x_CategoryCollection)
        {
            
        }

        private string GetKeyForCategoryCollectionType(string x_ParentCategoryID, int x_EnvId, int x_SiteId)
        {
            return null;
        }

        public List<Category> GetCategoryCollection(string x_ParentCategoryID, SiteIdEnum x_SiteId)
        {
            return null;
        }
        #endregion

        #region "Store Categories by Account"

        public bool ExistsStoreCustomCategoryTypeCollection(int x_EbayUserDBID)
        {
            return true;
        }

        public StoreCustomCategoryTypeCollection GetStoreCustomCategoryTypeCollection(int x_EbayUserDBID)
        {
            return null;
        }

        public void Save(int x_EbayUserDBID, StoreCustomCategoryTypeCollection x_StoreCategories)
        {
            return;
        }

        #endregion

        #region "Save / Load Cache"
        public static void SaveCache(string x_sFile)
        {
            return;
        }

        public static void LoadCache(string x_sFile, bool x_Reset)
        {
            return;
        }
        #endregion

        #region "Commodity Group  Cache"
        public static EntityCollection GetCommodityGroups(int x_Type)
        {
            return null;
        }

        public static List<int> GetCommodityGroupsChildIds(int x_Type, int x_ParentID)
        {
            return null;
        }

        public static CommodityGroupEntity GetCommodityGroup(string x_GroupName, int x_Type, int x_ParentID)
        {
            return null;
        }

        public static CommodityGroupEntity GetCommodityGroup(int x_GroupDBID)
        {
            return null;
        }

        public static List<CommodityGroupEntity> GetCommodityGroupHierarchy(int x_GroupDBID)
        {
            return null;
        }

        public static string GetCommodityGroupCaption(int x_GroupDbId, bool x_IncludeFullPath, string x_Seperator = "")
        {
            return null;
        }

        public static EntityCollection GetCommodityGroups()
        {
            return null;
        }

        public static void RefreshCommodityGroups()
        {
        }

        public static void RefreshCommodityGroups(List<int> x_GroupDBIDs)
        {
        }

        public static void AddCommodityGroup(CommodityGroupEntity x_Group)
        {
        }

        public static void UpdateCommodityGroupName(int x_GroupDBID, string x_Groupname)
        {
        }

        public static void UpdateCommodityGroupParent(int x_GroupDBID, int x_ParentGroupDBID)
        {
        }

        public static void RemoveCommodityGroups(List<int> x_GroupDBIDs)
        {
        }

        public static void RemoveCommodityGroups(ArrayList x_GroupDBIDs)
        {
        }
        #endregion
    }
}
