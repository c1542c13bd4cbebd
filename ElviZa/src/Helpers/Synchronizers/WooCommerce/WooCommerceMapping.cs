/*
 * Static mappings for the WooCommerce synchronizer. Each takes one synchronizer-side value and
 * returns a string: a product or variation from UploadItemCommandData, a category, a category
 * assignment, a set-inactive request, stock data and order state.
 */
using System.Collections.Generic;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ElviZa.Helpers.Synchronizers.AuktionNG;
using ElviZa.Helpers.Synchronizers;
using Newtonsoft.Json.Serialization;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;

namespace ElviZa.Helpers.Synchronizers.WooCommerce
{
  /// <summary>
  /// All WooCommerce -> FenvoRio (and the other way round ) mappings
  /// </summary>
  public static class WooCommerceMapping
  {
    public static string MapForProductUpload(UploadItemCommandData x_Item)
    {
      return null;
    }

    public static string MapForVariationUpload(UploadItemCommandData x_Item)
    {
      return null;
    }

    public static string MapForCategoryUpload(CategoryMappingUtil.CategoryData x_Category)
    {
      return null;
    }

    /// <summary>
    /// Takes a list of external category ids, so callers pass the shop-side ids and not database
    /// ids.
    /// </summary>
    public static string MapForCategoryAssignmentUpload(List<int> x_ExternalCategoryIDs)
    {
      return null;
    }

    /// <summary>
    /// Takes no argument, so its result is the same for every item it is applied to.
    /// </summary>
    public static string MapForSetInactive()
    {
      return null;
    }

    public static string MapForStockUpload(IUploadItemStockCommandData x_UploadData)
    {
      return null;
    }

    /// <summary>
    /// The only mapping for orders; it takes UploadOrderStateData rather than item or category
    /// data.
    /// </summary>
    public static string MapForUpdateOrderState(UploadOrderStateData x_UploadData)
    {
      return null;
    }
  }
}
