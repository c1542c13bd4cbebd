using System;
using System.Linq;
using System.Collections.Generic;

using ElviZa.DAL.EntityClasses;
using ElviZa.BLL.Wrapper;

namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// The status events the shipments record on their documents (OrderShipment/ParcelShipment AssignError and
    /// ClearShippingErrors).
    /// </summary>
    internal static class StatusDataInfo
    {
        internal enum StatusEventIconCodes
        {
            Info,
            Warning,
            Error
        }

        internal enum StatusEventID
        {
            Error,
            Labels
        }
    }

    /// <summary>
    /// A document keeps its status events as lines of its AppError text.
    /// </summary>
    internal static class StatusDataInfoExtensions
    {
        internal static void SetEvent(this DocumentEntity x_Document, string x_Message, StatusDataInfo.StatusEventIconCodes x_IconCode)
        {
            x_Document.AppError = string.IsNullOrEmpty(x_Document.AppError) ? x_Message : x_Document.AppError + Environment.NewLine + x_Message;
        }

        /// <summary>
        /// Drops the document's event lines that start with errorMessageFilter (all of them without a filter).
        /// </summary>
        internal static void ClearState(this DocumentEntity x_Document, StatusDataInfo.StatusEventID x_EventID, string errorMessageFilter = null)
        {
            if (string.IsNullOrEmpty(x_Document.AppError))
                return;

            x_Document.AppError = string.Join(Environment.NewLine, x_Document.AppError
                .Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                .Where(l_Line => !string.IsNullOrEmpty(errorMessageFilter) && !l_Line.StartsWith(errorMessageFilter)));
        }

        /// <summary>
        /// The order lines of a shipping note's source orders (the orders its ShippingNote relations point to).
        /// </summary>
        internal static List<TransactionsEntity> GetSourceOrdersDetails(this DocumentEntity x_ShippingNote)
        {
            return x_ShippingNote.ApOrderRelation.Cast<ApOrderRelationEntity>()
                .Where(l_Relation => l_Relation.RelationType == (int)Config.DocumentsRelationType.ShippingNote && l_Relation.DocumentParent != null)
                .SelectMany(l_Relation => l_Relation.DocumentParent.Transactions.Cast<TransactionsEntity>())
                .ToList();
        }

        /// <summary>
        /// Drops a removed shipment's label data from the order: its parcel in the shipping API data (same tracking
        /// number and carrier or carrier code) and the order's API tracking number when it is that one.
        /// </summary>
        internal static void ClearShippingShipmentData(this DocumentEntity x_Document, StatusDataInfo.StatusEventID x_EventID, string x_Carrier, string x_CarrierRefCode, string x_TrackingNumber)
        {
            DocumentWrapper wrapper = new DocumentWrapper(x_Document);
            DocumentWrapper.OrderShipmentApiData data = wrapper.GetShippingApiData();
            data.Parcels.RemoveAll(l_Parcel => l_Parcel.TrackingNr == x_TrackingNumber && (l_Parcel.Carrier == x_Carrier || l_Parcel.CarrierRefCode == x_CarrierRefCode));
            wrapper.SetShippingApiData(data);

            if (x_Document.ShippingApiTrackingNr == x_TrackingNumber)
                x_Document.ShippingApiTrackingNr = string.Empty;
        }
    }
}
