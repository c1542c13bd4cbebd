/*
 * The Magento variant of the modified-items upload command, hooked into the base command through
 * its UploadItem, DeleteItems and SetItemsInactive overrides. UploadItem forwards its arguments
 * unchanged to UploadItemInternal. None of the override bodies touch their output lists, so
 * nothing is added to the unsuccessful collections. ResolvedSynchronizer casts the base
 * Synchronizer to the Magento synchronizer type.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.Magento;
using ElviZa.MagentoWebservice;
using System.Collections.Generic;
using Utils.DataTypes;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.Helpers.Synchronizers.Magento
{
    class MagentoUploadModifiedItemsCommand : UploadModifiedItemsCommand
    {
        /// <summary>
        /// The direct cast throws InvalidCastException if Synchronizer is a non-null object of
        /// another type; a null Synchronizer gives null.
        /// </summary>
        private Magento_1_7_Synchronizer ResolvedSynchronizer
        {
            get { return (Magento_1_7_Synchronizer)Synchronizer; }
        }

        protected override void UploadItem(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutUnsuccessfulTransfered, Utils.Sys.StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            // x_OutUnsuccessfulTransfered is bound to UploadItemInternal's
            // x_OutSuccessfulTransfered parameter; it is the same list object.
            UploadItemInternal(x_UploadDatas, x_OutUnsuccessfulTransfered, x_Sph, x_CancelableObject);
        }

        private void UploadItemInternal(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutSuccessfulTransfered, Utils.Sys.StatusPublisherHelper x_Sph,
            CancelableObject x_CancelableObject)
        {
           
        }

        /// <summary>
        /// This returns true for any input, so image upload never reports failure.
        /// </summary>
        bool DoImageUploadForStockItem(Magento17Wrapper x_MagentoWrapper, UploadItemCommandData x_UploadData, Utils.Sys.StatusPublisherHelper x_Sph)
        {
            bool bRetVal = true;
            
            return bRetVal;
        }

        /// <summary>
        /// This returns null for any wrapper, upload data and category utility.
        /// </summary>
        catalogProductCreateEntity MapProductData(Magento17Wrapper x_MagentoWrapper,
            UploadItemCommandData x_UploadData, MagentoCategoryMappingUtil x_CategoryUtil ,Utils.Sys.StatusPublisherHelper x_Sph)
        {
            catalogProductCreateEntity oRetVal = null;
            return oRetVal;
        }

        private void CreateMissingMagentoCategories(Magento17Wrapper x_MagentoWrapper,
            List<UploadItemCommandData> x_UploadDatas, MagentoCategoryMappingUtil x_CategoryMappingUtil,
            Utils.Sys.StatusPublisherHelper x_Sph)
        {
        }

        /// <summary>
        /// The body is empty, so x_OutUnsuccessfulTransfered is returned to the base command
        /// without entries.
        /// </summary>
        protected override void DeleteItems(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, Utils.Sys.StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {

        }

        protected override void SetItemsInactive(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, Utils.Sys.StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {

        }

        void DoReindexing(Magento_1_7_Synchronizer x_Synchronizer, Utils.Sys.StatusPublisherHelper x_Sph)
        {

        }
    }
}
