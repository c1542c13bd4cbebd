using System;
using eBay.Service.Core.Soap;
using eBay.Service.Call;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using ElviZa.DAL.TypedListClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL;
using Utils.Sys;
using Utils.DataTypes;
using System.Linq;


namespace ElviZa.Helpers.Synchronizers.Commands
{
    /// <summary>
    /// Base call for those commands in charge of uploading modified items to a cahnnel or shop (eBay, Amazon, Interactive, etc.)
    /// </summary>
    public abstract class UploadModifiedItemsCommand : CommandBase
    {
        // fields

        private int _ItemsPerUploadItemCall;
        /// <summary>
        /// The flags below tune the shared upload routine for each channel. Derived commands set
        /// them to fit their target.
        /// </summary>
        private bool _NeedsFtpUrlForImageUpload;
        /// <summary>
        /// This flag decides whether variations reach UploadItem one at a time or together with the
        /// rest of the batch.
        /// </summary>
        private bool _PassVariationsToUploadItemIndividually;
        /// <summary>
        /// This flag decides whether all existing variations of a changed stock item are loaded,
        /// not only the changed ones.
        /// </summary>
        private bool _LoadAllExistingVariationsFromChangedStockItems;
        private bool _IsUploadVPEBeta;


        // functions

        /// <summary>
        /// Function to be implemented in derived classes, usually takes an upload data list and transfers it to a specific channel.
        /// </summary>
        /// <param name="x_UploadDatas"></param>
        /// <param name="x_OutUnsuccessfulTransfered">Output list containing 
        /// UploadItemCommandData which where  either not processed; e.g. ebay due to a before call returning failure, or uploaded with an error, e.g. Interactive due to internal update error. </param>
        /// <param name="x_Sph"></param>
        protected abstract void UploadItem(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);

        /// <summary>
        /// Function to be implemented in derived classes, usually takes a mappings list and transfers it to a specific channel.
        /// </summary>
        /// <param name="x_MappingsToDelete"></param>
        /// <param name="x_OutUnsuccessfulTransfered">Output list containing 
        ///  <see cref="ShopConnectorStockItemMappingsEntity"> Mappings </see> which where either not processed; e.g. ebay due to a before call returning failure, or uploaded with an error, e.g. Interactive due to internal deletion error. </param>
        /// <param name="x_Sph"></param>
        /// <param name="x_CancelableObject"></param>
        protected abstract void DeleteItems(ElviZa.DAL.HelperClasses.EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, ElviZa.DAL.HelperClasses.EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);

        /// <summary>
        /// Function to be implemented in derived classes, usually takes a mappings list and transfers it to a specific channel.
        /// </summary>
        /// <param name="x_MappingsToDelete"></param>
        /// <param name="x_OutUnsuccessfulTransfered">Output list containing 
        ///  <see cref="ShopConnectorStockItemMappingsEntity"> Mappings </see> which where either not processed; e.g. ebay due to a before call returning failure, or uploaded with an error, e.g. Interactive due to internal deletion error. </param>
        /// <param name="x_Sph"></param>
        /// <param name="x_CancelableObject"></param>
        protected abstract void SetItemsInactive(ElviZa.DAL.HelperClasses.EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, ElviZa.DAL.HelperClasses.EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);

        /// <summary>
        /// Function to be implemented in derived classes, usually takes a mappings list and transfers it to a specific channel.
        /// </summary>
        /// <param name="x_MappingsToDelete"></param>
        /// <param name="x_OutUnsuccessfulTransfered">Output list containing 
        ///  <see cref="ShopConnectorStockItemMappingsEntity"> Mappings </see> which where either not processed; e.g. ebay due to a before call returning failure, or uploaded with an error, e.g. Interactive due to internal deletion error. </param>
        /// <param name="x_Sph"></param>
        /// <param name="x_CancelableObject"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void DeleteItemVariation(ElviZa.DAL.HelperClasses.EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, ElviZa.DAL.HelperClasses.EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject) { }

        /// <summary>
        /// Function to be implemented in derived classes, usually takes a mappings list and transfers it to a specific channel.
        /// </summary>
        /// <param name="x_MappingsToDelete"></param>
        /// <param name="x_OutUnsuccessfulTransfered">Output list containing 
        ///  <see cref="ShopConnectorStockItemMappingsEntity"> Mappings </see> which where either not processed; e.g. ebay due to a before call returning failure, or uploaded with an error, e.g. Interactive due to internal deletion error. </param>
        /// <param name="x_Sph"></param>
        /// <param name="x_CancelableObject"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void SetItemVariationsInactive(ElviZa.DAL.HelperClasses.EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, ElviZa.DAL.HelperClasses.EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject) { }

        /// <summary>
        /// Called after an item set uploaded containing a sinlge or multiple items has been uploaded
        /// </summary>
        /// <param name="x_UploadedItemsCount"></param>
        /// <param name="x_Sph"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void AfterItemUploadDone(int x_UploadedItemsCount, StatusPublisherHelper x_Sph) { }

