using System.Collections.Generic;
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
    /// Order state upload command using OTTO orders and shipments API endpoints
    /// </summary>
    public class UploadModifiedOrderStateCommand : IConnectorUploadOrderStateCommand
    {
        #region Fields

        /// <summary>
        /// Shared configuration, given by the caller.
        /// </summary>
        private readonly Configuration _config;
        /// <summary>
        /// The orders v4 client, which handles cancellations.
        /// </summary>
        private readonly OrdersV4Api _ordersApi;
        /// <summary>
        /// The shipments v1 client. Shipment confirmations go through this client, not through the
        /// orders API.
        /// </summary>
        private readonly ShipmentsV1Api _shipmentsApi;
        /// <summary>
        /// The caller provides this task manager, shared with the other commands.
        /// </summary>
        private OttoTaskManager _taskManager;

        #endregion

        #region Constructor

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UploadModifiedOrderStateCommand(Configuration config, OrdersV4Api ordersApi, ShipmentsV1Api shipmentsApi, OttoTaskManager taskManager)
        {
        }

        #endregion

        #region IConnectorUploadOrderStateCommand Implementation

        /// <summary>
        /// Upload paid and shipped state (main method called by framework)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPaidAndShippedState(IEnumerable<IUploadOrderStateData> uploadData, StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
        }

        /// <summary>
        /// Alternative method name for compatibility
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadOrderState(IEnumerable<IUploadOrderStateData> uploadData, StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
        }

        /// <summary>
        /// Process order cancellations
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessCancellations(List<IUploadOrderStateData> cancellations, StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
        }

        /// <summary>
        /// Check if order state indicates cancellation
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsCancellationStatus(IUploadOrderStateData orderState)
        {
            return false;
        }

        /// <summary>
        /// Check if order state indicates shipment
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsShipmentStatus(IUploadOrderStateData orderState)
        {
            return false;
        }

        #endregion

        #region Shipment-specific Methods

        /// <summary>
        /// Create shipment confirmation for a specific order
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CreateShipmentForOrder(string salesOrderId, string trackingNumber, string carrier, StatusPublisherHelper sph = null)
        {
        }

        #endregion
    }
}
