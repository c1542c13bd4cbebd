using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Yatego
{
    /// <summary>
    /// Communication with the yatego possibility to upload modified stocks to the yatego shop
    /// </summary>
    internal class YategoUploadModifiedStockCommand : UploadModifiedStockCommand
    {
        // ==================================================
        protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccesfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }
    }
}
