/*
 * Keeps an in-memory, flattened copy of the Magento category tree and maps shop group IDs to
 * Magento category IDs. UpdateMagentoCategories walks a fetched tree depth-first and stores every
 * node below the root in a list and two dictionaries (by ID, and by name plus parent ID).
 * AddMissingMagentoCategory appends categories built locally, which carry group IDs but no Magento
 * ID. Both lookups scan the list in insertion order. MagentoCategory is the plain record shared by
 * both paths.
 */
using System.Collections.Generic;
using ElviZa.MagentoWebservice;

namespace ElviZa.Helpers.Synchronizers.Magento
{
    class MagentoCategoryMappingUtil
    {
        List<MagentoCategory> _MagentoCategories = new List<MagentoCategory>();
        /// <summary>
        /// Only fetched categories are stored here; categories added through
        /// AddMissingMagentoCategory have no ID and are never put in this index.
        /// </summary>
        Dictionary<int, MagentoCategory> _HtMagentoCategoryByID = new Dictionary<int, MagentoCategory>();
        /// <summary>
        /// The key is name + "#" + parent ID. A later category with the same key overwrites the
        /// earlier entry here, while the list keeps both.
        /// </summary>
        Dictionary<string, MagentoCategory> _HtMagentoCategoryByNameAndParentID = new Dictionary<string, MagentoCategory>();
        bool _MagentoCategoriesLoaded = false;

        Magento_1_7_Synchronizer _Synchronizer = null;
        Utils.Sys.StatusPublisherHelper _Sph = null;

        /// <summary>
        /// Replacing the list leaves both dictionaries unchanged, so they can then hold categories
        /// that are no longer in the list.
        /// </summary>
        public List<MagentoCategory> MagentoCategories
        {
            get { return _MagentoCategories; }
            set { _MagentoCategories = value; }
        }

        public MagentoCategoryMappingUtil(Magento_1_7_Synchronizer x_Synchronizer, Utils.Sys.StatusPublisherHelper x_Sph)
        {
            _Synchronizer = x_Synchronizer;
            _Sph = x_Sph;
        }

        public void UpdateMagentoCategories(catalogCategoryTree x_MagentoCategories)
        {
            // Only the root's children are added; the root node itself is never stored. A null
            // x_MagentoCategories throws NullReferenceException here.
            if (null != x_MagentoCategories.children)
            {
                foreach (catalogCategoryEntity oMagentoCatEntityChild in x_MagentoCategories.children)
                {
                    AddMagentoChildCategories(oMagentoCatEntityChild);
                }
            }
            _MagentoCategoriesLoaded = true;
        }

        public void AddMagentoChildCategories(catalogCategoryEntity x_MagentoChildCategory)
        {
            MagentoCategory magentoChildCat = new MagentoCategory();
            magentoChildCat.ID = x_MagentoChildCategory.category_id;
            // Any nonzero is_active becomes 1, so a value of 2 is stored as 1.
            magentoChildCat.Is_Active = x_MagentoChildCategory.is_active != 0 ? 1 : 0;
            magentoChildCat.Level = x_MagentoChildCategory.level;
            magentoChildCat.Name = x_MagentoChildCategory.name;
            magentoChildCat.ParentID = x_MagentoChildCategory.parent_id;
            magentoChildCat.Position = x_MagentoChildCategory.position;

            _MagentoCategories.Add(magentoChildCat);
            _HtMagentoCategoryByID[magentoChildCat.ID] = magentoChildCat;
            // Example: a category named Shoes under parent 12 gets the key "Shoes#12".
            _HtMagentoCategoryByNameAndParentID[GetCategoryUniqueKey(magentoChildCat.Name, magentoChildCat.ParentID)] = magentoChildCat;

            // Each node is added before its children, so the list ends up in pre-order, and the
            // recursion depth equals the tree depth.
            if (null != x_MagentoChildCategory.children)
            {
                foreach (catalogCategoryEntity oMagentoCatEntityChild in x_MagentoChildCategory.children)
                {
                    AddMagentoChildCategories(oMagentoCatEntityChild);
                }
            }
        }

