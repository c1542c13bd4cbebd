using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;

namespace ElviZa.Helpers.Synchronizers.MagentoREST
{
    /// <summary>
    /// The category tree InitCategories reads (shop category IDs below the root category, no names)
    /// and the group-to-shop-category mapping GetOrUploadCategories uses. Nothing in the database
    /// records which shop category a commodity group maps to, so the mapping stands in memory
    /// (fMagentoIDsByGroupID), filled by UploadCategory for the life of this util.
    /// </summary>
    public partial class MagentoRestCategoryMappingUtil
    {
        /// <summary>
        /// A shop category of the tree, linked to its parent (null at the top).
        /// </summary>
        public new class CategoryData : CategoryMappingUtil.CategoryData
        {
            public CategoryData Parent;

            public CategoryData(CategoryData x_Parent, int x_CategoryID)
            {
                Parent = x_Parent;
                ID = IdExternal = x_CategoryID.ToString();
                ParentCategoryID = ParentIdExternal = x_Parent == null ? null : x_Parent.ID;
                Level = x_Parent == null ? 0 : x_Parent.Level + 1;
            }
        }

        private Dictionary<int, CategoryData> fCategoryDatasByID = new Dictionary<int, CategoryData>();

        /// <summary>
        /// In memory only: the shop category ID each commodity group was uploaded to.
        /// </summary>
        private Dictionary<int, int> fMagentoIDsByGroupID = new Dictionary<int, int>();

        /// <summary>
        /// The root category with the categories UploadCategory created below it, by name, so groups
        /// sharing a parent group create it once.
        /// </summary>
        private CategoryData fUploadRoot;

        /// <summary>
        /// Lists the read categories in KnownCategoriesData and links each to its parent's children.
        /// </summary>
        private void ProcessAllCategories()
        {
            KnownCategoriesData.Clear();

            foreach (CategoryData category in fCategoryDatasByID.Values)
            {
                KnownCategoriesData.Add(category);

                if (category.Parent != null)
                {
                    category.Parent.AddChild(category.ID, category);
                }
            }
        }

        /// <summary>
        /// The shop category ID the group maps to, null when it has none; with x_MustExistInShop the
        /// category must also stand in the tree read last.
        /// </summary>
        private int? GetMagentoID(int x_GroupDBID, bool x_MustExistInShop)
        {
            int magentoID;

            if (!fMagentoIDsByGroupID.TryGetValue(x_GroupDBID, out magentoID))
            {
                return null;
            }

            if (x_MustExistInShop && !fCategoryDatasByID.ContainsKey(magentoID))
            {
                return null;
            }

            return magentoID;
        }

        /// <summary>
        /// Creates the group's path of names below the root category with the client's CreateCategory
        /// and maps the group to the last category; a failed creation leaves the group unmapped.
        /// </summary>
        private void UploadCategory(MagentoRestClient x_Client, int x_GroupDBID)
        {
            if (fUploadRoot == null)
            {
                fUploadRoot = new CategoryData(null, RootCategoryExternalID);
            }

            CategoryMappingUtilResult result = GetOrUploadCategories(null, fUploadRoot, x_Category => x_Client.CreateCategory(x_Category, RootCategoryExternalID), x_GroupDBID);

            int magentoID;

            if (result.MappedProductCategoryID != null && int.TryParse(result.MappedProductCategoryID, out magentoID))
            {
                fMagentoIDsByGroupID[x_GroupDBID] = magentoID;
            }
        }
    }
}
