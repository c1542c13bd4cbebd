/*
 * How one document relates to another: None (0) for no relation, then seven kinds of relation.
 */
namespace ElviZa.Config
{
    public enum DocumentsRelationType
    {
        None = 0,
        CreditOrder = 1,
        ExternalStockSupplierOrder = 2,
        Offer = 3,
        ReturnedOrder = 4,
        ExchangeDelivery = 5,
        ShippingNote = 6,
        InvoiceCopy = 7
    }
}
