/*
 * Category helper for WooCommerce built on CategoryMappingUtil. It has one step to collect
 * category data from an XML document, one to get or upload categories through a
 * WooCommerceRestClient for a group database id, and one to process the collected categories.
 */
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using Utils.Sys;
using System.Xml;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DataTypes;
using Newtonsoft.Json.Linq;

namespace ElviZa.Helpers.Synchronizers.WooCommerce
{
  public class WooCommerceCategoryUtil : CategoryMappingUtil
  {
    #region Methods
    public void CollectCategoryData(XmlDocument x_Xml)
    {
    }

    public int GetOrUploadCategories(WooCommerceRestClient x_Client, int x_GroupDBID)
    {
      return 0;
    }

    public void ProcessCollectedCategories()
    {
    }
    #endregion
  }
}
