/*
 * A Ricardo stock command whose UpdateItemStock override has an empty body, so the unsuccessful
 * list passed in is left unchanged and no entry is reported as failed.
 */
using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.Sys;
using Utils.DataTypes;

namespace ElviZa.Helpers.Synchronizers.Ricardo
{
    public class RicardoUploadModifiedStockCommand : UploadModifiedStockCommand
    {
        protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }
    }
}
