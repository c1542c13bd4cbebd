namespace ElviZa.DAL.TypedViewClasses
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Collections;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	
	/// <summary>Summary description: A typedview class for the view 'VwExportStockItems'.<br/><br/></summary>
	[Serializable, System.ComponentModel.DesignerCategory("Code"), System.ComponentModel.ToolboxItem(true), System.ComponentModel.DesignTimeVisible(true)]
	public class VwExportStockItemsTypedView : TypedViewBase<VwExportStockItemsRow>, ITypedView2, IOwnedDataSerializable
	{		
		private DataColumn _columnID;
		private DataColumn _columnEnvID;
		private DataColumn _columnRefCode;
		private DataColumn _columnStockItemTitle;
		private DataColumn _columnComment;
		private DataColumn _columnCostPrice;
		private DataColumn _columnMinSalePrice;
		private DataColumn _columnStock;
		private DataColumn _columnStockItemCurrencyCode;
		private DataColumn _columnVatPercent;
		private DataColumn _columnGroupDBID;
		private DataColumn _columnDateCreated;
		private DataColumn _columnLastModified_CostPrice;
		private DataColumn _columnEAN;
		private DataColumn _columnManufacturerItemRefCode;
		private DataColumn _columnMatchCode;
		private DataColumn _columnWeight;
		private DataColumn _columnWidth;
		private DataColumn _columnHeight;
		private DataColumn _columnDepth;
		private DataColumn _columnListOnEbay;
		private DataColumn _columnActive;
		private DataColumn _columnFlag;
		private DataColumn _columnSiteID;
		private DataColumn _columnDetailsCurrencyCode;
		private DataColumn _columnStartPrice;
		private DataColumn _columnBuyItNowPrice;
		private DataColumn _columnShopPrice;
		private DataColumn _columnLastModified_SalesPrice;
		private DataColumn _columnDetailsTitle;
		private DataColumn _columnSubtitle;
		private DataColumn _columnHeadline;
		private DataColumn _columnDescrLong;
		private DataColumn _columnField1;
		private DataColumn _columnField2;
		private DataColumn _columnField3;
		private DataColumn _columnField4;
		private DataColumn _columnFeatures;
		private DataColumn _columnEBayCategory1ID;
		private DataColumn _columnEBayCategory2ID;
		private DataColumn _columnHtmlDescr;
		private DataColumn _columnMinStock;
		private DataColumn _columnManufacturer;
		private DataColumn _columnModel;
		private DataColumn _columnEBayProductID;
		private DataColumn _columnBrand;
		private DataColumn _columnISBN;
		private DataColumn _columnUPC;
		private DataColumn _columnAmazon_ASIN;
		private DataColumn _columnCondition;
		private DataColumn _columnSuggestedRetailPrice2;
		private DataColumn _columnSuggestedRetailPrice3;
		private DataColumn _columnSuggestedRetailPrice4;
		private DataColumn _columnBasicPrice_Unitname;
		private DataColumn _columnBasicPrice_UnitsPerSoldItem;
		private DataColumn _columnBaiscPrice_UnitsForBasicPrice;
		private DataColumn _columnBasicPrice_UnitnameForBasicPric;
		private DataColumn _columnSmartCategoryID;
		private DataColumn _columnSuggestedRetailPrice1;
		private DataColumn _columnField5;
		private DataColumn _columnField6;
		private DataColumn _columnStockField1;
		private DataColumn _columnStockField2;
		private DataColumn _columnStockField3;
		private DataColumn _columnStockField4;
		private DataColumn _columnStockField5;
		private DataColumn _columnStockField6;
		private DataColumn _columnGeneratedHtml;
		private DataColumn _columnAlternativeTitles;
		private DataColumn _columnOption1;
		private DataColumn _columnOption2;
		private DataColumn _columnOption3;
		private DataColumn _columnOption4;
		private DataColumn _columnOption5;
		private DataColumn _columnFlag1;
		private DataColumn _columnFlag3;
		private DataColumn _columnFlag4;
		private DataColumn _columnLevel;
		private DataColumn _columnConditionDescription;
		private DataColumn _columnAlternativeSkus;
		private DataColumn _columnEPID;
		private DataColumn _columnField7;
		private DataColumn _columnField8;
		private DataColumn _columnField9;
		private DataColumn _columnField10;
		private DataColumn _columnField11;
		private DataColumn _columnField12;
		private DataColumn _columnStockField7;
		private DataColumn _columnStockField8;
		private DataColumn _columnStockField9;
		private DataColumn _columnStockField10;
		private DataColumn _columnStockField11;
		private DataColumn _columnStockField12;
		private DataColumn _columnExternalUrl;
		private IEntityFields2 _fields;

		/// <summary>
		/// Static, so one table of view-level custom properties is shared by every instance. A
		/// change made through any instance is seen by all of them.
		/// </summary>
		private static Hashtable	_customProperties;
		/// <summary>
		/// Maps each field name to its own Hashtable of custom properties. The keys must be the
		/// same column names used in InitClass and InitMembers, or lookups by column name will find
		/// nothing.
		/// </summary>
		private static Hashtable	_fieldsCustomProperties;

		/// <summary>
		/// Must equal the number of columns this view defines. There are 94: one per _column field
		/// declared above, one per key added in SetupCustomPropertyHashtables and one per column
		/// created in InitClass. Adding or removing a column means changing all four places
		/// together.
		/// </summary>
		private const int AmountOfFields = 94;
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this typed view class is created.</summary>
		static VwExportStockItemsTypedView()
		{
			// Runs once, before the first instance is created or any static member is used. The
			// static CustomProperties and FieldsCustomProperties getters are never null after
			// this.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public VwExportStockItemsTypedView()
			: base("VwExportStockItems")
		{
			// Builds the columns and the field info. Every instance made through this constructor,
			// including those made by CreateInstance, starts with the full 94-column schema.
			InitClass();
		}

		/// <summary>CTor</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		protected VwExportStockItemsTypedView(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// With no serialization optimization the base constructor restores the schema from the
			// stream. The _column fields are then rebound by name to those restored columns. With
			// any other setting this constructor does not call InitMembers, so the _column fields
			// and _fields are not assigned here.
			if(SerializationHelper.Optimization == SerializationOptimization.None)
			{
				InitMembers();
			}
		}
		
		/// <summary>Returns an IEntityFields2 instance which provides information about the fields of this typed view.</summary>
		/// <returns>IEntityFields2 instance which provides information about the fields of this typed view.</returns>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			// Returns whatever InitClass or InitMembers last assigned. On an instance where
			// neither ran, this is null.
			return _fields;
		}

		/// <summary>Creates a new row instance.</summary>
		/// <param name="rowBuilder">A row builder object to use when building the row</param>
		/// <returns>A new instance of a row</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder) { return new VwExportStockItemsRow(rowBuilder); }

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable;
			fieldHashtable = new Hashtable();
			// Hashtable.Add throws on a duplicate key. A repeated field name here would make the
			// static constructor fail, and the type could then not be used at all. Each field gets
			// a fresh, empty Hashtable so that no two fields share one.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("EnvID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RefCode", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockItemTitle", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Comment", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CostPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("MinSalePrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Stock", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockItemCurrencyCode", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("VatPercent", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("GroupDBID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DateCreated", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("LastModified_CostPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("EAN", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ManufacturerItemRefCode", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("MatchCode", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Weight", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Width", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Height", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Depth", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ListOnEbay", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Flag", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DetailsCurrencyCode", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StartPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BuyItNowPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShopPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("LastModified_SalesPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DetailsTitle", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Subtitle", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Headline", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DescrLong", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Field1", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Field2", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Field3", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Field4", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Features", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("EBayCategory1ID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("EBayCategory2ID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("HtmlDescr", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("MinStock", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Manufacturer", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Model", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("EBayProductID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Brand", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ISBN", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("UPC", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Amazon_ASIN", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Condition", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SuggestedRetailPrice2", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SuggestedRetailPrice3", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SuggestedRetailPrice4", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BasicPrice_Unitname", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BasicPrice_UnitsPerSoldItem", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BaiscPrice_UnitsForBasicPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BasicPrice_UnitnameForBasicPric", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SmartCategoryID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SuggestedRetailPrice1", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Field5", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Field6", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockField1", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockField2", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockField3", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockField4", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockField5", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockField6", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("GeneratedHtml", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AlternativeTitles", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Option1", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Option2", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Option3", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Option4", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Option5", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Flag1", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Flag3", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Flag4", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Level", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ConditionDescription", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AlternativeSkus", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("EPID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Field7", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Field8", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Field9", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Field10", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Field11", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Field12", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockField7", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockField8", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockField9", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockField10", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockField11", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockField12", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ExternalUrl", fieldHashtable);
		}
		
		/// <summary>Initializes the class</summary>
		protected override void InitClass()
		{
			// Sets the DataTable name to the view name also passed to the base constructor, so
			// both agree.
			TableName = "VwExportStockItems";		
			// Columns are added in this order, which fixes each column's ordinal. The first two
			// arguments are the same name for every column, and InitMembers finds the columns
			// again by that name. Each column is given the CLR type of its view field. Values
			// stored in a column must convert to that type, for example Int16 for the Flag1,
			// Flag3, Flag4 and Level columns, and Int64 for EPID.
			_columnID = GeneralUtils.CreateTypedDataTableColumn("ID", @"ID", typeof(System.Int32), base.Columns);
			_columnEnvID = GeneralUtils.CreateTypedDataTableColumn("EnvID", @"EnvID", typeof(System.Int32), base.Columns);
			_columnRefCode = GeneralUtils.CreateTypedDataTableColumn("RefCode", @"RefCode", typeof(System.String), base.Columns);
			_columnStockItemTitle = GeneralUtils.CreateTypedDataTableColumn("StockItemTitle", @"StockItemTitle", typeof(System.String), base.Columns);
			_columnComment = GeneralUtils.CreateTypedDataTableColumn("Comment", @"Comment", typeof(System.String), base.Columns);
			_columnCostPrice = GeneralUtils.CreateTypedDataTableColumn("CostPrice", @"CostPrice", typeof(System.Decimal), base.Columns);
			_columnMinSalePrice = GeneralUtils.CreateTypedDataTableColumn("MinSalePrice", @"MinSalePrice", typeof(System.Decimal), base.Columns);
			_columnStock = GeneralUtils.CreateTypedDataTableColumn("Stock", @"Stock", typeof(System.Int32), base.Columns);
			_columnStockItemCurrencyCode = GeneralUtils.CreateTypedDataTableColumn("StockItemCurrencyCode", @"StockItemCurrencyCode", typeof(System.String), base.Columns);
			_columnVatPercent = GeneralUtils.CreateTypedDataTableColumn("VatPercent", @"VatPercent", typeof(System.Double), base.Columns);
			_columnGroupDBID = GeneralUtils.CreateTypedDataTableColumn("GroupDBID", @"GroupDBID", typeof(System.Int32), base.Columns);
			_columnDateCreated = GeneralUtils.CreateTypedDataTableColumn("DateCreated", @"DateCreated", typeof(System.DateTime), base.Columns);
			_columnLastModified_CostPrice = GeneralUtils.CreateTypedDataTableColumn("LastModified_CostPrice", @"LastModified_CostPrice", typeof(System.DateTime), base.Columns);
			_columnEAN = GeneralUtils.CreateTypedDataTableColumn("EAN", @"EAN", typeof(System.String), base.Columns);
			_columnManufacturerItemRefCode = GeneralUtils.CreateTypedDataTableColumn("ManufacturerItemRefCode", @"ManufacturerItemRefCode", typeof(System.String), base.Columns);
			_columnMatchCode = GeneralUtils.CreateTypedDataTableColumn("MatchCode", @"MatchCode", typeof(System.String), base.Columns);
			_columnWeight = GeneralUtils.CreateTypedDataTableColumn("Weight", @"Weight", typeof(System.Double), base.Columns);
			_columnWidth = GeneralUtils.CreateTypedDataTableColumn("Width", @"Width", typeof(System.Double), base.Columns);
			_columnHeight = GeneralUtils.CreateTypedDataTableColumn("Height", @"Height", typeof(System.Double), base.Columns);
			_columnDepth = GeneralUtils.CreateTypedDataTableColumn("Depth", @"Depth", typeof(System.Double), base.Columns);
			_columnListOnEbay = GeneralUtils.CreateTypedDataTableColumn("ListOnEbay", @"ListOnEbay", typeof(System.Boolean), base.Columns);
			_columnActive = GeneralUtils.CreateTypedDataTableColumn("Active", @"Active", typeof(System.Boolean), base.Columns);
			_columnFlag = GeneralUtils.CreateTypedDataTableColumn("Flag", @"Flag", typeof(System.Int32), base.Columns);
			_columnSiteID = GeneralUtils.CreateTypedDataTableColumn("SiteID", @"SiteID", typeof(System.Int32), base.Columns);
			_columnDetailsCurrencyCode = GeneralUtils.CreateTypedDataTableColumn("DetailsCurrencyCode", @"DetailsCurrencyCode", typeof(System.String), base.Columns);
			_columnStartPrice = GeneralUtils.CreateTypedDataTableColumn("StartPrice", @"StartPrice", typeof(System.Decimal), base.Columns);
			_columnBuyItNowPrice = GeneralUtils.CreateTypedDataTableColumn("BuyItNowPrice", @"BuyItNowPrice", typeof(System.Decimal), base.Columns);
			_columnShopPrice = GeneralUtils.CreateTypedDataTableColumn("ShopPrice", @"ShopPrice", typeof(System.Decimal), base.Columns);
			_columnLastModified_SalesPrice = GeneralUtils.CreateTypedDataTableColumn("LastModified_SalesPrice", @"LastModified_SalesPrice", typeof(System.DateTime), base.Columns);
			_columnDetailsTitle = GeneralUtils.CreateTypedDataTableColumn("DetailsTitle", @"DetailsTitle", typeof(System.String), base.Columns);
			_columnSubtitle = GeneralUtils.CreateTypedDataTableColumn("Subtitle", @"Subtitle", typeof(System.String), base.Columns);
			_columnHeadline = GeneralUtils.CreateTypedDataTableColumn("Headline", @"Headline", typeof(System.String), base.Columns);
			_columnDescrLong = GeneralUtils.CreateTypedDataTableColumn("DescrLong", @"DescrLong", typeof(System.String), base.Columns);
			_columnField1 = GeneralUtils.CreateTypedDataTableColumn("Field1", @"Field1", typeof(System.String), base.Columns);
			_columnField2 = GeneralUtils.CreateTypedDataTableColumn("Field2", @"Field2", typeof(System.String), base.Columns);
			_columnField3 = GeneralUtils.CreateTypedDataTableColumn("Field3", @"Field3", typeof(System.String), base.Columns);
			_columnField4 = GeneralUtils.CreateTypedDataTableColumn("Field4", @"Field4", typeof(System.String), base.Columns);
			_columnFeatures = GeneralUtils.CreateTypedDataTableColumn("Features", @"Features", typeof(System.String), base.Columns);
			_columnEBayCategory1ID = GeneralUtils.CreateTypedDataTableColumn("EBayCategory1ID", @"EBayCategory1ID", typeof(System.String), base.Columns);
			_columnEBayCategory2ID = GeneralUtils.CreateTypedDataTableColumn("EBayCategory2ID", @"EBayCategory2ID", typeof(System.String), base.Columns);
			_columnHtmlDescr = GeneralUtils.CreateTypedDataTableColumn("HtmlDescr", @"HtmlDescr", typeof(System.String), base.Columns);
			_columnMinStock = GeneralUtils.CreateTypedDataTableColumn("MinStock", @"MinStock", typeof(System.Int32), base.Columns);
			_columnManufacturer = GeneralUtils.CreateTypedDataTableColumn("Manufacturer", @"Manufacturer", typeof(System.String), base.Columns);
			_columnModel = GeneralUtils.CreateTypedDataTableColumn("Model", @"Model", typeof(System.String), base.Columns);
			_columnEBayProductID = GeneralUtils.CreateTypedDataTableColumn("EBayProductID", @"EBayProductID", typeof(System.String), base.Columns);
			_columnBrand = GeneralUtils.CreateTypedDataTableColumn("Brand", @"Brand", typeof(System.String), base.Columns);
			_columnISBN = GeneralUtils.CreateTypedDataTableColumn("ISBN", @"ISBN", typeof(System.String), base.Columns);
			_columnUPC = GeneralUtils.CreateTypedDataTableColumn("UPC", @"UPC", typeof(System.String), base.Columns);
			_columnAmazon_ASIN = GeneralUtils.CreateTypedDataTableColumn("Amazon_ASIN", @"Amazon_ASIN", typeof(System.String), base.Columns);
			_columnCondition = GeneralUtils.CreateTypedDataTableColumn("Condition", @"Condition", typeof(System.Int32), base.Columns);
			_columnSuggestedRetailPrice2 = GeneralUtils.CreateTypedDataTableColumn("SuggestedRetailPrice2", @"SuggestedRetailPrice2", typeof(System.Decimal), base.Columns);
			_columnSuggestedRetailPrice3 = GeneralUtils.CreateTypedDataTableColumn("SuggestedRetailPrice3", @"SuggestedRetailPrice3", typeof(System.Decimal), base.Columns);
			_columnSuggestedRetailPrice4 = GeneralUtils.CreateTypedDataTableColumn("SuggestedRetailPrice4", @"SuggestedRetailPrice4", typeof(System.Decimal), base.Columns);
			_columnBasicPrice_Unitname = GeneralUtils.CreateTypedDataTableColumn("BasicPrice_Unitname", @"BasicPrice_Unitname", typeof(System.String), base.Columns);
			_columnBasicPrice_UnitsPerSoldItem = GeneralUtils.CreateTypedDataTableColumn("BasicPrice_UnitsPerSoldItem", @"BasicPrice_UnitsPerSoldItem", typeof(System.Decimal), base.Columns);
			_columnBaiscPrice_UnitsForBasicPrice = GeneralUtils.CreateTypedDataTableColumn("BaiscPrice_UnitsForBasicPrice", @"BaiscPrice_UnitsForBasicPrice", typeof(System.Decimal), base.Columns);
			_columnBasicPrice_UnitnameForBasicPric = GeneralUtils.CreateTypedDataTableColumn("BasicPrice_UnitnameForBasicPric", @"BasicPrice_UnitnameForBasicPric", typeof(System.String), base.Columns);
			_columnSmartCategoryID = GeneralUtils.CreateTypedDataTableColumn("SmartCategoryID", @"SmartCategoryID", typeof(System.String), base.Columns);
			_columnSuggestedRetailPrice1 = GeneralUtils.CreateTypedDataTableColumn("SuggestedRetailPrice1", @"SuggestedRetailPrice1", typeof(System.Decimal), base.Columns);
			_columnField5 = GeneralUtils.CreateTypedDataTableColumn("Field5", @"Field5", typeof(System.String), base.Columns);
			_columnField6 = GeneralUtils.CreateTypedDataTableColumn("Field6", @"Field6", typeof(System.String), base.Columns);
			_columnStockField1 = GeneralUtils.CreateTypedDataTableColumn("StockField1", @"StockField1", typeof(System.String), base.Columns);
			_columnStockField2 = GeneralUtils.CreateTypedDataTableColumn("StockField2", @"StockField2", typeof(System.String), base.Columns);
			_columnStockField3 = GeneralUtils.CreateTypedDataTableColumn("StockField3", @"StockField3", typeof(System.String), base.Columns);
			_columnStockField4 = GeneralUtils.CreateTypedDataTableColumn("StockField4", @"StockField4", typeof(System.String), base.Columns);
			_columnStockField5 = GeneralUtils.CreateTypedDataTableColumn("StockField5", @"StockField5", typeof(System.String), base.Columns);
			_columnStockField6 = GeneralUtils.CreateTypedDataTableColumn("StockField6", @"StockField6", typeof(System.String), base.Columns);
			_columnGeneratedHtml = GeneralUtils.CreateTypedDataTableColumn("GeneratedHtml", @"GeneratedHtml", typeof(System.String), base.Columns);
			_columnAlternativeTitles = GeneralUtils.CreateTypedDataTableColumn("AlternativeTitles", @"AlternativeTitles", typeof(System.String), base.Columns);
			_columnOption1 = GeneralUtils.CreateTypedDataTableColumn("Option1", @"Option1", typeof(System.String), base.Columns);
			_columnOption2 = GeneralUtils.CreateTypedDataTableColumn("Option2", @"Option2", typeof(System.String), base.Columns);
			_columnOption3 = GeneralUtils.CreateTypedDataTableColumn("Option3", @"Option3", typeof(System.String), base.Columns);
			_columnOption4 = GeneralUtils.CreateTypedDataTableColumn("Option4", @"Option4", typeof(System.String), base.Columns);
			_columnOption5 = GeneralUtils.CreateTypedDataTableColumn("Option5", @"Option5", typeof(System.String), base.Columns);
			_columnFlag1 = GeneralUtils.CreateTypedDataTableColumn("Flag1", @"Flag1", typeof(System.Int16), base.Columns);
			_columnFlag3 = GeneralUtils.CreateTypedDataTableColumn("Flag3", @"Flag3", typeof(System.Int16), base.Columns);
			_columnFlag4 = GeneralUtils.CreateTypedDataTableColumn("Flag4", @"Flag4", typeof(System.Int16), base.Columns);
			_columnLevel = GeneralUtils.CreateTypedDataTableColumn("Level", @"Level", typeof(System.Int16), base.Columns);
			_columnConditionDescription = GeneralUtils.CreateTypedDataTableColumn("ConditionDescription", @"ConditionDescription", typeof(System.String), base.Columns);
			_columnAlternativeSkus = GeneralUtils.CreateTypedDataTableColumn("AlternativeSkus", @"AlternativeSkus", typeof(System.String), base.Columns);
			_columnEPID = GeneralUtils.CreateTypedDataTableColumn("EPID", @"EPID", typeof(System.Int64), base.Columns);
			_columnField7 = GeneralUtils.CreateTypedDataTableColumn("Field7", @"Field7", typeof(System.String), base.Columns);
			_columnField8 = GeneralUtils.CreateTypedDataTableColumn("Field8", @"Field8", typeof(System.String), base.Columns);
			_columnField9 = GeneralUtils.CreateTypedDataTableColumn("Field9", @"Field9", typeof(System.String), base.Columns);
			_columnField10 = GeneralUtils.CreateTypedDataTableColumn("Field10", @"Field10", typeof(System.String), base.Columns);
			_columnField11 = GeneralUtils.CreateTypedDataTableColumn("Field11", @"Field11", typeof(System.String), base.Columns);
			_columnField12 = GeneralUtils.CreateTypedDataTableColumn("Field12", @"Field12", typeof(System.String), base.Columns);
			_columnStockField7 = GeneralUtils.CreateTypedDataTableColumn("StockField7", @"StockField7", typeof(System.String), base.Columns);
			_columnStockField8 = GeneralUtils.CreateTypedDataTableColumn("StockField8", @"StockField8", typeof(System.String), base.Columns);
			_columnStockField9 = GeneralUtils.CreateTypedDataTableColumn("StockField9", @"StockField9", typeof(System.String), base.Columns);
			_columnStockField10 = GeneralUtils.CreateTypedDataTableColumn("StockField10", @"StockField10", typeof(System.String), base.Columns);
			_columnStockField11 = GeneralUtils.CreateTypedDataTableColumn("StockField11", @"StockField11", typeof(System.String), base.Columns);
			_columnStockField12 = GeneralUtils.CreateTypedDataTableColumn("StockField12", @"StockField12", typeof(System.String), base.Columns);
			_columnExternalUrl = GeneralUtils.CreateTypedDataTableColumn("ExternalUrl", @"ExternalUrl", typeof(System.String), base.Columns);
			// The key passed here must match the name the model info provider knows this typed
			// view by. InitMembers uses the same key.
			_fields = ((IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwExportStockItemsTypedView");

			// Called only after every column and _fields exist, so handlers can rely on the full
			// schema.
			OnInitialized();
		}
		
		/// <summary>Inits the members during a clone action.</summary>
		private void InitMembers()
		{
			// DataColumnCollection's string indexer returns null for a name that is not present.
			// Each name here must match the one used in InitClass exactly, or that field stays
			// null without any error.
			_columnID = base.Columns["ID"];
			_columnEnvID = base.Columns["EnvID"];
			_columnRefCode = base.Columns["RefCode"];
			_columnStockItemTitle = base.Columns["StockItemTitle"];
			_columnComment = base.Columns["Comment"];
			_columnCostPrice = base.Columns["CostPrice"];
			_columnMinSalePrice = base.Columns["MinSalePrice"];
			_columnStock = base.Columns["Stock"];
			_columnStockItemCurrencyCode = base.Columns["StockItemCurrencyCode"];
			_columnVatPercent = base.Columns["VatPercent"];
			_columnGroupDBID = base.Columns["GroupDBID"];
			_columnDateCreated = base.Columns["DateCreated"];
			_columnLastModified_CostPrice = base.Columns["LastModified_CostPrice"];
			_columnEAN = base.Columns["EAN"];
			_columnManufacturerItemRefCode = base.Columns["ManufacturerItemRefCode"];
			_columnMatchCode = base.Columns["MatchCode"];
			_columnWeight = base.Columns["Weight"];
			_columnWidth = base.Columns["Width"];
			_columnHeight = base.Columns["Height"];
			_columnDepth = base.Columns["Depth"];
			_columnListOnEbay = base.Columns["ListOnEbay"];
			_columnActive = base.Columns["Active"];
			_columnFlag = base.Columns["Flag"];
			_columnSiteID = base.Columns["SiteID"];
			_columnDetailsCurrencyCode = base.Columns["DetailsCurrencyCode"];
			_columnStartPrice = base.Columns["StartPrice"];
			_columnBuyItNowPrice = base.Columns["BuyItNowPrice"];
			_columnShopPrice = base.Columns["ShopPrice"];
			_columnLastModified_SalesPrice = base.Columns["LastModified_SalesPrice"];
			_columnDetailsTitle = base.Columns["DetailsTitle"];
			_columnSubtitle = base.Columns["Subtitle"];
			_columnHeadline = base.Columns["Headline"];
			_columnDescrLong = base.Columns["DescrLong"];
			_columnField1 = base.Columns["Field1"];
			_columnField2 = base.Columns["Field2"];
			_columnField3 = base.Columns["Field3"];
			_columnField4 = base.Columns["Field4"];
			_columnFeatures = base.Columns["Features"];
			_columnEBayCategory1ID = base.Columns["EBayCategory1ID"];
			_columnEBayCategory2ID = base.Columns["EBayCategory2ID"];
			_columnHtmlDescr = base.Columns["HtmlDescr"];
			_columnMinStock = base.Columns["MinStock"];
			_columnManufacturer = base.Columns["Manufacturer"];
			_columnModel = base.Columns["Model"];
			_columnEBayProductID = base.Columns["EBayProductID"];
			_columnBrand = base.Columns["Brand"];
			_columnISBN = base.Columns["ISBN"];
			_columnUPC = base.Columns["UPC"];
			_columnAmazon_ASIN = base.Columns["Amazon_ASIN"];
			_columnCondition = base.Columns["Condition"];
			_columnSuggestedRetailPrice2 = base.Columns["SuggestedRetailPrice2"];
			_columnSuggestedRetailPrice3 = base.Columns["SuggestedRetailPrice3"];
			_columnSuggestedRetailPrice4 = base.Columns["SuggestedRetailPrice4"];
			_columnBasicPrice_Unitname = base.Columns["BasicPrice_Unitname"];
			_columnBasicPrice_UnitsPerSoldItem = base.Columns["BasicPrice_UnitsPerSoldItem"];
			_columnBaiscPrice_UnitsForBasicPrice = base.Columns["BaiscPrice_UnitsForBasicPrice"];
			_columnBasicPrice_UnitnameForBasicPric = base.Columns["BasicPrice_UnitnameForBasicPric"];
			_columnSmartCategoryID = base.Columns["SmartCategoryID"];
			_columnSuggestedRetailPrice1 = base.Columns["SuggestedRetailPrice1"];
			_columnField5 = base.Columns["Field5"];
			_columnField6 = base.Columns["Field6"];
			_columnStockField1 = base.Columns["StockField1"];
			_columnStockField2 = base.Columns["StockField2"];
			_columnStockField3 = base.Columns["StockField3"];
			_columnStockField4 = base.Columns["StockField4"];
			_columnStockField5 = base.Columns["StockField5"];
			_columnStockField6 = base.Columns["StockField6"];
			_columnGeneratedHtml = base.Columns["GeneratedHtml"];
			_columnAlternativeTitles = base.Columns["AlternativeTitles"];
			_columnOption1 = base.Columns["Option1"];
			_columnOption2 = base.Columns["Option2"];
			_columnOption3 = base.Columns["Option3"];
			_columnOption4 = base.Columns["Option4"];
			_columnOption5 = base.Columns["Option5"];
			_columnFlag1 = base.Columns["Flag1"];
			_columnFlag3 = base.Columns["Flag3"];
			_columnFlag4 = base.Columns["Flag4"];
			_columnLevel = base.Columns["Level"];
			_columnConditionDescription = base.Columns["ConditionDescription"];
			_columnAlternativeSkus = base.Columns["AlternativeSkus"];
			_columnEPID = base.Columns["EPID"];
			_columnField7 = base.Columns["Field7"];
			_columnField8 = base.Columns["Field8"];
			_columnField9 = base.Columns["Field9"];
			_columnField10 = base.Columns["Field10"];
			_columnField11 = base.Columns["Field11"];
			_columnField12 = base.Columns["Field12"];
			_columnStockField7 = base.Columns["StockField7"];
			_columnStockField8 = base.Columns["StockField8"];
			_columnStockField9 = base.Columns["StockField9"];
			_columnStockField10 = base.Columns["StockField10"];
			_columnStockField11 = base.Columns["StockField11"];
			_columnStockField12 = base.Columns["StockField12"];
			_columnExternalUrl = base.Columns["ExternalUrl"];
			// Re-fetches the field info so that an instance set up this way carries the same field
			// metadata as one built by InitClass.
			_fields = ((IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwExportStockItemsTypedView");
		}
		
		/// <summary>Clones this instance</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone()
		{
			// base.Clone yields a new table of this type, through CreateInstance, carrying this
			// table's schema but no rows.
			VwExportStockItemsTypedView cloneToReturn = ((VwExportStockItemsTypedView)(base.Clone()));
			// Rebinds the clone's _column fields to the clone's own columns by name, so the column
			// properties on the clone do not point at this table's columns.
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}
								
		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>A new instance of a datatable with this schema.</returns>
		protected override DataTable CreateInstance()
		{
			// DataTable uses this when it needs a fresh instance. Returning this type lets the
			// cast in Clone succeed.
			return new VwExportStockItemsTypedView();
		}

		/// <summary>Returns the custom hashtable of this instance.</summary>
		public static Hashtable CustomProperties
		{
			// The same shared static table for every instance. CustomPropertiesOfType exposes it
			// through an instance.
			get { return _customProperties;}
		}

		/// <summary>Returns the custom hashtable of this instance.</summary>
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType
		{
			// Instance access to the shared static table. Hidden from property browsers by
			// Browsable(false).
			get { return CustomProperties; }
		}

		/// <summary>Returns the custom hashtable of the fields of this instance</summary>
		public static Hashtable FieldsCustomProperties
		{
			// Shared across all instances, keyed by field name, with one Hashtable per field.
			get	{ return _fieldsCustomProperties;}
		}

		/// <summary>Returns the custom hashtable of the fields of this instance</summary>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			// Instance access to the shared per-field table. Hidden from property browsers.
			get	{ return FieldsCustomProperties;}
		}

		/// <summary>Returns the column object belonging to the TypedView field ID</summary>
		internal DataColumn IDColumn
		{
			// These column accessors return the fields set by InitClass or InitMembers, and return
			// null if neither has run on this instance.
			get { return _columnID; }
		}
		/// <summary>Returns the column object belonging to the TypedView field EnvID</summary>
		internal DataColumn EnvIDColumn
		{
			get { return _columnEnvID; }
		}
		/// <summary>Returns the column object belonging to the TypedView field RefCode</summary>
		internal DataColumn RefCodeColumn
		{
			get { return _columnRefCode; }
		}
		/// <summary>Returns the column object belonging to the TypedView field StockItemTitle</summary>
		internal DataColumn StockItemTitleColumn
		{
			get { return _columnStockItemTitle; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Comment</summary>
		internal DataColumn CommentColumn
		{
			get { return _columnComment; }
		}
		/// <summary>Returns the column object belonging to the TypedView field CostPrice</summary>
		internal DataColumn CostPriceColumn
		{
			get { return _columnCostPrice; }
		}
		/// <summary>Returns the column object belonging to the TypedView field MinSalePrice</summary>
		internal DataColumn MinSalePriceColumn
		{
			get { return _columnMinSalePrice; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Stock</summary>
		internal DataColumn StockColumn
		{
			get { return _columnStock; }
		}
		/// <summary>Returns the column object belonging to the TypedView field StockItemCurrencyCode</summary>
		internal DataColumn StockItemCurrencyCodeColumn
		{
			get { return _columnStockItemCurrencyCode; }
		}
		/// <summary>Returns the column object belonging to the TypedView field VatPercent</summary>
		internal DataColumn VatPercentColumn
		{
			get { return _columnVatPercent; }
		}
		/// <summary>Returns the column object belonging to the TypedView field GroupDBID</summary>
		internal DataColumn GroupDBIDColumn
		{
			get { return _columnGroupDBID; }
		}
		/// <summary>Returns the column object belonging to the TypedView field DateCreated</summary>
		internal DataColumn DateCreatedColumn
		{
			get { return _columnDateCreated; }
		}
		/// <summary>Returns the column object belonging to the TypedView field LastModified_CostPrice</summary>
		internal DataColumn LastModified_CostPriceColumn
		{
			get { return _columnLastModified_CostPrice; }
		}
		/// <summary>Returns the column object belonging to the TypedView field EAN</summary>
		internal DataColumn EANColumn
		{
			get { return _columnEAN; }
		}
		/// <summary>Returns the column object belonging to the TypedView field ManufacturerItemRefCode</summary>
		internal DataColumn ManufacturerItemRefCodeColumn
		{
			get { return _columnManufacturerItemRefCode; }
		}
		/// <summary>Returns the column object belonging to the TypedView field MatchCode</summary>
		internal DataColumn MatchCodeColumn
		{
			get { return _columnMatchCode; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Weight</summary>
		internal DataColumn WeightColumn
		{
			get { return _columnWeight; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Width</summary>
		internal DataColumn WidthColumn
		{
			get { return _columnWidth; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Height</summary>
		internal DataColumn HeightColumn
		{
			get { return _columnHeight; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Depth</summary>
		internal DataColumn DepthColumn
		{
			get { return _columnDepth; }
		}
		/// <summary>Returns the column object belonging to the TypedView field ListOnEbay</summary>
		internal DataColumn ListOnEbayColumn
		{
			get { return _columnListOnEbay; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Active</summary>
		internal DataColumn ActiveColumn
		{
			get { return _columnActive; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Flag</summary>
		internal DataColumn FlagColumn
		{
			get { return _columnFlag; }
		}
		/// <summary>Returns the column object belonging to the TypedView field SiteID</summary>
		internal DataColumn SiteIDColumn
		{
			get { return _columnSiteID; }
		}
		/// <summary>Returns the column object belonging to the TypedView field DetailsCurrencyCode</summary>
		internal DataColumn DetailsCurrencyCodeColumn
		{
			get { return _columnDetailsCurrencyCode; }
		}
		/// <summary>Returns the column object belonging to the TypedView field StartPrice</summary>
		internal DataColumn StartPriceColumn
		{
			get { return _columnStartPrice; }
		}
		/// <summary>Returns the column object belonging to the TypedView field BuyItNowPrice</summary>
		internal DataColumn BuyItNowPriceColumn
		{
			get { return _columnBuyItNowPrice; }
		}
		/// <summary>Returns the column object belonging to the TypedView field ShopPrice</summary>
		internal DataColumn ShopPriceColumn
		{
			get { return _columnShopPrice; }
		}
		/// <summary>Returns the column object belonging to the TypedView field LastModified_SalesPrice</summary>
		internal DataColumn LastModified_SalesPriceColumn
		{
			get { return _columnLastModified_SalesPrice; }
		}
		/// <summary>Returns the column object belonging to the TypedView field DetailsTitle</summary>
		internal DataColumn DetailsTitleColumn
		{
			get { return _columnDetailsTitle; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Subtitle</summary>
		internal DataColumn SubtitleColumn
		{
			get { return _columnSubtitle; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Headline</summary>
		internal DataColumn HeadlineColumn
		{
			get { return _columnHeadline; }
		}
		/// <summary>Returns the column object belonging to the TypedView field DescrLong</summary>
		internal DataColumn DescrLongColumn
		{
			get { return _columnDescrLong; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Field1</summary>
		internal DataColumn Field1Column
		{
			get { return _columnField1; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Field2</summary>
		internal DataColumn Field2Column
		{
			get { return _columnField2; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Field3</summary>
		internal DataColumn Field3Column
		{
			get { return _columnField3; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Field4</summary>
		internal DataColumn Field4Column
		{
			get { return _columnField4; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Features</summary>
		internal DataColumn FeaturesColumn
		{
			get { return _columnFeatures; }
		}
		/// <summary>Returns the column object belonging to the TypedView field EBayCategory1ID</summary>
		internal DataColumn EBayCategory1IDColumn
		{
			get { return _columnEBayCategory1ID; }
		}
		/// <summary>Returns the column object belonging to the TypedView field EBayCategory2ID</summary>
		internal DataColumn EBayCategory2IDColumn
		{
			get { return _columnEBayCategory2ID; }
		}
		/// <summary>Returns the column object belonging to the TypedView field HtmlDescr</summary>
		internal DataColumn HtmlDescrColumn
		{
			get { return _columnHtmlDescr; }
		}
		/// <summary>Returns the column object belonging to the TypedView field MinStock</summary>
		internal DataColumn MinStockColumn
		{
			get { return _columnMinStock; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Manufacturer</summary>
		internal DataColumn ManufacturerColumn
		{
			get { return _columnManufacturer; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Model</summary>
		internal DataColumn ModelColumn
		{
			get { return _columnModel; }
		}
		/// <summary>Returns the column object belonging to the TypedView field EBayProductID</summary>
		internal DataColumn EBayProductIDColumn
		{
			get { return _columnEBayProductID; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Brand</summary>
		internal DataColumn BrandColumn
		{
			get { return _columnBrand; }
		}
		/// <summary>Returns the column object belonging to the TypedView field ISBN</summary>
		internal DataColumn ISBNColumn
		{
			get { return _columnISBN; }
		}
		/// <summary>Returns the column object belonging to the TypedView field UPC</summary>
		internal DataColumn UPCColumn
		{
			get { return _columnUPC; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Amazon_ASIN</summary>
		internal DataColumn Amazon_ASINColumn
		{
			get { return _columnAmazon_ASIN; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Condition</summary>
		internal DataColumn ConditionColumn
		{
			get { return _columnCondition; }
		}
		/// <summary>Returns the column object belonging to the TypedView field SuggestedRetailPrice2</summary>
		internal DataColumn SuggestedRetailPrice2Column
		{
			get { return _columnSuggestedRetailPrice2; }
		}
		/// <summary>Returns the column object belonging to the TypedView field SuggestedRetailPrice3</summary>
		internal DataColumn SuggestedRetailPrice3Column
		{
			get { return _columnSuggestedRetailPrice3; }
		}
		/// <summary>Returns the column object belonging to the TypedView field SuggestedRetailPrice4</summary>
		internal DataColumn SuggestedRetailPrice4Column
		{
			get { return _columnSuggestedRetailPrice4; }
		}
		/// <summary>Returns the column object belonging to the TypedView field BasicPrice_Unitname</summary>
		internal DataColumn BasicPrice_UnitnameColumn
		{
			get { return _columnBasicPrice_Unitname; }
		}
		/// <summary>Returns the column object belonging to the TypedView field BasicPrice_UnitsPerSoldItem</summary>
		internal DataColumn BasicPrice_UnitsPerSoldItemColumn
		{
			get { return _columnBasicPrice_UnitsPerSoldItem; }
		}
		/// <summary>Returns the column object belonging to the TypedView field BaiscPrice_UnitsForBasicPrice</summary>
		internal DataColumn BaiscPrice_UnitsForBasicPriceColumn
		{
			get { return _columnBaiscPrice_UnitsForBasicPrice; }
		}
		/// <summary>Returns the column object belonging to the TypedView field BasicPrice_UnitnameForBasicPric</summary>
		internal DataColumn BasicPrice_UnitnameForBasicPricColumn
		{
			get { return _columnBasicPrice_UnitnameForBasicPric; }
		}
		/// <summary>Returns the column object belonging to the TypedView field SmartCategoryID</summary>
		internal DataColumn SmartCategoryIDColumn
		{
			get { return _columnSmartCategoryID; }
		}
		/// <summary>Returns the column object belonging to the TypedView field SuggestedRetailPrice1</summary>
		internal DataColumn SuggestedRetailPrice1Column
		{
			get { return _columnSuggestedRetailPrice1; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Field5</summary>
		internal DataColumn Field5Column
		{
			get { return _columnField5; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Field6</summary>
		internal DataColumn Field6Column
		{
			get { return _columnField6; }
		}
		/// <summary>Returns the column object belonging to the TypedView field StockField1</summary>
		internal DataColumn StockField1Column
		{
			get { return _columnStockField1; }
		}
		/// <summary>Returns the column object belonging to the TypedView field StockField2</summary>
		internal DataColumn StockField2Column
		{
			get { return _columnStockField2; }
		}
		/// <summary>Returns the column object belonging to the TypedView field StockField3</summary>
		internal DataColumn StockField3Column
		{
			get { return _columnStockField3; }
		}
		/// <summary>Returns the column object belonging to the TypedView field StockField4</summary>
		internal DataColumn StockField4Column
		{
			get { return _columnStockField4; }
		}
		/// <summary>Returns the column object belonging to the TypedView field StockField5</summary>
		internal DataColumn StockField5Column
		{
			get { return _columnStockField5; }
		}
		/// <summary>Returns the column object belonging to the TypedView field StockField6</summary>
		internal DataColumn StockField6Column
		{
			get { return _columnStockField6; }
		}
		/// <summary>Returns the column object belonging to the TypedView field GeneratedHtml</summary>
		internal DataColumn GeneratedHtmlColumn
		{
			get { return _columnGeneratedHtml; }
		}
		/// <summary>Returns the column object belonging to the TypedView field AlternativeTitles</summary>
		internal DataColumn AlternativeTitlesColumn
		{
			get { return _columnAlternativeTitles; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Option1</summary>
		internal DataColumn Option1Column
		{
			get { return _columnOption1; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Option2</summary>
		internal DataColumn Option2Column
		{
			get { return _columnOption2; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Option3</summary>
		internal DataColumn Option3Column
		{
			get { return _columnOption3; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Option4</summary>
		internal DataColumn Option4Column
		{
			get { return _columnOption4; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Option5</summary>
		internal DataColumn Option5Column
		{
			get { return _columnOption5; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Flag1</summary>
		internal DataColumn Flag1Column
		{
			get { return _columnFlag1; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Flag3</summary>
		internal DataColumn Flag3Column
		{
			get { return _columnFlag3; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Flag4</summary>
		internal DataColumn Flag4Column
		{
			get { return _columnFlag4; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Level</summary>
		internal DataColumn LevelColumn
		{
			get { return _columnLevel; }
		}
		/// <summary>Returns the column object belonging to the TypedView field ConditionDescription</summary>
		internal DataColumn ConditionDescriptionColumn
		{
			get { return _columnConditionDescription; }
		}
		/// <summary>Returns the column object belonging to the TypedView field AlternativeSkus</summary>
		internal DataColumn AlternativeSkusColumn
		{
			get { return _columnAlternativeSkus; }
		}
		/// <summary>Returns the column object belonging to the TypedView field EPID</summary>
		internal DataColumn EPIDColumn
		{
			get { return _columnEPID; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Field7</summary>
		internal DataColumn Field7Column
		{
			get { return _columnField7; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Field8</summary>
		internal DataColumn Field8Column
		{
			get { return _columnField8; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Field9</summary>
		internal DataColumn Field9Column
		{
			get { return _columnField9; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Field10</summary>
		internal DataColumn Field10Column
		{
			get { return _columnField10; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Field11</summary>
		internal DataColumn Field11Column
		{
			get { return _columnField11; }
		}
		/// <summary>Returns the column object belonging to the TypedView field Field12</summary>
		internal DataColumn Field12Column
		{
			get { return _columnField12; }
		}
		/// <summary>Returns the column object belonging to the TypedView field StockField7</summary>
		internal DataColumn StockField7Column
		{
			get { return _columnStockField7; }
		}
		/// <summary>Returns the column object belonging to the TypedView field StockField8</summary>
		internal DataColumn StockField8Column
		{
			get { return _columnStockField8; }
		}
		/// <summary>Returns the column object belonging to the TypedView field StockField9</summary>
		internal DataColumn StockField9Column
		{
			get { return _columnStockField9; }
		}
		/// <summary>Returns the column object belonging to the TypedView field StockField10</summary>
		internal DataColumn StockField10Column
		{
			get { return _columnStockField10; }
		}
		/// <summary>Returns the column object belonging to the TypedView field StockField11</summary>
		internal DataColumn StockField11Column
		{
			get { return _columnStockField11; }
		}
		/// <summary>Returns the column object belonging to the TypedView field StockField12</summary>
		internal DataColumn StockField12Column
		{
			get { return _columnStockField12; }
		}
		/// <summary>Returns the column object belonging to the TypedView field ExternalUrl</summary>
		internal DataColumn ExternalUrlColumn
		{
			get { return _columnExternalUrl; }
		}

		/// <summary>Returns the amount of rows in this typed view.</summary>
		int ITypedView2.Count
		{
			// Explicit implementation, so the row count is reachable only through an ITypedView2
			// reference. It forwards to the base Count.
			get {return base.Count;}
		}
	}
}
