/*
 * Provides a DataTable-based typed view over the VwExportItems database view for the LLBLGen Pro
 * adapter runtime, with one typed DataColumn per view field. A new instance builds its 65 columns
 * in InitClass, loads the view's field metadata from the model info provider, and then calls
 * OnInitialized. Cloned and deserialized instances take a different path: InitMembers rebinds
 * their cached column fields by name. A static constructor fills two custom-property hashtables
 * once per application domain, and every instance exposes those same tables through static and
 * instance properties. Rows are built as VwExportItemsRow through NewRowFromBuilder, and internal
 * accessors return the cached DataColumn objects to code in the same assembly.
 */
namespace ElviZa.DAL.TypedViewClasses {
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using ElviZa.DAL.HelperClasses;
	
	
	/// <summary>Typed view of the VwExportItems view which represents a view in the database.</summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategory("Code")]
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.DesignTimeVisible(true)]
	public class VwExportItemsTypedView : TypedViewBase<VwExportItemsRow>, ITypedView2, IOwnedDataSerializable
	{
		/// <summary>
		/// Each of these 65 fields caches one column of this table, so accessors avoid a lookup by
		/// name. They stay null until InitClass or InitMembers assigns them, and the name each
		/// field maps to must be the same in both methods.
		/// </summary>
		private DataColumn _columnID;
		private DataColumn _columnEnvironmentID;
		private DataColumn _columnDbUserID;
		private DataColumn _columnDbItemStatus;
		private DataColumn _columnApplicationData;
		private DataColumn _columnBuyItNowPrice;
		private DataColumn _columnCountry;
		private DataColumn _columnCurrencyCode;
		private DataColumn _columnDescription;
		private DataColumn _columnHitCounter;
		private DataColumn _columnItemID;
		private DataColumn _columnListingType;
		private DataColumn _columnDuration;
		private DataColumn _columnListingEnhancements;
		private DataColumn _columnLocation;
		private DataColumn _columnBuyerPaymentMethods;
		private DataColumn _columnPayPalEmailAddress;
		private DataColumn _columnPrimaryCategory;
		private DataColumn _columnSecondaryCategory;
		private DataColumn _columnQuantity;
		private DataColumn _columnReservePrice;
		private DataColumn _columnStartPrice;
		private DataColumn _columnStoreCategoryID;
		private DataColumn _columnStoreURL;
		private DataColumn _columnSubTitle;
		private DataColumn _columnItemsTitle;
		private DataColumn _columnUUID;
		private DataColumn _columnListingFee;
		private DataColumn _columnScheduleTime;
		private DataColumn _columnApplyShippingDiscount;
		private DataColumn _columnLotSize;
		private DataColumn _columnNowAndNew;
		private DataColumn _columnPictureServiceType;
		private DataColumn _columnAlwaysUseEpsForFirstImage;
		private DataColumn _columnSku;
		private DataColumn _columnNotes;
		private DataColumn _columnSellerUserID;
		private DataColumn _columnStoreFrontItem;
		private DataColumn _columnAppOriginalItemID;
		private DataColumn _columnRelistedItemDbId;
		private DataColumn _columnItemsRelistedItemID;
		private DataColumn _columnOrgItemDbId;
		private DataColumn _columnOrgItemId;
		private DataColumn _columnWatchCount;
		private DataColumn _columnArchived;
		private DataColumn _columnFlag;
		private DataColumn _columnPics_PictureURL;
		private DataColumn _columnPics_GalleryURL;
		private DataColumn _columnPics_PhotoDisplay;
		private DataColumn _columnPics_GalleryType;
		private DataColumn _columnLastModified;
		private DataColumn _columnZip;
		private DataColumn _columnStoreCategory2ID;
		private DataColumn _columnRefCode;
		private DataColumn _columnStockItemTitle;
		private DataColumn _columnEAN;
		private DataColumn _columnManufacturerItemRefCode;
		private DataColumn _columnMatchCode;
		private DataColumn _columnBidCount;
		private DataColumn _columnQuantitySold;
		private DataColumn _columnCurrentPrice;
		private DataColumn _columnExpressListing;
		private DataColumn _columnStartTime;
		private DataColumn _columnEndTime;
		private DataColumn _columnListingdetailsRelistedItemID;
		/// <summary>
		/// Holds the view's field metadata, fetched with a string key in InitClass and InitMembers
		/// and returned as is by GetFieldsInfo. It is null if neither method has run.
		/// </summary>
		private IEntityFields2 _fields;
		/// <summary>
		/// Static, so every instance shares one table. SetupCustomPropertyHashtables creates it but
		/// adds no entries, so any lookup in it finds nothing.
		/// </summary>
		private static Hashtable _customProperties;
		/// <summary>
		/// Keyed by field name, and each value is its own empty Hashtable. It is shared by all
		/// instances and filled once by the static constructor.
		/// </summary>
		private static Hashtable _fieldsCustomProperties;
		/// <summary>
		/// Equals the number of column fields declared above (65). Adding or removing a column
		/// means updating this constant together with the per-column lists in
		/// SetupCustomPropertyHashtables, InitClass, InitMembers and the accessors.
		/// </summary>
		private const int AmountOfFields = 65;
		
		/// <summary>Static CTor for setting up custom property hashstables. Is executed before the first instance of this type is constructed.</summary>
		static VwExportItemsTypedView()
		{
			// Runs before any instance or static member is used, so CustomProperties and
			// FieldsCustomProperties are never seen before they are filled. An exception here,
			// such as one from a duplicate key, leaves the type unusable for the rest of the
			// application domain.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public VwExportItemsTypedView() : 
				base("VwExportItems")
		{
			// The base constructor receives the table name, and InitClass then builds the columns.
			// A table created this way therefore has its column fields and metadata set before the
			// constructor returns.
			InitClass();
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected VwExportItemsTypedView(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
			// The base constructor runs first, so the columns InitMembers looks up by name must
			// already be in Columns at this point. Only the None optimization setting rebinds the
			// cached fields and metadata here; with any other setting, this constructor does not
			// assign them.
			if(SerializationHelper.Optimization == SerializationOptimization.None)
			{
				// This is the same rebinding method Clone uses, so deserialized and cloned tables
				// end up bound the same way.
				InitMembers();
			}
		}

		/// <summary>Gets the IEntityFields2 object of this TypedView instance with the metadata of this instance.</summary>
		/// <returns>IEntityFields2 reference targeting the meta data object of this typed view</returns>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			// Returns the reference cached by InitClass or InitMembers without building a new
			// object, and null if neither has run.
			return _fields;
		}

		/// <summary>Creates a new, empty DataRow for this DataTable. Is also used by the DataTable itself during deserialization. </summary>
		/// <param name="rowBuilder">DataRowBuilder object instance</param>
		/// <returns>A new VwExportItemsRow object</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder)
		{
			// DataTable calls this whenever it builds a row, including through NewRow and while
			// loading data. As a result, every row of this table is a VwExportItemsRow and can be
			// cast to it.
			return new VwExportItemsRow(rowBuilder);
		}
		
		#region Class Property Declarations
		/// <summary>Returns the hashtable with custom properties for this instance.</summary>
		public static System.Collections.Hashtable CustomProperties
		{
			// Returns the shared static table, which the static constructor guarantees is non-null
			// by the time this is read.
			get { return _customProperties;}
		}

		/// <summary>Returns the hashtable with custom field properties for this instance.</summary>
		public static System.Collections.Hashtable FieldsCustomProperties
		{
			// For example, FieldsCustomProperties["Sku"] yields the empty Hashtable registered for
			// that field, while an unregistered name yields null, as a Hashtable indexer does for
			// a missing key.
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Returns the hashtable with custom Properties for this instance (hiding the base class' one with else signature)</summary>
		[Browsable(false)]
		public new virtual System.Collections.Hashtable CustomPropertiesOfType
		{
			// Declared new virtual to hide the base member. It forwards to the static table, so
			// reading it through any instance or through the type returns the same object.
			get { return VwExportItemsTypedView.CustomProperties;}
		}
	
		/// <summary>Returns the hashtable with field custom properties for this instance (hiding the base class' one with else signature)</summary>
		[Browsable(false)]
		public new virtual System.Collections.Hashtable FieldsCustomPropertiesOfType
		{
			// Hides the base member in the same way and returns the one shared per-field table.
			get { return VwExportItemsTypedView.FieldsCustomProperties;}
		}
		#endregion

		/// <summary>Fills the hashtables for custom properties and custom field properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are recreated on each call, so this must run only once; within this
			// class, the static constructor is its only caller.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			// A fresh Hashtable is created for each field, so entries added under one field name
			// never appear under another.
			Hashtable fieldHashtable;
			fieldHashtable = new Hashtable();
			// Hashtable.Add throws ArgumentException on a repeated key, so each field name may
			// appear only once in this list. The names match the column names used in InitClass
			// and InitMembers.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DbUserID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DbItemStatus", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ApplicationData", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BuyItNowPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Country", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CurrencyCode", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("HitCounter", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ItemID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ListingType", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Duration", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ListingEnhancements", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Location", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BuyerPaymentMethods", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PayPalEmailAddress", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PrimaryCategory", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SecondaryCategory", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Quantity", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ReservePrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StartPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StoreCategoryID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StoreURL", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SubTitle", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ItemsTitle", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("UUID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ListingFee", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ScheduleTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ApplyShippingDiscount", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("LotSize", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("NowAndNew", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PictureServiceType", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AlwaysUseEpsForFirstImage", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Sku", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Notes", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SellerUserID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StoreFrontItem", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AppOriginalItemID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RelistedItemDbId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ItemsRelistedItemID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("OrgItemDbId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("OrgItemId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("WatchCount", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Archived", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Flag", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Pics_PictureURL", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Pics_GalleryURL", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Pics_PhotoDisplay", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Pics_GalleryType", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("LastModified", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Zip", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StoreCategory2ID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RefCode", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockItemTitle", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("EAN", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ManufacturerItemRefCode", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("MatchCode", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BidCount", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("QuantitySold", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CurrentPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ExpressListing", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StartTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("EndTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			// This is the last of 65 entries, one per column field, listed in the same order as
			// the field declarations.
			_fieldsCustomProperties.Add("ListingdetailsRelistedItemID", fieldHashtable);
		}

		/// <summary>Initializes the type.</summary>
		protected override void InitClass()
		{
			// Matches the name the public constructor passes to the base constructor.
			TableName = "VwExportItems";		
			// Each call passes the column name, a second verbatim string equal to it, the CLR
			// type, and this table's Columns collection, and the returned DataColumn is cached in
			// the matching field. InitMembers later finds each column by the first string, so
			// renaming a column means renaming it in both methods.
			_columnID = GeneralUtils.CreateTypedDataTableColumn("ID", @"ID", typeof(System.Int32), base.Columns);
			_columnEnvironmentID = GeneralUtils.CreateTypedDataTableColumn("EnvironmentID", @"EnvironmentID", typeof(System.Int32), base.Columns);
			_columnDbUserID = GeneralUtils.CreateTypedDataTableColumn("DbUserID", @"DbUserID", typeof(System.Int32), base.Columns);
			_columnDbItemStatus = GeneralUtils.CreateTypedDataTableColumn("DbItemStatus", @"DbItemStatus", typeof(System.Int32), base.Columns);
			// The declared type constrains the column: a value assigned to a row is converted to
			// this type, and an error is raised if it cannot be.
			_columnApplicationData = GeneralUtils.CreateTypedDataTableColumn("ApplicationData", @"ApplicationData", typeof(System.String), base.Columns);
			// Price columns here use Decimal, which stores base-ten amounts exactly, so 19.99
			// stays 19.99 rather than becoming a binary approximation.
			_columnBuyItNowPrice = GeneralUtils.CreateTypedDataTableColumn("BuyItNowPrice", @"BuyItNowPrice", typeof(System.Decimal), base.Columns);
			_columnCountry = GeneralUtils.CreateTypedDataTableColumn("Country", @"Country", typeof(System.String), base.Columns);
			_columnCurrencyCode = GeneralUtils.CreateTypedDataTableColumn("CurrencyCode", @"CurrencyCode", typeof(System.String), base.Columns);
			_columnDescription = GeneralUtils.CreateTypedDataTableColumn("Description", @"Description", typeof(System.String), base.Columns);
			// HitCounter is held as String rather than a number, so sorting or comparing it in the
			// table is textual: "9" sorts after "10".
			_columnHitCounter = GeneralUtils.CreateTypedDataTableColumn("HitCounter", @"HitCounter", typeof(System.String), base.Columns);
			// ItemID is a String while ID is Int32. They are separate columns, and this class does
			// not derive either one from the other.
			_columnItemID = GeneralUtils.CreateTypedDataTableColumn("ItemID", @"ItemID", typeof(System.String), base.Columns);
			_columnListingType = GeneralUtils.CreateTypedDataTableColumn("ListingType", @"ListingType", typeof(System.String), base.Columns);
			_columnDuration = GeneralUtils.CreateTypedDataTableColumn("Duration", @"Duration", typeof(System.String), base.Columns);
			_columnListingEnhancements = GeneralUtils.CreateTypedDataTableColumn("ListingEnhancements", @"ListingEnhancements", typeof(System.Int32), base.Columns);
			_columnLocation = GeneralUtils.CreateTypedDataTableColumn("Location", @"Location", typeof(System.String), base.Columns);
			_columnBuyerPaymentMethods = GeneralUtils.CreateTypedDataTableColumn("BuyerPaymentMethods", @"BuyerPaymentMethods", typeof(System.Int32), base.Columns);
			_columnPayPalEmailAddress = GeneralUtils.CreateTypedDataTableColumn("PayPalEmailAddress", @"PayPalEmailAddress", typeof(System.String), base.Columns);
			_columnPrimaryCategory = GeneralUtils.CreateTypedDataTableColumn("PrimaryCategory", @"PrimaryCategory", typeof(System.String), base.Columns);
			_columnSecondaryCategory = GeneralUtils.CreateTypedDataTableColumn("SecondaryCategory", @"SecondaryCategory", typeof(System.String), base.Columns);
			_columnQuantity = GeneralUtils.CreateTypedDataTableColumn("Quantity", @"Quantity", typeof(System.Int32), base.Columns);
			_columnReservePrice = GeneralUtils.CreateTypedDataTableColumn("ReservePrice", @"ReservePrice", typeof(System.Decimal), base.Columns);
			_columnStartPrice = GeneralUtils.CreateTypedDataTableColumn("StartPrice", @"StartPrice", typeof(System.Decimal), base.Columns);
			// StoreCategoryID and StoreCategory2ID use Int64, so values above Int32.MaxValue
			// (2,147,483,647) fit here.
			_columnStoreCategoryID = GeneralUtils.CreateTypedDataTableColumn("StoreCategoryID", @"StoreCategoryID", typeof(System.Int64), base.Columns);
			_columnStoreURL = GeneralUtils.CreateTypedDataTableColumn("StoreURL", @"StoreURL", typeof(System.String), base.Columns);
			_columnSubTitle = GeneralUtils.CreateTypedDataTableColumn("SubTitle", @"SubTitle", typeof(System.String), base.Columns);
			_columnItemsTitle = GeneralUtils.CreateTypedDataTableColumn("ItemsTitle", @"ItemsTitle", typeof(System.String), base.Columns);
			_columnUUID = GeneralUtils.CreateTypedDataTableColumn("UUID", @"UUID", typeof(System.String), base.Columns);
			_columnListingFee = GeneralUtils.CreateTypedDataTableColumn("ListingFee", @"ListingFee", typeof(System.Decimal), base.Columns);
			_columnScheduleTime = GeneralUtils.CreateTypedDataTableColumn("ScheduleTime", @"ScheduleTime", typeof(System.DateTime), base.Columns);
			_columnApplyShippingDiscount = GeneralUtils.CreateTypedDataTableColumn("ApplyShippingDiscount", @"ApplyShippingDiscount", typeof(System.Int32), base.Columns);
			_columnLotSize = GeneralUtils.CreateTypedDataTableColumn("LotSize", @"LotSize", typeof(System.Int32), base.Columns);
			_columnNowAndNew = GeneralUtils.CreateTypedDataTableColumn("NowAndNew", @"NowAndNew", typeof(System.Int32), base.Columns);
			_columnPictureServiceType = GeneralUtils.CreateTypedDataTableColumn("PictureServiceType", @"PictureServiceType", typeof(System.Int32), base.Columns);
			// This is one of exactly three Boolean columns, with Archived and ExpressListing;
			// columns such as ApplyShippingDiscount and StoreFrontItem are Int32 instead.
			_columnAlwaysUseEpsForFirstImage = GeneralUtils.CreateTypedDataTableColumn("AlwaysUseEpsForFirstImage", @"AlwaysUseEpsForFirstImage", typeof(System.Boolean), base.Columns);
			_columnSku = GeneralUtils.CreateTypedDataTableColumn("Sku", @"Sku", typeof(System.String), base.Columns);
			_columnNotes = GeneralUtils.CreateTypedDataTableColumn("Notes", @"Notes", typeof(System.String), base.Columns);
			_columnSellerUserID = GeneralUtils.CreateTypedDataTableColumn("SellerUserID", @"SellerUserID", typeof(System.String), base.Columns);
			_columnStoreFrontItem = GeneralUtils.CreateTypedDataTableColumn("StoreFrontItem", @"StoreFrontItem", typeof(System.Int32), base.Columns);
			_columnAppOriginalItemID = GeneralUtils.CreateTypedDataTableColumn("AppOriginalItemID", @"AppOriginalItemID", typeof(System.Int32), base.Columns);
			// RelistedItemDbId is Int32, while ItemsRelistedItemID and
			// ListingdetailsRelistedItemID are Strings; the three are distinct columns with
			// distinct names.
			_columnRelistedItemDbId = GeneralUtils.CreateTypedDataTableColumn("RelistedItemDbId", @"RelistedItemDbId", typeof(System.Int32), base.Columns);
			_columnItemsRelistedItemID = GeneralUtils.CreateTypedDataTableColumn("ItemsRelistedItemID", @"ItemsRelistedItemID", typeof(System.String), base.Columns);
			_columnOrgItemDbId = GeneralUtils.CreateTypedDataTableColumn("OrgItemDbId", @"OrgItemDbId", typeof(System.Int32), base.Columns);
			_columnOrgItemId = GeneralUtils.CreateTypedDataTableColumn("OrgItemId", @"OrgItemId", typeof(System.String), base.Columns);
			_columnWatchCount = GeneralUtils.CreateTypedDataTableColumn("WatchCount", @"WatchCount", typeof(System.Int32), base.Columns);
			_columnArchived = GeneralUtils.CreateTypedDataTableColumn("Archived", @"Archived", typeof(System.Boolean), base.Columns);
			_columnFlag = GeneralUtils.CreateTypedDataTableColumn("Flag", @"Flag", typeof(System.Int32), base.Columns);
			// The Pics_ prefix is part of the column name itself, and both strings must carry it
			// exactly as InitMembers looks it up.
			_columnPics_PictureURL = GeneralUtils.CreateTypedDataTableColumn("Pics_PictureURL", @"Pics_PictureURL", typeof(System.String), base.Columns);
			_columnPics_GalleryURL = GeneralUtils.CreateTypedDataTableColumn("Pics_GalleryURL", @"Pics_GalleryURL", typeof(System.String), base.Columns);
			_columnPics_PhotoDisplay = GeneralUtils.CreateTypedDataTableColumn("Pics_PhotoDisplay", @"Pics_PhotoDisplay", typeof(System.Int32), base.Columns);
			_columnPics_GalleryType = GeneralUtils.CreateTypedDataTableColumn("Pics_GalleryType", @"Pics_GalleryType", typeof(System.Int32), base.Columns);
			_columnLastModified = GeneralUtils.CreateTypedDataTableColumn("LastModified", @"LastModified", typeof(System.DateTime), base.Columns);
			// Zip is a String, so leading zeros are kept: "01234" stays five characters instead of
			// becoming 1234.
			_columnZip = GeneralUtils.CreateTypedDataTableColumn("Zip", @"Zip", typeof(System.String), base.Columns);
			_columnStoreCategory2ID = GeneralUtils.CreateTypedDataTableColumn("StoreCategory2ID", @"StoreCategory2ID", typeof(System.Int64), base.Columns);
			_columnRefCode = GeneralUtils.CreateTypedDataTableColumn("RefCode", @"RefCode", typeof(System.String), base.Columns);
			_columnStockItemTitle = GeneralUtils.CreateTypedDataTableColumn("StockItemTitle", @"StockItemTitle", typeof(System.String), base.Columns);
			// EAN is a String as well, so leading zeros in a code are preserved.
			_columnEAN = GeneralUtils.CreateTypedDataTableColumn("EAN", @"EAN", typeof(System.String), base.Columns);
			_columnManufacturerItemRefCode = GeneralUtils.CreateTypedDataTableColumn("ManufacturerItemRefCode", @"ManufacturerItemRefCode", typeof(System.String), base.Columns);
			_columnMatchCode = GeneralUtils.CreateTypedDataTableColumn("MatchCode", @"MatchCode", typeof(System.String), base.Columns);
			_columnBidCount = GeneralUtils.CreateTypedDataTableColumn("BidCount", @"BidCount", typeof(System.Int32), base.Columns);
			_columnQuantitySold = GeneralUtils.CreateTypedDataTableColumn("QuantitySold", @"QuantitySold", typeof(System.Int32), base.Columns);
			_columnCurrentPrice = GeneralUtils.CreateTypedDataTableColumn("CurrentPrice", @"CurrentPrice", typeof(System.Decimal), base.Columns);
			_columnExpressListing = GeneralUtils.CreateTypedDataTableColumn("ExpressListing", @"ExpressListing", typeof(System.Boolean), base.Columns);
			_columnStartTime = GeneralUtils.CreateTypedDataTableColumn("StartTime", @"StartTime", typeof(System.DateTime), base.Columns);
			_columnEndTime = GeneralUtils.CreateTypedDataTableColumn("EndTime", @"EndTime", typeof(System.DateTime), base.Columns);
			// This is the last of 65 column definitions, matching the final field declaration and
			// the final entry in SetupCustomPropertyHashtables.
			_columnListingdetailsRelistedItemID = GeneralUtils.CreateTypedDataTableColumn("ListingdetailsRelistedItemID", @"ListingdetailsRelistedItemID", typeof(System.String), base.Columns);

			// Fetched after the columns exist. The key is the class name "VwExportItemsTypedView",
			// not the TableName value "VwExportItems".
			_fields = ModelInfoProviderSingleton.GetInstance().GetTypedViewFields("VwExportItemsTypedView");
			// Called last, so whatever OnInitialized runs sees every column field and _fields
			// already assigned.
			OnInitialized();
		}

		/// <summary>Initializes the members, after a clone action.</summary>
		private void InitMembers()
		{
			// Rebinds by name instead of creating columns, because a cloned or deserialized table
			// already has them. A name missing from Columns leaves the field null rather than
			// throwing, since the DataColumnCollection string indexer returns null for an unknown
			// name.
			_columnID = base.Columns["ID"];
			_columnEnvironmentID = base.Columns["EnvironmentID"];
			_columnDbUserID = base.Columns["DbUserID"];
			_columnDbItemStatus = base.Columns["DbItemStatus"];
			_columnApplicationData = base.Columns["ApplicationData"];
			_columnBuyItNowPrice = base.Columns["BuyItNowPrice"];
			_columnCountry = base.Columns["Country"];
			_columnCurrencyCode = base.Columns["CurrencyCode"];
			_columnDescription = base.Columns["Description"];
			_columnHitCounter = base.Columns["HitCounter"];
			_columnItemID = base.Columns["ItemID"];
			_columnListingType = base.Columns["ListingType"];
			_columnDuration = base.Columns["Duration"];
			_columnListingEnhancements = base.Columns["ListingEnhancements"];
			_columnLocation = base.Columns["Location"];
			_columnBuyerPaymentMethods = base.Columns["BuyerPaymentMethods"];
			_columnPayPalEmailAddress = base.Columns["PayPalEmailAddress"];
			_columnPrimaryCategory = base.Columns["PrimaryCategory"];
			_columnSecondaryCategory = base.Columns["SecondaryCategory"];
			_columnQuantity = base.Columns["Quantity"];
			_columnReservePrice = base.Columns["ReservePrice"];
			_columnStartPrice = base.Columns["StartPrice"];
			_columnStoreCategoryID = base.Columns["StoreCategoryID"];
			_columnStoreURL = base.Columns["StoreURL"];
			_columnSubTitle = base.Columns["SubTitle"];
			_columnItemsTitle = base.Columns["ItemsTitle"];
			_columnUUID = base.Columns["UUID"];
			_columnListingFee = base.Columns["ListingFee"];
			_columnScheduleTime = base.Columns["ScheduleTime"];
			_columnApplyShippingDiscount = base.Columns["ApplyShippingDiscount"];
			_columnLotSize = base.Columns["LotSize"];
			_columnNowAndNew = base.Columns["NowAndNew"];
			_columnPictureServiceType = base.Columns["PictureServiceType"];
			_columnAlwaysUseEpsForFirstImage = base.Columns["AlwaysUseEpsForFirstImage"];
			_columnSku = base.Columns["Sku"];
			_columnNotes = base.Columns["Notes"];
			_columnSellerUserID = base.Columns["SellerUserID"];
			_columnStoreFrontItem = base.Columns["StoreFrontItem"];
			_columnAppOriginalItemID = base.Columns["AppOriginalItemID"];
			_columnRelistedItemDbId = base.Columns["RelistedItemDbId"];
			_columnItemsRelistedItemID = base.Columns["ItemsRelistedItemID"];
			_columnOrgItemDbId = base.Columns["OrgItemDbId"];
			_columnOrgItemId = base.Columns["OrgItemId"];
			_columnWatchCount = base.Columns["WatchCount"];
			_columnArchived = base.Columns["Archived"];
			_columnFlag = base.Columns["Flag"];
			_columnPics_PictureURL = base.Columns["Pics_PictureURL"];
			_columnPics_GalleryURL = base.Columns["Pics_GalleryURL"];
			_columnPics_PhotoDisplay = base.Columns["Pics_PhotoDisplay"];
			_columnPics_GalleryType = base.Columns["Pics_GalleryType"];
			_columnLastModified = base.Columns["LastModified"];
			_columnZip = base.Columns["Zip"];
			_columnStoreCategory2ID = base.Columns["StoreCategory2ID"];
			_columnRefCode = base.Columns["RefCode"];
			_columnStockItemTitle = base.Columns["StockItemTitle"];
			_columnEAN = base.Columns["EAN"];
			_columnManufacturerItemRefCode = base.Columns["ManufacturerItemRefCode"];
			_columnMatchCode = base.Columns["MatchCode"];
			_columnBidCount = base.Columns["BidCount"];
			_columnQuantitySold = base.Columns["QuantitySold"];
			_columnCurrentPrice = base.Columns["CurrentPrice"];
			_columnExpressListing = base.Columns["ExpressListing"];
			_columnStartTime = base.Columns["StartTime"];
			_columnEndTime = base.Columns["EndTime"];
			// This is the last lookup; every name used in this method also appears in InitClass.
			_columnListingdetailsRelistedItemID = base.Columns["ListingdetailsRelistedItemID"];

			// Reloaded here because this path does not run InitClass; OnInitialized is not called
			// on this path.
			_fields = ModelInfoProviderSingleton.GetInstance().GetTypedViewFields("VwExportItemsTypedView");
		}

		/// <summary>Clones this instance.</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone()
		{
			// DataTable.Clone copies the schema into a new table obtained from CreateInstance. The
			// cast holds because CreateInstance returns this type.
			VwExportItemsTypedView cloneToReturn = ((VwExportItemsTypedView)(base.Clone()));
			// Rebinds the clone's cached fields by name to the clone's own Columns collection, so
			// its accessors return its columns and not this table's.
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}
		
		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>A new instance of a DataTable class.</returns>
		protected override System.Data.DataTable CreateInstance()
		{
			// DataTable calls this when it needs an empty table of the same type, as in Clone. The
			// public constructor runs InitClass, so the new instance already has its columns and
			// metadata.
			return new VwExportItemsTypedView();
		}

		#region Class Property Declarations
		
		/// <summary>Gets the column with name ID. </summary>
		internal DataColumn IDColumn
		{
			// Internal accessors like this one return the cached field directly; they are null
			// before InitClass or InitMembers has run.
			get { return _columnID; }
		}
		
		/// <summary>Gets the column with name EnvironmentID. </summary>
		internal DataColumn EnvironmentIDColumn
		{
			get { return _columnEnvironmentID; }
		}
		
		/// <summary>Gets the column with name DbUserID. </summary>
		internal DataColumn DbUserIDColumn
		{
			get { return _columnDbUserID; }
		}
		
		/// <summary>Gets the column with name DbItemStatus. </summary>
		internal DataColumn DbItemStatusColumn
		{
			get { return _columnDbItemStatus; }
		}
		
		/// <summary>Gets the column with name ApplicationData. </summary>
		internal DataColumn ApplicationDataColumn
		{
			get { return _columnApplicationData; }
		}
		
		/// <summary>Gets the column with name BuyItNowPrice. </summary>
		internal DataColumn BuyItNowPriceColumn
		{
			get { return _columnBuyItNowPrice; }
		}
		
		/// <summary>Gets the column with name Country. </summary>
		internal DataColumn CountryColumn
		{
			get { return _columnCountry; }
		}
		
		/// <summary>Gets the column with name CurrencyCode. </summary>
		internal DataColumn CurrencyCodeColumn
		{
			get { return _columnCurrencyCode; }
		}
		
		/// <summary>Gets the column with name Description. </summary>
		internal DataColumn DescriptionColumn
		{
			get { return _columnDescription; }
		}
		
		/// <summary>Gets the column with name HitCounter. </summary>
		internal DataColumn HitCounterColumn
		{
			// HitCounterColumn has DataType String, so code that needs a count must parse the
			// text.
			get { return _columnHitCounter; }
		}
		
		/// <summary>Gets the column with name ItemID. </summary>
		internal DataColumn ItemIDColumn
		{
			get { return _columnItemID; }
		}
		
		/// <summary>Gets the column with name ListingType. </summary>
		internal DataColumn ListingTypeColumn
		{
			get { return _columnListingType; }
		}
		
		/// <summary>Gets the column with name Duration. </summary>
		internal DataColumn DurationColumn
		{
			get { return _columnDuration; }
		}
		
		/// <summary>Gets the column with name ListingEnhancements. </summary>
		internal DataColumn ListingEnhancementsColumn
		{
			get { return _columnListingEnhancements; }
		}
		
		/// <summary>Gets the column with name Location. </summary>
		internal DataColumn LocationColumn
		{
			get { return _columnLocation; }
		}
		
		/// <summary>Gets the column with name BuyerPaymentMethods. </summary>
		internal DataColumn BuyerPaymentMethodsColumn
		{
			get { return _columnBuyerPaymentMethods; }
		}
		
		/// <summary>Gets the column with name PayPalEmailAddress. </summary>
		internal DataColumn PayPalEmailAddressColumn
		{
			get { return _columnPayPalEmailAddress; }
		}
		
		/// <summary>Gets the column with name PrimaryCategory. </summary>
		internal DataColumn PrimaryCategoryColumn
		{
			get { return _columnPrimaryCategory; }
		}
		
		/// <summary>Gets the column with name SecondaryCategory. </summary>
		internal DataColumn SecondaryCategoryColumn
		{
			get { return _columnSecondaryCategory; }
		}
		
		/// <summary>Gets the column with name Quantity. </summary>
		internal DataColumn QuantityColumn
		{
			get { return _columnQuantity; }
		}
		
		/// <summary>Gets the column with name ReservePrice. </summary>
		internal DataColumn ReservePriceColumn
		{
			get { return _columnReservePrice; }
		}
		
		/// <summary>Gets the column with name StartPrice. </summary>
		internal DataColumn StartPriceColumn
		{
			get { return _columnStartPrice; }
		}
		
		/// <summary>Gets the column with name StoreCategoryID. </summary>
		internal DataColumn StoreCategoryIDColumn
		{
			// This is an Int64 column, so a row value read through it is a boxed long, and casting
			// that object straight to int throws InvalidCastException.
			get { return _columnStoreCategoryID; }
		}
		
		/// <summary>Gets the column with name StoreURL. </summary>
		internal DataColumn StoreURLColumn
		{
			get { return _columnStoreURL; }
		}
		
		/// <summary>Gets the column with name SubTitle. </summary>
		internal DataColumn SubTitleColumn
		{
			get { return _columnSubTitle; }
		}
		
		/// <summary>Gets the column with name ItemsTitle. </summary>
		internal DataColumn ItemsTitleColumn
		{
			get { return _columnItemsTitle; }
		}
		
		/// <summary>Gets the column with name UUID. </summary>
		internal DataColumn UUIDColumn
		{
			// UUID is stored as String, not Guid, so values compare as text, and letter case
			// matters in ordinal comparisons.
			get { return _columnUUID; }
		}
		
		/// <summary>Gets the column with name ListingFee. </summary>
		internal DataColumn ListingFeeColumn
		{
			get { return _columnListingFee; }
		}
		
		/// <summary>Gets the column with name ScheduleTime. </summary>
		internal DataColumn ScheduleTimeColumn
		{
			// Has DataType DateTime, as LastModified, StartTime and EndTime do.
			get { return _columnScheduleTime; }
		}
		
		/// <summary>Gets the column with name ApplyShippingDiscount. </summary>
		internal DataColumn ApplyShippingDiscountColumn
		{
			get { return _columnApplyShippingDiscount; }
		}
		
		/// <summary>Gets the column with name LotSize. </summary>
		internal DataColumn LotSizeColumn
		{
			get { return _columnLotSize; }
		}
		
		/// <summary>Gets the column with name NowAndNew. </summary>
		internal DataColumn NowAndNewColumn
		{
			get { return _columnNowAndNew; }
		}
		
		/// <summary>Gets the column with name PictureServiceType. </summary>
		internal DataColumn PictureServiceTypeColumn
		{
			get { return _columnPictureServiceType; }
		}
		
		/// <summary>Gets the column with name AlwaysUseEpsForFirstImage. </summary>
		internal DataColumn AlwaysUseEpsForFirstImageColumn
		{
			// This is one of the three Boolean columns, so a row value read through it is a boxed
			// bool or DBNull.
			get { return _columnAlwaysUseEpsForFirstImage; }
		}
		
		/// <summary>Gets the column with name Sku. </summary>
		internal DataColumn SkuColumn
		{
			get { return _columnSku; }
		}
		
		/// <summary>Gets the column with name Notes. </summary>
		internal DataColumn NotesColumn
		{
			get { return _columnNotes; }
		}
		
		/// <summary>Gets the column with name SellerUserID. </summary>
		internal DataColumn SellerUserIDColumn
		{
			get { return _columnSellerUserID; }
		}
		
		/// <summary>Gets the column with name StoreFrontItem. </summary>
		internal DataColumn StoreFrontItemColumn
		{
			get { return _columnStoreFrontItem; }
		}
		
		/// <summary>Gets the column with name AppOriginalItemID. </summary>
		internal DataColumn AppOriginalItemIDColumn
		{
			get { return _columnAppOriginalItemID; }
		}
		
		/// <summary>Gets the column with name RelistedItemDbId. </summary>
		internal DataColumn RelistedItemDbIdColumn
		{
			get { return _columnRelistedItemDbId; }
		}
		
		/// <summary>Gets the column with name ItemsRelistedItemID. </summary>
		internal DataColumn ItemsRelistedItemIDColumn
		{
			get { return _columnItemsRelistedItemID; }
		}
		
		/// <summary>Gets the column with name OrgItemDbId. </summary>
		internal DataColumn OrgItemDbIdColumn
		{
			get { return _columnOrgItemDbId; }
		}
		
		/// <summary>Gets the column with name OrgItemId. </summary>
		internal DataColumn OrgItemIdColumn
		{
			get { return _columnOrgItemId; }
		}
		
		/// <summary>Gets the column with name WatchCount. </summary>
		internal DataColumn WatchCountColumn
		{
			get { return _columnWatchCount; }
		}
		
		/// <summary>Gets the column with name Archived. </summary>
		internal DataColumn ArchivedColumn
		{
			get { return _columnArchived; }
		}
		
		/// <summary>Gets the column with name Flag. </summary>
		internal DataColumn FlagColumn
		{
			// Flag is Int32 rather than Boolean, so it can hold values other than 0 and 1.
			get { return _columnFlag; }
		}
		
		/// <summary>Gets the column with name Pics_PictureURL. </summary>
		internal DataColumn Pics_PictureURLColumn
		{
			get { return _columnPics_PictureURL; }
		}
		
		/// <summary>Gets the column with name Pics_GalleryURL. </summary>
		internal DataColumn Pics_GalleryURLColumn
		{
			get { return _columnPics_GalleryURL; }
		}
		
		/// <summary>Gets the column with name Pics_PhotoDisplay. </summary>
		internal DataColumn Pics_PhotoDisplayColumn
		{
			get { return _columnPics_PhotoDisplay; }
		}
		
		/// <summary>Gets the column with name Pics_GalleryType. </summary>
		internal DataColumn Pics_GalleryTypeColumn
		{
			get { return _columnPics_GalleryType; }
		}
		
		/// <summary>Gets the column with name LastModified. </summary>
		internal DataColumn LastModifiedColumn
		{
			get { return _columnLastModified; }
		}
		
		/// <summary>Gets the column with name Zip. </summary>
		internal DataColumn ZipColumn
		{
			get { return _columnZip; }
		}
		
		/// <summary>Gets the column with name StoreCategory2ID. </summary>
		internal DataColumn StoreCategory2IDColumn
		{
			// Int64, like StoreCategoryIDColumn.
			get { return _columnStoreCategory2ID; }
		}
		
		/// <summary>Gets the column with name RefCode. </summary>
		internal DataColumn RefCodeColumn
		{
			get { return _columnRefCode; }
		}
		
		/// <summary>Gets the column with name StockItemTitle. </summary>
		internal DataColumn StockItemTitleColumn
		{
			get { return _columnStockItemTitle; }
		}
		
		/// <summary>Gets the column with name EAN. </summary>
		internal DataColumn EANColumn
		{
			get { return _columnEAN; }
		}
		
		/// <summary>Gets the column with name ManufacturerItemRefCode. </summary>
		internal DataColumn ManufacturerItemRefCodeColumn
		{
			get { return _columnManufacturerItemRefCode; }
		}
		
		/// <summary>Gets the column with name MatchCode. </summary>
		internal DataColumn MatchCodeColumn
		{
			get { return _columnMatchCode; }
		}
		
		/// <summary>Gets the column with name BidCount. </summary>
		internal DataColumn BidCountColumn
		{
			get { return _columnBidCount; }
		}
		
		/// <summary>Gets the column with name QuantitySold. </summary>
		internal DataColumn QuantitySoldColumn
		{
			get { return _columnQuantitySold; }
		}
		
		/// <summary>Gets the column with name CurrentPrice. </summary>
		internal DataColumn CurrentPriceColumn
		{
			get { return _columnCurrentPrice; }
		}
		
		/// <summary>Gets the column with name ExpressListing. </summary>
		internal DataColumn ExpressListingColumn
		{
			get { return _columnExpressListing; }
		}
		
		/// <summary>Gets the column with name StartTime. </summary>
		internal DataColumn StartTimeColumn
		{
			get { return _columnStartTime; }
		}
		
		/// <summary>Gets the column with name EndTime. </summary>
		internal DataColumn EndTimeColumn
		{
			get { return _columnEndTime; }
		}
		
		/// <summary>Gets the column with name ListingdetailsRelistedItemID. </summary>
		internal DataColumn ListingdetailsRelistedItemIDColumn
		{
			// The last accessor, paired with the last column created in InitClass.
			get { return _columnListingdetailsRelistedItemID; }
		}
		/// <summary>
		/// This explicit interface implementation is reachable only through an ITypedView2
		/// reference and forwards to the base class's Count.
		/// </summary>
		int ITypedView2.Count
		{
			get { return base.Count;}
		}
		#endregion
	}
}
