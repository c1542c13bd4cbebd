/*
 * A Ricardo command on UploadModifiedItemsCommand that overrides the item upload, delete and
 * inactivate steps with empty bodies. None of them adds anything to its unsuccessful-transfer
 * output, so every item or mapping passed in stays out of the failure lists. None of them reads
 * the status publisher or the cancel object.
 */
using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.HelperClasses;
using Utils.Sys;
using ElviZa.DAL.EntityClasses;
using System.Windows.Forms;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;

namespace ElviZa.Helpers.Synchronizers.Ricardo
{
    public class RicardoUploadModifiedItemsCommand : UploadModifiedItemsCommand
    {
        protected override void UploadItem(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutUnsuccessfulTransfered, Utils.Sys.StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject)
        {
        }

        protected override void DeleteItems(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, Utils.Sys.StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject)
        {
        }

        protected override void SetItemsInactive(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, Utils.Sys.StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject)
        {
        }
    }
}
