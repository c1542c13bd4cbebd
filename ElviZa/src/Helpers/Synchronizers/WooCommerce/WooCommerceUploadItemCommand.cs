/*
 * Supplies the WooCommerce versions of the UploadModifiedItemsCommand hooks for uploading changed
 * items, deleting mappings and setting items inactive. Each body is empty, so the hooks return at
 * once without adding to the unsuccessful lists or publishing any status.
 */
using System.Collections.Generic;
using ElviZa;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using Utils;
using System.Windows.Forms;
using ElviZa.Connectors;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using ElviZa.Helpers.Synchronizers.Virtuemart;
using Utils.DataTypes;
using Utils.Sys;
using System.Security.Cryptography.X509Certificates;

namespace ElviZa.Helpers.Synchronizers.WooCommerce
{
    public class WooCommerceUploadItemCommand : UploadModifiedItemsCommand
    {
        protected override void UploadItem(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
          
        }

        
        private void UpdateItemInternal(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutSucessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        /// <summary>
        /// Takes stored item mapping entities rather than upload data, with an output collection of
        /// the same type for those not transferred.
        /// </summary>
        protected override void DeleteItems(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
          
        }

        protected override void SetItemsInactive(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

    
    }
}
