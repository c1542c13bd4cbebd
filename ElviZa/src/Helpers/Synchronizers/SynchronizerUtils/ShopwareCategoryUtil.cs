using System.Collections.Generic;
using System.Xml;

namespace ElviZa.Helpers.Synchronizers.SynchronizerUtils
{
    /// <summary>
    /// The shop's categories as the Shopware synchronizer reads them: each with its local
    /// commodity group and the products assigned to it.
    /// </summary>
    public class ShopwareCategoryUtil : CategoryMappingUtil
    {
        public class _Category
        {
            public int DatabaseID;
            public List<string> ProductIDs = new List<string>();
        }

        public List<_Category> ListDBIDs = new List<_Category>();

        public ShopwareCategoryUtil(XmlDocument x_Categories)
        {
            if (x_Categories != null)
            {
                ProcessCategoryData(x_Categories, new CategoryData());
            }
        }
    }
}
