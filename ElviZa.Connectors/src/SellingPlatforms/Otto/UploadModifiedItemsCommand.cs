using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using ElviZa.Connectors.SellingPlatforms.Otto.Client;
using ElviZa.Connectors.SellingPlatforms.Otto.Api;
using ElviZa.Connectors.SellingPlatforms.Otto.Model;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using Utils.Sys;
using Utils.DataTypes;

namespace ElviZa.Connectors.SellingPlatforms.Otto
{
    /// <summary>
    /// Product upload command using products v4 endpoints
    /// </summary>
    public class UploadModifiedItemsCommand : IConnectorUploadModifiedItemsCommand
    {
        #region Fields

        /// <summary>
        /// Shared configuration, given by the caller.
        /// </summary>
        private readonly Configuration _config;
        /// <summary>
        /// The products v4 client, used both for uploads and for setting items inactive.
        /// </summary>
        private readonly ProductsV4Api _productsApi;
        /// <summary>
        /// The caller provides this task manager, so upload progress shows up with tasks from other
        /// commands.
        /// </summary>
        private OttoTaskManager _taskManager;

        #endregion

        #region Constructor

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UploadModifiedItemsCommand(Configuration config, ProductsV4Api productsApi, OttoTaskManager taskManager)
        {
        }

        #endregion

        #region IConnectorUploadModifiedItemsCommand Implementation

        /// <summary>
        /// Number of items uploaded in each call to UploadItem method
        /// </summary>
        public int ItemsPerUploadItemCall => OttoValidationHelper.MAX_PRODUCTS_PER_BATCH;

        /// <summary>
        /// Upload items using products v4 patch-create endpoint
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadItem(IEnumerable<IUploadItemData> uploadDatas, StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
        }

        /// <summary>
        /// Process a batch of products with retry mechanism
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessBatch(List<IUploadItemData> batch, int batchNumber, int totalBatches,
            StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
        }

        /// <summary>
        /// Retry a failed batch
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RetryBatch(List<IUploadItemData> batch, int batchNumber, StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
        }

        /// <summary>
        /// Process API response report for uploads
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessReport(List<IUploadItemData> batch, bool success, string message, StatusPublisherHelper sph)
        {
        }

        /// <summary>
        /// Delete items using products API
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteItems(IEnumerable<IUploadedItemMappingData> mappingsToDelete, StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
        }

        /// <summary>
        /// Process a batch of products for deletion
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessDeleteBatch(List<IUploadedItemMappingData> batch, int batchNumber, int totalBatches,
            StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
        }

        /// <summary>
        /// Process API response report for deletion
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessDeactivationReport(List<IUploadedItemMappingData> batch, bool success, string message, StatusPublisherHelper sph)
        {
        }

        /// <summary>
        /// Set items to inactive (this is what SetItemsInactive means in OTTO - equivalent to delete but clearer naming)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetItemsInactive(IEnumerable<IUploadedItemMappingData> mappingsToInactivate, StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Create OTTO product variation from upload data
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ProductVariationProductsV4 CreateProductVariation(IUploadItemData uploadData)
        {
            return null;
        }
        #endregion
    }
}
