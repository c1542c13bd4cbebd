using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Helpers.Translation;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Controls.Panes
{
	// The older stock-item detail model the pane uses, read under this DAL: the pane's bound table holds
	// the stock item's StockItemDetail rows (one per site), the selected detail is the first of them; the self-servicing
	// reads (StockItemDAO, PrefetchPathHelper) go through the adapter; the older helpers the pane calls.
	public partial class StockItemEbayDetailsPane
	{
		/// <summary>The table the pane's text boxes are bound to through bs: the stock item's details, one row per site.</summary>
		private readonly DataTable dtStockItemDetails = NewStockItemDetailsTable();

		private static DataTable NewStockItemDetailsTable()
		{
			DataTable table = new DataTable("StockItemDetail");
			table.Columns.Add("ID", typeof(int));
			table.Columns.Add("SiteID", typeof(int));
			table.Columns.Add("Title", typeof(string));
			table.Columns.Add("Subtitle", typeof(string));
			table.Columns.Add("StartPrice", typeof(decimal));
			table.Columns.Add("BuyItNowPrice", typeof(decimal));
			table.Columns.Add("ShopPrice", typeof(decimal));
			table.Columns.Add("MinBidPrice", typeof(decimal));
			table.Columns.Add("MetaTitle", typeof(string));
			table.Columns.Add("MetaDescr", typeof(string));
			table.Columns.Add("MetaKeywords", typeof(string));
			table.Columns.Add("Keywords", typeof(string));
			return table;
		}

		/// <summary>Reads the stock item's details into the bound table; the first one is the selected detail.</summary>
		private void FillStockItemDetails()
		{
			EntityCollection<StockItemDetailEntity> details = new EntityCollection<StockItemDetailEntity>();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(details, new RelationPredicateBucket(StockItemDetailFields.StockItemDBID == _StockItem.ID), 0,
					new SortExpression(StockItemDetailFields.ID | SortOperator.Ascending));
			}
			dtStockItemDetails.Rows.Clear();
			foreach (StockItemDetailEntity d in details)
			{
				d.StockItem = _StockItem;
				dtStockItemDetails.Rows.Add(d.ID, d.SiteID, d.Title, d.Subtitle, d.StartPrice, d.BuyItNowPrice, d.ShopPrice, d.MinBidPrice,
					d.MetaTitle, d.MetaDescr, d.MetaKeywords, d.Keywords);
			}
			dtStockItemDetails.AcceptChanges();
			_StockItemDetails = details.Count > 0 ? details[0] : null;
			bs.Position = 0;
		}

		/// <summary>
		/// The older model's details of an Amazon and an eBay listing. This DAL holds both in StockItemDetail rows, read as
		/// StockItemDetailEntity, so the title translation link finds neither kind.
		/// </summary>
		private class AmazonItemEntity : StockItemDetailEntity
		{
		}

		private class EbayItemEntity : StockItemDetailEntity
		{
		}

		/// <summary>The older self-servicing collections of stock items.</summary>
		private class StockItemEntityCollection : EntityCollection<StockItemEntity>
		{
		}

		private class StockItemCollection : EntityCollection<StockItemEntity>
		{
		}

		/// <summary>The older generation's stock item reads, through the adapter.</summary>
		private class StockItemDAO
		{
			/// <summary>
			/// The stock items joined over x_Relations whose field x_FieldName (a StockItemFields name) is x_Value, with
			/// the prefetch path (x_CollectionName names the older generation's collection); x_Distinct: each stock item once.
			/// </summary>
			public void GetMultiByExtraConditionFilter(EntityCollection<StockItemEntity> x_Collection, string x_CollectionName, RelationCollection x_Relations, string x_FieldName, object x_Value, bool x_Distinct, IPrefetchPath2 x_PrefetchPath)
			{
				IEntityField2 field = EntityFieldFactory.Create((StockItemFieldIndex)Enum.Parse(typeof(StockItemFieldIndex), x_FieldName));
				RelationPredicateBucket bucket = new RelationPredicateBucket(new FieldCompareValuePredicate(field, null, ComparisonOperator.Equal, x_Value));
				foreach (IRelation relation in x_Relations)
					bucket.Relations.Add(relation);

				EntityCollection<StockItemEntity> fetched = new EntityCollection<StockItemEntity>();
				using (DataAccessAdapter adapter = new DataAccessAdapter())
				{
					adapter.FetchEntityCollection(fetched, bucket, 0, null, x_PrefetchPath);
				}
				IEnumerable<StockItemEntity> matching = fetched;
				if (x_Distinct)
					matching = matching.GroupBy(i => i.ID).Select(g => g.First());
				x_Collection.AddRange(matching.ToList());
			}

			/// <summary>The ID of the variation's parent stock item (its ParentStockItemDBID), as text.</summary>
			public string GetVariationParentObjectIDByStockItemID(int x_StockItemDBID)
			{
				StockItemEntity item = new StockItemEntity(x_StockItemDBID);
				using (DataAccessAdapter adapter = new DataAccessAdapter())
				{
					adapter.FetchEntity(item);
				}
				return item.ParentStockItemDBID.ToString();
			}

			/// <summary>
			/// Unlinks the variations of x_StockItem (the stock items whose ParentStockItemDBID is its ID): they become
			/// stock items of their own; x_DeleteVariations: they are deleted instead.
			/// </summary>
			public void UnlinkAllVariations(StockItemEntity x_StockItem, bool x_DeleteVariations)
			{
				RelationPredicateBucket bucket = new RelationPredicateBucket(StockItemFields.ParentStockItemDBID == x_StockItem.ID);
				using (DataAccessAdapter adapter = new DataAccessAdapter())
				{
					if (x_DeleteVariations)
					{
						adapter.DeleteEntitiesDirectly(typeof(StockItemEntity), bucket);
						return;
					}
					StockItemEntity values = new StockItemEntity();
					values.ParentStockItemDBID = 0;
					values.IsVariation = false;
					adapter.UpdateEntitiesDirectly(values, bucket);
				}
			}
		}

		private static class PrefetchPathHelper
		{
			/// <summary>What to do for a stock item that is new; DoNothing: no details are made for it.</summary>
			public enum IfStockItemNewCreateDetails
			{
				DoNothing
			}

			/// <summary>A stock item with its details.</summary>
			public static IPrefetchPath2 GetPrefetchPath_StockItemDetails(IfStockItemNewCreateDetails x_IfNew)
			{
				PrefetchPath2 prefetch = new PrefetchPath2(EntityType.StockItemEntity);
				prefetch.Add(StockItemEntity.PrefetchPathStockItemDetails);
				return prefetch;
			}
		}

		/// <summary>The company's settings: its DeepL translation settings are the translator's stored ones.</summary>
		private static class company
		{
			public static CompanySettings Settings
			{
				get { return new CompanySettings(); }
			}

			public class CompanySettings
			{
				public DeepLSettings CompanyTranslationConfigDeepL
				{
					get { return new TranslatorEngine().Settings; }
				}
			}
		}

		/// <summary>Translates a channel's title through DeepL, German into English as the stock list's translator preselects.</summary>
		private class ChannelTranslationManager
		{
			public enum ConnectorType
			{
				Amazon,
				Ebay
			}

			private readonly DeepLSettings _Settings;

			public ChannelTranslationManager(DeepLSettings x_Settings)
			{
				_Settings = x_Settings;
			}

			public string Translate(ConnectorType x_Connector, string x_Text)
			{
				return ElviZa.Base.ObjectHelpers.UtilsHelper.GerToForeignTranslation(x_Text, TranslatorEngine.GetLanguageCode(eBay.SDK.Model.SiteIdEnum.US, false), _Settings, null);
			}
		}

		private static class AlgemeinConstants
		{
			/// <summary>The back colour of a box whose text is too long (red, as the tree's error marks).</summary>
			public static readonly Color COLOR_ERROR = Color.Red;
		}

		private static class AlgemeinFormatUtils
		{
			/// <summary>A value shown through its format text ({0} the value).</summary>
			public class FormatValue
			{
				private readonly string _Format;
				private readonly string _Value;

				public FormatValue(string x_Format, string x_Value)
				{
					_Format = x_Format;
					_Value = x_Value;
				}

				public override string ToString()
				{
					return string.Format(_Format ?? string.Empty, _Value);
				}
			}

			/// <summary>The name followed by the values, separated by commas.</summary>
			public static string FormatNameValueLine(string x_Name, params FormatValue[] x_Values)
			{
				return x_Name + " " + string.Join(", ", x_Values.Select(v => v.ToString()));
			}
		}

		private static class ReformatDatabindingsHelper
		{
			/// <summary>Rounds the prices of the column to cents.</summary>
			public static void Reformat_Decimal_ToCurrencyControl(DataTable x_Table, string x_Column)
			{
				foreach (DataRow row in x_Table.Rows)
				{
					if (row[x_Column] != DBNull.Value)
						row[x_Column] = Math.Round((decimal)row[x_Column], 2);
				}
			}

			/// <summary>The box shows the price of the current row with two decimals.</summary>
			public static void Reformat_BindingSource_TextboxDB_Price_Decimal__Db_Direct_In_RowCurrentChanged(BindingSource x_BindingSource, Control x_TextBox, string x_Column)
			{
				Binding binding = x_TextBox.DataBindings["Text"];
				binding.FormattingEnabled = true;
				binding.FormatString = "0.00";
				binding.ReadValue();
			}
		}
	}

	internal static class ItemVariationSpecListExtensions
	{
		/// <summary>Empties the list of specs; they are kept nowhere but in the stock item's VariationSpecs, which the caller resets.</summary>
		public static void ClearAndDelete(this List<ItemVariationSpec> x_Specs)
		{
			x_Specs.Clear();
		}
	}
}

