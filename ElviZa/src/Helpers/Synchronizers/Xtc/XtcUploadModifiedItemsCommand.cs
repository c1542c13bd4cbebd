/*
 * Supplies the item-level steps for UploadModifiedItemsCommand through overrides for uploading,
 * deleting, inactivating and an after-upload hook. Each step receives its batch, an out list for
 * entries that fail, a status publisher and a cancel object. The class also declares a category
 * mapping field and reaches the synchronizer through a typed property.
 */
using System;
using System.Collections.Generic;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using Utils.Sys;
using Utils.DataTypes;
using Utils;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.DataManipulation;
using Utils.Web;
using ElviZa.BLL;
using System.Web;

namespace ElviZa.Helpers.Synchronizers.Xtc
{
 class XtcUploadModifiedItemsCommand : UploadModifiedItemsCommand
 {
  #region Private Properties

  private XtcCategoryMappingUtil _CategoryMappingUtil;
  
  /// <summary>
  /// The cast throws InvalidCastException if the command runs under a synchronizer that is not an
  /// XtcSynchronizer; a null Synchronizer gives null.
  /// </summary>
  private XtcSynchronizer ResolvedSynchronizer { get { return (XtcSynchronizer)Synchronizer; } }

  #endregion Private Properties

  #region Protected Methods
  
  /// <summary>
  /// The unsuccessful list is an output parameter: entries that fail to upload are meant to be
  /// added to it rather than thrown.
  /// </summary>
  protected override void UploadItem(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph
   ,CancelableObject x_CancelableObject)
  {
  }

  protected override void DeleteItems(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered
   ,StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
  {
  }

  protected override void SetItemsInactive(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered
   ,StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
  {
  }


  private void DownloadCategories(StatusPublisherHelper x_StatusPublisherHelper)
  {

  }
 
  private int DownloadCategoriesCount(StatusPublisherHelper x_Sph)
  {
   return 0;
  }

  private void UploadCategories(StatusPublisherHelper x_Shp)
  {
  }

  private void UploadCategory(XtcCategory x_Category, StatusPublisherHelper x_Shp)
  {

  }

  private bool DeleteAllOldProductToCategoryAssignments(string x_ExternalItemID, StatusPublisherHelper x_Sph)
  {
   return true;
  }

  private void UploadProductToCategoryAssignment(string x_ExternalItemID, List<Int32> x_CategoryIDs, StatusPublisherHelper x_Shp)
  {
  }

  #region AfterItemUploadDone

  /// <summary>
  /// Receives the number of items uploaded in the run, after the upload step has finished.
  /// </summary>
  protected override void AfterItemUploadDone(int x_UploadedItemsCount, StatusPublisherHelper x_Sph)
  {
  }


  #endregion AfterItemUploadDone

  #endregion Protected Methods
 }
}
