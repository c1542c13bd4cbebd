using System;
using System.Data;
using System.Linq;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.DatabaseSpecific;

namespace ElviZa.BLL.Misc
{
	/// <summary>Hands out the services the contact merge (ElviZa FContactMerge) asks for by their interface.</summary>
	public static class DependencyFactory
	{
		public static T Resolve<T>() where T : class
		{
			if (typeof(T) == typeof(IDataAccessAdapter))
				return (T)(object)new DataAccessAdapter();
			if (typeof(T) == typeof(IEbayUserManager))
				return (T)(object)new EbayUserManager(null);
			throw new NotSupportedException(typeof(T).FullName);
		}
	}

	/// <summary>Sums read from the order infos EbayUserManager.GetOrderInfosForEbayUserDBIDs fetches.</summary>
	public static class DB_QueryAssistance
	{
		/// <summary>The gross turnover (sum of TotalCost) of x_EbayUser's rows in x_TurnoverInfo.</summary>
		public static decimal GetBrutTurnoverByEbayUser(EbayuserEntity x_EbayUser, DataTable x_TurnoverInfo)
		{
			return x_TurnoverInfo.Rows.Cast<DataRow>().Where(r => (int)r["BuyerDbID"] == x_EbayUser.ID).Sum(r => (decimal)r["TotalCost"]);
		}
	}

	/// <summary>Activity states of the user interface that other actions wait for.</summary>
	public static class Status
	{
		public enum ActivityStatus
		{
			Idle,
			Working
		}

		/// <summary>Whether a context menu handler is running; nothing in the program runs one, so it stays Idle.</summary>
		public static ActivityStatus UiContextMenuHandlingMenu = ActivityStatus.Idle;
	}
}