namespace ElviZa.Base.Resources
{
	/// <summary>Common texts by key (Localization.Translate); empty where the resources hold none.</summary>
	internal static class AlgemeinTexte
	{
		public static string Laenge_Wert_ { get { return Localization.Translate("Laenge_Wert_") ?? string.Empty; } }
		public static string Maximal__0__ { get { return Localization.Translate("Maximal__0__") ?? string.Empty; } }
		public static string Aktuell__0__ { get { return Localization.Translate("Aktuell__0__") ?? string.Empty; } }
		public static string Frage { get { return Localization.Translate("Frage") ?? string.Empty; } }
	}

	internal static class AuctionStudioTexte
	{
		public static string MsgEbayCategoryChangeMessage { get { return Localization.Translate("MsgEbayCategoryChangeMessage") ?? string.Empty; } }
	}
}

namespace Sti.Base.Datamodel
{
	using ElviZa.DAL.DatabaseSpecific;
	using ElviZa.DAL.EntityClasses;
	using ElviZa.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>The eBay category of a stock item: its first detail's EBayCategory1ID (null when it has none).</summary>
	internal static class BindingHelper
	{
		/// <summary>A variation's category is its parent stock item's.</summary>
		public static string DTS821_GetEbayCat_FromMSVITable(int x_StockItemDBID)
		{
			StockItemEntity item = new StockItemEntity(x_StockItemDBID);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntity(item);
			}
			return DTS821_GetEbayCat(item.ParentStockItemDBID);
		}

