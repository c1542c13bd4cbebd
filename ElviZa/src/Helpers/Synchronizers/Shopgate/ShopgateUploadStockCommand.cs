/*
 * Pushes stock quantities to Shopgate with one UpdateStock request per item, using a single client
 * built per call from the synchronizer entity. Cancellation is checked before each item, and items
 * not yet reached end up in neither list. Each failed item is handed back to the caller and
 * reported with its error code name and message.
 */
using System.Collections.Generic;

using ElviZa.DAL.HelperClasses;
using Utils.DataTypes;
using Utils.Sys;
using ElviZa.DAL.EntityClasses;
using System;
using System.Security.Cryptography;
using ElviZa.Helpers.Synchronizers.Commands;

namespace ElviZa.Helpers.Synchronizers.Shopgate
{
  public class ShopgateUploadStockCommand : UploadModifiedStockCommand
  {
    protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
    {
      // Same credential mapping as the item upload: SellerID, AuthToken, UserID.
      var client              = new ShopgateClient(((SynchronizerBase)Synchronizer).Entity.SellerID, ((SynchronizerBase)Synchronizer).Entity.AuthToken, ((SynchronizerBase)Synchronizer).Entity.UserID, x_Sph, Settings.Default.Synchronizer_LogToFile, Settings.Default.Synchronizer_LogFile);
      foreach (var v in x_UploadDatas)
      {
        if (x_CancelableObject.IsCanceled())
          return;

        // The subject is set before the request, so an error report that follows is attached to
        // this item's title.
        x_Sph.SetSubject(v.SellingPlatformProduct.Title);

        var resp              = client.UpdateStock(v);
        // Only failures are reported; successful items raise no status event.
        if (!resp.Success)
        {
          // Failed items return to the caller through this list.
          x_OutUnsuccessfulTransfered.Add(v);
          x_Sph.ReportError(System.Enum.GetName(typeof(ShopgateResponse.ErrorCodeType), resp.ErrorCode) + ": " + resp.ErrorMessage);
        }
      }
    }
  }
}
