/*
 * The Magento variant of the modified-stock upload command. The UpdateItemStock override leaves
 * x_OutUnsuccesfulTransfered unchanged. ResolvedSynchronizer casts the base Synchronizer to the
 * Magento synchronizer type and throws InvalidCastException for a non-null object of another type.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.Magento;
using ElviZa.MagentoWebservice;
using System.Collections.Generic;

namespace ElviZa.Helpers.Synchronizers.Magento
{
    class MagentoUploadModifiedStockCommand : UploadModifiedStockCommand
    {
        private Magento_1_7_Synchronizer ResolvedSynchronizer
        {
            get { return (Magento_1_7_Synchronizer)Synchronizer; }
        }

        protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccesfulTransfered, Utils.Sys.StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject)
        {

        }
    }
}