        public void AddMissingMagentoCategory(MagentoCategory cat)
        {
            // The values are copied into a new object, so later changes to cat do not affect the
            // stored entry. ID is not copied and stays 0.
            MagentoCategory magentoChildCat = new MagentoCategory();
            magentoChildCat.Is_Active = cat.Is_Active;
            magentoChildCat.Level = cat.Level;

            if (!(cat.Name == "_R_") && magentoChildCat.Level == 0) { magentoChildCat.ParentID = cat.ParentID; }
            else { magentoChildCat.ParentID = cat.ParentID; }

            magentoChildCat.Name = cat.Name;
            magentoChildCat.Position = cat.Position;
            magentoChildCat.GroupDBID = cat.GroupDBID;
            magentoChildCat.ParentGroupDBID = cat.ParentGroupDBID;

            _MagentoCategories.Add(magentoChildCat);
            // The entry goes into the list and the name index only, not the ID index.
            _HtMagentoCategoryByNameAndParentID[GetCategoryUniqueKey(magentoChildCat)] = magentoChildCat;
        }

        private string GetCategoryUniqueKey(MagentoCategory cat)
        {
            return GetCategoryUniqueKey(cat.Name, cat.ParentID);
        }

        private string GetCategoryUniqueKey(string x_Name, int x_ParentID)
        {
            string sRetval = x_Name + "#" + x_ParentID;
            return sRetval;
        }

        /// <summary>
        /// This is a linear scan in list order. The first category whose own group matches wins;
        /// failing that, the first whose parent group matches, so a child can be returned for its
        /// parent's group when the group has no category of its own. Returns 0 when nothing
        /// matches, and also for categories added without a shop ID.
        /// </summary>
        public int GetMagentoCategoryIdFromAuctionStudioGroupID(int x_AuctionStudioGroupDBID)
        {
            // Example: with the list [A{GroupDBID 7, ParentGroupDBID 5, ID 20}, B{GroupDBID 5, ID
            // 10}] and a search for 5, A records 20 as the parent match, then B returns 10 because
            // an exact group match ends the search.
            int iParentMatchID = 0;
            bool bParentMatchFound = false;
            foreach (MagentoCategory magentoCategory in _MagentoCategories)
            {
                bool bParentIsEqual = magentoCategory.ParentGroupDBID == x_AuctionStudioGroupDBID;
                bool bIDIsEqual = magentoCategory.GroupDBID == x_AuctionStudioGroupDBID;
                if (bIDIsEqual)
                {
                    return magentoCategory.ID;
                }
                if (bParentIsEqual && !bParentMatchFound)
                {
                    iParentMatchID = magentoCategory.ID;
                    bParentMatchFound = true;
                }
            }

            return iParentMatchID;
        }

        /// <summary>
        /// This is a linear, case-sensitive scan that ignores the name index. With duplicate name
        /// and parent pairs it returns the first in the list, while the index holds the last one
        /// added.
        /// </summary>
        public MagentoCategory GetMagentoCategoryFromName(string x_CategoryName, int x_ParentId) 
        {
            foreach (MagentoCategory cat in _MagentoCategories)
            {
                if (x_CategoryName == cat.Name && x_ParentId == cat.ParentID)
                {
                    return cat;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// ID, ParentID, Name, Position, Level and Is_Active mirror a fetched Magento node. GroupDBID
    /// and ParentGroupDBID are set only through AddMissingMagentoCategory and are what
    /// GetMagentoCategoryIdFromAuctionStudioGroupID matches on.
    /// </summary>
    public class MagentoCategory
    {
        private int _ID = 0;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _ParentID = 0;

        public int ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }
        private string _Name = null;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private int _Position = 0;

        public int Position
        {
            get { return _Position; }
            set { _Position = value; }
        }
        private int _Level = 0;

        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _Is_Active = 0;

        public int Is_Active
        {
            get { return _Is_Active; }
            set { _Is_Active = value; }
        }

        private int _GroupDBID = 0;

        public int GroupDBID
        {
            get { return _GroupDBID; }
            set { _GroupDBID = value; }
        }

        private int _ParentGroupDBID = 0;

        public int ParentGroupDBID
        {
            get { return _ParentGroupDBID; }
            set { _ParentGroupDBID = value; }
        }

        public override string ToString()
        {
            // ParentID, ID, Level and Is_Active are joined without separators: Shoes with parent
            // 3, ID 12, level 2, active 1 gives "Shoes, PID: 31221".
            return Name + ", PID: " + ParentID + ID + Level + Is_Active;
        }
    }
}
