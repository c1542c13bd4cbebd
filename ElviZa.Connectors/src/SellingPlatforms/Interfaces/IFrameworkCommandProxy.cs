/*
 * Declares how a selling-platform connector and the program around it talk: a proxy taking upload
 * results, deactivations, deletions, downloaded order text and notices; an order-processing
 * result; a store for typed settings and files; and the file kinds that store handles. Every proxy
 * method but Notify takes a StatusPublisherHelper and a CancelableObject.
 */
using System;
using System.Collections.Generic;
using ElviZa.Connectors.Models;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Interfaces
{
    /// <summary>
    /// What a connector hands back to the program: the results of its uploads and the orders it
    /// downloaded.
    /// </summary>
    public interface IFrameworkCommandProxy
    {
        /// <summary>
        /// The three Execute methods return nothing, while the Process methods report a bool, or a
        /// response object for orders.
        /// </summary>
        void ExecuteTransferedInvoices(IEnumerable<IUploadInvoiceData> x_UploadDataTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);
        void ExecuteTransferedItemDeactivation(IEnumerable<IUploadedItemMappingData> x_MappingsToInactivate, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);
        void ExecuteTransferedItemDelete(IEnumerable<IUploadedItemMappingData> x_MappingsToDelete, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);
        /// <summary>
        /// Only this method and ProcessTransferedStock also take a submission date with the
        /// results.
        /// </summary>
        bool ProcessTransferedItems(IEnumerable<FrameworkCommandProxyItemUploadResult> x_UploadDatas, DateTime x_SubmittedDate, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);
        bool ProcessTransferedOrderStates(IEnumerable<FrameworkCommandProxyOrderUploadResult> x_UploadDataTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);
        bool ProcessTransferedStock(IEnumerable<FrameworkCommandProxyItemUploadResult> x_UploadDataTransfered, DateTime x_SubmittedDate, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);
        bool ProcessExternalItemIDMappings(IEnumerable<FrameworkCommandProxyItemUploadResult> x_UploadDatas, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);
        /// <summary>
        /// Orders arrive as one string, and x_Format tells the implementation how that text is
        /// encoded.
        /// </summary>
        IFrameworkCommandProxyOrderResponse ProcessOrders(string x_OrdersXMLorCSV, string x_Format, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);
        /// <summary>
        /// x_TimeToStay defaults to 0 and may be omitted.
        /// </summary>
        void Notify(string x_Title, string x_Message, int x_TimeToStay = 0);
    }

    public interface IFrameworkCommandProxyOrderResponse
    {
        DateTime LatestOrderDate { get; set; }
        bool Successfull { get; set; }
        bool AmazonPIIMissing { get; set; }
        int OrdersWithMissingAmazonPII { get; set; }
        int TotalOrders { get; set; }
        DateTime LatestOrderDateWithMissingAmazonPII { get; set; }
        DateTime OldestOrderDateWithMissingAmazonPII { get; set; }
    }

    public interface ISellingPlatformConnectorSettingManager
    {
        string GetSetting(string x_Key, string x_DefaultValue = "");
        /// <summary>
        /// The DateTime overload, unlike the string and bool ones, gives no default for the
        /// fallback value, so callers must pass one.
        /// </summary>
        DateTime GetSetting(string x_Key, DateTime x_DefaultValue);
        bool GetSetting(string x_Key, bool x_DefaultValue = false);
        void SaveSetting(string x_Key, string x_Value);
        void SaveSetting(string x_Key, bool x_Value);
        void SaveSetting(string x_Key, DateTime x_Value);
        /// <summary>
        /// Saving defaults to ignoreErrors false, while LoadFile and LoadFileBinary default to
        /// true; text and binary content use separate overloads.
        /// </summary>
        void SaveFile(FileType x_Type, string filenmameWithoutPath, string content, bool ignoreErrors = false);
        void SaveFile(FileType x_Type, string filenmameWithoutPath, byte[] data, bool ignoreErrors = false);
        string LoadFile(FileType x_Type, string filenmameWithoutPath, bool ignoreErrors = true);
        byte[] LoadFileBinary(FileType x_Type, string filenmameWithoutPath, bool ignoreErrors = true);
        bool FileExists(FileType x_Type, string filenmameWithoutPath);
    }

    /// <summary>
    /// Kind of a connector file; its name is the file extension the setting manager appends.
    /// </summary>
    public enum FileType
    {
        /// <summary>
        /// Values are implicit from 0, so Settings is default(FileType), and inserting or moving a
        /// member changes the number of each later one.
        /// </summary>
        Settings,
        Template,
        Export,
        CSV,
        XML,
        PDF,
        PNG,
        ZPLII,
        ShippingLabel
    }
}
