/*
 * Upload command for the AuktionNG synchronizer. It overrides the upload, delete and set-inactive
 * steps of UploadModifiedItemsCommand, each of which gets an output list for failed transfers, a
 * status publisher and a cancel object. The ResolvedSynchronizer property narrows the inherited
 * Synchronizer to the AuktionNG type and is the one member here that holds logic.
 */
using System;
using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers;
using ElviZa.Helpers.Synchronizers.Commands;
using eBay.Service.Core.Soap;
using Utils.DataTypes;
using Utils.Sys;
using ElviZa.Helpers.Synchronizers.AuktionNG;
using System.Web;

namespace ElviZa.Helpers.Synchronizers.AuktionNG
{
  public class AuktionNGUploadItemCommand : UploadModifiedItemsCommand
  {
    protected override void UploadItem(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
    {
    }

    protected override void DeleteItems(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
    {
    }

    protected override void SetItemsInactive(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
    {
    }

    private EntityCollection<ShopConnectorStockItemMappingsEntity> DeleteItemInternal(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, StatusPublisherHelper x_Sph, CancelableObject cancelableObject)
    {
      return null;
    }
    private List<UploadItemCommandData> UploadItemInternal(List<UploadItemCommandData> uploadData, StatusPublisherHelper x_Sph, CancelableObject cancelableObject)
    {
      return null;
    }

    /// <summary>
    /// Gives callers a typed AuktionNGSynchronizer in one place, so no member needs to repeat the
    /// cast and null check.
    /// </summary>
    private AuktionNGSynchronizer ResolvedSynchronizer
    {
      get
      {
        AuktionNGSynchronizer synchronizer = Synchronizer as AuktionNGSynchronizer;
        // The as cast returns null both when Synchronizer is unset and when it is another
        // synchronizer type, and either case throws InvalidOperationException.
        if (synchronizer == null)
          throw new InvalidOperationException("The commands require a synchronizer of type AuktionNGSynchronizer");

        return synchronizer;
      }
    }
  }
}
