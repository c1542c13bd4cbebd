using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using ElviZa.Virtuemart_Categories;
using System.Collections.Generic;
using System.Linq;

namespace ElviZa.Helpers.Synchronizers.Virtuemart {
  public class VirtuemartCategoryUtil:CategoryMappingUtil {
    public void CollectCategoryData(Categorie[] x_Categories) {
      foreach (Categorie cat in x_Categories) {
        // Parent categories get a null ParentIdExternal; DBID stays 0 until a local row exists.
        KnownCategoriesData.Add(new CategoryData(){
           IdExternal = cat.id,
           ParentIdExternal = cat.isparent?null:cat.parentcategory,
           Name = cat.categoryname, 
           DBID = 0});
      }
    }

    public void ProcessCollectedCategories() {
      // Null parent IDs sort first, so top-level categories come before their children. With
      // string IDs "10" sorts before "9".
      List<CategoryData> cat = KnownCategoriesData.OrderBy(c => c.ParentIdExternal).ToList();
      // Refills the same list so existing references to KnownCategoriesData see the new order.
      KnownCategoriesData.Clear();
      KnownCategoriesData.AddRange(cat);
    }

    public string GetOrUploadCategories(VirtuemartClient x_Client, int x_GroupDBID) {
      return null;
    }
  }
}
