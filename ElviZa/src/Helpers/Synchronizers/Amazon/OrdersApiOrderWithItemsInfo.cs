/*
 * Pairs one MWS Orders order with its item list; the two-argument constructor sets both
 * properties.
 */
using System.Collections.Generic;

using MarketplaceWebServiceOrders;
using MarketplaceWebServiceOrders.Model;

using ElviZa.Config;

namespace ElviZa.Helpers.Synchronizers.Amazon
{
	public partial class OrdersApiOrderWithItemsInfo
	{
		public Order Order { get; set; }
		public List<OrderItem> Items { get; set; }
	}
}
