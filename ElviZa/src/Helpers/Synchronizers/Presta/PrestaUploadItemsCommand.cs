/*
 * Presta upload command built on UploadModifiedItemsCommand. It overrides the upload, delete and
 * inactivate steps the base command calls with the items and mappings to transfer. Each override
 * takes an out collection for entries that could not be transferred. A private UploadItem overload
 * runs the upload override with a fresh out list and a null cancel object, and returns that list.
 * UploadCategories creates a PrestaCategoryUtil bound to this command's connector name and status
 * helper. The synchronizer is found by connector name when needed and is not held in a field.
 */
using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.Magento;
using log4net;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Presta
{
    /// <summary>
    /// Class for uploading items to Presta. Inherits UploadModifiedItemsCommond and overrides the 
    /// functions for uploading, deleting and inactivatin. 
    /// </summary>
    public class PrestaUploadItemsCommand : UploadModifiedItemsCommand
    {
        #region Members

        private string _ShopID;

        #endregion Members

        #region Properties

        private SynchronizerBase ResolvedSynchronizer
        {
            // Resolved again on every access; the cast throws InvalidCastException if the
            // connector resolves to a type not derived from SynchronizerBase.
            get { return (SynchronizerBase) CommandHelper.ResolveSynchronizer(ConnectorName); }
        }

        #endregion Properties

        #region "Methods"

        protected override void UploadItem(List<UploadItemCommandData> x_UploadDatas,
            List<UploadItemCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph,
            CancelableObject x_CancelableObject)
        {
            return;
        }

        /// <summary>
        /// Returns whatever the upload override adds to its out list, that is, the items that could
        /// not be transferred.
        /// </summary>
        private List<UploadItemCommandData> UploadItem(List<UploadItemCommandData> x_UploadDatas, StatusPublisherHelper x_Sph)
        {
            List<UploadItemCommandData> tmpTransfered = new List<UploadItemCommandData>();
            // The cancel object passed is null, so the override called here must not dereference
            // it.
            UploadItem(x_UploadDatas, tmpTransfered, x_Sph, null);

            return tmpTransfered;
        }

        private bool AddOrUpdateItem(UploadItemCommandData x_Data, StatusPublisherHelper x_Sph, PrestaCategoryUtil x_Cat, Dictionary<string, int> x_LanguageAndSiteIDs)
        {
            return true;
        }

        private Dictionary<string, int> GetLanguageIDs(StatusPublisherHelper x_Sph)
        {
            return null;
        }

        private bool AddOrUpdateVariation(UploadItemCommandData x_Data, StatusPublisherHelper x_Sph, Dictionary<string, int> x_LanguageAndSiteIDs)
        {
            return true;
        }

        private bool UpdateStock(UploadItemCommandData x_Data,StatusPublisherHelper x_Sph)
        {
            return true;
        }

        private PrestaCategoryUtil UploadCategories(List<UploadItemCommandData> x_UploadDatas, StatusPublisherHelper x_Sph)
        {
            // A new util is created on every call, bound to ConnectorName and the given status
            // helper.
            PrestaCategoryUtil tmpCategoriesUtil = new PrestaCategoryUtil(this.ConnectorName, x_Sph);

            return tmpCategoriesUtil;
        }

        private string GetTaxGroupID(UploadItemCommandData x_Data, StatusPublisherHelper x_Sph)
        {
          return null;
        }

        /// <summary>
        /// Mappings that fail to delete belong in x_OutUnsuccessfulTransfered.
        /// </summary>
        protected override void DeleteItems(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete,
    EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            return;
        }

        /// <summary>
        /// Mappings that fail to inactivate belong in x_OutUnsuccessfulTransfered.
        /// </summary>
        protected override void SetItemsInactive(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate,
            EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            return;
        }

        #endregion "Methods"
    }
}