        /// <summary>
        /// This sets how many UploadItemCommandData entries go into one UploadItem call. For
        /// example, a value of 5 with 12 items to upload gives batches of 5, 5 and 2.
        /// </summary>
        protected int ItemsPerUploadItemCall
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return default(int);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        /// <summary>
        /// This marks channels whose image upload needs an FTP URL for the pictures.
        /// </summary>
        protected bool NeedsFtpUrlForImageUpload
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Pass each variation among all those from a changed stock item to UploadItem
        /// individually
        /// </summary>
        protected bool PassVariationsToUploadItemIndividually
        {
            // When this is true, each variation of a changed stock item goes to UploadItem by
            // itself, not as part of a batch with its siblings.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// When this is true, the load step fetches every existing variation of a changed stock
        /// item. This lets the whole family be sent, not just the changed variation.
        /// </summary>
        protected bool LoadAllExistingVariationsFromChangedStockItems
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// This is public so callers outside the command hierarchy can read or switch the VPE beta
        /// upload mode.
        /// </summary>
        public bool IsUploadVPEBeta
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        /// <summary>
        /// Execute overrides CommandBase and runs the upload with the given status publisher and
        /// cancel object. Its bool result reports the outcome to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool Execute(StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject) { return true; }
        /// <summary>
        /// Deletes the unmapped items.
        /// </summary>
        /// <param name="x_UpdateStatusIfNoAction">if set to <c>true</c> [x_ update status if no action].</param>
        /// <param name="x_Shp">The x_ SHP.</param>
        /// <param name="x_CancelableObject">The x_ cancelable object.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeleteUnmappedItems(bool x_UpdateStatusIfNoAction, StatusPublisherHelper x_Shp, CancelableObject x_CancelableObject) { }
        /// <summary>
        /// Updates the inactive items.
        /// </summary>
        /// <param name="x_Shp">The x_ SHP.</param>
        /// <param name="x_CancelableObject">The x_ cancelable object.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateInactiveItems(StatusPublisherHelper x_Shp, CancelableObject x_CancelableObject) { }
        /// <summary>
        /// Checks the stock item for upload.
        /// </summary>
        /// <param name="x_StockItem">The x_ stock item.</param>
        /// <param name="x_Map">The x_ map.</param>
        /// <param name="x_CheckDataChanged">if set to <c>true</c> [x_ check data changed].</param>
        /// <param name="x_RecordCaption">The x_ record caption.</param>
        /// <param name="x_FailedItems">The x_ failed items.</param>
        /// <param name="x_SkippedItems">The x_ skipped items.</param>
        /// <param name="x_UploadImages">The x_ upload images.</param>
        /// <param name="x_Sph">The x_ SHP.</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool CheckStockItemForUpload(StockItemEntity x_StockItem, ShopConnectorStockItemMappingsEntity x_Map, bool x_CheckDataChanged, string x_RecordCaption, ref int x_FailedItems, ref int x_SkippedItems, out bool x_UploadImages, StatusPublisherHelper x_Sph) { x_UploadImages = false; return default(bool); }
        /// <summary>
        /// Checks the site data and remove invalid.
        /// </summary>
        /// <param name="x_UploadSite">The x_ upload site.</param>
        /// <param name="x_Map">The x_ map.</param>
        /// <param name="x_StockItem">The x_ stock item.</param>
        /// <param name="x_Sph">The x_ SPH.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CheckSiteDataAndRemoveInvalid(UploadItemCommandData x_UploadSite, ShopConnectorStockItemMappingsEntity x_Map, StockItemEntity x_StockItem, StatusPublisherHelper x_Sph) { }
        /// <summary>
        /// Gets the load stock item options for upload items.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private LoadStockItemOptions GetLoadStockItemOptionsForUploadItems() { return default(LoadStockItemOptions); }
        /// <summary>
        /// Updates the and save stock item mapping.
        /// </summary>
        /// <param name="x_UploadData">The x_ upload data.</param>
        /// <param name="x_UploadDataContainer">The x_ upload data container.</param>
        /// <param name="x_UnsuccessfulTransfered">The x_ unsuccessful transfered.</param>
        /// <param name="x_Start">The x_ start.</param>
        /// <param name="x_Sph">The x_ SPH.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateAndSaveStockItemMapping(List<UploadItemCommandData> x_UploadData, UploadItemCommandDataContainer x_UploadDataContainer, List<UploadItemCommandData> x_UnsuccessfulTransfered, DateTime x_Start, StatusPublisherHelper x_Sph) { }
        /// <summary>
        /// stock item ids for not variation having changed stock
        /// </summary>
        /// <returns>list of stock item ids</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private List<int> GetStockItemDBIDsForItemUpload() { return default(List<int>); }
    }
}
