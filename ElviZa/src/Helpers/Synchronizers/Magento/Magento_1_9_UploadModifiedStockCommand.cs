/*
 * Magento 1.9 form of the modified-stock upload command. It overrides the stock update step of
 * UploadModifiedStockCommand and finds its synchronizer by connector name.
 */
using System.Collections.Generic;
using ElviZa.Connectors;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.Helpers.Synchronizers;
using ElviZa.Helpers.Synchronizers.Commands;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Properties;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Magento
{
    class Magento_1_9_UploadModifiedStockCommand : UploadModifiedStockCommand
    {
        private Magento_1_9_Synchronizer ResolvedSynchronizer
        {
            // Resolved again on every access; the cast throws InvalidCastException if the
            // connector resolves to another synchronizer type.
            get { return (Magento_1_9_Synchronizer)CommandHelper.ResolveSynchronizer(ConnectorName); }
        }

        protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccesfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            return;
        }
    }
}
