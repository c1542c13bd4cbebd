using System;
using ElviZa.Config;

namespace ElviZa.BLL.Config
{
	/// <summary>
	/// Defaults of this installation that the managers read and write, kept in the local settings
	/// (Settings.Instance) under their own names.
	/// </summary>
	public static class DefaultConfiguration
	{
		/// <summary>
		/// Email address of the point-of-sale buyer, the eBay user that counter sales are booked to.
		/// </summary>
		public static string POSBuyerEMailAddress
		{
			get { return GetText("POSBuyerEMailAddress"); }
		}

		/// <summary>
		/// The eBay-side user id the point-of-sale buyer is stored with.
		/// </summary>
		public static string POSBuyerEbayId
		{
			get { return GetText("POSBuyerEbayId"); }
		}

		/// <summary>
		/// Db-ID of the point-of-sale buyer once it is saved; 0 before.
		/// </summary>
		public static int POSBuyerEbayUserId
		{
			get { return GetInt("POSBuyerEbayUserId"); }
			set { Settings.Instance.SetValue("POSBuyerEbayUserId", value.ToString()); }
		}

		/// <summary>
		/// Db-ID of the environment made when the database had none; 0 before.
		/// </summary>
		public static int DefaultEbayEnvironmentId
		{
			get { return GetInt("DefaultEbayEnvironmentId"); }
			set { Settings.Instance.SetValue("DefaultEbayEnvironmentId", value.ToString()); }
		}

		public static string EnvironmentDefaultGroupsaleTitle
		{
			get { return GetText("EnvironmentDefaultGroupsaleTitle"); }
		}

		public static string EnvironmentDefaultGroupsaleDescription
		{
			get { return GetText("EnvironmentDefaultGroupsaleDescription"); }
		}

		private static string GetText(string x_Key)
		{
			return Convert.ToString(Settings.Instance.GetValue(x_Key)) ?? "";
		}

		private static int GetInt(string x_Key)
		{
			int iValue;
			return int.TryParse(GetText(x_Key), out iValue) ? iValue : 0;
		}
	}
}
