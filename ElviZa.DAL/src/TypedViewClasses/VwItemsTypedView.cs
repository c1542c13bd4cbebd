/*
 * Defines a typed DataTable for the VwItems view on top of the LLBLGen TypedViewBase, with one
 * strongly typed DataColumn per view column and rows created as VwItemsRow. The static constructor
 * builds custom property hashtables once, and every instance shares them. The public constructor
 * runs InitClass, which creates the columns in a fixed order, stores each in its field, fetches
 * the field metadata from the model info provider and then raises OnInitialized. After
 * deserialization or cloning, the columns already exist, so InitMembers re-binds the fields to
 * them by name instead of creating them again. The internal column properties only return whatever
 * those fields hold at that moment.
 */
namespace ElviZa.DAL.TypedViewClasses {
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Collections;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using ElviZa.DAL.HelperClasses;

	/// <summary>Typed view class for the VwItems view</summary>
    [Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	[ToolboxItem(true)]
	[DesignTimeVisible(true)]
	public class VwItemsTypedView : TypedViewBase<VwItemsRow>, ITypedView2, IOwnedDataSerializable
	{
		/// <summary>
		/// Each of these column fields is assigned twice: by creation in InitClass and by name
		/// lookup in InitMembers. A new column must be added in both places, and in the custom
		/// property setup, or its field stays null on one of the paths.
		/// </summary>
		private DataColumn _columnItemID;
		private DataColumn _columnTitle;
		private DataColumn _columnBuyItNowPrice;
		private DataColumn _columnCurrentPrice;
		private DataColumn _columnEndTime;
		private DataColumn _columnDuration;
		private DataColumn _columnQuantity;
		private DataColumn _columnQuantitySold;
		private DataColumn _columnAdditionalShippingCosts;
		private DataColumn _columnConvertedCurrentPrice;
		private DataColumn _columnCountry;
		private DataColumn _columnStartTime;
		private DataColumn _columnID;
		private DataColumn _columnDbItemStatus;
		private DataColumn _columnErrorMessage;
		private DataColumn _columnListingFee;
		private DataColumn _columnCurrency;
		private DataColumn _columnEnvironmentID;
		private DataColumn _columnDbUserID;
		private DataColumn _columnSiteID;
		private DataColumn _columnListingType;
		private DataColumn _columnBidCount;
		private DataColumn _columnApplyShippingDiscount;
		private DataColumn _columnWatchCount;
		private DataColumn _columnArchived;
		private DataColumn _columnFlag;
		private DataColumn _columnScheduleType;
		private DataColumn _columnScheduleTime;
		private DataColumn _columnStockItemDBID;
		private DataColumn _columnOrgItemDbId;
		private DataColumn _columnRelistedItemDbId;
		private DataColumn _columnStockItemGroupDBID;
		private DataColumn _columnGroupID;
		private DataColumn _columnGroup2ID;
		private DataColumn _columnTemplateGroupDBID;
		private DataColumn _columnLastModified;
		private DataColumn _columnAutoRelistWhenSold;
		private DataColumn _columnAutoRelistWhenUnsold;
		private DataColumn _columnAutoRelisted;
		private DataColumn _columnAutoPersonalOfferMinPrice;
		private DataColumn _columnSku;
		private DataColumn _columnHitCount;
		private DataColumn _columnShippingCostsMin;
		private DataColumn _columnPicture1RelPath;
		private DataColumn _columnPromotionalSaleDBID;
		private DataColumn _columnBestMatchScore;
		private DataColumn _columnAutoSecondChanceOffer;
		private DataColumn _columnShippingCostCategoryID;
		private DataColumn _columnEbayCategory1;
		/// <summary>
		/// Field metadata for the view, taken from the model info provider under the name
		/// "VwItemsTypedView". It is set by InitClass and by InitMembers, and read back unchanged
		/// by GetFieldsInfo.
		/// </summary>
		private IEntityFields2 _fields;
		/// <summary>
		/// Static, so a single table serves every instance of this type. It is filled once by the
		/// static constructor and handed out by reference through the CustomProperties properties,
		/// so a change made through any instance is seen by all.
		/// </summary>
		private static Hashtable	_customProperties;
		/// <summary>
		/// Maps each field name to its own hashtable of custom properties, again shared by every
		/// instance of the type.
		/// </summary>
		private static Hashtable	_fieldsCustomProperties;
		/// <summary>
		/// Equals the number of column fields declared above (49). It has to be kept in step by
		/// hand when columns are added or removed.
		/// </summary>
		private const int AmountOfFields = 49;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this type is used.</summary>
		static VwItemsTypedView()
		{
			// The runtime runs this before any instance is created or any static member is read.
			// The static CustomProperties and FieldsCustomProperties getters therefore never see
			// the tables before they are built. If SetupCustomPropertyHashtables throws, for
			// instance on a duplicate key, the type becomes unusable.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the<see cref="VwItemsTypedView"/> class.</summary>
		public VwItemsTypedView():base("VwItems")
		{
			// The base constructor has already set the table name. InitClass now creates all 49
			// columns and loads the field metadata, so the instance is ready to be filled.
			InitClass();
		}
		
		/// <summary>Initializes a new instance of the<see cref="VwItemsTypedView"/> class.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		protected VwItemsTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The base constructor has restored the table. The column fields and _fields are
			// re-bound from the restored Columns collection only when no serialization
			// optimization is in effect. With any other optimization setting, this constructor
			// leaves those fields unset.
			if(SerializationHelper.Optimization == SerializationOptimization.None)
			{
				InitMembers();
			}
		}
				
		/// <summary>Returns an array of all the fields contained in this typed view.</summary>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			// Returns the reference captured during initialization, without building anything new.
			// It is null on an instance whose InitClass or InitMembers has not run, such as one
			// deserialized with an optimization other than None.
			return _fields;
		}

		/// <summary>Creates a new typed row during the build of the datatable during a Fill session by a dataadapter..</summary>
		/// <param name="rowBuilder">Row builder object to use when building the row</param>
		/// <returns>A new typed datarow.</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder) 
		{
			// Called for each row the data adapter materializes while filling, so every row in
			// this table is a VwItemsRow built from the adapter's row builder.
			return new VwItemsRow(rowBuilder);
		}
				
		/// <summary>Initializes hashtables for the typed view type and typed view field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are recreated here, and the type-level table gets a single "Description"
			// entry holding an empty string.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			_customProperties.Add("Description", @"");
			// One variable is reused, but a fresh Hashtable is created before every field is
			// added, so no two fields share a properties table.
			Hashtable fieldHashtable = null;
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			// Hashtable.Add throws on a duplicate key, so each field name may appear only once in
			// this method. A repeated name would make the static constructor fail.
			_fieldsCustomProperties.Add("ItemID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Title", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("BuyItNowPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("CurrentPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("EndTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Duration", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Quantity", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("QuantitySold", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AdditionalShippingCosts", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ConvertedCurrentPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Country", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("StartTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("DbItemStatus", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ErrorMessage", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ListingFee", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Currency", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("DbUserID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ListingType", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("BidCount", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ApplyShippingDiscount", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("WatchCount", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Archived", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Flag", fieldHashtable);
			// From ScheduleType to the end, each field gets an empty table with no "Description"
			// key. Looking up "Description" for these fields returns null from the Hashtable
			// indexer, while the earlier fields return an empty string.
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ScheduleType", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ScheduleTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockItemDBID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("OrgItemDbId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RelistedItemDbId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockItemGroupDBID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("GroupID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Group2ID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TemplateGroupDBID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("LastModified", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AutoRelistWhenSold", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AutoRelistWhenUnsold", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AutoRelisted", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AutoPersonalOfferMinPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Sku", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("HitCount", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShippingCostsMin", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Picture1RelPath", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PromotionalSaleDBID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BestMatchScore", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AutoSecondChanceOffer", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShippingCostCategoryID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("EbayCategory1", fieldHashtable);
		}
		
		/// <summary>Initializes the class members</summary>
		protected override void InitClass()
		{
			// The table name is set again here, and InitClass does not depend on the constructor
			// argument for it.
			TableName = "VwItems";		
			// Columns are created in this order, which fixes their position in Columns. Each first
			// name argument is the name InitMembers later uses to find the column again, so a name
			// changed here must also change there. The type argument sets the CLR type the column
			// holds, here string.
			_columnItemID = GeneralUtils.CreateTypedDataTableColumn("ItemID", "ItemID", typeof(System.String), base.Columns);
			_columnTitle = GeneralUtils.CreateTypedDataTableColumn("Title", "Title", typeof(System.String), base.Columns);
			// Prices are decimal columns, while counts, IDs and status-like values further down
			// are Int32.
			_columnBuyItNowPrice = GeneralUtils.CreateTypedDataTableColumn("BuyItNowPrice", "BuyItNowPrice", typeof(System.Decimal), base.Columns);
			_columnCurrentPrice = GeneralUtils.CreateTypedDataTableColumn("CurrentPrice", "CurrentPrice", typeof(System.Decimal), base.Columns);
			_columnEndTime = GeneralUtils.CreateTypedDataTableColumn("EndTime", "EndTime", typeof(System.DateTime), base.Columns);
			_columnDuration = GeneralUtils.CreateTypedDataTableColumn("Duration", "Duration", typeof(System.String), base.Columns);
			_columnQuantity = GeneralUtils.CreateTypedDataTableColumn("Quantity", "Quantity", typeof(System.Int32), base.Columns);
			_columnQuantitySold = GeneralUtils.CreateTypedDataTableColumn("QuantitySold", "QuantitySold", typeof(System.Int32), base.Columns);
			// This shipping cost column is Int32, unlike the decimal price columns around it.
			// Values read from it are whole numbers.
			_columnAdditionalShippingCosts = GeneralUtils.CreateTypedDataTableColumn("AdditionalShippingCosts", "AdditionalShippingCosts", typeof(System.Int32), base.Columns);
			_columnConvertedCurrentPrice = GeneralUtils.CreateTypedDataTableColumn("ConvertedCurrentPrice", "ConvertedCurrentPrice", typeof(System.Decimal), base.Columns);
			_columnCountry = GeneralUtils.CreateTypedDataTableColumn("Country", "Country", typeof(System.String), base.Columns);
			_columnStartTime = GeneralUtils.CreateTypedDataTableColumn("StartTime", "StartTime", typeof(System.DateTime), base.Columns);
			_columnID = GeneralUtils.CreateTypedDataTableColumn("ID", "ID", typeof(System.Int32), base.Columns);
			_columnDbItemStatus = GeneralUtils.CreateTypedDataTableColumn("DbItemStatus", "DbItemStatus", typeof(System.Int32), base.Columns);
			_columnErrorMessage = GeneralUtils.CreateTypedDataTableColumn("ErrorMessage", "ErrorMessage", typeof(System.String), base.Columns);
			_columnListingFee = GeneralUtils.CreateTypedDataTableColumn("ListingFee", "ListingFee", typeof(System.Decimal), base.Columns);
			_columnCurrency = GeneralUtils.CreateTypedDataTableColumn("Currency", "Currency", typeof(System.String), base.Columns);
			_columnEnvironmentID = GeneralUtils.CreateTypedDataTableColumn("EnvironmentID", "EnvironmentID", typeof(System.Int32), base.Columns);
			_columnDbUserID = GeneralUtils.CreateTypedDataTableColumn("DbUserID", "DbUserID", typeof(System.Int32), base.Columns);
			_columnSiteID = GeneralUtils.CreateTypedDataTableColumn("SiteID", "SiteID", typeof(System.Int32), base.Columns);
			_columnListingType = GeneralUtils.CreateTypedDataTableColumn("ListingType", "ListingType", typeof(System.String), base.Columns);
			_columnBidCount = GeneralUtils.CreateTypedDataTableColumn("BidCount", "BidCount", typeof(System.Int32), base.Columns);
			_columnApplyShippingDiscount = GeneralUtils.CreateTypedDataTableColumn("ApplyShippingDiscount", "ApplyShippingDiscount", typeof(System.Int32), base.Columns);
			_columnWatchCount = GeneralUtils.CreateTypedDataTableColumn("WatchCount", "WatchCount", typeof(System.Int32), base.Columns);
			// Archived is the only Boolean column in the view.
			_columnArchived = GeneralUtils.CreateTypedDataTableColumn("Archived", "Archived", typeof(System.Boolean), base.Columns);
			_columnFlag = GeneralUtils.CreateTypedDataTableColumn("Flag", "Flag", typeof(System.Int32), base.Columns);
			_columnScheduleType = GeneralUtils.CreateTypedDataTableColumn("ScheduleType", "ScheduleType", typeof(System.Int32), base.Columns);
			// ScheduleTime joins EndTime, StartTime and LastModified as the DateTime columns.
			_columnScheduleTime = GeneralUtils.CreateTypedDataTableColumn("ScheduleTime", "ScheduleTime", typeof(System.DateTime), base.Columns);
			_columnStockItemDBID = GeneralUtils.CreateTypedDataTableColumn("StockItemDBID", "StockItemDBID", typeof(System.Int32), base.Columns);
			_columnOrgItemDbId = GeneralUtils.CreateTypedDataTableColumn("OrgItemDbId", "OrgItemDbId", typeof(System.Int32), base.Columns);
			_columnRelistedItemDbId = GeneralUtils.CreateTypedDataTableColumn("RelistedItemDbId", "RelistedItemDbId", typeof(System.Int32), base.Columns);
			_columnStockItemGroupDBID = GeneralUtils.CreateTypedDataTableColumn("StockItemGroupDBID", "StockItemGroupDBID", typeof(System.Int32), base.Columns);
			_columnGroupID = GeneralUtils.CreateTypedDataTableColumn("GroupID", "GroupID", typeof(System.Int32), base.Columns);
			_columnGroup2ID = GeneralUtils.CreateTypedDataTableColumn("Group2ID", "Group2ID", typeof(System.Int32), base.Columns);
			_columnTemplateGroupDBID = GeneralUtils.CreateTypedDataTableColumn("TemplateGroupDBID", "TemplateGroupDBID", typeof(System.Int32), base.Columns);
			_columnLastModified = GeneralUtils.CreateTypedDataTableColumn("LastModified", "LastModified", typeof(System.DateTime), base.Columns);
			_columnAutoRelistWhenSold = GeneralUtils.CreateTypedDataTableColumn("AutoRelistWhenSold", "AutoRelistWhenSold", typeof(System.Int32), base.Columns);
			_columnAutoRelistWhenUnsold = GeneralUtils.CreateTypedDataTableColumn("AutoRelistWhenUnsold", "AutoRelistWhenUnsold", typeof(System.Int32), base.Columns);
			_columnAutoRelisted = GeneralUtils.CreateTypedDataTableColumn("AutoRelisted", "AutoRelisted", typeof(System.Int32), base.Columns);
			_columnAutoPersonalOfferMinPrice = GeneralUtils.CreateTypedDataTableColumn("AutoPersonalOfferMinPrice", "AutoPersonalOfferMinPrice", typeof(System.Decimal), base.Columns);
			_columnSku = GeneralUtils.CreateTypedDataTableColumn("Sku", "Sku", typeof(System.String), base.Columns);
			_columnHitCount = GeneralUtils.CreateTypedDataTableColumn("HitCount", "HitCount", typeof(System.Int32), base.Columns);
			_columnShippingCostsMin = GeneralUtils.CreateTypedDataTableColumn("ShippingCostsMin", "ShippingCostsMin", typeof(System.Decimal), base.Columns);
			_columnPicture1RelPath = GeneralUtils.CreateTypedDataTableColumn("Picture1RelPath", "Picture1RelPath", typeof(System.String), base.Columns);
			_columnPromotionalSaleDBID = GeneralUtils.CreateTypedDataTableColumn("PromotionalSaleDBID", "PromotionalSaleDBID", typeof(System.Int32), base.Columns);
			// BestMatchScore is the only Double column, so its values are binary floating point
			// rather than decimal.
			_columnBestMatchScore = GeneralUtils.CreateTypedDataTableColumn("BestMatchScore", "BestMatchScore", typeof(System.Double), base.Columns);
			_columnAutoSecondChanceOffer = GeneralUtils.CreateTypedDataTableColumn("AutoSecondChanceOffer", "AutoSecondChanceOffer", typeof(System.String), base.Columns);
			// ShippingCostCategoryID is the only Int16 column. Reading it as Int32 needs a
			// conversion.
			_columnShippingCostCategoryID = GeneralUtils.CreateTypedDataTableColumn("ShippingCostCategoryID", "ShippingCostCategoryID", typeof(System.Int16), base.Columns);
			_columnEbayCategory1 = GeneralUtils.CreateTypedDataTableColumn("EbayCategory1", "EbayCategory1", typeof(System.String), base.Columns);

			// The metadata is looked up by the string "VwItemsTypedView". That string, not the
			// class name, decides which field set is returned.
			_fields = ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwItemsTypedView");
			// Raised only after every column field and _fields are set, so handlers can rely on
			// all of them. InitMembers does not raise it.
			OnInitialized();
		}
		
		/// <summary>Initializes the member fields of this instance.</summary>
		private void InitMembers()
		{
			// Unlike InitClass, nothing is created here: each field is pointed at a column already
			// in Columns, found by name. The name indexer of DataColumnCollection returns null for
			// an unknown name, so a mismatched name leaves the field null rather than throwing.
			_columnItemID = base.Columns["ItemID"];
			_columnTitle = base.Columns["Title"];
			_columnBuyItNowPrice = base.Columns["BuyItNowPrice"];
			_columnCurrentPrice = base.Columns["CurrentPrice"];
			_columnEndTime = base.Columns["EndTime"];
			_columnDuration = base.Columns["Duration"];
			_columnQuantity = base.Columns["Quantity"];
			_columnQuantitySold = base.Columns["QuantitySold"];
			_columnAdditionalShippingCosts = base.Columns["AdditionalShippingCosts"];
			_columnConvertedCurrentPrice = base.Columns["ConvertedCurrentPrice"];
			_columnCountry = base.Columns["Country"];
			_columnStartTime = base.Columns["StartTime"];
			_columnID = base.Columns["ID"];
			_columnDbItemStatus = base.Columns["DbItemStatus"];
			_columnErrorMessage = base.Columns["ErrorMessage"];
			_columnListingFee = base.Columns["ListingFee"];
			_columnCurrency = base.Columns["Currency"];
			_columnEnvironmentID = base.Columns["EnvironmentID"];
			_columnDbUserID = base.Columns["DbUserID"];
			_columnSiteID = base.Columns["SiteID"];
			_columnListingType = base.Columns["ListingType"];
			_columnBidCount = base.Columns["BidCount"];
			_columnApplyShippingDiscount = base.Columns["ApplyShippingDiscount"];
			_columnWatchCount = base.Columns["WatchCount"];
			_columnArchived = base.Columns["Archived"];
			_columnFlag = base.Columns["Flag"];
			_columnScheduleType = base.Columns["ScheduleType"];
			_columnScheduleTime = base.Columns["ScheduleTime"];
			_columnStockItemDBID = base.Columns["StockItemDBID"];
			_columnOrgItemDbId = base.Columns["OrgItemDbId"];
			_columnRelistedItemDbId = base.Columns["RelistedItemDbId"];
			_columnStockItemGroupDBID = base.Columns["StockItemGroupDBID"];
			_columnGroupID = base.Columns["GroupID"];
			_columnGroup2ID = base.Columns["Group2ID"];
			_columnTemplateGroupDBID = base.Columns["TemplateGroupDBID"];
			_columnLastModified = base.Columns["LastModified"];
			_columnAutoRelistWhenSold = base.Columns["AutoRelistWhenSold"];
			_columnAutoRelistWhenUnsold = base.Columns["AutoRelistWhenUnsold"];
			_columnAutoRelisted = base.Columns["AutoRelisted"];
			_columnAutoPersonalOfferMinPrice = base.Columns["AutoPersonalOfferMinPrice"];
			_columnSku = base.Columns["Sku"];
			_columnHitCount = base.Columns["HitCount"];
			_columnShippingCostsMin = base.Columns["ShippingCostsMin"];
			_columnPicture1RelPath = base.Columns["Picture1RelPath"];
			_columnPromotionalSaleDBID = base.Columns["PromotionalSaleDBID"];
			_columnBestMatchScore = base.Columns["BestMatchScore"];
			_columnAutoSecondChanceOffer = base.Columns["AutoSecondChanceOffer"];
			_columnShippingCostCategoryID = base.Columns["ShippingCostCategoryID"];
			_columnEbayCategory1 = base.Columns["EbayCategory1"];

			// Re-fetched because a deserialized or cloned instance has not run InitClass through
			// this path. The lookup name matches the one used in InitClass.
			_fields = ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwItemsTypedView");
		}

		/// <summary>Clones this instance.</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone()
		{
			// DataTable.Clone builds the new table through CreateInstance and copies the schema.
			// The cast always succeeds because CreateInstance returns this type.
			VwItemsTypedView cloneToReturn = ((VwItemsTypedView)(base.Clone()));
			// Re-binds the clone's column fields by name to the columns in the clone's own Columns
			// collection, and reloads _fields for the clone.
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}
		
		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>a new instance of a datatable with this schema.</returns>
		protected override DataTable CreateInstance()
		{
			// Goes through the public constructor, so the new table has run InitClass and carries
			// this type's columns and row type.
			return new VwItemsTypedView();
		}

		/// <summary>Gets the custom properties hashtable per typed view type.</summary>
		public static Hashtable CustomProperties
		{
			// Hands out the shared static table itself, not a copy.
			get { return _customProperties; }
		}
		
		/// <summary>Gets the custom properties hashtable per typed view type.</summary>
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType
		{
			// An instance-level route to the same static table, hidden from property grids by
			// Browsable(false).
			get { return VwItemsTypedView.CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field per typed view type.</summary>
		public static Hashtable FieldsCustomProperties
		{
			// Keyed by field name. Each value is that field's own Hashtable, and from ScheduleType
			// onward that table is empty.
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets the custom properties hashtable per field per typed view type.</summary>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			// Gives the same static table as FieldsCustomProperties, reachable through an instance
			// and also hidden from property grids.
			get { return VwItemsTypedView.FieldsCustomProperties; }
		}

		/// <summary>Gets the eBay item ID</summary>
		internal DataColumn ItemIDColumn
		{
			// Like every column accessor below, this returns the field bound by InitClass or
			// InitMembers, and null if neither has bound it. The internal visibility limits direct
			// column access to this assembly.
			get { return _columnItemID; }
		}
		
		/// <summary>Gets the item title</summary>
		internal DataColumn TitleColumn
		{
			get { return _columnTitle; }
		}
		
		/// <summary>Gets the immediate "Buy it now" price</summary>
		internal DataColumn BuyItNowPriceColumn
		{
			get { return _columnBuyItNowPrice; }
		}
		
		/// <summary>Gets the current price of the item</summary>
		internal DataColumn CurrentPriceColumn
		{
			get { return _columnCurrentPrice; }
		}
		
		/// <summary>Gets the end time</summary>
		internal DataColumn EndTimeColumn
		{
			get { return _columnEndTime; }
		}
		
		/// <summary>Gets the duration</summary>
		internal DataColumn DurationColumn
		{
			get { return _columnDuration; }
		}
		
		/// <summary>Gets the quantity</summary>
		internal DataColumn QuantityColumn
		{
			get { return _columnQuantity; }
		}
		
		/// <summary>Gets the quantity sold</summary>
		internal DataColumn QuantitySoldColumn
		{
			get { return _columnQuantitySold; }
		}
		
		/// <summary>Gets the shipping costs</summary>
		internal DataColumn AdditionalShippingCostsColumn
		{
			get { return _columnAdditionalShippingCosts; }
		}
		
		/// <summary>Gets the converted current price</summary>
		internal DataColumn ConvertedCurrentPriceColumn
		{
			get { return _columnConvertedCurrentPrice; }
		}
		
		/// <summary>Gets the country</summary>
		internal DataColumn CountryColumn
		{
			get { return _columnCountry; }
		}
		
		/// <summary>Gets the start time</summary>
		internal DataColumn StartTimeColumn
		{
			get { return _columnStartTime; }
		}
		
		/// <summary>Gets the ID of the item</summary>
		internal DataColumn IDColumn
		{
			get { return _columnID; }
		}
		
		/// <summary>Gets the ID of item status</summary>
		internal DataColumn DbItemStatusColumn
		{
			get { return _columnDbItemStatus; }
		}
		
		/// <summary>Gets the error message</summary>
		internal DataColumn ErrorMessageColumn
		{
			get { return _columnErrorMessage; }
		}
		
		/// <summary>Gets the listing fee</summary>
		internal DataColumn ListingFeeColumn
		{
			get { return _columnListingFee; }
		}
		
		/// <summary>Gets the currency</summary>
		internal DataColumn CurrencyColumn
		{
			get { return _columnCurrency; }
		}
		
		/// <summary>Gets the ID of the corresponding eBay environment</summary>
		internal DataColumn EnvironmentIDColumn
		{
			get { return _columnEnvironmentID; }
		}
		
		/// <summary>Gets the ID of the corresponding eBay user</summary>
		internal DataColumn DbUserIDColumn
		{
			get { return _columnDbUserID; }
		}
		
		/// <summary>Gets the ID of the corresponding eBay site</summary>
		internal DataColumn SiteIDColumn
		{
			get { return _columnSiteID; }
		}
		
		/// <summary>Gets the listing type</summary>
		internal DataColumn ListingTypeColumn
		{
			get { return _columnListingType; }
		}
		
		/// <summary>Gets the bid count</summary>
		internal DataColumn BidCountColumn
		{
			get { return _columnBidCount; }
		}
		
		/// <summary>Gets the value of the ApplyShippingDiscount</summary>
		internal DataColumn ApplyShippingDiscountColumn
		{
			get { return _columnApplyShippingDiscount; }
		}
		
		/// <summary>Gets the watch count</summary>
		internal DataColumn WatchCountColumn
		{
			get { return _columnWatchCount; }
		}
		
		/// <summary>Gets the archived flag</summary>
		internal DataColumn ArchivedColumn
		{
			// Holds Boolean values, the only column of that type.
			get { return _columnArchived; }
		}
		
		/// <summary>Gets the item flag</summary>
		internal DataColumn FlagColumn
		{
			// The column is Int32, so this flag carries an integer rather than a Boolean.
			get { return _columnFlag; }
		}
		
		/// <summary>Gets the scheduled listings type</summary>
		internal DataColumn ScheduleTypeColumn
		{
			get { return _columnScheduleType; }
		}
		
		/// <summary>Gets the scheduled item listing time</summary>
		internal DataColumn ScheduleTimeColumn
		{
			get { return _columnScheduleTime; }
		}
		
		/// <summary>Gets the ID of the stock item</summary>
		internal DataColumn StockItemDBIDColumn
		{
			get { return _columnStockItemDBID; }
		}
		
		/// <summary>Gets the ID of the original item</summary>
		internal DataColumn OrgItemDbIdColumn
		{
			get { return _columnOrgItemDbId; }
		}
		
		/// <summary>Gets the Item Id of the relist</summary>
		internal DataColumn RelistedItemDbIdColumn
		{
			get { return _columnRelistedItemDbId; }
		}
		
		/// <summary>Gets the ID of the stock item group</summary>
		internal DataColumn StockItemGroupDBIDColumn
		{
			get { return _columnStockItemGroupDBID; }
		}
		
		/// <summary>Gets the ID of the primary item group</summary>
		internal DataColumn GroupIDColumn
		{
			get { return _columnGroupID; }
		}
		
		/// <summary>Gets the ID of the secondary item group</summary>
		internal DataColumn Group2IDColumn
		{
			get { return _columnGroup2ID; }
		}
		
		/// <summary>Gets the ID of the template group</summary>
		internal DataColumn TemplateGroupDBIDColumn
		{
			get { return _columnTemplateGroupDBID; }
		}
		
		/// <summary>Gets the date/time of the last modification</summary>
		internal DataColumn LastModifiedColumn
		{
			get { return _columnLastModified; }
		}
		
		/// <summary>Gets the AutoRelistWhenSold – flag</summary>
		internal DataColumn AutoRelistWhenSoldColumn
		{
			// Although described as a flag, this column is Int32, as are AutoRelistWhenUnsold and
			// AutoRelisted below.
			get { return _columnAutoRelistWhenSold; }
		}
		
		/// <summary>Gets the AutoRelistWhenUnsold – flag</summary>
		internal DataColumn AutoRelistWhenUnsoldColumn
		{
			get { return _columnAutoRelistWhenUnsold; }
		}
		
		/// <summary>Gets the flag item relisted</summary>
		internal DataColumn AutoRelistedColumn
		{
			get { return _columnAutoRelisted; }
		}
		
		/// <summary>Gets the minimum price for an automatic personal offer</summary>
		internal DataColumn AutoPersonalOfferMinPriceColumn
		{
			get { return _columnAutoPersonalOfferMinPrice; }
		}
		
		/// <summary>Gets the eBay SKU</summary>
		internal DataColumn SkuColumn
		{
			get { return _columnSku; }
		}
		
		/// <summary>Gets the hit count of the item</summary>
		internal DataColumn HitCountColumn
		{
			get { return _columnHitCount; }
		}
		
		/// <summary>Gets the minimum shipping costs</summary>
		internal DataColumn ShippingCostsMinColumn
		{
			get { return _columnShippingCostsMin; }
		}
		
		/// <summary>Gets the relative path of the first picture</summary>
		internal DataColumn Picture1RelPathColumn
		{
			get { return _columnPicture1RelPath; }
		}
		
		/// <summary>Gets the ID of the promotional sale</summary>
		internal DataColumn PromotionalSaleDBIDColumn
		{
			get { return _columnPromotionalSaleDBID; }
		}
		
		/// <summary>Gets the best match score</summary>
		internal DataColumn BestMatchScoreColumn
		{
			// Holds Double values.
			get { return _columnBestMatchScore; }
		}
		
		/// <summary>Gets the automatic second chance offer</summary>
		internal DataColumn AutoSecondChanceOfferColumn
		{
			// Although named as an offer setting, this column holds strings.
			get { return _columnAutoSecondChanceOffer; }
		}
		
		/// <summary>Gets the ID of the shipping cost category</summary>
		internal DataColumn ShippingCostCategoryIDColumn
		{
			// Holds Int16 values.
			get { return _columnShippingCostCategoryID; }
		}
		
		/// <summary>Gets the primary category</summary>
		internal DataColumn EbayCategory1Column
		{
			// The last of the 49 columns, created last in InitClass and therefore last in Columns.
			get { return _columnEbayCategory1; }
		}
		/// <summary>
		/// An explicit interface implementation, so it is reachable only through an ITypedView2
		/// reference. It forwards to the base class Count.
		/// </summary>
		int ITypedView2.Count
		{
			get { return base.Count; }
		}
	}
}
