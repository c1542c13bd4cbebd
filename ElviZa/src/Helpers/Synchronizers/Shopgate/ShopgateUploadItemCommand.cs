/*
 * Uploads modified items to Shopgate. Each call builds one ShopgateClient from the synchronizer
 * entity's credentials. It then runs the category step and sends every item either as an update or
 * as an add. Each reply is checked: successes mark the item done, and failures are reported and
 * handed back through the unsuccessful list. The delete and deactivate overrides have empty
 * bodies, so mappings passed to them get no request and are added to neither list.
 */
using System.Collections.Generic;

using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.DataTypes;
using Utils.Sys;
using ElviZa.DAL.EntityClasses;
using System;
using System.Security.Cryptography;
using Utils.Net;

namespace ElviZa.Helpers.Synchronizers.Shopgate
{
  /// <summary>
  /// Uploads items one by one; failed items go to the unsuccessful list for the caller.
  /// </summary>
  internal class ShopgateUploadItemCommand : UploadModifiedItemsCommand
  {
    /// <summary>
    /// The cast runs on every access; a synchronizer that is not a SynchronizerBase throws
    /// InvalidCastException here.
    /// </summary>
    private SynchronizerBase ResolvedSynchronizer { get { return (SynchronizerBase)Synchronizer; } }

    protected override void UploadItem(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
    {
      // Argument order is shop number, API key, customer number, taken from SellerID, AuthToken
      // and UserID; one client serves every item in this call.
      var client              = new ShopgateClient(ResolvedSynchronizer.Entity.SellerID, ResolvedSynchronizer.Entity.AuthToken, ResolvedSynchronizer.Entity.UserID, x_Sph, Settings.Default.Synchronizer_LogToFile, Settings.Default.Synchronizer_LogFile);
      // Runs once before any item is sent; its body is empty, so no category request goes out.
      UploadAndUpdateCategories(client, x_Sph, x_UploadDatas);

      foreach (var v in x_UploadDatas)
      {
        // Cancellation stops before the next item; items not yet reached are added to neither
        // list.
        if (x_CancelableObject.IsCanceled())
          return;

        // Called before the request, so failed items advance progress too.
        x_Sph.SetProgress(1);

        // Items with SetActiveState go through UpdateItem, others through AddItem.
        var resp            = v.SetActiveState ? client.UpdateItem(v, ((SynchronizerBase)Synchronizer).Entity.MapBasicPrice) :
                                                 client.AddItem(v, ((SynchronizerBase)Synchronizer).Entity.MapBasicPrice);

        // Success is true when the reply carries no error node or error code 0.
        if (resp.Success)
        {
          x_Sph.SetSubject(v.SellingPlatformProduct.Title, StatusEventType.ItemDone);
        }
        else
        {
          x_Sph.SetSubject(v.SellingPlatformProduct.Title);
          // GetName returns null for codes outside the enum, leaving only ": " and the message.
          x_Sph.ReportError(System.Enum.GetName(typeof(ShopgateResponse.ErrorCodeType), resp.ErrorCode) + ": " + resp.ErrorMessage);

          // Only failures are collected; successful items are added to no list.
          x_OutUnsuccessfulTransfered.Add(v);
        }
      }
    }

    private void UploadAndUpdateCategories(ShopgateClient x_Client, StatusPublisherHelper x_Sph, List<UploadItemCommandData> x_UploadDatas)
    {
    }


    /// <summary>
    /// No request is sent and no mapping is marked unsuccessful.
    /// </summary>
    protected override void DeleteItems(EntityCollection<DAL.EntityClasses.ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, EntityCollection<DAL.EntityClasses.ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
    {

    }

    protected override void SetItemsInactive(EntityCollection<DAL.EntityClasses.ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, EntityCollection<DAL.EntityClasses.ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
    {
      
    }
  }
}
