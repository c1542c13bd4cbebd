/*
 * Sends stock updates by issuing one updateitemstate request per item through XtcSynchronizer.
 * Each request's fields come from the item's mapping, its stock figure and its active flag.
 * Cancellation is checked before each item, and items the script rejects go into the out list with
 * a status-bar warning.
 */
using System.Collections.Generic;

using Utils.Sys;
using Utils.DataTypes;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.BLL;

namespace ElviZa.Helpers.Synchronizers.Xtc
{
 class XtcUploadModifiedStockCommand : UploadModifiedStockCommand
 {
  #region Private Properties

  private XtcSynchronizer _XtcSynchronizer
  {
   get
   {
    return (XtcSynchronizer)Synchronizer;
   }
  }

  #endregion Private Properties

  #region Protected Methods

  protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas,
   List<IUploadItemStockCommandData> x_OutUnsuccesfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)

  {
   // Each item's quantity and active state are posted to the script; one it refuses goes into the out list.
   foreach (IUploadItemStockCommandData tData in x_UploadDatas)
   {
    // Cancelling stops before the next item: items already sent stay sent, and the remaining ones
    // are neither sent nor added to the out list.
    if (x_CancelableObject != null && x_CancelableObject.Cancel)
     return;
    // A null Stock leaves the quantity out, so only the active state is updated.
    XtcResponse tResponse = _XtcSynchronizer.GetXtcRequest("updateitemstate",
     XtcSynchronizerHelper.MapToNameValueCollectionForUpdateItemState(tData.ItemData.Mapping, tData.Stock, tData.ItemData.StockItem.Active));
    // Successful responses need no further handling; only errors are recorded.
    if (tResponse.IsError)
    {
     x_OutUnsuccesfulTransfered.Add(tData);
     x_Sph.StatusBarWarning(tResponse.ErrorMessage);
    }
   }
  }
  #endregion Protected Methods

 }
}
