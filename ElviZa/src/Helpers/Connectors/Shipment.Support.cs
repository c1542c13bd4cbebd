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
            x_Document.AppError = AddEventLine(x_Document.AppError, x_Message);
        }

        /// <summary>
        /// Drops the document's event lines that start with errorMessageFilter (all of them without a filter).
        /// </summary>
        internal static void ClearState(this DocumentEntity x_Document, StatusDataInfo.StatusEventID x_EventID, string errorMessageFilter = null)
        {
            x_Document.AppError = RemoveEventLines(x_Document.AppError, errorMessageFilter);
        }

        internal static string AddEventLine(string x_Events, string x_Message)
        {
            return string.IsNullOrEmpty(x_Events) ? x_Message : x_Events + Environment.NewLine + x_Message;
        }

        internal static string RemoveEventLines(string x_Events, string errorMessageFilter)
        {
            if (string.IsNullOrEmpty(x_Events))
                return x_Events;

            return string.Join(Environment.NewLine, x_Events
                .Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                .Where(l_Line => !string.IsNullOrEmpty(errorMessageFilter) && !l_Line.StartsWith(errorMessageFilter)));
        }

        /// <summary>
        /// The order a document belongs to: a shipping note's source order (the parent of its ShippingNote relation),
        /// else the document itself.
        /// </summary>
        internal static long GetParentOrderDBID(this DocumentEntity x_Document)
        {
            ApOrderRelationEntity relation = x_Document.ApOrderRelation.Cast<ApOrderRelationEntity>()
                .FirstOrDefault(l_Relation => l_Relation.RelationType == (int)Config.DocumentsRelationType.ShippingNote);
            return relation != null ? relation.ParentOrderDBID : x_Document.ApAppId;
        }

        /// <summary>
        /// Saves the document with what hangs on it.
        /// </summary>
        internal static void UpdateToView(this DocumentEntity x_Document)
        {
            using (DAL.DatabaseSpecific.DataAccessAdapter adapter = new DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.SaveEntity(x_Document, false, true);
        }

        /// <summary>
        /// The orders a shipping note was made from (the parents of its ShippingNote relations).
        /// </summary>
        internal static List<DocumentEntity> GetSourceOrders(this DocumentEntity x_ShippingNote)
        {
            return x_ShippingNote.ApOrderRelation.Cast<ApOrderRelationEntity>()
                .Where(l_Relation => l_Relation.RelationType == (int)Config.DocumentsRelationType.ShippingNote && l_Relation.DocumentParent != null)
                .Select(l_Relation => l_Relation.DocumentParent)
                .ToList();
        }

        /// <summary>
        /// The ShippingNote relations of an order (to its shipping notes) or of a shipping note (to its orders): each
        /// relation's Document is the note, which holds the parcels, its DocumentParent the order.
        /// </summary>
        internal static List<ApOrderRelationEntity> GetShippingNoteDocumentOrders(this DocumentEntity x_Document)
        {
            return x_Document.ApOrderRelation.Cast<ApOrderRelationEntity>().Concat(x_Document.ApOrderParentRelation.Cast<ApOrderRelationEntity>())
                .Where(l_Relation => l_Relation.RelationType == (int)Config.DocumentsRelationType.ShippingNote && l_Relation.Document != null)
                .ToList();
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
