using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using combit.Reporting.DataProviders;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Config;

// The names ListLabelDataBindingWrapper.cs calls, over this DAL (a sales line is a TransactionsEntity, an order an
// ApOrdersEntity, a stock change a StockItemHistoryEntity).
namespace ElviZa.Helpers.ListLabelDataBindingWrapper
{
	public abstract partial class ListLabelDataBindingWrapperBase
	{
		/// <summary>
		/// True lets several master records share one page (a list); false prints each master record on its own
		/// (labels, cards). The wrappers here print each record on its own.
		/// </summary>
		protected virtual bool MultipleMasterTableItemsPerPage
		{
			get { return false; }
		}
	}

	public partial class StockItemListLabelDataBindingWrapper
	{
		/// <summary>Table names of the stock item data: the master table is named after the wrapper (its EntitySchemaKeyPrefix).</summary>
		internal static readonly string StockItemsTableName = typeof(StockItemListLabelDataBindingWrapper).FullName;
		internal const string OrderItemsTableName = "OrderItems";
		internal const string DispositionChangesTableName = "StockItemDispositionChanges";
		internal const string OrdersTableName = "Orders";

		/// <summary>
		/// The demo data the designer and the field identifiers are built from: the master table (named as
		/// the base's MasterTableName) with a column for each stock item field, no rows.
		/// </summary>
		public static void InitListLabelDataBindingWrapperDemoData(DataSet x_DemoData)
		{
			x_DemoData.Tables.Add(OrderDataProvider.CreateTable($"{typeof(StockItemListLabelDataBindingWrapper).Name.Replace("DataBindingWrapper", "")}Table", new StockItemEntity(), new StockItemEntity[0]));
		}

		/// <summary>
		/// The stock items with their sales lines, stock changes and orders; the lines and changes are related
		/// to their stock item by its ID, the lines to their order by the order's ID.
		/// </summary>
		public class OrderDataProvider : AdoDataProvider
		{
			public OrderDataProvider(EntityCollection<StockItemEntity> x_StockItems, EntityCollection<TransactionsEntity> x_OrderItems,
					EntityCollection<StockItemHistoryEntity> x_DispositionChanges, EntityCollection<ApOrdersEntity> x_Orders)
				: base(CreateDataSet(x_StockItems, x_OrderItems, x_DispositionChanges, x_Orders))
			{
			}

			/// <summary>The stock items the filter (with its relations) selects, with their sales lines and stock changes.</summary>
			public OrderDataProvider(RelationPredicateBucket x_Filter)
				: base(Load(x_Filter))
			{
			}

			private static DataSet Load(RelationPredicateBucket x_Filter)
			{
				var stockItems = new EntityCollection<StockItemEntity>();
				var prefetch = new PrefetchPath2(EntityType.StockItemEntity);
				prefetch.Add(StockItemEntity.PrefetchPathTransactions);
				prefetch.Add(StockItemEntity.PrefetchPathStockItemHistory);
				using (var adapter = new DataAccessAdapter())
				{
					adapter.FetchEntityCollection(stockItems, x_Filter, 0, null, prefetch);
				}
				// The joins give a stock item once per sales line: each is kept once.
				var distinct = new EntityCollection<StockItemEntity>();
				distinct.AddRange(stockItems.GroupBy(s => s.ID).Select(g => g.First()));
				var orderItems = new EntityCollection<TransactionsEntity>();
				orderItems.AddRange(distinct.SelectMany(s => s.Transactions));
				var changes = new EntityCollection<StockItemHistoryEntity>();
				changes.AddRange(distinct.SelectMany(s => s.StockItemHistory));
				return CreateDataSet(distinct, orderItems, changes, null);
			}

