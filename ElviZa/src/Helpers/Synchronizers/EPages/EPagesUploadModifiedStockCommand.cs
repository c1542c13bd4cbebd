/*
 * An ePages version of UploadModifiedStockCommand that overrides UpdateItemStock and adds
 * UpdateItemStockInternal, both working on items through the IUploadItemStockCommandData interface
 * rather than a concrete data class.
 */
using System.Collections.Generic;

using ElviZa.Helpers.Synchronizers.Commands;

using Utils.Sys;
using Utils.DataTypes;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.Helpers.Synchronizers.EPages
{
    public class EPagesUploadModifiedStockCommand : UploadModifiedStockCommand
    {
        /// <summary>
        /// The body leaves x_OutUnsuccessfulTransfered as handed in.
        /// </summary>
        protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        /// <summary>
        /// Protected, not private, so derived commands can also call it.
        /// </summary>
        protected void UpdateItemStockInternal(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }
    }
}
