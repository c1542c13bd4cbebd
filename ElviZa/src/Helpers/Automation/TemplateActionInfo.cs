using System;

namespace ElviZa.Helpers.Automation
{
    /// <summary>
    /// An automatic action the user set up for an event (TemplateActionHelper.ExecuteAutoActions runs them in
    /// ascending Sortorder): what it prints, whether and which parcels it submits to which carrier connector, what
    /// it does when a submission fails, and whether it marks the orders paid.
    /// </summary>
    public class TemplateActionInfo
    {
        public enum EventType
        {
            None,
            AfterAuctionWon
        }

        public enum AutoMarkAsPaidType
        {
            None,
            MarkAsPaid
        }

        public enum AutoShippingType
        {
            DontSubmitAnything,
            SubmitAllParcelsToCarrier,
            SubmitPrintedParcelsToCarrier,
            SubmitParcelsToCarrierAfterDocumentsWerePrinted
        }

        /// <summary>
        /// Which parcels of an order go to the carrier: those already shipped or those not yet shipped.
        /// </summary>
        public enum AllowShippingConnectorSubmission
        {
            AllParcels,
            ParcelWasShipped,
            ParcelWasNotShipped
        }

        public EventType UsedForEvent { get; set; }
        public int Sortorder { get; set; }

        public bool Option_PrintInvoices { get; set; }
        public bool Option_PrintPackingSlips { get; set; }
        public bool Option_PrintShippingLabels { get; set; }
        public bool Option_PrintShippingLabels_ExportFile { get; set; }
        public bool Option_Only_specific_parcels_to_print { get; set; }
        public bool Only_specific_parcel_groups_to_print { get; set; }

        public AutoMarkAsPaidType Option_MarkAsPaid { get; set; }

        public AutoShippingType Option_ShippingSubmission { get; set; }
        /// <summary>
        /// Whether the IDs the event hands over are parcel IDs (else document IDs).
        /// </summary>
        public bool Option_ShippingSpecificParcels { get; set; }
        /// <summary>
        /// The carrier connector the parcels go to: its setting's ID, or (unset: below 0) its number.
        /// </summary>
        public Guid Parcel_DefaultShippingCarrier { get; set; }
        public int Parcel_DefaultShippingCarrierID { get; set; } = -1;

        public AllowShippingConnectorSubmission Submitter_ShippingConnectorSubmitToParcel { get; set; }
        public bool Submitter_ExecuteAction_OnParcelSubmitError { get; set; }
        public bool Submitter_SetAction_OnParcelSubmitError { get; set; }
        public string Submitter_TagName_OnParcelSubmitError { get; set; }
        public int? Submitter_TagGroup_OnParcelSubmitError { get; set; }
    }
}
