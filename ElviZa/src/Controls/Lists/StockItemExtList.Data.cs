using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.Controls
{
	/// <summary>Which listing states a stock item's eBay items must be in for the item to be listed.</summary>
	public class FilterPredicates
	{
		/// <summary>Items scheduled or listed on eBay.</summary>
		public bool FilterActiveAuctions { get; set; }
		/// <summary>Items ended or sold.</summary>
		public bool FilterEndedAuctions { get; set; }
		/// <summary>Items not listed yet (drafts, selected).</summary>
		public bool FilterNewAuctions { get; set; }
	}

	public static class LoadList
	{
		/// <summary>
		/// The stock items matching x_Filter (null: all) that have at least one eBay item in a state the
		/// predicates ask for. The layout path names the grid layout of the caller and does not limit the data.
		/// </summary>
		public static EntityCollection<StockItemEntity> LoadStockItemFilteredCustomAsync(IPredicateExpression x_Filter, string x_ColumnLayoutPath, FilterPredicates x_Predicates)
		{
			var states = new List<int>();
			if (x_Predicates.FilterActiveAuctions)
				states.AddRange(new[] { (int)ItemStatusTypeCode.ItemScheduled, (int)ItemStatusTypeCode.ItemListed });
			if (x_Predicates.FilterEndedAuctions)
				states.AddRange(new[] { (int)ItemStatusTypeCode.ItemEnded, (int)ItemStatusTypeCode.ItemSold });
			if (x_Predicates.FilterNewAuctions)
				states.AddRange(new[] { (int)ItemStatusTypeCode.ItemDraft, (int)ItemStatusTypeCode.ItemSelected });

			var result = new EntityCollection<StockItemEntity>();
			if (states.Count == 0)
				return result;
			using (var adapter = new DataAccessAdapter())
			{
				var items = new EntityCollection<ItemsEntity>();
				adapter.FetchEntityCollection(items, new RelationPredicateBucket(ItemsFields.DbItemStatus == states));
				List<int> ids = items.Select(i => i.StockItemDBID).Distinct().ToList();
				if (ids.Count == 0)
					return result;
				var bucket = new RelationPredicateBucket(StockItemFields.ID == ids);
				if (x_Filter != null)
					bucket.PredicateExpression.Add(x_Filter);
				adapter.FetchEntityCollection(result, bucket);
			}
			return result;
		}
	}
}

namespace ElviZa.Controls.Lists
{
	public partial class StockItemExtList
	{
		/// <summary>Where the caller keeps this list's column layout.</summary>
		public string ColumnLayoutPath { get; set; }

		/// <summary>The stock item of the active row.</summary>
		public StockItemEntity SelectedEntity
		{
			get { return ug?.ActiveRow?.ListObject as StockItemEntity; }
			set { }
		}

		public bool AutoRemoveWhenEntityAlreadyExists { get; set; }

		public bool AutoRemoveWhenRowWasSelected { get; set; }

		/// <summary>Shows x_Data in the grid; null empties it.</summary>
		public void SetData(object x_Data)
		{
			ug.DataSource = x_Data;
		}
	}
}
