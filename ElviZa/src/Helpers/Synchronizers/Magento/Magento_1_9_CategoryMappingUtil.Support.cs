using System;
using ElviZa.Magento_1_9_Webservice;

namespace ElviZa.Helpers.Synchronizers.Magento
{
    internal partial class Magento_1_9_CategoryMappingUtil
    {
        /// <summary>
        /// The group of the loaded category with this shop ID, 0 when none has it (the inverse of
        /// GetMagentoCategoryIdFromElviZaGroupID; a linear scan in list order as the 1.7 util's lookup).
        /// </summary>
        public int GetElviZaCategoryGroupIDFromMagentoCategoryID(int x_MagentoCategoryID)
        {
            foreach (Magento_1_9_Category cat in _MagentoCategories)
            {
                if (cat.ID == x_MagentoCategoryID)
                {
                    return cat.GroupDBID;
                }
            }
            return 0;
        }

        /// <summary>
        /// The tree root as the category entity the loader reads: the proxy gives the tree its own type
        /// with the entity's fields (no is_active).
        /// </summary>
        private static catalogCategoryEntity AsCategoryEntity(catalogCategoryTree x_Tree)
        {
            return new catalogCategoryEntity
            {
                category_id = x_Tree.category_id,
                parent_id = x_Tree.parent_id,
                name = x_Tree.name,
                position = x_Tree.position,
                level = x_Tree.level,
                children = x_Tree.children
            };
        }
    }

    /// <summary>
    /// Thrown by Magento_1_9_CategoryMappingUtil.AddMissingMagentoCategory for a category already held.
    /// </summary>
    public class AdapterException : Exception
    {
        public AdapterException(string x_Message)
            : base(x_Message)
        {
        }
    }
}
