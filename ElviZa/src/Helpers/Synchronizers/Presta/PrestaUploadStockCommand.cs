/*
 * A Presta stock command on UploadModifiedStockCommand. Its UpdateItemStock override leaves the
 * unsuccessful list untouched, and its private UpdateStock returns null, so nothing is reported as
 * a failure.
 */
using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using Utils.Sys;
using Utils.DataTypes;

namespace ElviZa.Helpers.Synchronizers.Presta
{
    class PrestaUploadStockCommand : UploadModifiedStockCommand
    {
        protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        private List<IUploadItemStockCommandData> UpdateStock(List<IUploadItemStockCommandData> x_UploadDatas, StatusPublisherHelper x_Sph)
        {
            return null;
        }
    }
}
