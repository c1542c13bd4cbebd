namespace ElviZa.Config
{
    /// <summary>
    /// Document types start at 1; None (0) stands for no document.
    /// </summary>
    public enum DocumentType
    {
        Order = 1,
        CreditNote = 2,
        SupplierOrder = 3,
        Offer = 4,
        ReturnedOrder = 5,
        ShippingNote = 6,
        /// <summary>
        /// Names the business layer uses; values follow on from the ones above.
        /// </summary>
        RETURN = 7,
        CREDITNOTE = 8,
        CONSIGNMENT_REFUND = 9,
        DELIVERYNOTE = 10,
        STOCKCHANGE = 11,
        DELIVERY_NOTICE = 12,
        FORM_CHECK_LETTER = 13,
        FORM_INVOICE_PURCHASE = 14,
        FORM_INVOICE_PURCHASE_SP = 15,
        FORM_INVOICE_PURCHASE_VAT = 16,
        FORM_INVOICE_PURCHASE_WITHHOLDING_TAX = 17,
        FORM_INVOICE_SALE = 18,
        FORM_PASSENGERLIST_SALE = 19,
        FORM_SALE_LETTER = 20,
        INVOICE_CREDIT_LETTER = 21,
        INVOICE_LETTER = 22,
        INVOICE_OWN_CREDIT_LETTER = 23,
        PICK_NOTE_LETTER = 24,
        PURCHASE_NOTE_LETTER = 25,
        SHIP_NOTE_LETTER = 26,
        /// <summary>
        /// Document types the template table names; Creditnote and Shippingnote are the credit
        /// and shipping notes above.
        /// </summary>
        Creditnote = CreditNote,
        Shippingnote = ShippingNote,
        POS = 27,
        PurchaseOrder = 28,
        IOPurchaseOrder = 29,
        EbayOrder = 30,
        /// <summary>
        /// The document slots of the custom captions (CustomCaptionManager: _Doc1 to _Doc6).
        /// </summary>
        TOTAL = 31,
        ITEM = 32,
        PICK = 33,
        COLLECT = 34,
        DELIVERY = 35,
        INVOICE = 36,
        /// <summary>
        /// No document / any picture (the image selector's file choice).
        /// </summary>
        None = 0,
        Generic = 37,
        /// <summary>
        /// A document of a user-defined type (TransactionsWrapper: its caption is the stored one).
        /// </summary>
        Custom = 38,
        /// <summary>
        /// The document lists' print documents (DocumentListLabelDataBindingWrapper) that stand under no name above.
        /// </summary>
        PickList = 39,
        PackingList = 40,
        WarningNotice = 41,
        WarningNoticeStrict = 42,
        WarningNoticeAfterInvoice = 43,
        WarningNoticeStrictAfterInvoice = 44,
        BillOfLading = 45
    }
}
