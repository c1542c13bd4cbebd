namespace ElviZa.Config
{
    /// <summary>
    /// Values start at 1, so zero is not a valid document type.
    /// </summary>
    public enum DocumentType
    {
        Order = 1,
        CreditNote = 2,
        SupplierOrder = 3,
        Offer = 4,
        ReturnedOrder = 5,
        ShippingNote = 6
    }
}
