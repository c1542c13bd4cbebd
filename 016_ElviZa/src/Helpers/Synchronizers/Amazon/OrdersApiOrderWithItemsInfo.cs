using System.Collections.Generic;

using MarketplaceWebServiceOrders;
using MarketplaceWebServiceOrders.Model;

using ElviZa.Helpers.Logging;
using ElviZa.Config;
using ElviZa.Helpers.Amazon;
using AuctionStudio.Core;

namespace ElviZa.Helpers.Synchronizers.Amazon
{
	public class OrdersApiOrderWithItemsInfo
	{
		public Order Order { get; set; }
		public List<OrderItem> Items { get; set; }
	}
}
