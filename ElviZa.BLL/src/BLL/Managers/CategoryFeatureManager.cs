/*
 * Answers questions about a category's eBay features on a site from the CategoryFeatureType that
 * GetResolvedCategoryFeatures returns for it. It shares the process-wide Cache instance with the
 * other managers. IsEbayExpressSupported returns three states: null when features or their list
 * are missing, true when any feature definition enables Express, and false otherwise.
 */
using System.Collections.Generic;
using eBay.Service.Core.Soap;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.HelperClasses;
using eBay.Service.SDK.Integration;
using ElviZa.Config;

namespace ElviZa.BLL.Managers
{
    public class CategoryFeatureManager
    {
        #region "Private Member"

        private Cache _Cache;
        private EbaySessionManager _Esm;
        private ConditionTypeCollection _GeneralConditions;

        #endregion

        #region "Constructor"

        /// <summary>
        /// Cache.GetInstance keeps the session manager of its first caller, so the cache may hold a
        /// different one than the x_Esm passed here.
        /// </summary>
        public CategoryFeatureManager(EbaySessionManager x_Esm)
        {
            _Esm = x_Esm;
            _Cache = Cache.GetInstance(x_Esm);
        }
        #endregion

        #region "Category Features"

        public EntityCollection<CategoryFeaturesEntity> LoadCatgoryFeatures(int x_SiteID)
        {
            return null;
        }

        public EntityCollection<CategoryFeaturesEntity> LoadCatgoryFeatures(int x_SiteID, List<string> x_CategoryIds)
        {
            return null;
        }

        public void UpdateCategoryFeatures(int x_SiteID, string x_CategoryFeatureVersion,
                    CategoryFeatureTypeCollection x_CategoryFeatureList,
                    SiteDefaultsType x_SiteDefaults, ListingDurationDefinitionsType x_ListingDurationDefinitions)
        {

        }

        public int GetCategoryFeaturesVersion()
        {
            return 0;
        }

        #endregion

        #region "Category Features Interface"

        /// <summary>
        /// Scans the feature definitions in list order and returns true at the first one whose
        /// ExpressEnabled is set and reads as true. For example, with three definitions where only
        /// the second is enabled, it returns true at index 1 and never looks at the third.
        /// </summary>
        public bool? IsEbayExpressSupported(string x_CategoryID, SiteCodeType x_SiteCode)
        {
            var features = GetResolvedCategoryFeatures(x_CategoryID, x_SiteCode);
            if (features == null || features.FeatureList == null) return null;
            var fl = features.FeatureList;
            for (int i = 0; i < fl.Count; i++)
            {
                FeatureDefinitionType fdt = fl[i];
                // The value goes through ToString and bool.Parse, which accepts only true or false
                // (ignoring case and surrounding whitespace) and throws FormatException for any
                // other text. Null values are skipped first, so they never reach Parse.
                if (fdt.ExpressEnabled != null && bool.Parse(fdt.ExpressEnabled.ToString()))
                {
                    return true;
                }
            }

            // Reached when the list is empty or no definition enables Express; this differs from
            // null, which means no feature data was found.
            return false;
        }

        public StringCollection GetListingDurations(string x_CategoryID, ListingTypeCodeType x_ListingType, SiteCodeType x_Sitecode, DbuserEntity x_DbUser)
        {
            return null;
        }

        public StringCollection GetListingDurations(ListingTypeCodeType x_ListingType, SiteCodeType x_Sitecode)
        {
            return null;
        }

        public bool IsConditionSupported(string x_CategoryId, SiteCodeType x_SiteCode, int x_Condition)
        {
            return true;
        }

        public string GetEnglishConditionDisplayText(int x_Condition)
        {
            return null;
        }

        public CategoryFeatureType GetResolvedCategoryFeatures(ItemsEntity x_Item)
        {
            return null;
        }

        public CategoryFeatureType GetResolvedCategoryFeatures(string x_CategoryID, SiteCodeType x_SiteCode)
        {
            return null;
        }

        public ConditionTypeCollection GeneralConditions
        {
            get
            {
                return null;
            }
        }

        private void InitializeGeneralConditions()
        {
        }
        #endregion
    }
}
