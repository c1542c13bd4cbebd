/*
 * Stock upload command for the AuktionNG synchronizer, overriding the UpdateItemStock step of
 * UploadModifiedStockCommand. It adds a protected UpdateItemStockInternal with the same list-in,
 * list-out shape, where the output list is named for successful rather than unsuccessful
 * transfers.
 */
using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers;
using Utils.Sys;
using Utils.DataTypes;
using ElviZa.Helpers.Synchronizers.AuktionNG;

namespace ElviZa.Helpers.Synchronizers.AuktionNG
{
  public class AuktionNGUploadStockCommand : UploadModifiedStockCommand
  {
    protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject)
    {
    }

    protected void UpdateItemStockInternal(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
    {
    }
  }
}
