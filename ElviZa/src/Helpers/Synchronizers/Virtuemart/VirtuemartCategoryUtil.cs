/*
 * Loads VirtueMart categories into the shared KnownCategoriesData list, then reorders it so
 * parents come before children; call CollectCategoryData before ProcessCollectedCategories.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using ElviZa.Virtuemart_Categories;
using System.Collections.Generic;
using System.Linq;

namespace ElviZa.Helpers.Synchronizers.Virtuemart {
  public class VirtuemartCategoryUtil:CategoryMappingUtil {
    public void CollectCategoryData(Categorie[] x_Categories) {
      foreach (Categorie cat in x_Categories) {
        // A category flagged isparent gets a null parent, so it is treated as a root whatever its
        // parentcategory says.
        KnownCategoriesData.Add(new CategoryData(){
           IdExternal = cat.id,
           ParentIdExternal = cat.isparent?null:cat.parentcategory,
           Name = cat.categoryname, 
           DBID = 0});
      }
    }

    public void ProcessCollectedCategories() {
      // Categories are ordered by depth in the tree, so every parent comes before its children. With
      // string IDs "10" sorts before "9".
      List<CategoryData> cat = KnownCategoriesData.OrderBy(c => Depth(c, KnownCategoriesData)).ThenBy(c => c.ParentIdExternal).ToList();
      // ToList has already computed every Depth from the full list, which Clear would otherwise
      // empty first.
      KnownCategoriesData.Clear();
      KnownCategoriesData.AddRange(cat);
    }

    /// <summary>
    /// Counts parent links: a root is 0 and its child is 1. An unknown parent ends the walk with
    /// that step counted, and the list-size cap stops a cycle.
    /// </summary>
    private int Depth(CategoryData x_Cat, List<CategoryData> x_All) {
      int depth = 0;
      CategoryData current = x_Cat;
      while (current != null && current.ParentIdExternal != null && depth < x_All.Count) {
        CategoryData child = current;
        current = x_All.FirstOrDefault(c => Equals(c.IdExternal, child.ParentIdExternal));
        depth++;
      }
      return depth;
    }

    public string GetOrUploadCategories(VirtuemartClient x_Client, int x_GroupDBID) {
      return null;
    }
  }
}
