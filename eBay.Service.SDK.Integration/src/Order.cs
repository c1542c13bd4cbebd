/*
 * Holds the fields of one stored order as plain settable properties with no logic of its own. The
 * database id and the ids that link it to a user, an environment, a shipping address and shipping
 * details all start at -1 until they are assigned.
 */
using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// One order (combined transactions) as stored.
	/// </summary>
	public class Order : IOrder
	{
		public int DBID { get; set; } = -1;
		public int UserDBID { get; set; } = -1;
		public int EnvironmentDBID { get; set; } = -1;
		public OrderDbStatus DbOrderStatus { get; set; }
		public string CurrencyCode { get; set; }
		public int AppBuyerID { get; set; }
		public string ErrorMessage { get; set; }
		public string ErrorType { get; set; }
		/// <summary>
		/// Starts as null, because nothing here creates the collection, so callers must assign it
		/// before adding IDs.
		/// </summary>
		public StringCollection TransactionIDs { get; set; }
		public System.DateTime AppModDate { get; set; }
		public string AppNotes { get; set; }
		public int AppShippingCarrier { get; set; }
		public System.DateTime AppShippingDate { get; set; }
		public string AppShippingTrackingNumber { get; set; }
		public OrderType OrderInfo { get; set; }
		public string BuyerUserID { get; set; }
		public int ShippingAddressDBID { get; set; } = -1;
		public int ShippingDetailsDBID { get; set; } = -1;
	}
}
