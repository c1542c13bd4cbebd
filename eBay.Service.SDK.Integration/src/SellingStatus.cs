/*
 * Holds one item's stored selling status: database ids, the item and high-bidder ids, and the
 * SellingStatusType data.
 */
using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// The selling status of one item as stored.
	/// </summary>
	public class SellingStatus : ISellingStatus
	{
		/// <summary>
		/// Every integer id here starts at -1, so an id that was never set differs from 0.
		/// </summary>
		public int DBID { get; set; } = -1;
		public int EnvironmentDBID { get; set; } = -1;
		public int SiteID { get; set; } = -1;
		public int ItemDBID { get; set; } = -1;
		public string ItemID { get; set; }
		public int HighBidderDBID { get; set; } = -1;
		public string HighBidderUserID { get; set; }
		public SellingStatusType SellingStatusInfo { get; set; }
	}
}
