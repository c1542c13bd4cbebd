/*
 * An ePages version of UploadModifiedItemsCommand that overrides the base command's hooks for
 * uploading items, deleting item mappings and setting items inactive, and declares private helpers
 * with an EPagesClient and a name-keyed dictionary among their inputs.
 */
using System.Collections.Generic;

using Utils.Sys;
using Utils.DataTypes;

using ElviZa.DAL;
using ElviZa.Connectors;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using Newtonsoft.Json;
using System.Drawing.Imaging;

namespace ElviZa.Helpers.Synchronizers.EPages
{
    public class EPagesUploadModifiedItemsCommand : UploadModifiedItemsCommand
    {
        /// <summary>
        /// Each call gets the whole item list at once, with the status publisher and cancel object
        /// to pass on; the body leaves x_OutUnsuccessfulTransfered as handed in.
        /// </summary>
        protected override void UploadItem(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }
        private void UploadItemInternal(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        /// <summary>
        /// Returns null whatever the upload data, dictionary or publisher it is given.
        /// </summary>
        private string GetTaxClassId(UploadItemCommandData x_UploadData, Dictionary<string, string> x_TaxClassIDsByName, StatusPublisherHelper x_Sph)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any client passed in.
        /// </summary>
        private EPagesCategoryUtils GetCategorieUtils(EPagesClient x_Client)
        {
            return null;
        }

        /// <summary>
        /// Works on mapping entities in an EntityCollection rather than on upload data lists;
        /// x_OutUnsuccessfulTransfered is left as handed in.
        /// </summary>
        protected override void DeleteItems(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        protected override void SetItemsInactive(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }
    }
}
