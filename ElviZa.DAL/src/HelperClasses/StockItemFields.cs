using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;using ElviZa.DAL.FactoryClasses;using ElviZa.DAL.HelperClasses;using ElviZa.DAL.RelationClasses;
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity StockItemEntity</summary>
	public partial class StockItemFields
	{
		/// <summary>Creates a new StockItemEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each getter asks the model info provider for a brand-new EntityField2, so callers
			// may set an alias, aggregate function or expression on the result without changing
			// the field any other query receives. Storing the result in a static field would make
			// every query share one mutable field object.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ID);}
		}

		/// <summary>Creates a new StockItemEntity.EnvID field instance</summary>
		public static EntityField2 EnvID
		{
			// The property name and the StockItemFieldIndex member must stay spelled the same,
			// because the getter refers to the enum member directly; renaming one without the
			// other stops the build.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.EnvID);}
		}

		/// <summary>Creates a new StockItemEntity.RefCode field instance</summary>
		public static EntityField2 RefCode
		{
			// The index is resolved on every access rather than once, so reading this inside a
			// loop that builds many predicates creates one field object per read.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.RefCode);}
		}

		/// <summary>Creates a new StockItemEntity.Title field instance</summary>
		public static EntityField2 Title
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Title);}
		}

		/// <summary>Creates a new StockItemEntity.Descr field instance</summary>
		public static EntityField2 Descr
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Descr);}
		}

		/// <summary>Creates a new StockItemEntity.Comment field instance</summary>
		public static EntityField2 Comment
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Comment);}
		}

		/// <summary>Creates a new StockItemEntity.CostPrice field instance</summary>
		public static EntityField2 CostPrice
		{
			// CostPrice, MinSalePrice, SalesPrice, BusinessPrice and UVP are distinct columns;
			// comparing two of them in one predicate needs two handles.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.CostPrice);}
		}

		/// <summary>Creates a new StockItemEntity.MinSalePrice field instance</summary>
		public static EntityField2 MinSalePrice
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.MinSalePrice);}
		}

		/// <summary>Creates a new StockItemEntity.Stock field instance</summary>
		public static EntityField2 Stock
		{
			// Stock, StockReserved, MinStock and MaxStockToTransfer are separate columns; a query
			// that needs stock minus reservations has to combine two field handles in an
			// expression.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Stock);}
		}

		/// <summary>Creates a new StockItemEntity.CurrencyCode field instance</summary>
		public static EntityField2 CurrencyCode
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.CurrencyCode);}
		}

		/// <summary>Creates a new StockItemEntity.VatPercent field instance</summary>
		public static EntityField2 VatPercent
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.VatPercent);}
		}

		/// <summary>Creates a new StockItemEntity.GroupDBID field instance</summary>
		public static EntityField2 GroupDBID
		{
			// GroupDBID, Group2DBID and Group3DBID are three independent columns; filtering on one
			// ignores the other two.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.GroupDBID);}
		}

		/// <summary>Creates a new StockItemEntity.DescrLong field instance</summary>
		public static EntityField2 DescrLong
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.DescrLong);}
		}

		/// <summary>Creates a new StockItemEntity.SalesPrice field instance</summary>
		public static EntityField2 SalesPrice
		{
			// SalesPrice and SalePrice, which appears further down, are separate columns with
			// their own StockItemFieldIndex members; check which one a filter needs before
			// swapping one for the other.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.SalesPrice);}
		}

		/// <summary>Creates a new StockItemEntity.DateCreated field instance</summary>
		public static EntityField2 DateCreated
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.DateCreated);}
		}

		/// <summary>Creates a new StockItemEntity.LastModified_CostPrice field instance</summary>
		public static EntityField2 LastModified_CostPrice
		{
			// This timestamp column is separate from LastModified, PriceLastModified,
			// StockLastModified and PicturesLastModified; sorting on one does not order by the
			// others.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.LastModified_CostPrice);}
		}

		/// <summary>Creates a new StockItemEntity.MatchCode field instance</summary>
		public static EntityField2 MatchCode
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.MatchCode);}
		}

		/// <summary>Creates a new StockItemEntity.Weight field instance</summary>
		public static EntityField2 Weight
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Weight);}
		}

		/// <summary>Creates a new StockItemEntity.Width field instance</summary>
		public static EntityField2 Width
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Width);}
		}

		/// <summary>Creates a new StockItemEntity.Height field instance</summary>
		public static EntityField2 Height
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Height);}
		}

		/// <summary>Creates a new StockItemEntity.Depth field instance</summary>
		public static EntityField2 Depth
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Depth);}
		}

		/// <summary>Creates a new StockItemEntity.ListOnEbay field instance</summary>
		public static EntityField2 ListOnEbay
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ListOnEbay);}
		}

		/// <summary>Creates a new StockItemEntity.Active field instance</summary>
		public static EntityField2 Active
		{
			// Active is a plain column like the others; creating the handle adds no filter on it
			// to a query.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Active);}
		}

		/// <summary>Creates a new StockItemEntity.Flag field instance</summary>
		public static EntityField2 Flag
		{
			// Flag has its own index, separate from Flag1, Flag2 and Flag3; a predicate on one of
			// them never touches the others.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Flag);}
		}

		/// <summary>Creates a new StockItemEntity.TemplateID field instance</summary>
		public static EntityField2 TemplateID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.TemplateID);}
		}

		/// <summary>Creates a new StockItemEntity.ShippingCostsCategoryID field instance</summary>
		public static EntityField2 ShippingCostsCategoryID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ShippingCostsCategoryID);}
		}

		/// <summary>Creates a new StockItemEntity.AdditionalTextID field instance</summary>
		public static EntityField2 AdditionalTextID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.AdditionalTextID);}
		}

		/// <summary>Creates a new StockItemEntity.NowAndNew field instance</summary>
		public static EntityField2 NowAndNew
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.NowAndNew);}
		}

		/// <summary>Creates a new StockItemEntity.Error field instance</summary>
		public static EntityField2 Error
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Error);}
		}

		/// <summary>Creates a new StockItemEntity.Group2DBID field instance</summary>
		public static EntityField2 Group2DBID
		{
			// This maps to its own index member, separate from GroupDBID and Group3DBID.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Group2DBID);}
		}

		/// <summary>Creates a new StockItemEntity.Group3DBID field instance</summary>
		public static EntityField2 Group3DBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Group3DBID);}
		}

		/// <summary>Creates a new StockItemEntity.MinStock field instance</summary>
		public static EntityField2 MinStock
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.MinStock);}
		}

		/// <summary>Creates a new StockItemEntity.AdditionalText2ID field instance</summary>
		public static EntityField2 AdditionalText2ID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.AdditionalText2ID);}
		}

		/// <summary>Creates a new StockItemEntity.GetItFast field instance</summary>
		public static EntityField2 GetItFast
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.GetItFast);}
		}

		/// <summary>Creates a new StockItemEntity.DispatchMaxTime field instance</summary>
		public static EntityField2 DispatchMaxTime
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.DispatchMaxTime);}
		}

		/// <summary>Creates a new StockItemEntity.EbayStoreCategoryData field instance</summary>
		public static EntityField2 EbayStoreCategoryData
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.EbayStoreCategoryData);}
		}

		/// <summary>Creates a new StockItemEntity.ExternalProductIdType field instance</summary>
		public static EntityField2 ExternalProductIdType
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ExternalProductIdType);}
		}

		/// <summary>Creates a new StockItemEntity.StockReserved field instance</summary>
		public static EntityField2 StockReserved
		{
			// This field is independent of Stock; no value is subtracted or combined when the
			// handle is created.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.StockReserved);}
		}

		/// <summary>Creates a new StockItemEntity.ItemsPerPackingUnit field instance</summary>
		public static EntityField2 ItemsPerPackingUnit
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ItemsPerPackingUnit);}
		}

		/// <summary>Creates a new StockItemEntity.BasicPrice_Unitname field instance</summary>
		public static EntityField2 BasicPrice_Unitname
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.BasicPrice_Unitname);}
		}

		/// <summary>Creates a new StockItemEntity.BasicPrice_UnitsPerSoldItem field instance</summary>
		public static EntityField2 BasicPrice_UnitsPerSoldItem
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.BasicPrice_UnitsPerSoldItem);}
		}

		/// <summary>Creates a new StockItemEntity.BaiscPrice_UnitsForBasicPrice field instance</summary>
		public static EntityField2 BaiscPrice_UnitsForBasicPrice
		{
			// This property keeps the exact spelling of its StockItemFieldIndex member, so code
			// that filters or sorts on it must use this spelling too.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.BaiscPrice_UnitsForBasicPrice);}
		}

		/// <summary>Creates a new StockItemEntity.ISBN field instance</summary>
		public static EntityField2 ISBN
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ISBN);}
		}

		/// <summary>Creates a new StockItemEntity.SmartCategoryID field instance</summary>
		public static EntityField2 SmartCategoryID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.SmartCategoryID);}
		}

		/// <summary>Creates a new StockItemEntity.ParentStockItemDBID field instance</summary>
		public static EntityField2 ParentStockItemDBID
		{
			// A predicate on this field and one on ID describe the same column pairing from two
			// sides; use separate instances from two reads when both appear in one expression,
			// since each read yields its own object.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ParentStockItemDBID);}
		}

		/// <summary>Creates a new StockItemEntity.VariationSpecs field instance</summary>
		public static EntityField2 VariationSpecs
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.VariationSpecs);}
		}

		/// <summary>Creates a new StockItemEntity.IsVariation field instance</summary>
		public static EntityField2 IsVariation
		{
			// The field only describes the column; whether a row counts as a variation depends on
			// the stored value, which this handle neither checks nor changes.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.IsVariation);}
		}

		/// <summary>Creates a new StockItemEntity.VariationSpecificsData field instance</summary>
		public static EntityField2 VariationSpecificsData
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.VariationSpecificsData);}
		}

		/// <summary>Creates a new StockItemEntity.VariationSpecificsCount field instance</summary>
		public static EntityField2 VariationSpecificsCount
		{
			// Sorting or filtering on this count uses the stored column value as it is in the
			// database, not a count computed at query time.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.VariationSpecificsCount);}
		}

		/// <summary>Creates a new StockItemEntity.CustomItemSpecifics field instance</summary>
		public static EntityField2 CustomItemSpecifics
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.CustomItemSpecifics);}
		}

		/// <summary>Creates a new StockItemEntity.Condition field instance</summary>
		public static EntityField2 Condition
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Condition);}
		}

		/// <summary>Creates a new StockItemEntity.Amazon_ASIN field instance</summary>
		public static EntityField2 Amazon_ASIN
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Amazon_ASIN);}
		}

		/// <summary>Creates a new StockItemEntity.SaleStart field instance</summary>
		public static EntityField2 SaleStart
		{
			// SaleStart and SaleEnd are independent columns; a date-range filter has to build one
			// predicate on each handle.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.SaleStart);}
		}

		/// <summary>Creates a new StockItemEntity.SaleEnd field instance</summary>
		public static EntityField2 SaleEnd
		{
			// Used together with SaleStart to bound a date range; the handle carries no link to
			// it.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.SaleEnd);}
		}

		/// <summary>Creates a new StockItemEntity.SalePrice field instance</summary>
		public static EntityField2 SalePrice
		{
			// This is a different column from SalesPrice; the two names differ by one letter and
			// map to different StockItemFieldIndex members.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.SalePrice);}
		}

		/// <summary>Creates a new StockItemEntity.SuggestedRetailPrice2 field instance</summary>
		public static EntityField2 SuggestedRetailPrice2
		{
			// The suggested retail prices start at 2 in this class; each number maps to the index
			// member with the same suffix.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.SuggestedRetailPrice2);}
		}

		/// <summary>Creates a new StockItemEntity.SuggestedRetailPrice3 field instance</summary>
		public static EntityField2 SuggestedRetailPrice3
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.SuggestedRetailPrice3);}
		}

		/// <summary>Creates a new StockItemEntity.SuggestedRetailPrice4 field instance</summary>
		public static EntityField2 SuggestedRetailPrice4
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.SuggestedRetailPrice4);}
		}

		/// <summary>Creates a new StockItemEntity.LastModified field instance</summary>
		public static EntityField2 LastModified
		{
			// LastModified is its own column; the price, stock and picture timestamps have
			// separate handles.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.LastModified);}
		}

		/// <summary>Creates a new StockItemEntity.PicturesLastModified field instance</summary>
		public static EntityField2 PicturesLastModified
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.PicturesLastModified);}
		}

		/// <summary>Creates a new StockItemEntity.StockLastModified field instance</summary>
		public static EntityField2 StockLastModified
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.StockLastModified);}
		}

		/// <summary>Creates a new StockItemEntity.AvailableFrom field instance</summary>
		public static EntityField2 AvailableFrom
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.AvailableFrom);}
		}

		/// <summary>Creates a new StockItemEntity.DeliveryTime field instance</summary>
		public static EntityField2 DeliveryTime
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.DeliveryTime);}
		}

		/// <summary>Creates a new StockItemEntity.BasicPrice_UnitnameForBasicPric field instance</summary>
		public static EntityField2 BasicPrice_UnitnameForBasicPric
		{
			// The name is spelled exactly as the StockItemFieldIndex member it maps to, so both
			// names must be renamed together or not at all.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.BasicPrice_UnitnameForBasicPric);}
		}

		/// <summary>Creates a new StockItemEntity.Field1 field instance</summary>
		public static EntityField2 Field1
		{
			// Field1 to Field12 and Option1 to Option5 are generic columns, each with its own
			// index; the number in the name picks the enum member and nothing else.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Field1);}
		}

		/// <summary>Creates a new StockItemEntity.Field2 field instance</summary>
		public static EntityField2 Field2
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Field2);}
		}

		/// <summary>Creates a new StockItemEntity.Field3 field instance</summary>
		public static EntityField2 Field3
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Field3);}
		}

		/// <summary>Creates a new StockItemEntity.Field4 field instance</summary>
		public static EntityField2 Field4
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Field4);}
		}

		/// <summary>Creates a new StockItemEntity.ManufacturerItemRefCode field instance</summary>
		public static EntityField2 ManufacturerItemRefCode
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ManufacturerItemRefCode);}
		}

		/// <summary>Creates a new StockItemEntity.Field5 field instance</summary>
		public static EntityField2 Field5
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Field5);}
		}

		/// <summary>Creates a new StockItemEntity.Field6 field instance</summary>
		public static EntityField2 Field6
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Field6);}
		}

		/// <summary>Creates a new StockItemEntity.DontAutoApproveOrders field instance</summary>
		public static EntityField2 DontAutoApproveOrders
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.DontAutoApproveOrders);}
		}

		/// <summary>Creates a new StockItemEntity.ObeyStock field instance</summary>
		public static EntityField2 ObeyStock
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ObeyStock);}
		}

		/// <summary>Creates a new StockItemEntity.CustomsStatisticalNr field instance</summary>
		public static EntityField2 CustomsStatisticalNr
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.CustomsStatisticalNr);}
		}

		/// <summary>Creates a new StockItemEntity.PicturesCount field instance</summary>
		public static EntityField2 PicturesCount
		{
			// This compares against the stored column value, not a live count of related pictures.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.PicturesCount);}
		}

		/// <summary>Creates a new StockItemEntity.HasPartsList field instance</summary>
		public static EntityField2 HasPartsList
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.HasPartsList);}
		}

		/// <summary>Creates a new StockItemEntity.Option1 field instance</summary>
		public static EntityField2 Option1
		{
			// Each OptionN property maps to the StockItemFieldIndex member with the same number.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Option1);}
		}

		/// <summary>Creates a new StockItemEntity.Option2 field instance</summary>
		public static EntityField2 Option2
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Option2);}
		}

		/// <summary>Creates a new StockItemEntity.Option3 field instance</summary>
		public static EntityField2 Option3
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Option3);}
		}

		/// <summary>Creates a new StockItemEntity.Option4 field instance</summary>
		public static EntityField2 Option4
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Option4);}
		}

		/// <summary>Creates a new StockItemEntity.Option5 field instance</summary>
		public static EntityField2 Option5
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Option5);}
		}

		/// <summary>Creates a new StockItemEntity.Flag1 field instance</summary>
		public static EntityField2 Flag1
		{
			// Flag1 is its own column, unrelated to Flag; each numbered flag maps to its own
			// StockItemFieldIndex member.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Flag1);}
		}

		/// <summary>Creates a new StockItemEntity.Flag2 field instance</summary>
		public static EntityField2 Flag2
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Flag2);}
		}

		/// <summary>Creates a new StockItemEntity.Flag3 field instance</summary>
		public static EntityField2 Flag3
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Flag3);}
		}

		/// <summary>Creates a new StockItemEntity.Level field instance</summary>
		public static EntityField2 Level
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Level);}
		}

		/// <summary>Creates a new StockItemEntity.SortOrder field instance</summary>
		public static EntityField2 SortOrder
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.SortOrder);}
		}

		/// <summary>Creates a new StockItemEntity.NoStockAdjustment field instance</summary>
		public static EntityField2 NoStockAdjustment
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.NoStockAdjustment);}
		}

		/// <summary>Creates a new StockItemEntity.ExcludeFromAutoStockUpdate field instance</summary>
		public static EntityField2 ExcludeFromAutoStockUpdate
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ExcludeFromAutoStockUpdate);}
		}

		/// <summary>Creates a new StockItemEntity.ConditionDescription field instance</summary>
		public static EntityField2 ConditionDescription
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ConditionDescription);}
		}

		/// <summary>Creates a new StockItemEntity.AlternativeSmartCatIds field instance</summary>
		public static EntityField2 AlternativeSmartCatIds
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.AlternativeSmartCatIds);}
		}

		/// <summary>Creates a new StockItemEntity.NumberOfIdenticalAmazonItems field instance</summary>
		public static EntityField2 NumberOfIdenticalAmazonItems
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.NumberOfIdenticalAmazonItems);}
		}

		/// <summary>Creates a new StockItemEntity.ManufacturerDBID field instance</summary>
		public static EntityField2 ManufacturerDBID
		{
			// ManufacturerDBID and OemManufacturerDBID are separate columns, each with its own
			// handle.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ManufacturerDBID);}
		}

		/// <summary>Creates a new StockItemEntity.OemManufacturerDBID field instance</summary>
		public static EntityField2 OemManufacturerDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.OemManufacturerDBID);}
		}

		/// <summary>Creates a new StockItemEntity.OemNumber field instance</summary>
		public static EntityField2 OemNumber
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.OemNumber);}
		}

		/// <summary>Creates a new StockItemEntity.EPID_CheckResult field instance</summary>
		public static EntityField2 EPID_CheckResult
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.EPID_CheckResult);}
		}

		/// <summary>Creates a new StockItemEntity.UseScalePrice field instance</summary>
		public static EntityField2 UseScalePrice
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.UseScalePrice);}
		}

		/// <summary>Creates a new StockItemEntity.ScalePriceData field instance</summary>
		public static EntityField2 ScalePriceData
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ScalePriceData);}
		}

		/// <summary>Creates a new StockItemEntity.CarPartsCompatibilityList field instance</summary>
		public static EntityField2 CarPartsCompatibilityList
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.CarPartsCompatibilityList);}
		}

		/// <summary>Creates a new StockItemEntity.EPID field instance</summary>
		public static EntityField2 EPID
		{
			// EPID and the EPID_ columns (check result, check date, title, details URL) are
			// separate columns with their own index members.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.EPID);}
		}

		/// <summary>Creates a new StockItemEntity.EPID_CheckDate field instance</summary>
		public static EntityField2 EPID_CheckDate
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.EPID_CheckDate);}
		}

		/// <summary>Creates a new StockItemEntity.AdditionalMarkOnToCostPrice field instance</summary>
		public static EntityField2 AdditionalMarkOnToCostPrice
		{
			// This column is separate from CostPrice; the handle applies no arithmetic to it.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.AdditionalMarkOnToCostPrice);}
		}

		/// <summary>Creates a new StockItemEntity.EAN field instance</summary>
		public static EntityField2 EAN
		{
			// EAN, UPC, ISBN and Amazon_ASIN are separate identifier columns; a lookup by any
			// product code has to combine predicates on each one.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.EAN);}
		}

		/// <summary>Creates a new StockItemEntity.UPC field instance</summary>
		public static EntityField2 UPC
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.UPC);}
		}

		/// <summary>Creates a new StockItemEntity.Model field instance</summary>
		public static EntityField2 Model
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Model);}
		}

		/// <summary>Creates a new StockItemEntity.Brand field instance</summary>
		public static EntityField2 Brand
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Brand);}
		}

		/// <summary>Creates a new StockItemEntity.ShopUrl field instance</summary>
		public static EntityField2 ShopUrl
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ShopUrl);}
		}

		/// <summary>Creates a new StockItemEntity.InfoUrl field instance</summary>
		public static EntityField2 InfoUrl
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.InfoUrl);}
		}

		/// <summary>Creates a new StockItemEntity.Amazon_ProductType field instance</summary>
		public static EntityField2 Amazon_ProductType
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Amazon_ProductType);}
		}

		/// <summary>Creates a new StockItemEntity.Pic1RelPath field instance</summary>
		public static EntityField2 Pic1RelPath
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Pic1RelPath);}
		}

		/// <summary>Creates a new StockItemEntity.VariationName field instance</summary>
		public static EntityField2 VariationName
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.VariationName);}
		}

		/// <summary>Creates a new StockItemEntity.Volumen field instance</summary>
		public static EntityField2 Volumen
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Volumen);}
		}

		/// <summary>Creates a new StockItemEntity.ProductType field instance</summary>
		public static EntityField2 ProductType
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ProductType);}
		}

		/// <summary>Creates a new StockItemEntity.CarPartsCompatibilityCount field instance</summary>
		public static EntityField2 CarPartsCompatibilityCount
		{
			// The value is read from the stored column; it is not derived from
			// CarPartsCompatibilityList when the query runs.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.CarPartsCompatibilityCount);}
		}

		/// <summary>Creates a new StockItemEntity.VariationsCount field instance</summary>
		public static EntityField2 VariationsCount
		{
			// The value comes from the stored column and is not recalculated from related rows
			// when the query runs.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.VariationsCount);}
		}

		/// <summary>Creates a new StockItemEntity.AmazonCondition field instance</summary>
		public static EntityField2 AmazonCondition
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.AmazonCondition);}
		}

		/// <summary>Creates a new StockItemEntity.ShowOnShopStartPage field instance</summary>
		public static EntityField2 ShowOnShopStartPage
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ShowOnShopStartPage);}
		}

		/// <summary>Creates a new StockItemEntity.ShopStartPageSortOrder field instance</summary>
		public static EntityField2 ShopStartPageSortOrder
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ShopStartPageSortOrder);}
		}

		/// <summary>Creates a new StockItemEntity.ExternalUrl field instance</summary>
		public static EntityField2 ExternalUrl
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ExternalUrl);}
		}

		/// <summary>Creates a new StockItemEntity.Deleted field instance</summary>
		public static EntityField2 Deleted
		{
			// This is an ordinary column handle; queries get no automatic Deleted filter from it,
			// so any such filter has to be added by the caller.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Deleted);}
		}

		/// <summary>Creates a new StockItemEntity.IsDownload field instance</summary>
		public static EntityField2 IsDownload
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.IsDownload);}
		}

		/// <summary>Creates a new StockItemEntity.DownloadUrl field instance</summary>
		public static EntityField2 DownloadUrl
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.DownloadUrl);}
		}

		/// <summary>Creates a new StockItemEntity.DownloadScript field instance</summary>
		public static EntityField2 DownloadScript
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.DownloadScript);}
		}

		/// <summary>Creates a new StockItemEntity.DownloadLicenseScript field instance</summary>
		public static EntityField2 DownloadLicenseScript
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.DownloadLicenseScript);}
		}

		/// <summary>Creates a new StockItemEntity.Field7 field instance</summary>
		public static EntityField2 Field7
		{
			// Field7 to Field12 map to their own index members, separate from Field1 to Field6,
			// which are declared further up with other properties between them.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Field7);}
		}

		/// <summary>Creates a new StockItemEntity.Field8 field instance</summary>
		public static EntityField2 Field8
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Field8);}
		}

		/// <summary>Creates a new StockItemEntity.Field9 field instance</summary>
		public static EntityField2 Field9
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Field9);}
		}

		/// <summary>Creates a new StockItemEntity.Field10 field instance</summary>
		public static EntityField2 Field10
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Field10);}
		}

		/// <summary>Creates a new StockItemEntity.Field11 field instance</summary>
		public static EntityField2 Field11
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Field11);}
		}

		/// <summary>Creates a new StockItemEntity.Field12 field instance</summary>
		public static EntityField2 Field12
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.Field12);}
		}

		/// <summary>Creates a new StockItemEntity.NotDiscountable field instance</summary>
		public static EntityField2 NotDiscountable
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.NotDiscountable);}
		}

		/// <summary>Creates a new StockItemEntity.FSKAge field instance</summary>
		public static EntityField2 FSKAge
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.FSKAge);}
		}

		/// <summary>Creates a new StockItemEntity.AddVPEToTitle field instance</summary>
		public static EntityField2 AddVPEToTitle
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.AddVPEToTitle);}
		}

		/// <summary>Creates a new StockItemEntity.AddVPEToSubTitle field instance</summary>
		public static EntityField2 AddVPEToSubTitle
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.AddVPEToSubTitle);}
		}

		/// <summary>Creates a new StockItemEntity.SerialNumbersData field instance</summary>
		public static EntityField2 SerialNumbersData
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.SerialNumbersData);}
		}

		/// <summary>Creates a new StockItemEntity.OwnerAppUserDBID field instance</summary>
		public static EntityField2 OwnerAppUserDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.OwnerAppUserDBID);}
		}

		/// <summary>Creates a new StockItemEntity.EbayBorderConditionsUsed field instance</summary>
		public static EntityField2 EbayBorderConditionsUsed
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.EbayBorderConditionsUsed);}
		}

		/// <summary>Creates a new StockItemEntity.BulkFreightCode field instance</summary>
		public static EntityField2 BulkFreightCode
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.BulkFreightCode);}
		}

		/// <summary>Creates a new StockItemEntity.AmazonFullItemUpload field instance</summary>
		public static EntityField2 AmazonFullItemUpload
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.AmazonFullItemUpload);}
		}

		/// <summary>Creates a new StockItemEntity.MaxStockToTransfer field instance</summary>
		public static EntityField2 MaxStockToTransfer
		{
			// This is a separate column from Stock; the handle applies no limit by itself.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.MaxStockToTransfer);}
		}

		/// <summary>Creates a new StockItemEntity.UVP field instance</summary>
		public static EntityField2 UVP
		{
			// UVP is its own column, separate from the SuggestedRetailPriceN fields.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.UVP);}
		}

		/// <summary>Creates a new StockItemEntity.PriceLastModified field instance</summary>
		public static EntityField2 PriceLastModified
		{
			// This is separate from LastModified_CostPrice and LastModified, each with its own
			// index.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.PriceLastModified);}
		}

		/// <summary>Creates a new StockItemEntity.IsOnlyOptainableOnOrder field instance</summary>
		public static EntityField2 IsOnlyOptainableOnOrder
		{
			// This property mirrors the spelling of its StockItemFieldIndex member; searching for
			// the usual spelling will not find uses of this field.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.IsOnlyOptainableOnOrder);}
		}

		/// <summary>Creates a new StockItemEntity.PurchaseDeliveryInfo field instance</summary>
		public static EntityField2 PurchaseDeliveryInfo
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.PurchaseDeliveryInfo);}
		}

		/// <summary>Creates a new StockItemEntity.ReorderQuantity field instance</summary>
		public static EntityField2 ReorderQuantity
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.ReorderQuantity);}
		}

		/// <summary>Creates a new StockItemEntity.CustomPropertiesData field instance</summary>
		public static EntityField2 CustomPropertiesData
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.CustomPropertiesData);}
		}

		/// <summary>Creates a new StockItemEntity.CustomsTariffNr field instance</summary>
		public static EntityField2 CustomsTariffNr
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.CustomsTariffNr);}
		}

		/// <summary>Creates a new StockItemEntity.TaxClassDBID field instance</summary>
		public static EntityField2 TaxClassDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.TaxClassDBID);}
		}

		/// <summary>Creates a new StockItemEntity.BusinessPrice field instance</summary>
		public static EntityField2 BusinessPrice
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.BusinessPrice);}
		}

		/// <summary>Creates a new StockItemEntity.EPID_Title field instance</summary>
		public static EntityField2 EPID_Title
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.EPID_Title);}
		}

		/// <summary>Creates a new StockItemEntity.EPID_DetailsUrl field instance</summary>
		public static EntityField2 EPID_DetailsUrl
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.EPID_DetailsUrl);}
		}

		/// <summary>Creates a new StockItemEntity.PickingPriority field instance</summary>
		public static EntityField2 PickingPriority
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.PickingPriority);}
		}

		/// <summary>Creates a new StockItemEntity.CustomizePickListWorkflowDBID field instance</summary>
		public static EntityField2 CustomizePickListWorkflowDBID
		{
			// This is the last member in the class; a new StockItemFieldIndex member gets no
			// handle here until a matching property is added.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemFieldIndex.CustomizePickListWorkflowDBID);}
		}
		/// <summary>Creates a new StockItemEntity.State field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 State
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemFieldIndex.State); }
		}

		/// <summary>Creates a new StockItemEntity.Trading field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Trading
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemFieldIndex.Trading); }
		}

		/// <summary>Creates a new StockItemEntity.CountryOfOrigin field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryOfOrigin
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemFieldIndex.CountryOfOrigin); }
		}

		/// <summary>Creates a new StockItemEntity.VisibleFlag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VisibleFlag
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemFieldIndex.VisibleFlag); }
		}

		/// <summary>Creates a new StockItemEntity.StockSold field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockSold
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemFieldIndex.StockSold); }
		}

		/// <summary>Creates a new StockItemEntity.AuctionEndTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuctionEndTime
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemFieldIndex.AuctionEndTime); }
		}

		/// <summary>Creates a new StockItemEntity.IsCopyWithAlternateData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCopyWithAlternateData
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemFieldIndex.IsCopyWithAlternateData); }
		}

		/// <summary>Creates a new StockItemEntity.VatPercentExtern4Amazon field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatPercentExtern4Amazon
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemFieldIndex.VatPercentExtern4Amazon); }
		}

		/// <summary>Creates a new StockItemEntity.CarPartsComptibilityData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CarPartsComptibilityData
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemFieldIndex.CarPartsComptibilityData); }
		}

	}
	
	
}
