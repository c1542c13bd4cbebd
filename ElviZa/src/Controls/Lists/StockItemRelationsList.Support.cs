using System.Runtime.CompilerServices;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Controls.Lists
{
	public partial class StockItemRelationsList
	{
		/// <summary>The grid's column keys: the names of StockItemRelationInfo's properties.</summary>
		private partial class StockItemRelationCols
		{
			public const string ID = "ID";
			public const string RelatedStockItemDBID = "RelatedStockItemDBID";
			public const string RefCode = "RefCode";
			public const string CurrencyCode = "CurrencyCode";
			public const string SalesPrice = "SalesPrice";
			public const string CostPrice = "CostPrice";
			public const string Relation = "Relation";
		}

		/// <summary>
		/// The stock items (the older self-servicing collection the search names), read through the adapter.
		/// </summary>
		private class StockItemCollection : EntityCollection<StockItemEntity>
		{
			/// <summary>Reads the stock items the filter matches into the collection.</summary>
			public void GetMulti(IPredicate x_Filter)
			{
				using (DataAccessAdapter adapter = new DataAccessAdapter())
				{
					adapter.FetchEntityCollection(this, new RelationPredicateBucket(x_Filter));
				}
			}
		}

		/// <summary>The older main form's shared handlers of the lists fed by a text box.</summary>
		private static class FormMain
		{
			public static class TextBoxListHelper
			{
				/// <summary>
				/// A toolbar command on the list's active row. The list's toolbar holds no tools (its designer adds none),
				/// so no command reaches it.
				/// </summary>
				public static void ToolbarToolClick(ToolClickEventArgs e, UltraGridRow x_ActiveRow)
				{
				}
			}
		}
	}

	/// <summary>
	/// The self-servicing stock item and relation calls of StockItemRelationsList, done through the adapter.
	/// </summary>
	internal static class StockItemRelationsListExtensions
	{
		/// <summary>The collection a fetched relation was read into, which its Delete leaves.</summary>
		private static readonly ConditionalWeakTable<StockItemRelationEntity, EntityCollection<StockItemRelationEntity>> _Owners =
			new ConditionalWeakTable<StockItemRelationEntity, EntityCollection<StockItemRelationEntity>>();

		/// <summary>
		/// Reads the stock item of the ID it was made with (the self-servicing entity reads itself), with its relations.
		/// </summary>
		public static StockItemEntity Fetched(this StockItemEntity x_StockItem)
		{
			PrefetchPath2 prefetch = new PrefetchPath2((int)ElviZa.DAL.EntityType.StockItemEntity);
			prefetch.Add(StockItemEntity.PrefetchPathStockItemRelation);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntity(x_StockItem, prefetch);
			}
			foreach (StockItemRelationEntity relation in x_StockItem.StockItemRelation)
			{
				_Owners.Add(relation, x_StockItem.StockItemRelation);
			}
			return x_StockItem;
		}

		/// <summary>Deletes the relation's row and takes it out of its stock item's relations.</summary>
		public static bool Delete(this StockItemRelationEntity x_Relation)
		{
			bool deleted;
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				deleted = adapter.DeleteEntity(x_Relation);
			}
			EntityCollection<StockItemRelationEntity> owner;
			if (_Owners.TryGetValue(x_Relation, out owner))
			{
				owner.Remove(x_Relation);
				_Owners.Remove(x_Relation);
			}
			return deleted;
		}

		/// <summary>Saves the stock item with its relations, whose StockItemDBID is set to its ID.</summary>
		public static bool SaveWithIDColumns(this StockItemEntity x_StockItem)
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return adapter.SaveEntity(x_StockItem, false, true);
			}
		}
	}
}

namespace ElviZa.General
{
	/// <summary>The older generation's texts by key, as ElviZa.LanguageUtil reads them.</summary>
	public static class LanguageUtil
	{
		public const string Stock_EmptyArticle = "Stock_EmptyArticle";
		public const string Stock_EmptyArticleCaption = "Stock_EmptyArticleCaption";
		public const string General_StockItemExists = "General_StockItemExists";
		public const string General_StockItemExistsCaption = "General_StockItemExistsCaption";
		public const string General_StockItemMustBeDiffrent = "General_StockItemMustBeDiffrent";
		public const string General_StockItemMustBeDiffrentCaption = "General_StockItemMustBeDiffrentCaption";
		public const string Helper_AskDeleteMulti = "Helper_AskDeleteMulti";
		public const string General_MessageMarkedEntries = "General_MessageMarkedEntries";
		public const string Message_SingleStockItemDelete = "Message_SingleStockItemDelete";
		public const string General_MessageDelete = "General_MessageDelete";
		public const string General_MessageConfirmDeleteCaption = "General_MessageConfirmDeleteCaption";

		public static string GetLocalizedString(string x_Key)
		{
			return ElviZa.LanguageUtil.GetLocalizedString(x_Key);
		}
	}

	public static partial class Config
	{
		/// <summary>One item per StockItemRelationType: the value, shown by its name.</summary>
		public static ValueList StockItemRelation_Descriptions
		{
			get
			{
				ValueList l_List = new ValueList();
				foreach (ElviZa.Config.StockItemRelationType l_Type in System.Enum.GetValues(typeof(ElviZa.Config.StockItemRelationType)))
				{
					l_List.ValueListItems.Add(l_Type, l_Type.ToString());
				}
				return l_List;
			}
		}
	}

	/// <summary>Opens records for editing, as the older generation's lists call it.</summary>
	public static class EditHelper
	{
		/// <summary>Opens the stock item in its detail form, owned by the main window.</summary>
		public static void EditStockItem(int x_StockItemDBID)
		{
			FMain.Instance.LoadAndOpenStockItem(x_StockItemDBID);
		}
	}
}
