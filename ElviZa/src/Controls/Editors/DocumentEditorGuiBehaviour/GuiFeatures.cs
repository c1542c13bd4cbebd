/*
 * Bit flags for document editor features. Each single feature owns one power of two, so values
 * combine with | and are tested with &. The trailing members are preset combinations of those
 * flags.
 */
using System;

namespace ElviZa.Controls.Editors.DocumentEditorGuiBehaviour
{
    [Flags]
    public enum GuiFeatures
    {
        /// <summary>
        /// -1 has all 32 bits set, so it contains every feature, including any flag added later.
        /// </summary>
        All = -1,
        /// <summary>
        /// Zero holds no feature; HasFlag(Undefined) is true for any value, so test it with ==.
        /// </summary>
        Undefined = 0,
        ShippingCost = 1,
        ShippingCostCalculation = 2,
        Invoice =4,
        InsuranceFee = 8,
        AdjustmentAmount = 16,
        ExternalOrderAndBuyer = 32,
        DifferentAddress2 = 64,
        AllowStateChangeOnlyIfApproved = 128,
        Cancelation = 256,
        Reminder = 512,
        BuyerMessage = 1024,
        DetailsCalculation = 2048,
        VatTable = 4096,
        DocumentNoAutoUpdate = 8192,
        Payment = 16384,
        ExternalSource = 32768,
        BuyerStatistics = 65536,
        SellerName = 131072,
        AdditionalShippingInfo = 262144,
        Shipment = 524288,
        OrderConfirmationSent = 1048576,
        PaymentConfirmationSent = 2097152,
        ShippingConfirmationSent = 4194304,
        FeedbackReminderSent = 8388608,
        CmdNewDocument = 16777216,
        ReturnedOrders = 33554432,
        SupplierRefCode = 67108864,
        Approved = 134217728,
        RelatedDocuments = 268435456,
        PickLists = 536870912,

        AllShipping = ShippingCost | ShippingCostCalculation | InsuranceFee | AdditionalShippingInfo,
        AllExternal = ExternalOrderAndBuyer | ExternalSource,
        /// <summary>
        /// Includes all four AllShipping flags, so AllStatus &amp; AllShipping equals AllShipping.
        /// For example, AllShipping is 1|2|8|262144 = 262155.
        /// </summary>
        AllStatus = ShippingCost | ShippingCostCalculation | InsuranceFee | Cancelation | Reminder | DocumentNoAutoUpdate | Payment | AdditionalShippingInfo | Approved,
        AllConfirmationSent = OrderConfirmationSent | PaymentConfirmationSent | ShippingConfirmationSent | FeedbackReminderSent
    }
}
