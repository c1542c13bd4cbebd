using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using eBay.SDK.Model;
using eBay.Service.Core.Soap;
using ElviZa.BLL.SdkUtils;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;

// FCopyFileOperationEditor and FEbayCatalogProductAutoAssign (one file) use an older generation (its
// BLUtil, BLStatusPublisher, StockItemLogic, the EPID update options). What they call of it is defined
// here.

namespace ElviZa.Forms.NonMDI.Item
{
	public static class FCopyFileOperationEditorExtensions
	{
		/// <summary>A StatusPublisher's StatusChanged handler that shows the message in the list.</summary>
		public static void StatusChanged(this StatusMessageList x_List, StatusMessage x_Msg)
		{
			x_List.UpdateStatus(x_Msg);
		}

		extension(ElviZa.DAL.AuctionSiteIdList x_Ids)
		{
			/// <summary>The channel the EPID dialog works on: eBay's.</summary>
			public object CurrentChannel => x_Ids.Item("EBAY");
		}
	}
}

namespace ElviZa.Ebay
{
	public class SiteDescription
	{
		public string LongDescription { get; set; }
	}
}

namespace ElviZa
{
	public class eBayKeyValuePair<TKey, TValue>
	{
		public eBayKeyValuePair(TKey x_Key, TValue x_Value)
		{
			Key = x_Key;
			Value = x_Value;
		}

		public TKey Key { get; }
		public TValue Value { get; }
	}

	public static class BLUtil
	{
		/// <summary>Every eBay site (SiteIdEnum), described by its name.</summary>
		public static List<eBayKeyValuePair<SiteIdEnum, ElviZa.Ebay.SiteDescription>> GetEbaySiteDescriptionCollection()
		{
			return Enum.GetValues(typeof(SiteIdEnum)).Cast<SiteIdEnum>().Where(o => o >= 0).Distinct()
				.Select(o => new eBayKeyValuePair<SiteIdEnum, ElviZa.Ebay.SiteDescription>(o, new ElviZa.Ebay.SiteDescription { LongDescription = o.ToString() }))
				.ToList();
		}
	}

	/// <summary>What the EPID / eBay category update is to do (flags; Skip: nothing of the catalog look-up).</summary>
	[Flags]
	public enum UpdateEPIDOptions
	{
		Skip = 0,
		CatalogAPI = 1,
		CarPartsViaProductsAPI = 2,
		RemoveEPIDFromFailedStockItems = 4,
		SkipStockItemsWithValidEPID = 8,
		SkipStockItemsWithEPID0 = 16,
		OutputDetailedStatus = 32,
		QueryUnassignedStockItems = 64
	}

	/// <summary>The stop request of the business layer's running work (a closing dialog sets it).</summary>
	public static class BLStatusPublisher
	{
		public static bool StopProcessing { get; set; }
	}

	public class StockItemLogic
	{
		/// <summary>The IDs of the stock items that have an EPID (eBay product id).</summary>
		public List<int> GetStockItemsWithEPIDs()
		{
			EntityCollection<StockItemEntity> stockItems = new EntityCollection<StockItemEntity>();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(stockItems, new RelationPredicateBucket(StockItemFields.EPID > 0));
			}
			return stockItems.Select(o => o.ID).ToList();
		}
	}
}

namespace ElviZa.Common
{
	public sealed partial class EbaySynchronizer
	{
		/// <summary>A synchronizer on the program's eBay session.</summary>
		public EbaySynchronizer() : this(Global.EbaySessionMgr)
		{
		}

		/// <summary>
		/// The older EPID dialog's run: the EPIDs of the given stock items are updated through UpdateStockItemEPIDs when
		/// x_Options (as far as x_AllowedOptions allows) chooses a catalog look-up, then those whose detail for x_Site
		/// names no eBay category (those with EPID 0 left out when the options say so) go to
		/// SuggestCategoriesForStockItems; x_StockItemDBIDsToUpdateCategories, when given, collects them. x_Async runs
		/// it on a worker thread. It stops when the publisher or the business layer is asked to.
		/// </summary>
		public void UpdateMissingEbayCategoriesForStockItems(SiteCodeType x_Site, List<int> x_StockItemDBIDs, string x_Title, bool x_Async, List<int> x_StockItemDBIDsToUpdateCategories, ElviZa.UpdateEPIDOptions x_Options, ElviZa.UpdateEPIDOptions x_AllowedOptions, StatusPublisher x_Publisher)
		{
			if (x_Async)
			{
				new Thread(() => UpdateMissingEbayCategoriesForStockItems(x_Site, x_StockItemDBIDs, x_Title, false, x_StockItemDBIDsToUpdateCategories, x_Options, x_AllowedOptions, x_Publisher)).Start();
				return;
			}
			ElviZa.UpdateEPIDOptions options = x_Options & x_AllowedOptions;
			StatusPublisherHelper sph = new StatusPublisherHelper(x_Publisher);
			x_Publisher.ReportStatus(this, x_Title, Severities.Success);
			if ((options & (ElviZa.UpdateEPIDOptions.CatalogAPI | ElviZa.UpdateEPIDOptions.CarPartsViaProductsAPI)) != 0)
			{
				UpdateStockItemEPIDs(new UpdateEPIDOptions
				{
					UseCatalogAPI = (options & ElviZa.UpdateEPIDOptions.CatalogAPI) != 0,
					UseCarPartsViaProductsAPI = (options & ElviZa.UpdateEPIDOptions.CarPartsViaProductsAPI) != 0,
					RemoveEPIDFromFailedStockItems = (options & ElviZa.UpdateEPIDOptions.RemoveEPIDFromFailedStockItems) != 0,
					DetailedStatusOutput = (options & ElviZa.UpdateEPIDOptions.OutputDetailedStatus) != 0,
					ReProcessStockItemsWithValidEPID = (options & ElviZa.UpdateEPIDOptions.SkipStockItemsWithValidEPID) == 0,
					ReProcessStockItemsWithoutValidEPID = true,
					StockItemDBIDsToProcess = x_StockItemDBIDs
				}, null, sph);
			}
			int siteID = SiteUtility.GetSiteID(x_Site);
			EntityCollection<StockItemEntity> stockItems = new EntityCollection<StockItemEntity>();
			EntityCollection<StockItemDetailEntity> details = new EntityCollection<StockItemDetailEntity>();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(stockItems, new RelationPredicateBucket(StockItemFields.ID == x_StockItemDBIDs.ToArray()));
				RelationPredicateBucket filter = new RelationPredicateBucket(StockItemDetailFields.StockItemDBID == x_StockItemDBIDs.ToArray());
				filter.PredicateExpression.AddWithAnd(StockItemDetailFields.SiteID == siteID);
				adapter.FetchEntityCollection(details, filter);
			}
			List<int> missing = x_StockItemDBIDsToUpdateCategories ?? new List<int>();
			foreach (StockItemEntity stockItem in stockItems)
			{
				if (x_Publisher.StopProcessing || BLStatusPublisher.StopProcessing)
					return;
				if ((options & ElviZa.UpdateEPIDOptions.SkipStockItemsWithEPID0) != 0 && stockItem.EPID == 0)
					continue;
				if (!details.Any(o => o.StockItemDBID == stockItem.ID && !string.IsNullOrEmpty(o.EBayCategory1ID)))
					missing.Add(stockItem.ID);
			}
			SuggestCategoriesForStockItems(x_Site, missing, sph);
		}
	}
}
