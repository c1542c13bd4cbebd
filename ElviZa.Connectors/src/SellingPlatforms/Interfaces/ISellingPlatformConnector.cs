/*
 * Declares the contract a selling-platform connector implements and the four upload-command
 * contracts it exposes. Each command method receives an enumerable of the upload-data records from
 * IUploadData, a StatusPublisherHelper to report to and a CancelableObject. The records carry a
 * settable SuccessfulTransferred flag. The config and the framework proxy are settable, so they
 * can be attached after the connector is built.
 */
using System;
using System.Collections.Generic;
using ElviZa.Connectors.Core;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Interfaces
{
    /// <summary>
    /// A connector to one selling platform, as the synchronizer drives it: orders and products are
    /// downloaded as XML, uploads go through the four commands (null where the platform has none).
    /// </summary>
    public interface ISellingPlatformConnector
    {
        string ConnectorKey { get; }
        bool RequiresFrameworkProxyCommand { get; }
        SellingPlatformConnectorConfig Config { get; set; }
        IConnectorUploadModifiedStockCommand CommandUploadModifiedStock { get; }
        IConnectorUploadModifiedItemsCommand CommandUploadModifiedItems { get; }
        IConnectorUploadOrderStateCommand CommandUploadOrderState { get; }
        IConnectorUploadInvoiceCommand CommandUploadInvoice { get; }
        IFrameworkCommandProxy FrameworkCommandProxy { get; set; }

        /// <summary>
        /// Orders come in pages: the out parameter reports how many pages exist, so a caller can
        /// ask again with another x_PageNr until it reaches that count. The cancel object and order
        /// type may be left out.
        /// </summary>
        string DownloadOrderXML(int x_LastImportedOrderId, DateTime x_LastSyncDate, int x_PageNr, out int x_TotalPageCount, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject = null, string x_OrderType = "");
        /// <summary>
        /// Products page the same way as orders but take no cancel object.
        /// </summary>
        string DownloadProductXML(int x_PageNr, out int x_TotalPageCount, StatusPublisherHelper x_Sph);
        OAuthAuthorizationProcessorBase CreateOAuthAuthorizationProcessor();
        List<SellingPlatformSite> GetSupportedSites();
    }

    public interface IConnectorUploadModifiedStockCommand
    {
        bool NeedsPriceBySiteId { get; }
        bool NeedsAllItemDataForStockUpload { get; }
        void UpdateItemStock(IEnumerable<IUploadItemStockData> x_UploadData, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);
    }

    public interface IConnectorUploadModifiedItemsCommand
    {
        /// <summary>
        /// Batch size for UploadItem; the Kaufland command in this document returns 10 unless a
        /// subclass changes it.
        /// </summary>
        int ItemsPerUploadItemCall { get; }
        void UploadItem(IEnumerable<IUploadItemData> x_UploadDatas, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);
        void SetItemsInactive(IEnumerable<IUploadedItemMappingData> x_MappingsToInactivate, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);
        void DeleteItems(IEnumerable<IUploadedItemMappingData> x_MappingsToDelete, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);
    }

    public interface IConnectorUploadOrderStateCommand
    {
        void UploadPaidAndShippedState(IEnumerable<IUploadOrderStateData> x_UploadData, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);
    }

    public interface IConnectorUploadInvoiceCommand
    {
        void UploadInvoices(IEnumerable<IUploadInvoiceData> x_UploadData, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);
    }
}
