using System;
using System.Collections.Generic;
using System.Xml;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.Synchronizers.SynchronizerUtils
{
    /// <summary>
    /// Base of the category utilities of the shop synchronizers: the shop's category tree as
    /// CategoryData nodes (children keyed by name) and the mapping of a local commodity group,
    /// by its path of group names, onto that tree; missing categories are created in the shop.
    /// </summary>
    public partial class CategoryMappingUtil
    {
        /// <summary>
        /// One category of the shop.
        /// </summary>
        public partial class CategoryData
        {
            public string ID;
            public string Name;
            public string MappedID;
            public string ParentCategoryID;
            public int InternalID;
            public int Level;
            public bool HasChildren;
            public string IdExternal;
            public string ParentIdExternal;
            public int DBID;
            public Dictionary<string, CategoryData> Children = new Dictionary<string, CategoryData>();

            public void AddChild(string x_Name, CategoryData x_Child)
            {
                Children[x_Name] = x_Child;
                HasChildren = true;
            }
        }

        /// <summary>
        /// The shop's categories as a flat list, for the utilities that collect them before mapping.
        /// </summary>
        protected List<CategoryData> KnownCategoriesData = new List<CategoryData>();

        public class CategoryMappingUtilResult
        {
            public string MappedProductCategoryID;
        }

        /// <summary>
        /// Reads the shop's categories below x_Parent; the shop-specific utilities override it.
        /// </summary>
        public virtual void ProcessCategoryData(XmlDocument x_CategoryData, CategoryData x_Parent)
        {
        }

        /// <summary>
        /// Follows the path of names of the commodity group x_GroupDBID from x_Root through the
        /// shop's categories, creating each missing one with x_CreateCategory (which returns its
        /// new shop ID), and returns the shop ID of the category the group maps to.
        /// </summary>
        protected CategoryMappingUtilResult GetOrUploadCategories(XmlElement x_ShopCategories, CategoryData x_Root, Func<CategoryData, string> x_CreateCategory, int x_GroupDBID)
        {
            if (x_ShopCategories != null)
            {
                ProcessCategoryData(x_ShopCategories.OwnerDocument, x_Root);
            }

            CategoryData node = x_Root;
            foreach (CommodityGroupEntity group in GetGroupPath(x_GroupDBID))
            {
                CategoryData child;
                if (!node.Children.TryGetValue(group.Groupname, out child))
                {
                    child = new CategoryData() { Name = group.Groupname, ParentCategoryID = node.ID, InternalID = group.ID, Level = node.Level + 1 };
                    child.ID = x_CreateCategory(child);
                    node.AddChild(child.Name, child);
                }
                node = child;
            }

            return new CategoryMappingUtilResult() { MappedProductCategoryID = node == x_Root ? null : node.ID };
        }

        /// <summary>
        /// The commodity group and its parents, the topmost first.
        /// </summary>
        protected internal static List<CommodityGroupEntity> GetGroupPath(int x_GroupDBID)
        {
            var path = new List<CommodityGroupEntity>();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                int id = x_GroupDBID;
                while (id > 0 && path.Count < 100)
                {
                    var group = new CommodityGroupEntity(id);
                    if (!adapter.FetchEntity(group))
                    {
                        break;
                    }
                    path.Insert(0, group);
                    id = group.ParentID;
                }
            }
            return path;
        }
    }
}
