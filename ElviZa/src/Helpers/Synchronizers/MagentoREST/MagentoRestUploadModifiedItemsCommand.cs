/*
 * Magento REST version of UploadModifiedItemsCommand, overriding its three steps: uploading
 * changed items, deleting item mappings and setting mappings inactive. Each override is paired
 * with a private Internal method whose list is named for successfully transferred entries, while
 * the override's list is for unsuccessful ones. The item helpers take a MagentoRestClient for
 * images and attribute-set data, and tax class resolution works from a lookup of IDs by class
 * name.
 */
using log4net;
using Newtonsoft.Json;
using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using Utils.DataTypes;
using Utils.Sys;
using Utils.Web;

namespace ElviZa.Helpers.Synchronizers.MagentoREST
{
    public class MagentoRestUploadModifiedItemsCommand : UploadModifiedItemsCommand
    {
        /// <summary>
        /// Attribute-set data keyed by code. With no initializer, it stays null until assigned.
        /// </summary>
        private Dictionary<string, MagentoProductAttributeSetData> _CachedAttributeSetsByCode;

        protected override void UploadItem(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {}

        private void UpdateItemInternal(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {}

        private void UploadImages(UploadItemCommandData x_UploadData, MagentoRestClient x_Client)
        {}

        private int ResolveTaxClassId(UploadItemCommandData x_UploadData, Dictionary<string, int> x_HtTaxClassIdByName, StatusPublisherHelper x_Sph)
        {
            return 0;
        }

        private MagentoProductAttributeSetData CreateAttributeSetData(UploadItemCommandData x_UploadData, MagentoRestClient x_Client)
        {
            return null;
        }

        protected override void DeleteItems(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {}

        /// <summary>
        /// Works on an EntityCollection of stock item mappings rather than on the item command data
        /// that the upload methods take.
        /// </summary>
        private void DeleteItemsInternal(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, EntityCollection<ShopConnectorStockItemMappingsEntity> x_SuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {}

        protected override void SetItemsInactive(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {}

        private void SetItemsInactiveInternal(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, EntityCollection<ShopConnectorStockItemMappingsEntity> x_SuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {}
    }
}
