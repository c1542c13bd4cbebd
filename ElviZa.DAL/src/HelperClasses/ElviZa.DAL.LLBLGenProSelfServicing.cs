using System;
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Class which builds the runtime ldml model instance for the self servicing database Designed mode.</summary>
	internal partial class ModelInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.ModelInfoProviderBase 
	{
		/// <summary>Inits StockItemEntity's EntityInfoObject</summary>
		private void InitStockItemEntityInfo()
		{
			this.AddFieldIndexEnumForElementName(typeof(StockItemFieldIndex), "StockItemEntity");
			// Inits FieldInfos of Entity: StockItemEntity

			// Inits FieldInfo for field: ID in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ID", typeof(System.Int32), true, false, true, false, (int)StockItemFieldIndex.ID, 0, 0, 0);

			// Inits FieldInfo for field: EnvID in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "EnvID", typeof(System.Int32), false, true, false, false, (int)StockItemFieldIndex.EnvID, 0, 0, 0);

			// Inits FieldInfo for field: RefCode in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "RefCode", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.RefCode, 255, 0, 0);

			// Inits FieldInfo for field: Title in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Title", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Title, 255, 0, 0);

			// Inits FieldInfo for field: Descr in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Descr", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Descr, 2147483647, 0, 0);

			// Inits FieldInfo for field: Comment in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Comment", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Comment, 2147483647, 0, 0);

			// Inits FieldInfo for field: CostPrice in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "CostPrice", typeof(System.Decimal), false, false, false, true, (int)StockItemFieldIndex.CostPrice, 0, 4, 18);

			// Inits FieldInfo for field: MinSalePrice in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "MinSalePrice", typeof(System.Decimal), false, false, false, true, (int)StockItemFieldIndex.MinSalePrice, 0, 4, 18);

			// Inits FieldInfo for field: Stock in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Stock", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.Stock, 0, 0, 0);

			// Inits FieldInfo for field: CurrencyCode in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "CurrencyCode", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.CurrencyCode, 5, 0, 0);

			// Inits FieldInfo for field: VatPercent in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "VatPercent", typeof(Nullable<System.Double>), false, false, false, true, (int)StockItemFieldIndex.VatPercent, 0, 0, 0);

			// Inits FieldInfo for field: GroupDBID in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "GroupDBID", typeof(System.Int32), false, true, false, true, (int)StockItemFieldIndex.GroupDBID, 0, 0, 0);

			// Inits FieldInfo for field: DescrLong in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "DescrLong", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.DescrLong, 2147483647, 0, 0);

			// Inits FieldInfo for field: SalesPrice in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "SalesPrice", typeof(System.Decimal), false, false, false, true, (int)StockItemFieldIndex.SalesPrice, 0, 4, 18);

			// Inits FieldInfo for field: DateCreated in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "DateCreated", typeof(Nullable<System.DateTime>), false, false, false, true, (int)StockItemFieldIndex.DateCreated, 8, 0, 0);

			// Inits FieldInfo for field: LastModified_CostPrice in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "LastModified_CostPrice", typeof(Nullable<System.DateTime>), false, false, false, true, (int)StockItemFieldIndex.LastModified_CostPrice, 8, 0, 0);

			// Inits FieldInfo for field: MatchCode in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "MatchCode", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.MatchCode, 100, 0, 0);

			// Inits FieldInfo for field: Weight in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Weight", typeof(System.Double), false, false, false, true, (int)StockItemFieldIndex.Weight, 0, 0, 0);

			// Inits FieldInfo for field: Width in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Width", typeof(System.Double), false, false, false, true, (int)StockItemFieldIndex.Width, 0, 0, 0);

			// Inits FieldInfo for field: Height in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Height", typeof(System.Double), false, false, false, true, (int)StockItemFieldIndex.Height, 0, 0, 0);

			// Inits FieldInfo for field: Depth in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Depth", typeof(System.Double), false, false, false, true, (int)StockItemFieldIndex.Depth, 0, 0, 0);

			// Inits FieldInfo for field: ListOnEbay in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ListOnEbay", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.ListOnEbay, 1, 0, 0);

			// Inits FieldInfo for field: Active in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Active", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.Active, 1, 0, 0);

			// Inits FieldInfo for field: Flag in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Flag", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.Flag, 0, 0, 0);

			// Inits FieldInfo for field: TemplateID in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "TemplateID", typeof(System.Int32), false, true, false, true, (int)StockItemFieldIndex.TemplateID, 0, 0, 0);

			// Inits FieldInfo for field: ShippingCostsCategoryID in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ShippingCostsCategoryID", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.ShippingCostsCategoryID, 0, 0, 0);

			// Inits FieldInfo for field: AdditionalTextID in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "AdditionalTextID", typeof(System.Int32), false, true, false, true, (int)StockItemFieldIndex.AdditionalTextID, 0, 0, 0);

			// Inits FieldInfo for field: NowAndNew in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "NowAndNew", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.NowAndNew, 1, 0, 0);

			// Inits FieldInfo for field: Error in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Error", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Error, 2147483647, 0, 0);

			// Inits FieldInfo for field: Group2DBID in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Group2DBID", typeof(System.Int32), false, true, false, true, (int)StockItemFieldIndex.Group2DBID, 0, 0, 0);

			// Inits FieldInfo for field: Group3DBID in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Group3DBID", typeof(System.Int32), false, true, false, true, (int)StockItemFieldIndex.Group3DBID, 0, 0, 0);

			// Inits FieldInfo for field: MinStock in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "MinStock", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.MinStock, 0, 0, 0);

			// Inits FieldInfo for field: AdditionalText2ID in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "AdditionalText2ID", typeof(System.Int32), false, true, false, true, (int)StockItemFieldIndex.AdditionalText2ID, 0, 0, 0);

			// Inits FieldInfo for field: GetItFast in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "GetItFast", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.GetItFast, 1, 0, 0);

			// Inits FieldInfo for field: DispatchMaxTime in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "DispatchMaxTime", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.DispatchMaxTime, 0, 0, 0);

			// Inits FieldInfo for field: EbayStoreCategoryData in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "EbayStoreCategoryData", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.EbayStoreCategoryData, 2147483647, 0, 0);

			// Inits FieldInfo for field: ExternalProductIdType in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ExternalProductIdType", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.ExternalProductIdType, 0, 0, 0);

			// Inits FieldInfo for field: StockReserved in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "StockReserved", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.StockReserved, 0, 0, 0);

			// Inits FieldInfo for field: ItemsPerPackingUnit in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ItemsPerPackingUnit", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.ItemsPerPackingUnit, 0, 0, 0);

			// Inits FieldInfo for field: BasicPrice_Unitname in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "BasicPrice_Unitname", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.BasicPrice_Unitname, 10, 0, 0);

			// Inits FieldInfo for field: BasicPrice_UnitsPerSoldItem in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "BasicPrice_UnitsPerSoldItem", typeof(System.Decimal), false, false, false, true, (int)StockItemFieldIndex.BasicPrice_UnitsPerSoldItem, 0, 2, 12);

			// Inits FieldInfo for field: BaiscPrice_UnitsForBasicPrice in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "BaiscPrice_UnitsForBasicPrice", typeof(System.Decimal), false, false, false, true, (int)StockItemFieldIndex.BaiscPrice_UnitsForBasicPrice, 0, 2, 12);

			// Inits FieldInfo for field: ISBN in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ISBN", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.ISBN, 30, 0, 0);

			// Inits FieldInfo for field: SmartCategoryID in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "SmartCategoryID", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.SmartCategoryID, 0, 0, 0);

			// Inits FieldInfo for field: ParentStockItemDBID in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ParentStockItemDBID", typeof(System.Int32), false, true, false, true, (int)StockItemFieldIndex.ParentStockItemDBID, 0, 0, 0);

			// Inits FieldInfo for field: VariationSpecs in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "VariationSpecs", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.VariationSpecs, 2147483647, 0, 0);

			// Inits FieldInfo for field: IsVariation in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "IsVariation", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.IsVariation, 1, 0, 0);

			// Inits FieldInfo for field: VariationSpecificsData in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "VariationSpecificsData", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.VariationSpecificsData, 2147483647, 0, 0);

			// Inits FieldInfo for field: VariationSpecificsCount in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "VariationSpecificsCount", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.VariationSpecificsCount, 0, 0, 0);

			// Inits FieldInfo for field: CustomItemSpecifics in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "CustomItemSpecifics", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.CustomItemSpecifics, 2147483647, 0, 0);

			// Inits FieldInfo for field: Condition in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Condition", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.Condition, 0, 0, 0);

			// Inits FieldInfo for field: Amazon_ASIN in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Amazon_ASIN", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Amazon_ASIN, 25, 0, 0);

			// Inits FieldInfo for field: SaleStart in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "SaleStart", typeof(System.DateTime), false, false, false, true, (int)StockItemFieldIndex.SaleStart, 8, 0, 0);

			// Inits FieldInfo for field: SaleEnd in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "SaleEnd", typeof(System.DateTime), false, false, false, true, (int)StockItemFieldIndex.SaleEnd, 8, 0, 0);

			// Inits FieldInfo for field: SalePrice in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "SalePrice", typeof(System.Decimal), false, false, false, true, (int)StockItemFieldIndex.SalePrice, 0, 4, 18);

			// Inits FieldInfo for field: SuggestedRetailPrice2 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "SuggestedRetailPrice2", typeof(System.Decimal), false, false, false, true, (int)StockItemFieldIndex.SuggestedRetailPrice2, 0, 4, 18);

			// Inits FieldInfo for field: SuggestedRetailPrice3 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "SuggestedRetailPrice3", typeof(System.Decimal), false, false, false, true, (int)StockItemFieldIndex.SuggestedRetailPrice3, 0, 4, 18);

			// Inits FieldInfo for field: SuggestedRetailPrice4 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "SuggestedRetailPrice4", typeof(System.Decimal), false, false, false, true, (int)StockItemFieldIndex.SuggestedRetailPrice4, 0, 4, 18);

			// Inits FieldInfo for field: LastModified in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "LastModified", typeof(System.DateTime), false, false, false, true, (int)StockItemFieldIndex.LastModified, 8, 0, 0);

			// Inits FieldInfo for field: PicturesLastModified in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "PicturesLastModified", typeof(System.DateTime), false, false, false, true, (int)StockItemFieldIndex.PicturesLastModified, 8, 0, 0);

			// Inits FieldInfo for field: StockLastModified in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "StockLastModified", typeof(System.DateTime), false, false, false, true, (int)StockItemFieldIndex.StockLastModified, 8, 0, 0);

			// Inits FieldInfo for field: AvailableFrom in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "AvailableFrom", typeof(System.DateTime), false, false, false, true, (int)StockItemFieldIndex.AvailableFrom, 8, 0, 0);

			// Inits FieldInfo for field: DeliveryTime in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "DeliveryTime", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.DeliveryTime, 0, 0, 0);

			// Inits FieldInfo for field: BasicPrice_UnitnameForBasicPric in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "BasicPrice_UnitnameForBasicPric", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.BasicPrice_UnitnameForBasicPric, 10, 0, 0);

			// Inits FieldInfo for field: Field1 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Field1", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Field1, 2147483647, 0, 0);

			// Inits FieldInfo for field: Field2 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Field2", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Field2, 2147483647, 0, 0);

			// Inits FieldInfo for field: Field3 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Field3", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Field3, 2147483647, 0, 0);

			// Inits FieldInfo for field: Field4 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Field4", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Field4, 2147483647, 0, 0);

			// Inits FieldInfo for field: ManufacturerItemRefCode in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ManufacturerItemRefCode", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.ManufacturerItemRefCode, 100, 0, 0);

			// Inits FieldInfo for field: Field5 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Field5", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Field5, 2147483647, 0, 0);

			// Inits FieldInfo for field: Field6 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Field6", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Field6, 2147483647, 0, 0);

			// Inits FieldInfo for field: DontAutoApproveOrders in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "DontAutoApproveOrders", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.DontAutoApproveOrders, 1, 0, 0);

			// Inits FieldInfo for field: ObeyStock in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ObeyStock", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.ObeyStock, 1, 0, 0);

			// Inits FieldInfo for field: CustomsStatisticalNr in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "CustomsStatisticalNr", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.CustomsStatisticalNr, 15, 0, 0);

			// Inits FieldInfo for field: PicturesCount in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "PicturesCount", typeof(System.Int16), false, false, false, true, (int)StockItemFieldIndex.PicturesCount, 0, 0, 0);

			// Inits FieldInfo for field: HasPartsList in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "HasPartsList", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.HasPartsList, 1, 0, 0);

			// Inits FieldInfo for field: Option1 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Option1", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.Option1, 1, 0, 0);

			// Inits FieldInfo for field: Option2 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Option2", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.Option2, 1, 0, 0);

			// Inits FieldInfo for field: Option3 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Option3", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.Option3, 1, 0, 0);

			// Inits FieldInfo for field: Option4 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Option4", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.Option4, 1, 0, 0);

			// Inits FieldInfo for field: Option5 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Option5", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.Option5, 1, 0, 0);

			// Inits FieldInfo for field: Flag1 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Flag1", typeof(System.Int16), false, false, false, true, (int)StockItemFieldIndex.Flag1, 0, 0, 0);

			// Inits FieldInfo for field: Flag2 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Flag2", typeof(System.Int16), false, false, false, true, (int)StockItemFieldIndex.Flag2, 0, 0, 0);

			// Inits FieldInfo for field: Flag3 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Flag3", typeof(System.Int16), false, false, false, true, (int)StockItemFieldIndex.Flag3, 0, 0, 0);

			// Inits FieldInfo for field: Level in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Level", typeof(System.Int16), false, false, false, true, (int)StockItemFieldIndex.Level, 0, 0, 0);

			// Inits FieldInfo for field: SortOrder in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "SortOrder", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.SortOrder, 0, 0, 0);

			// Inits FieldInfo for field: NoStockAdjustment in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "NoStockAdjustment", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.NoStockAdjustment, 1, 0, 0);

			// Inits FieldInfo for field: ExcludeFromAutoStockUpdate in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ExcludeFromAutoStockUpdate", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.ExcludeFromAutoStockUpdate, 1, 0, 0);

			// Inits FieldInfo for field: ConditionDescription in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ConditionDescription", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.ConditionDescription, 2147483647, 0, 0);

			// Inits FieldInfo for field: AlternativeSmartCatIds in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "AlternativeSmartCatIds", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.AlternativeSmartCatIds, 2147483647, 0, 0);

			// Inits FieldInfo for field: NumberOfIdenticalAmazonItems in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "NumberOfIdenticalAmazonItems", typeof(System.Int16), false, false, false, true, (int)StockItemFieldIndex.NumberOfIdenticalAmazonItems, 0, 0, 0);

			// Inits FieldInfo for field: ManufacturerDBID in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ManufacturerDBID", typeof(System.Int32), false, true, false, true, (int)StockItemFieldIndex.ManufacturerDBID, 0, 0, 0);

			// Inits FieldInfo for field: OemManufacturerDBID in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "OemManufacturerDBID", typeof(System.Int32), false, true, false, true, (int)StockItemFieldIndex.OemManufacturerDBID, 0, 0, 0);

			// Inits FieldInfo for field: OemNumber in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "OemNumber", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.OemNumber, 2147483647, 0, 0);

			// Inits FieldInfo for field: EPID_CheckResult in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "EPID_CheckResult", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.EPID_CheckResult, 2147483647, 0, 0);

			// Inits FieldInfo for field: UseScalePrice in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "UseScalePrice", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.UseScalePrice, 1, 0, 0);

			// Inits FieldInfo for field: ScalePriceData in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ScalePriceData", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.ScalePriceData, 2147483647, 0, 0);

			// Inits FieldInfo for field: CarPartsCompatibilityList in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "CarPartsCompatibilityList", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.CarPartsCompatibilityList, 2147483647, 0, 0);

			// Inits FieldInfo for field: EPID in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "EPID", typeof(System.Int64), false, false, false, true, (int)StockItemFieldIndex.EPID, 0, 0, 0);

			// Inits FieldInfo for field: EPID_CheckDate in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "EPID_CheckDate", typeof(System.DateTime), false, false, false, true, (int)StockItemFieldIndex.EPID_CheckDate, 8, 0, 0);

			// Inits FieldInfo for field: AdditionalMarkOnToCostPrice in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "AdditionalMarkOnToCostPrice", typeof(System.Double), false, false, false, true, (int)StockItemFieldIndex.AdditionalMarkOnToCostPrice, 0, 0, 0);

			// Inits FieldInfo for field: EAN in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "EAN", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.EAN, 15, 0, 0);

			// Inits FieldInfo for field: UPC in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "UPC", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.UPC, 15, 0, 0);

			// Inits FieldInfo for field: Model in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Model", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Model, 2147483647, 0, 0);

			// Inits FieldInfo for field: Brand in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Brand", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Brand, 2147483647, 0, 0);

			// Inits FieldInfo for field: ShopUrl in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ShopUrl", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.ShopUrl, 2147483647, 0, 0);

			// Inits FieldInfo for field: InfoUrl in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "InfoUrl", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.InfoUrl, 2147483647, 0, 0);

			// Inits FieldInfo for field: Amazon_ProductType in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Amazon_ProductType", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Amazon_ProductType, 2147483647, 0, 0);

			// Inits FieldInfo for field: Pic1RelPath in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Pic1RelPath", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Pic1RelPath, 2147483647, 0, 0);

			// Inits FieldInfo for field: VariationName in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "VariationName", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.VariationName, 2147483647, 0, 0);

			// Inits FieldInfo for field: Volumen in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Volumen", typeof(System.Decimal), false, false, false, true, (int)StockItemFieldIndex.Volumen, 0, 4, 18);

			// Inits FieldInfo for field: ProductType in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ProductType", typeof(System.Int16), false, false, false, true, (int)StockItemFieldIndex.ProductType, 0, 0, 0);

			// Inits FieldInfo for field: CarPartsCompatibilityCount in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "CarPartsCompatibilityCount", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.CarPartsCompatibilityCount, 0, 0, 0);

			// Inits FieldInfo for field: VariationsCount in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "VariationsCount", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.VariationsCount, 0, 0, 0);

			// Inits FieldInfo for field: AmazonCondition in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "AmazonCondition", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.AmazonCondition, 0, 0, 0);

			// Inits FieldInfo for field: ShowOnShopStartPage in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ShowOnShopStartPage", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.ShowOnShopStartPage, 1, 0, 0);

			// Inits FieldInfo for field: ShopStartPageSortOrder in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ShopStartPageSortOrder", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.ShopStartPageSortOrder, 0, 0, 0);

			// Inits FieldInfo for field: ExternalUrl in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ExternalUrl", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.ExternalUrl, 255, 0, 0);

			// Inits FieldInfo for field: Deleted in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Deleted", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.Deleted, 1, 0, 0);

			// Inits FieldInfo for field: IsDownload in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "IsDownload", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.IsDownload, 1, 0, 0);

			// Inits FieldInfo for field: DownloadUrl in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "DownloadUrl", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.DownloadUrl, 2147483647, 0, 0);

			// Inits FieldInfo for field: DownloadScript in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "DownloadScript", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.DownloadScript, 2147483647, 0, 0);

			// Inits FieldInfo for field: DownloadLicenseScript in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "DownloadLicenseScript", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.DownloadLicenseScript, 2147483647, 0, 0);

			// Inits FieldInfo for field: Field7 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Field7", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Field7, 2147483647, 0, 0);

			// Inits FieldInfo for field: Field8 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Field8", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Field8, 2147483647, 0, 0);

			// Inits FieldInfo for field: Field9 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Field9", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Field9, 2147483647, 0, 0);

			// Inits FieldInfo for field: Field10 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Field10", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Field10, 2147483647, 0, 0);

			// Inits FieldInfo for field: Field11 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Field11", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Field11, 2147483647, 0, 0);

			// Inits FieldInfo for field: Field12 in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "Field12", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.Field12, 2147483647, 0, 0);

			// Inits FieldInfo for field: NotDiscountable in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "NotDiscountable", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.NotDiscountable, 1, 0, 0);

			// Inits FieldInfo for field: FSKAge in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "FSKAge", typeof(System.Int16), false, false, false, true, (int)StockItemFieldIndex.FSKAge, 0, 0, 0);

			// Inits FieldInfo for field: AddVPEToTitle in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "AddVPEToTitle", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.AddVPEToTitle, 1, 0, 0);

			// Inits FieldInfo for field: AddVPEToSubTitle in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "AddVPEToSubTitle", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.AddVPEToSubTitle, 1, 0, 0);

			// Inits FieldInfo for field: SerialNumbersData in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "SerialNumbersData", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.SerialNumbersData, 2147483647, 0, 0);

			// Inits FieldInfo for field: OwnerAppUserDBID in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "OwnerAppUserDBID", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.OwnerAppUserDBID, 0, 0, 0);

			// Inits FieldInfo for field: EbayBorderConditionsUsed in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "EbayBorderConditionsUsed", typeof(System.Int64), false, false, false, true, (int)StockItemFieldIndex.EbayBorderConditionsUsed, 0, 0, 0);

			// Inits FieldInfo for field: BulkFreightCode in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "BulkFreightCode", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.BulkFreightCode, 10, 0, 0);

			// Inits FieldInfo for field: AmazonFullItemUpload in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "AmazonFullItemUpload", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.AmazonFullItemUpload, 1, 0, 0);

			// Inits FieldInfo for field: MaxStockToTransfer in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "MaxStockToTransfer", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.MaxStockToTransfer, 0, 0, 0);

			// Inits FieldInfo for field: UVP in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "UVP", typeof(System.Decimal), false, false, false, true, (int)StockItemFieldIndex.UVP, 0, 4, 18);

			// Inits FieldInfo for field: PriceLastModified in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "PriceLastModified", typeof(System.DateTime), false, false, false, true, (int)StockItemFieldIndex.PriceLastModified, 8, 0, 0);

			// Inits FieldInfo for field: IsOnlyOptainableOnOrder in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "IsOnlyOptainableOnOrder", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.IsOnlyOptainableOnOrder, 1, 0, 0);

			// Inits FieldInfo for field: PurchaseDeliveryInfo in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "PurchaseDeliveryInfo", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.PurchaseDeliveryInfo, 150, 0, 0);

			// Inits FieldInfo for field: ReorderQuantity in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "ReorderQuantity", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.ReorderQuantity, 0, 0, 0);

			// Inits FieldInfo for field: CustomPropertiesData in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "CustomPropertiesData", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.CustomPropertiesData, 2147483647, 0, 0);

			// Inits FieldInfo for field: CustomsTariffNr in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "CustomsTariffNr", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.CustomsTariffNr, 15, 0, 0);

			// Inits FieldInfo for field: TaxClassDBID in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "TaxClassDBID", typeof(System.Int32), false, true, false, true, (int)StockItemFieldIndex.TaxClassDBID, 0, 0, 0);

			// Inits FieldInfo for field: BusinessPrice in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "BusinessPrice", typeof(System.Decimal), false, false, false, true, (int)StockItemFieldIndex.BusinessPrice, 0, 4, 18);

			// Inits FieldInfo for field: EPID_Title in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "EPID_Title", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.EPID_Title, 255, 0, 0);

			// Inits FieldInfo for field: EPID_DetailsUrl in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "EPID_DetailsUrl", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.EPID_DetailsUrl, 2147483647, 0, 0);

			// Inits FieldInfo for field: PickingPriority in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "PickingPriority", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.PickingPriority, 0, 0, 0);

			// Inits FieldInfo for field: CustomizePickListWorkflowDBID in entity: StockItem. 
			AddElementFieldInfo("StockItemEntity", "CustomizePickListWorkflowDBID", typeof(System.Int32), false, true, false, true, (int)StockItemFieldIndex.CustomizePickListWorkflowDBID, 0, 0, 0);
			AddElementFieldInfo("StockItemEntity", "State", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.State, 0, 0, 0);
			AddElementFieldInfo("StockItemEntity", "Trading", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.Trading, 1, 0, 0);
			AddElementFieldInfo("StockItemEntity", "CountryOfOrigin", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.CountryOfOrigin, 50, 0, 0);
			AddElementFieldInfo("StockItemEntity", "VisibleFlag", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.VisibleFlag, 1, 0, 0);
			AddElementFieldInfo("StockItemEntity", "StockSold", typeof(System.Int32), false, false, false, true, (int)StockItemFieldIndex.StockSold, 0, 0, 0);
			AddElementFieldInfo("StockItemEntity", "AuctionEndTime", typeof(System.DateTime), false, false, false, true, (int)StockItemFieldIndex.AuctionEndTime, 0, 0, 0);
			AddElementFieldInfo("StockItemEntity", "IsCopyWithAlternateData", typeof(System.Boolean), false, false, false, true, (int)StockItemFieldIndex.IsCopyWithAlternateData, 1, 0, 0);
			AddElementFieldInfo("StockItemEntity", "VatPercentExtern4Amazon", typeof(System.Nullable<System.Double>), false, false, false, true, (int)StockItemFieldIndex.VatPercentExtern4Amazon, 0, 0, 0);
			AddElementFieldInfo("StockItemEntity", "CarPartsComptibilityData", typeof(System.String), false, false, false, true, (int)StockItemFieldIndex.CarPartsComptibilityData, 2147483647, 0, 0);

		}

		/// <summary>Inits StockItemAlternateDataEntity's EntityInfoObject</summary>
		private void InitStockItemAlternateDataEntityInfo()
		{
			// Unlike StockItem's ID, this primary key is Int64 and its read-only flag is false, so
			// the ORM does not treat the value as database-generated and will write whatever the
			// entity holds. A change to identity generation must flip that flag together with the
			// column. StockItemDBID is a nullable foreign key, so an alternate-data row may exist
			// with no stock item attached. ASIN keeps the same 25-character limit as
			// StockItem.Amazon_ASIN, and Sku and Title keep the same 255 limit as
			// StockItem.RefCode and Title. Changing one side alone lets a value that fits here
			// fail when it is copied to the other side.
			this.AddFieldIndexEnumForElementName(typeof(StockItemAlternateDataFieldIndex), "StockItemAlternateDataEntity");
			// Inits FieldInfos of Entity: StockItemAlternateDataEntity

			// Inits FieldInfo for field: ID in entity: StockItemAlternateData. 
			AddElementFieldInfo("StockItemAlternateDataEntity", "ID", typeof(System.Int64), true, false, false, false, (int)StockItemAlternateDataFieldIndex.ID, 0, 0, 0);

			// Inits FieldInfo for field: StockItemDBID in entity: StockItemAlternateData. 
			AddElementFieldInfo("StockItemAlternateDataEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true, (int)StockItemAlternateDataFieldIndex.StockItemDBID, 0, 0, 0);

			// Inits FieldInfo for field: Sku in entity: StockItemAlternateData. 
			AddElementFieldInfo("StockItemAlternateDataEntity", "Sku", typeof(System.String), false, false, false, true, (int)StockItemAlternateDataFieldIndex.Sku, 255, 0, 0);

			// Inits FieldInfo for field: ASIN in entity: StockItemAlternateData. 
			AddElementFieldInfo("StockItemAlternateDataEntity", "ASIN", typeof(System.String), false, false, false, true, (int)StockItemAlternateDataFieldIndex.ASIN, 25, 0, 0);

			// Inits FieldInfo for field: Title in entity: StockItemAlternateData. 
			AddElementFieldInfo("StockItemAlternateDataEntity", "Title", typeof(System.String), false, false, false, true, (int)StockItemAlternateDataFieldIndex.Title, 255, 0, 0);

			// Inits FieldInfo for field: Type in entity: StockItemAlternateData. 
			AddElementFieldInfo("StockItemAlternateDataEntity", "Type", typeof(System.Int32), false, false, false, true, (int)StockItemAlternateDataFieldIndex.Type, 0, 0, 0);
			AddElementFieldInfo("StockItemAlternateDataEntity", "IsActive", typeof(System.Boolean), false, false, false, true, (int)StockItemAlternateDataFieldIndex.IsActive, 1, 0, 0);
			AddElementFieldInfo("StockItemAlternateDataEntity", "IsCopyWithAlternateData", typeof(System.Boolean), false, false, false, true, (int)StockItemAlternateDataFieldIndex.IsCopyWithAlternateData, 1, 0, 0);
			AddElementFieldInfo("StockItemAlternateDataEntity", "IsVariation", typeof(System.Boolean), false, false, false, true, (int)StockItemAlternateDataFieldIndex.IsVariation, 1, 0, 0);
			AddElementFieldInfo("StockItemAlternateDataEntity", "Stock", typeof(System.Int32), false, false, false, true, (int)StockItemAlternateDataFieldIndex.Stock, 0, 0, 0);
			AddElementFieldInfo("StockItemAlternateDataEntity", "EAN", typeof(System.String), false, false, false, true, (int)StockItemAlternateDataFieldIndex.EAN, 15, 0, 0);
			AddElementFieldInfo("StockItemAlternateDataEntity", "UPC", typeof(System.String), false, false, false, true, (int)StockItemAlternateDataFieldIndex.UPC, 15, 0, 0);
			AddElementFieldInfo("StockItemAlternateDataEntity", "ISBN", typeof(System.String), false, false, false, true, (int)StockItemAlternateDataFieldIndex.ISBN, 30, 0, 0);
			AddElementFieldInfo("StockItemAlternateDataEntity", "ExternalUrl", typeof(System.String), false, false, false, true, (int)StockItemAlternateDataFieldIndex.ExternalUrl, 255, 0, 0);
			AddElementFieldInfo("StockItemAlternateDataEntity", "ManufacturerItemRefCode", typeof(System.String), false, false, false, true, (int)StockItemAlternateDataFieldIndex.ManufacturerItemRefCode, 100, 0, 0);
			AddElementFieldInfo("StockItemAlternateDataEntity", "CostPrice", typeof(System.Decimal), false, false, false, true, (int)StockItemAlternateDataFieldIndex.CostPrice, 0, 0, 0);
			AddElementFieldInfo("StockItemAlternateDataEntity", "NotDiscountable", typeof(System.Boolean), false, false, false, true, (int)StockItemAlternateDataFieldIndex.NotDiscountable, 1, 0, 0);
			AddElementFieldInfo("StockItemAlternateDataEntity", "VatPercentExtern4Amazon", typeof(System.Nullable<System.Double>), false, false, false, true, (int)StockItemAlternateDataFieldIndex.VatPercentExtern4Amazon, 0, 0, 0);
			AddElementFieldInfo("StockItemAlternateDataEntity", "SmartCategoryID", typeof(System.Int32), false, false, false, true, (int)StockItemAlternateDataFieldIndex.SmartCategoryID, 0, 0, 0);
			AddElementFieldInfo("StockItemAlternateDataEntity", "ShippingCategoryID", typeof(System.Int32), false, false, false, true, (int)StockItemAlternateDataFieldIndex.ShippingCategoryID, 0, 0, 0);
			AddElementFieldInfo("StockItemAlternateDataEntity", "DeliveryTime", typeof(System.Int32), false, false, false, true, (int)StockItemAlternateDataFieldIndex.DeliveryTime, 0, 0, 0);
			AddElementFieldInfo("StockItemAlternateDataEntity", "GroupDBID", typeof(System.Int32), false, false, false, true, (int)StockItemAlternateDataFieldIndex.GroupDBID, 0, 0, 0);
			AddElementFieldInfo("StockItemAlternateDataEntity", "Group2DBID", typeof(System.Int32), false, false, false, true, (int)StockItemAlternateDataFieldIndex.Group2DBID, 0, 0, 0);

		}

		/// <summary>Inits StockItemCommodityGroupMappingEntity's EntityInfoObject</summary>
		private void InitStockItemCommodityGroupMappingEntityInfo()
		{
			// This is a link table in which both StockItemDBID and GroupDBID are nullable foreign
			// keys. A row may therefore reference only one side, and nothing here stops the same
			// pair from appearing twice. ID is the primary key but is not flagged read-only, so
			// the ORM writes the value held by the entity.
			this.AddFieldIndexEnumForElementName(typeof(StockItemCommodityGroupMappingFieldIndex), "StockItemCommodityGroupMappingEntity");
			// Inits FieldInfos of Entity: StockItemCommodityGroupMappingEntity

			// Inits FieldInfo for field: ID in entity: StockItemCommodityGroupMapping. 
			AddElementFieldInfo("StockItemCommodityGroupMappingEntity", "ID", typeof(System.Int32), true, false, false, false, (int)StockItemCommodityGroupMappingFieldIndex.ID, 0, 0, 0);

			// Inits FieldInfo for field: StockItemDBID in entity: StockItemCommodityGroupMapping. 
			AddElementFieldInfo("StockItemCommodityGroupMappingEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true, (int)StockItemCommodityGroupMappingFieldIndex.StockItemDBID, 0, 0, 0);

			// Inits FieldInfo for field: GroupDBID in entity: StockItemCommodityGroupMapping. 
			AddElementFieldInfo("StockItemCommodityGroupMappingEntity", "GroupDBID", typeof(System.Int32), false, true, false, true, (int)StockItemCommodityGroupMappingFieldIndex.GroupDBID, 0, 0, 0);

		}

	}
}
