using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;

namespace ElviZa.Helpers.Synchronizers.Presta
{
    public class PrestaCategoryUtil : CategoryMappingUtil
    {
        public void InitCategories(string x_Xml)
        {
        }

        public void UpdateCategoriesAfterAddCategory(string x_AddCategoryResponseXml)
        {
        }
        
        public void ProcessUpdatedCategories(List<int> x_GroupDBIDs, string x_RootCategoryName)
        {

        }

        public void Reset()
        {
        }
    }
}
