/*
 * Numbering sequences, one for each kind of document or record, valued 0 to 9.
 */
namespace ElviZa.Config.Data
{
    public enum NumberRangeType
    {
        OrderNr = 0,
        Invoice = 1,
        CustomerNr = 2,
        CreditNoteNr = 3,
        SupplierOrderNr = 4,
        OfferNr = 5,
        ReturnedOrderNr = 6,
        ShippingNote = 7,
        Document = 8,
        CollectionList = 9
    }
}
