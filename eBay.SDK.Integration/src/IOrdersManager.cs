/*
 * Stores and queries orders: load by app id, by eBay order id or by status, each with a loadSales
 * flag; save, count, delete, or set the status of many ids at once; find the orders for a sale or
 * a buyer's orphan sales; and GenerateOrders.
 */
namespace eBay.SDK.Integration
{
    using eBay.SDK.Model;
    using eBay.SDK.Model.Sale;

	public interface IOrdersManager
	{
        IOrder  LoadOrder(int appOrderId, bool loadSales);
        IOrder  LoadOrderByEBayId(string orderId, bool loadSales);
        IOrderCollection LoadOrdersByStatus(OrderStatusEnum orderStatus, bool loadSales);
        int     SaveOrder(IOrder order);
        int     GetOrdersCount(OrderStatusEnum status);
        IOrderCollection GenerateOrders();
        IIntCollection FindOrdersBySale(int appSaleId);
        void SetOrderStatus(IIntCollection appOrderIds, OrderStatusEnum status);
        void    DeleteOrder(int appOrderId);

        ISaleCollection FindOrphanSales(int appBuyerId);
    }
}
