/*
 * Implements the connector's modified-stock upload command for Otto, with fields for a
 * configuration, an availability API client and a task manager. UpdateItemStock takes the whole
 * upload set, and ProcessBatch takes one list-shaped slice of it.
 */
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using ElviZa.Connectors.SellingPlatforms.Otto.Api;
using ElviZa.Connectors.SellingPlatforms.Otto.Client;
using ElviZa.Connectors.SellingPlatforms.Otto.Model;
using Utils.DataTypes;
using Utils.Sys;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Otto
{
    public class UploadModifiedStockCommand : IConnectorUploadModifiedStockCommand
    {
        private readonly Configuration _config;
        private readonly AvailabilityV1Api _availabilityApi;
        private OttoTaskManager _taskManager;

        public UploadModifiedStockCommand(Configuration config, AvailabilityV1Api availabilityApi, OttoTaskManager taskManager)
        {
        }

        /// <summary>
        /// Constant true; no instance state changes it.
        /// </summary>
        public bool NeedsPriceBySiteId => true;

        public bool NeedsAllItemDataForStockUpload => true;

        public void UpdateItemStock(IEnumerable<IUploadItemStockData> uploadData, StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
        }

        /// <summary>
        /// The batch number and total count travel with the same status helper and cancel object
        /// given to UpdateItemStock.
        /// </summary>
        private void ProcessBatch(List<IUploadItemStockData> batch, int batchNumber, int totalBatches, StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
        }

        private AvailableQuantityRequestDTOAvailabilityV1 CreateAvailabilityData(IUploadItemStockData stockData)
        {
            return null;
        }
    }
}
