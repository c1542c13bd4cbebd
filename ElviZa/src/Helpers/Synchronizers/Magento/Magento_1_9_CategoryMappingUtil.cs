using System;
using System.Collections.Generic;

using Utils.Sys;
using System.Linq;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.Properties;
using ElviZa.Magento_1_9_Webservice;

namespace ElviZa.Helpers.Synchronizers.Magento
{
    /// <summary>
    /// Returns the Ids of categories which match the ElviZa Internal Ids
    /// </summary>
    internal partial class Magento_1_9_CategoryMappingUtil
    {
        /// <summary>
        /// The lists and both lookup tables start empty and are filled only by
        /// UpdateMagentoCategories and AddMissingMagentoCategory.
        /// </summary>
        List<Magento_1_9_Category> _MagentoCategories;
        Dictionary<int, Magento_1_9_Category> _HtMagentoCategoryByID;
        Dictionary<string, Magento_1_9_Category> _HtMagentoCategoryByNameAndParentID;
        bool _MagentoCategoriesLoaded;
        Magento_1_9_Synchronizer _Synchronizer;
        StatusPublisherHelper _Sph;

        public List<Magento_1_9_Category> MagentoCategories
        {
            get { return _MagentoCategories; }
            set { _MagentoCategories = value; }
        }

        public Magento_1_9_CategoryMappingUtil(Magento_1_9_Synchronizer x_Synchronizer, StatusPublisherHelper x_Sph)
        {
            _Synchronizer = x_Synchronizer;
            _Sph = x_Sph;
            _MagentoCategories = new List<Magento_1_9_Category>();
            _HtMagentoCategoryByID = new Dictionary<int, Magento_1_9_Category>();
            _HtMagentoCategoryByNameAndParentID = new Dictionary<string, Magento_1_9_Category>();
        }

        /// <summary>
        /// Loads the categories of the given Magento category tree into the local list.
        /// </summary>
        public void UpdateMagentoCategories(ElviZa.Magento_1_9_Webservice.catalogCategoryTree x_MagentoCategories)
        {
            // The tree root is itself a category entity, so it is added along with all of its
            // descendants, depth-first.
            AddMagentoChildCategories(AsCategoryEntity(x_MagentoCategories));
            _MagentoCategoriesLoaded = true;
        }

        public void AddMagentoChildCategories(ElviZa.Magento_1_9_Webservice.catalogCategoryEntity x_MagentoChildCategory)
        {
            Magento_1_9_Category tmpCat = new Magento_1_9_Category();

            tmpCat.ID = x_MagentoChildCategory.category_id;
            tmpCat.Name = x_MagentoChildCategory.name;
            tmpCat.ParentID = Convert.ToInt32(x_MagentoChildCategory.parent_id);
            // The value is looked up through the synchronizer's own CategoryMappingUtil.
            // Categories loaded here are added to the list and to both lookup tables.
            tmpCat.GroupDBID = _Synchronizer.CategoryMappingUtil.GetElviZaCategoryGroupIDFromMagentoCategoryID(tmpCat.ID);
            _MagentoCategories.Add(tmpCat);
            _HtMagentoCategoryByID[tmpCat.ID] = tmpCat;
            _HtMagentoCategoryByNameAndParentID[GetCategoryUniqueKey(tmpCat)] = tmpCat;


            if ((x_MagentoChildCategory.children != null) && (x_MagentoChildCategory.children.Count() > 0))
            {
                foreach (ElviZa.Magento_1_9_Webservice.catalogCategoryEntity tmpEntity in x_MagentoChildCategory.children)
                {
                    AddMagentoChildCategories(tmpEntity);
                }
            }
        }

        /// <summary>
        /// Adds a category that does not yet exist in Magento to the local lists.
        /// The category is identified by its name and its ParentID.
        /// Throws if a category with the same name and ParentID already exists.
        /// </summary>
        public void AddMissingMagentoCategory(Magento_1_9_Category cat)
        {
            // Looks up by name and ParentID. For example, "Shoes" under parent 3 gives "Shoes_3".
            string tmpUniqueKey = GetCategoryUniqueKey(cat.Name, cat.ParentID);
            if (_HtMagentoCategoryByNameAndParentID.ContainsKey(tmpUniqueKey))
            {
                throw new AdapterException("Category Already Exists: " + tmpUniqueKey);
            }
            else
            {
                _HtMagentoCategoryByNameAndParentID.Add(tmpUniqueKey, cat);
                _MagentoCategories.Add(cat);
            }
        }

        private string GetCategoryUniqueKey(Magento_1_9_Category cat)
        {
            return GetCategoryUniqueKey(cat.Name, cat.ParentID);
        }

        private string GetCategoryUniqueKey(string x_Name, int x_ParentID)
        {
            // The key does not escape underscores, so "A_1" under parent 2 and "A" under parent
            // "1_2" can collide.
            return x_Name + "_" + x_ParentID;
        }

        public int GetMagentoCategoryIdFromElviZaGroupID(int x_ElviZaGroupDBID)
        {
            // Always returns 0, whatever group ID is passed.
            return 0;
        }

        /// <summary>
        /// Given a category name and a parent ID, returns the category 
        /// if it exists, otherwise null
        /// </summary>
        public Magento_1_9_Category GetMagentoCategoryFromName(string x_CategoryName, int x_ParentId)
        {
            // Finds categories loaded from the tree or added through AddMissingMagentoCategory.
            if (_HtMagentoCategoryByNameAndParentID.ContainsKey(GetCategoryUniqueKey(x_CategoryName,x_ParentId)))
            {
                return _HtMagentoCategoryByNameAndParentID[GetCategoryUniqueKey(x_CategoryName, x_ParentId)];
            }
            return null;
        }
    }
}
