namespace ElviZa.Helpers.Synchronizers.Hitmeister
{
    using ElviZa.DAL.EntityClasses;
    using ElviZa.DAL.HelperClasses;
    using ElviZa.Helpers.Synchronizers.Commands;
    using ElviZa.BLL.Managers;

    using Utils;
    using Utils.DataTypes;
    using Utils.Sys;
    using Utils.Web;

    /// <summary>
    /// Upload new modified items Corresponding upload command for HdM acoount type
    /// </summary>
    public class HitmeisterUploadModifiedItemsCommand : UploadModifiedItemsCommand
    {
        /// <summary>
        /// Upload item changes to hitmeister.
        /// </summary>
        /// <param name="x_MappingsToInactivate">The mappings to inactivate.</param>
        /// <param name="x_OutUnsuccessfulTransfered">Outgoing collection of commands that where not successfull.</param>
        /// <param name="x_Sph">The SPH.</param>
        /// <param name="x_CancelableObject">The cancelable object.</param>
        protected override void SetItemsInactive(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            // The task values are read but not used further in this method, and no mapping is
            // added to the unsuccessful collection.
            var task = CommandManager.GetCurrentHitmeisterTask();
            var authkey = task.AuthKey;
            var ident = task.IdentAccount;
        }

        protected override void UploadItem(System.Collections.Generic.List<UploadItemCommandData> x_UploadDatas, System.Collections.Generic.List<UploadItemCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        protected override void DeleteItems(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }
    }
}
