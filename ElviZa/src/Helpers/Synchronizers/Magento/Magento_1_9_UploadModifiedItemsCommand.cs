/*
 * Implements the Magento 1.9 version of the upload command by overriding the base command's
 * upload, delete and inactivate steps. Each step receives the items, an output collection meant
 * for items that failed, a status publisher and a cancellation object. Upload is passed on to a
 * private method, while delete, inactivate, category creation and reindexing have empty bodies.
 * The image helper returns true and the mapping helper returns null, so the code here adds nothing
 * to any output collection.
 */
using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using Utils.DataTypes;
using Utils.Sys;
using ElviZa.Magento_1_9_Webservice;

namespace ElviZa.Helpers.Synchronizers.Magento
{
    class Magento_1_9_UploadModifiedItemsCommand : UploadModifiedItemsCommand
    {

        /// <summary>
        /// Always yields null, so any code reading this property gets no synchronizer.
        /// </summary>
        private Magento_1_9_Synchronizer ResolvedSynchronizer { get { return null; } }

        #region Upload

        ///<inheritdoc />
        protected override void UploadItem(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            // The caller's x_OutUnsuccessfulTransfered list is passed straight through as the
            // second argument, which UploadItemInternal receives under the name
            // x_OutSuccessfulTransfered.
            UploadItemInternal(x_UploadDatas, x_OutUnsuccessfulTransfered, x_Sph, x_CancelableObject);
        }

        private void UploadItemInternal(List<UploadItemCommandData> x_UploadDatas,
             List<UploadItemCommandData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        private bool DoImageUploadForStockItem(Magento_1_9_Wrapper x_MagentoWrapper, UploadItemCommandData x_UploadData, StatusPublisherHelper x_Sph)
        {
           // Reports success for every item, without using the wrapper, the upload data or the
           // publisher.
           return true;
        }

        private catalogProductCreateEntity MapProductData(Magento_1_9_Wrapper x_MagentoWrapper, UploadItemCommandData x_UploadData,
                                           Magento_1_9_CategoryMappingUtil x_CategoryUtil, Utils.Sys.StatusPublisherHelper x_Sph)
        {
           // Yields null for any item, so no product entity is built from the upload data.
           return null;
        }

        private void CreateMissingMagentoCategories(Magento_1_9_Wrapper x_MagentoWrapper, List<UploadItemCommandData> x_UploadDatas, Magento_1_9_CategoryMappingUtil x_CategoryMappingUtil, StatusPublisherHelper x_Sph)
        {
           
        }

        #endregion

        #region Delete

        ///<inheritdoc />
        protected override void DeleteItems(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {

           
        }

        #endregion

        #region Inactivate

        ///<inheritdoc />
        protected override void SetItemsInactive(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
           
        }

        #endregion

        #region Reindex

        /// <summary>
        /// Takes the synchronizer and publisher, but the body is empty, so no reindex request is
        /// made.
        /// </summary>
        private void DoReindexing(Magento_1_9_Synchronizer x_Synchronizer, StatusPublisherHelper x_Sph)
        {
           
        }

        #endregion
    }
}