		public static string DTS821_GetEbayCat(int x_StockItemDBID)
		{
			EntityCollection<StockItemDetailEntity> details = new EntityCollection<StockItemDetailEntity>();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(details, new RelationPredicateBucket(StockItemDetailFields.StockItemDBID == x_StockItemDBID), 1,
					new SortExpression(StockItemDetailFields.ID | SortOperator.Ascending));
			}
			return details.Count > 0 ? details[0].EBayCategory1ID : null;
		}
	}
}

namespace Sti.Base.Common
{
	/// <summary>The name a custom listing field is shown under.</summary>
	internal class Sti_Settings__CustomFieldsName
	{
		public string ShowName { get; set; }
	}

	/// <summary>The names of the custom listing fields 1 to 12.</summary>
	internal class Sti_Settings__EbayStammdatenApi_GET
	{
		public Sti_Settings__CustomFieldsName Custom1Name { get; set; } = new Sti_Settings__CustomFieldsName();
		public Sti_Settings__CustomFieldsName Custom2Name { get; set; } = new Sti_Settings__CustomFieldsName();
		public Sti_Settings__CustomFieldsName Custom3Name { get; set; } = new Sti_Settings__CustomFieldsName();
		public Sti_Settings__CustomFieldsName Custom4Name { get; set; } = new Sti_Settings__CustomFieldsName();
		public Sti_Settings__CustomFieldsName Custom5Name { get; set; } = new Sti_Settings__CustomFieldsName();
		public Sti_Settings__CustomFieldsName Custom6Name { get; set; } = new Sti_Settings__CustomFieldsName();
		public Sti_Settings__CustomFieldsName Custom7Name { get; set; } = new Sti_Settings__CustomFieldsName();
		public Sti_Settings__CustomFieldsName Custom8Name { get; set; } = new Sti_Settings__CustomFieldsName();
		public Sti_Settings__CustomFieldsName Custom9Name { get; set; } = new Sti_Settings__CustomFieldsName();
		public Sti_Settings__CustomFieldsName Custom10Name { get; set; } = new Sti_Settings__CustomFieldsName();
		public Sti_Settings__CustomFieldsName Custom11Name { get; set; } = new Sti_Settings__CustomFieldsName();
		public Sti_Settings__CustomFieldsName Custom12Name { get; set; } = new Sti_Settings__CustomFieldsName();
	}
}

namespace Stammdatensatz.Sti.Configuration
{
	using global::Sti.Base.Common;

	/// <summary>
	/// The cached settings. No table or setting of the program holds the custom fields' names, so they are kept in memory
	/// (none set: the labels stay blank).
	/// </summary>
	internal class GlobalSettingsCache
	{
		public static readonly GlobalSettingsCache Instance = new GlobalSettingsCache();

		private readonly Sti_Settings__EbayStammdatenApi_GET _EbayCustomFields = new Sti_Settings__EbayStammdatenApi_GET();

		public Sti_Settings__EbayStammdatenApi_GET Cache___EbayCustomFields_MGet_GermanName()
		{
			return _EbayCustomFields;
		}
	}
}