			private static DataSet CreateDataSet(EntityCollection<StockItemEntity> x_StockItems, EntityCollection<TransactionsEntity> x_OrderItems,
					EntityCollection<StockItemHistoryEntity> x_DispositionChanges, EntityCollection<ApOrdersEntity> x_Orders)
			{
				var dataSet = new DataSet();
				var stockItems = CreateTable(StockItemsTableName, new StockItemEntity(), x_StockItems ?? new EntityCollection<StockItemEntity>());
				var orderItems = CreateTable(OrderItemsTableName, new TransactionsEntity(), x_OrderItems ?? new EntityCollection<TransactionsEntity>());
				var changes = CreateTable(DispositionChangesTableName, new StockItemHistoryEntity(), x_DispositionChanges ?? new EntityCollection<StockItemHistoryEntity>());
				var orders = CreateTable(OrdersTableName, new ApOrdersEntity(), x_Orders ?? new EntityCollection<ApOrdersEntity>());
				dataSet.Tables.AddRange(new[] { stockItems, orderItems, changes, orders });
				dataSet.Relations.Add(OrderItemsTableName, stockItems.Columns[StockItemFields.ID.Name], orderItems.Columns[TransactionsFields.StockItemDBID.Name], false);
				dataSet.Relations.Add(DispositionChangesTableName, stockItems.Columns[StockItemFields.ID.Name], changes.Columns[StockItemHistoryFields.StockItemDBID.Name], false);
				dataSet.Relations.Add(OrdersTableName, orders.Columns[ApOrdersFields.ApAppId.Name], orderItems.Columns[TransactionsFields.OrderDBID.Name], false);
				return dataSet;
			}

			/// <summary>
			/// A table with a column for each field of the entity and a row for each entity. The stock items
			/// also carry the dummy item's additional text.
			/// </summary>
			internal static DataTable CreateTable<TEntity>(string x_TableName, TEntity x_Schema, IEnumerable<TEntity> x_Entities) where TEntity : EntityBase2
			{
				var table = new DataTable(x_TableName);
				for (int i = 0; i < x_Schema.Fields.Count; i++)
				{
					var field = x_Schema.Fields[i];
					if (!table.Columns.Contains(field.Name))
					{
						table.Columns.Add(field.Name, Nullable.GetUnderlyingType(field.DataType) ?? field.DataType);
					}
				}
				if (x_Schema is StockItemEntity)
				{
					table.Columns.Add(nameof(StockItemEntity.P_DummyItemAdditionalInfo), typeof(string));
				}
				foreach (var entity in x_Entities)
				{
					var row = table.NewRow();
					for (int i = 0; i < entity.Fields.Count; i++)
					{
						row[entity.Fields[i].Name] = entity.Fields[i].CurrentValue ?? DBNull.Value;
					}
					if (entity is StockItemEntity stockItem)
					{
						row[nameof(StockItemEntity.P_DummyItemAdditionalInfo)] = (object)stockItem.P_DummyItemAdditionalInfo ?? DBNull.Value;
					}
					table.Rows.Add(row);
				}
				return table;
			}
		}
	}

	/// <summary>
	/// A stock's print actions: the print layer's stock item wrapper for the items of a stock.
	/// </summary>
	public static class FActionStock
	{
		public static StockItemListLabelDataBindingWrapper GetStockItemListLabelDataBindingWrapperForStock(StockEntity x_Stock)
		{
			return new StockItemListLabelDataBindingWrapper();
		}
	}

	/// <summary>
	/// Names of the stock item's columns of the older database the templates hide (ListLabelDataBindingWrapperBase.ShouldHideField):
	/// a field is hidden when its name starts with one of them.
	/// </summary>
	public static class DBFieldNames
	{
		public const string Author = "Author";
		public const string AuctionCategory = "AuctionCategory";
		public const string AuctionCategory2 = "AuctionCategory2";
		public const string AuctionListeningCompleted = "AuctionListeningCompleted";
		public const string Binding = "Binding";
		public const string BundleParentID = "BundleParentID";
		public const string BundleQuantity = "BundleQuantity";
		public const string AuctionPictures = "AuctionPictures";
		public const string Condition = "Condition";
		public const string DateAdded = "DateAdded";
		public const string DateCreated = "DateCreated";
		public const string DateEdited = "DateEdited";
		public const string DateSearch = "DateSearch";
		public const string DateSearchEdit = "DateSearchEdit";
		public const string DataSource = "DataSource";
		public const string DisplayName = "DisplayName";
		public const string DispositionID = "DispositionID";
		public const string DownloadURL = "DownloadURL";
		public const string Edition = "Edition";
		public const string EanIsbn = "EanIsbn";
		public const string ExportObject = "ExportObject";
		public const string IsDummyItem = "IsDummyItem";
		public const string LinkedLots = "LinkedLots";
		public const string OrgPrice = "OrgPrice";
		public const string OriginalPrice = "OriginalPrice";

