/*
 * Shipping progress of a supplier order line, from not shipped to received.
 */
namespace ElviZa.Config
{
    public enum SupplierOrderTransactionShippedState
    {
        NotShipped = 0,
        PartiallyShipped = 1,
        Shipped = 2,
        Received = 3
    }
}
