using System.Collections.Generic;
using ElviZa.Config.Data;
using ElviZa.Forms.NonMDI.Dialogs;

namespace ElviZa.Helpers
{
	/// <summary>
	/// The marketplaces FItemSpecificsOptions offers: the grouping rows (all, all but eBay), eBay, then every
	/// marketplace connector this installation keeps (AppendSynchLog's settings, by ConnectorID).
	/// </summary>
	public static class MarketPlaceInfoAggregator
	{
		public static List<FItemSpecificsOptions.MarketplaceInfos> GetMarketplaceList()
		{
			var list = new List<FItemSpecificsOptions.MarketplaceInfos>
			{
				new FItemSpecificsOptions.MarketplaceInfos(false, -1, ""),
				new FItemSpecificsOptions.MarketplaceInfos(false, -2, ""),
				new FItemSpecificsOptions.MarketplaceInfos(false, -3, "eBay"),
			};
			foreach (SynchronizerSetting setting in Synchronizers.Amazon.AppendSynchLog.Instance.SynchronizerSettings)
				list.Add(new FItemSpecificsOptions.MarketplaceInfos(false, setting.ConnectorID, setting.DisplayText));
			return list;
		}
	}
}