		/// <summary>Names of the IVA tax account columns: this database keeps none.</summary>
		public static readonly string[] IVAAccTax = new string[0];
	}

	/// <summary>Entity types of another DAL generation that this DAL does not have: no relation leads to them.</summary>
	public static class EntityTypeExt
	{
		public const EntityType SpecificEntityType_AmazonRetryEntity = (EntityType)(-1);
		public const EntityType MPFeesEntity = (EntityType)(-2);
	}

	/// <summary>The IVA tax table (name in the first column): this database keeps no IVA taxes.</summary>
	public static class IVATaxManager
	{
		public static List<string[]> GetIVATaxTable()
		{
			return new List<string[]>();
		}
	}

	public static class Plugins
	{
		public static class UI
		{
			public static void DisplayErrorMessageBox(string x_Text)
			{
				Utils.Error.ShowError(x_Text);
			}
		}
	}

	public static class RegexHelper
	{
		/// <summary>The values of the pattern's named groups in every match, in order.</summary>
		public static List<string> GetRegexGroupList(string x_Input, string x_Pattern)
		{
			var regex = new Regex(x_Pattern);
			var groupNames = regex.GetGroupNames().Where(n => !int.TryParse(n, out _)).ToList();
			var result = new List<string>();
			foreach (Match match in regex.Matches(x_Input))
			{
				foreach (var groupName in groupNames)
				{
					if (match.Groups[groupName].Success)
					{
						result.Add(match.Groups[groupName].Value);
					}
				}
			}
			return result;
		}
	}

	public static class ListingExtensions
	{
		/// <summary>
		/// The stock item's custom properties as its editor (Controls.Editors.CustomPropertiesEditor) stores them in
		/// CustomPropertiesData: entries of name, value and a third field, as XML text; none for an unknown stock item.
		/// </summary>
		public static List<CustomProperty> GenerateCustomPropTable(int x_StockItemID)
		{
			var stockItem = new StockItemEntity(x_StockItemID);
			using (var adapter = new DataAccessAdapter())
			{
				if (!adapter.FetchEntity(stockItem) || string.IsNullOrEmpty(stockItem.CustomPropertiesData))
				{
					return new List<CustomProperty>();
				}
			}
			var entries = global::Utils.DataManipulation.Serializer.Deserialize<string[][]>(stockItem.CustomPropertiesData) ?? new string[0][];
			return entries.Select(e => new CustomProperty(e[0], e[1])).ToList();
		}
	}

	public static class SessionSettings
	{
		/// <summary>The folder of the print templates: the document templates' folder.</summary>
		public static string TemplatePrintingDirectory
		{
			get { return ElviZa.Config.Vars.PathDocTemplates; }
		}
	}

	public static class ListLabelDataBindingWrapperExtensions
	{
		/// <summary>The first name the condition holds for, or an empty string.</summary>
		public static string SearchEmpty(this IEnumerable<string> x_Names, Func<string, bool> x_Condition)
		{
			return x_Names.FirstOrDefault(x_Condition) ?? string.Empty;
		}

		/// <summary>The predicates joined with the operator into one expression (an empty one for none).</summary>
		public static PredicateExpression ToPredicateExpression(this IEnumerable<IPredicate> x_Predicates, PredicateExpressionOperator x_Operator)
		{
			var expression = new PredicateExpression();
			foreach (var predicate in x_Predicates)
			{
				if (x_Operator == PredicateExpressionOperator.Or)
					expression.AddWithOr(predicate);
				else
					expression.AddWithAnd(predicate);
			}
			return expression;
		}
	}
}
