using System;
using System.Data;
using System.Linq;
using ElviZa.BLL.Misc;
using ElviZa.Config;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// States of an Amazon order (ApOrders.State). They follow on after the order states of
	/// OrderState, so both can stand in the same column; stored, so the numbers must not change.
	/// </summary>
	public static class AmazonStates
	{
		public const int Amazon_Unpaid = 100;
		public const int Amazon_Unfilled = 101;
		public const int Amazon_Paid = 102;
		public const int Amazon_ShippedPartially = 103;
		public const int Amazon_Shipped = 104;
	}

	/// <summary>
	/// Amazon marketplaces an order or contact belongs to (MarketPlaceCode,
	/// AmazonMarketPlaceCode); None marks a record that is not Amazon's.
	/// </summary>
	public enum AmazonMarketPlaces
	{
		None = 0,
		Global_Europe = 1
	}

	public static class MarketPlaces
	{
		/// <summary>
		/// True for the European Amazon marketplace, whose contacts are kept by their Amazon
		/// marketplace code.
		/// </summary>
		public static bool IsEuMarketplace(int x_MarketPlaceCode)
		{
			return x_MarketPlaceCode == (int)AmazonMarketPlaces.Global_Europe;
		}
	}

	/// <summary>
	/// The marketplaces a session works on.
	/// </summary>
	public static class MarketplaceUtils
	{
		/// <summary>
		/// The eBay site of the session's environment (its home site); EnvironmentMgr and its
		/// EnvironmentItem have to be assigned.
		/// </summary>
		public static int GetActiveMarketplace(EbaySessionManager x_EbaySessionMgr)
		{
			return x_EbaySessionMgr.EnvironmentMgr.EnvironmentItem.HomeSiteId;
		}

		/// <summary>
		/// The Amazon marketplace this installation is set to (setting AmazonMarketPlaceCode);
		/// None while it is not set.
		/// </summary>
		public static AmazonMarketPlaces GetActiveAmazonMarketplace(EbaySessionManager x_EbaySessionMgr)
		{
			return (AmazonMarketPlaces)LongCast.IntCast(Settings.Instance.GetValue("AmazonMarketPlaceCode"));
		}
	}

	/// <summary>
	/// Tells Amazon's records (orders, contacts) apart from the others.
	/// </summary>
	public static class AmazonUtils
	{
		/// <summary>
		/// True when the options show one of the Amazon folders.
		/// </summary>
		public static bool IsAmazonItem(DbLoadOptions x_Options)
		{
			return x_Options != null && (x_Options.AuctionFolder.ToString().Contains("Amazon") || x_Options.FolderLevel2.ToString().Contains("Amazon"));
		}

		/// <summary>
		/// True when any row of the table is an Amazon record.
		/// </summary>
		public static bool IsAmazonItem(DataTable x_Table)
		{
			return x_Table != null && x_Table.Rows.Cast<DataRow>().Any(IsAmazonItem);
		}

		/// <summary>
		/// True when the row carries an Amazon marketplace code.
		/// </summary>
		public static bool IsAmazonItem(DataRow x_Row)
		{
			if (x_Row == null || !x_Row.Table.Columns.Contains("MarketPlaceCode") || x_Row["MarketPlaceCode"] == DBNull.Value)
				return false;
			return Convert.ToInt32(x_Row["MarketPlaceCode"]) != (int)AmazonMarketPlaces.None;
		}
	}
}
