using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.TypedViewClasses
{
///<summary>
///Represents a strong typed in-memory cache of data. Is not related to the actual datastore: it doesn't have to contain all of the entity's data and can contain data from joined entities. This is a stand-alone class and isn't connected to an existing dataobject. </summary>
[Serializable, ToolboxItem(true), DesignTimeVisible(true), global::System.ComponentModel.DesignerCategory("Code")]
public class VwStockItemsTypedView : TypedViewBase<VwStockItemsRow>, ITypedView2, IOwnedDataSerializable
{
	private DataColumn _columnID;
	private DataColumn _columnRefCode;
	private DataColumn _columnEnvID;
	private DataColumn _columnTitle;
	private DataColumn _columnCostPrice;
	private DataColumn _columnMinSalePrice;
	private DataColumn _columnStock;
	private DataColumn _columnCurrencyCode;
	private DataColumn _columnVatPercent;
	private DataColumn _columnActive;
	private DataColumn _columnListOnEbay;
	private DataColumn _columnItemsInOpenOrders;
	private DataColumn _columnActiveListedItems;
	private DataColumn _columnMatchCode;
	private DataColumn _columnMinStock;
	private DataColumn _columnGroupDBID;
	private DataColumn _columnGroup2DBID;
	private DataColumn _columnError;
	private DataColumn _columnGroup3DBID;
	private DataColumn _columnIsVariation;
	private DataColumn _columnVariationName;
	private DataColumn _columnParentStockItemDBID;
	private DataColumn _columnStockReserved;
	private DataColumn _columnShippingCostsCategoryID;
	private DataColumn _columnSalesPrice;
	private DataColumn _columnLastModified;
	private DataColumn _columnStockUnderRun;
	private DataColumn _columnActiveItems;
	private DataColumn _columnPicturesCount;
	private DataColumn _columnHasPartsList;
	private DataColumn _columnProductType;
	private DataColumn _columnVariationSpecificsCount;
	/// <summary>
	/// Field descriptions for the view, filled in InitClass or InitMembers, whichever runs on the
	/// construction path.
	/// </summary>
	private IEntityFields2 _fields;
    private static Hashtable			_customProperties;
	private static Hashtable			_fieldsCustomProperties;
	/// <summary>
	/// Equals the number of column fields declared above, 32. It must change when a column is added
	/// or removed.
	/// </summary>
	private const int AmountOfFields = 32;

	#region Class Constructors

	/// <summary>
	/// Runs once per AppDomain before first use. The custom property tables are static, so every
	/// instance shares them, and a change through any instance is seen by all.
	/// </summary>
	static VwStockItemsTypedView()
	{
		SetupCustomPropertyHashtables();
	}
	/// <summary>Initializes a new instance of the <see cref="VwStockItemsTypedView"/> class.</summary>
	public VwStockItemsTypedView() : base("VwStockItems")
	{
		// Builds the columns and field info. Rows cannot be loaded before this has run.
		InitClass();
	}
					
	/// <summary>Initializes a new instance of the <see cref="VwStockItemsTypedView"/> class.</summary>
	/// <param name="info">The info.</param>
	/// <param name="context">The context.</param>
	protected VwStockItemsTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
	{
		// This constructor bypasses InitClass, so the typed column fields are not built here.
		// Without Fast optimization, InitMembers rebinds them by name to the columns the base
		// restored from the stream.
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			// deserialization optimization is off and all required information is present. Call InitMembers so all
			// members which are used for deserialization are initialized
			InitMembers();
		}
	}

	/// <summary>Gets IEntityFields2 instance which describes the fields of this typed view.</summary>
	/// <returns>IEntityFields2 instance</returns>
	public virtual IEntityFields2 GetFieldsInfo()
	{
		// Returns whatever InitClass or InitMembers stored. This stays null when neither has run
		// on the instance.
		return _fields;
	}

	/// <summary>Creates a new DataRow object using the DataRowBuilder object specified.</summary>
	/// <param name="rowBuilder">The <see cref="DataRowBuilder" /> instance that is used to create the <see cref="VwStockItemsRow"/>.</param>
	/// <returns>A typed VwStockItemsRow DataRow.</returns>
	protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder) 
	{
		// Every row in this table is a VwStockItemsRow, so code may cast rows from this table to
		// that type.
		return new VwStockItemsRow(rowBuilder);
	}

	/// <summary>Creates the custom property hashtables. Called from the static constructor.</summary>
	private static void SetupCustomPropertyHashtables()
	{
		// Both tables are rebuilt from scratch here. Add throws on a duplicate key, so each field
		// name may appear only once below.
		_customProperties = new Hashtable();
		_fieldsCustomProperties = new Hashtable();
		Hashtable fieldHashtable;
		// Properties for the view as a whole, as opposed to the per-field tables below.
		_customProperties.Add("Description", @"");
		fieldHashtable = new Hashtable();
		fieldHashtable.Add("Description", @"");
		// Keys are the column names created in InitClass. Each value is that field's own hashtable
		// of custom properties.
		_fieldsCustomProperties.Add("ID", fieldHashtable);
		fieldHashtable = new Hashtable();
		fieldHashtable.Add("Description", @"");
		_fieldsCustomProperties.Add("RefCode", fieldHashtable);
		fieldHashtable = new Hashtable();
		fieldHashtable.Add("Description", @"");
		_fieldsCustomProperties.Add("EnvID", fieldHashtable);
		fieldHashtable = new Hashtable();
		fieldHashtable.Add("Description", @"");
		_fieldsCustomProperties.Add("Title", fieldHashtable);
		fieldHashtable = new Hashtable();
		fieldHashtable.Add("Description", @"");
		_fieldsCustomProperties.Add("CostPrice", fieldHashtable);
		fieldHashtable = new Hashtable();
		fieldHashtable.Add("Description", @"");
		_fieldsCustomProperties.Add("MinSalePrice", fieldHashtable);
		fieldHashtable = new Hashtable();
		fieldHashtable.Add("Description", @"");
		_fieldsCustomProperties.Add("Stock", fieldHashtable);
		fieldHashtable = new Hashtable();
		fieldHashtable.Add("Description", @"");
		_fieldsCustomProperties.Add("CurrencyCode", fieldHashtable);
		fieldHashtable = new Hashtable();
		// From VatPercent on, the per-field tables are empty. A "Description" lookup on them
		// returns null rather than a string.
		_fieldsCustomProperties.Add("VatPercent", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("Active", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("ListOnEbay", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("ItemsInOpenOrders", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("ActiveListedItems", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("MatchCode", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("MinStock", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("GroupDBID", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("Group2DBID", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("Error", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("Group3DBID", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("IsVariation", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("VariationName", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("ParentStockItemDBID", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("StockReserved", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("ShippingCostsCategoryID", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("SalesPrice", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("LastModified", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("StockUnderRun", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("ActiveItems", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("PicturesCount", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("HasPartsList", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("ProductType", fieldHashtable);
		fieldHashtable = new Hashtable();
		_fieldsCustomProperties.Add("VariationSpecificsCount", fieldHashtable);
	}

	/// <summary>Initializes the class members</summary>
	protected override void InitClass()
	{
		// The table name must match the name passed to the base constructor and the key used for
		// this view elsewhere.
		TableName = "VwStockItems";		
		// Each column is created and added to base.Columns in this order, so column ordinals
		// follow the order of these lines. The first argument is the name InitMembers later looks
		// up. The CLR type fixes what a cell may hold.
		_columnID = GeneralUtils.CreateTypedDataTableColumn("ID", @"ID", typeof(System.Int32), base.Columns);
		_columnRefCode = GeneralUtils.CreateTypedDataTableColumn("RefCode", @"RefCode", typeof(System.String), base.Columns);
		_columnEnvID = GeneralUtils.CreateTypedDataTableColumn("EnvID", @"EnvID", typeof(System.Int32), base.Columns);
		_columnTitle = GeneralUtils.CreateTypedDataTableColumn("Title", @"Title", typeof(System.String), base.Columns);
		_columnCostPrice = GeneralUtils.CreateTypedDataTableColumn("CostPrice", @"CostPrice", typeof(System.Decimal), base.Columns);
		_columnMinSalePrice = GeneralUtils.CreateTypedDataTableColumn("MinSalePrice", @"MinSalePrice", typeof(System.Decimal), base.Columns);
		_columnStock = GeneralUtils.CreateTypedDataTableColumn("Stock", @"Stock", typeof(System.Int32), base.Columns);
		_columnCurrencyCode = GeneralUtils.CreateTypedDataTableColumn("CurrencyCode", @"CurrencyCode", typeof(System.String), base.Columns);
		// VatPercent is held as Double, while the price columns use Decimal.
		_columnVatPercent = GeneralUtils.CreateTypedDataTableColumn("VatPercent", @"VatPercent", typeof(System.Double), base.Columns);
		_columnActive = GeneralUtils.CreateTypedDataTableColumn("Active", @"Active", typeof(System.Boolean), base.Columns);
		_columnListOnEbay = GeneralUtils.CreateTypedDataTableColumn("ListOnEbay", @"ListOnEbay", typeof(System.Boolean), base.Columns);
		// ItemsInOpenOrders and ActiveListedItems are held as Double, not as an integer type like
		// Stock.
		_columnItemsInOpenOrders = GeneralUtils.CreateTypedDataTableColumn("ItemsInOpenOrders", @"ItemsInOpenOrders", typeof(System.Double), base.Columns);
		_columnActiveListedItems = GeneralUtils.CreateTypedDataTableColumn("ActiveListedItems", @"ActiveListedItems", typeof(System.Double), base.Columns);
		_columnMatchCode = GeneralUtils.CreateTypedDataTableColumn("MatchCode", @"MatchCode", typeof(System.String), base.Columns);
		_columnMinStock = GeneralUtils.CreateTypedDataTableColumn("MinStock", @"MinStock", typeof(System.Int32), base.Columns);
		_columnGroupDBID = GeneralUtils.CreateTypedDataTableColumn("GroupDBID", @"GroupDBID", typeof(System.Int32), base.Columns);
		_columnGroup2DBID = GeneralUtils.CreateTypedDataTableColumn("Group2DBID", @"Group2DBID", typeof(System.Int32), base.Columns);
		_columnError = GeneralUtils.CreateTypedDataTableColumn("Error", @"Error", typeof(System.String), base.Columns);
		_columnGroup3DBID = GeneralUtils.CreateTypedDataTableColumn("Group3DBID", @"Group3DBID", typeof(System.Int32), base.Columns);
		_columnIsVariation = GeneralUtils.CreateTypedDataTableColumn("IsVariation", @"IsVariation", typeof(System.Boolean), base.Columns);
		_columnVariationName = GeneralUtils.CreateTypedDataTableColumn("VariationName", @"VariationName", typeof(System.String), base.Columns);
		_columnParentStockItemDBID = GeneralUtils.CreateTypedDataTableColumn("ParentStockItemDBID", @"ParentStockItemDBID", typeof(System.Int32), base.Columns);
		_columnStockReserved = GeneralUtils.CreateTypedDataTableColumn("StockReserved", @"StockReserved", typeof(System.Int32), base.Columns);
		_columnShippingCostsCategoryID = GeneralUtils.CreateTypedDataTableColumn("ShippingCostsCategoryID", @"ShippingCostsCategoryID", typeof(System.Int32), base.Columns);
		_columnSalesPrice = GeneralUtils.CreateTypedDataTableColumn("SalesPrice", @"SalesPrice", typeof(System.Decimal), base.Columns);
		_columnLastModified = GeneralUtils.CreateTypedDataTableColumn("LastModified", @"LastModified", typeof(System.DateTime), base.Columns);
		_columnStockUnderRun = GeneralUtils.CreateTypedDataTableColumn("StockUnderRun", @"StockUnderRun", typeof(System.Boolean), base.Columns);
		// ActiveItems is Int64. Reading it into an Int32 needs an explicit narrowing conversion.
		_columnActiveItems = GeneralUtils.CreateTypedDataTableColumn("ActiveItems", @"ActiveItems", typeof(System.Int64), base.Columns);
		// PicturesCount is Int16, so values range from -32768 to 32767.
		_columnPicturesCount = GeneralUtils.CreateTypedDataTableColumn("PicturesCount", @"PicturesCount", typeof(System.Int16), base.Columns);
		// HasPartsList is a String column despite its flag-like name. Reading it as Boolean fails
		// the cast.
		_columnHasPartsList = GeneralUtils.CreateTypedDataTableColumn("HasPartsList", @"HasPartsList", typeof(System.String), base.Columns);
		_columnProductType = GeneralUtils.CreateTypedDataTableColumn("ProductType", @"ProductType", typeof(System.Int16), base.Columns);
		_columnVariationSpecificsCount = GeneralUtils.CreateTypedDataTableColumn("VariationSpecificsCount", @"VariationSpecificsCount", typeof(System.Int32), base.Columns);

		// The lookup key must equal the type name used by the model info provider. A mismatch
		// leaves _fields without this view's field descriptions, so GetFieldsInfo has nothing
		// correct to return.
		_fields = ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().GetTypedViewFields("VwStockItemsTypedView");
		// Called last, once all columns and _fields are set, so handlers of the initialized event
		// see a complete schema.
		OnInitialized();
	}
	
	/// <summary>Initializes the members, after a clone action.</summary>
	private void InitMembers()
	{
		// Each lookup uses the same name InitClass gave the column. If a column is renamed in one
		// place only, DataColumnCollection returns null here, and the matching internal accessor
		// then returns null instead of throwing.
		_columnID = base.Columns["ID"];
		_columnRefCode = base.Columns["RefCode"];
		_columnEnvID = base.Columns["EnvID"];
		_columnTitle = base.Columns["Title"];
		_columnCostPrice = base.Columns["CostPrice"];
		_columnMinSalePrice = base.Columns["MinSalePrice"];
		_columnStock = base.Columns["Stock"];
		_columnCurrencyCode = base.Columns["CurrencyCode"];
		_columnVatPercent = base.Columns["VatPercent"];
		_columnActive = base.Columns["Active"];
		_columnListOnEbay = base.Columns["ListOnEbay"];
		_columnItemsInOpenOrders = base.Columns["ItemsInOpenOrders"];
		_columnActiveListedItems = base.Columns["ActiveListedItems"];
		_columnMatchCode = base.Columns["MatchCode"];
		_columnMinStock = base.Columns["MinStock"];
		_columnGroupDBID = base.Columns["GroupDBID"];
		_columnGroup2DBID = base.Columns["Group2DBID"];
		_columnError = base.Columns["Error"];
		_columnGroup3DBID = base.Columns["Group3DBID"];
		_columnIsVariation = base.Columns["IsVariation"];
		_columnVariationName = base.Columns["VariationName"];
		_columnParentStockItemDBID = base.Columns["ParentStockItemDBID"];
		_columnStockReserved = base.Columns["StockReserved"];
		_columnShippingCostsCategoryID = base.Columns["ShippingCostsCategoryID"];
		_columnSalesPrice = base.Columns["SalesPrice"];
		_columnLastModified = base.Columns["LastModified"];
		_columnStockUnderRun = base.Columns["StockUnderRun"];
		_columnActiveItems = base.Columns["ActiveItems"];
		_columnPicturesCount = base.Columns["PicturesCount"];
		_columnHasPartsList = base.Columns["HasPartsList"];
		_columnProductType = base.Columns["ProductType"];
		_columnVariationSpecificsCount = base.Columns["VariationSpecificsCount"];

		_fields = ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().GetTypedViewFields("VwStockItemsTypedView");
	}
	
	/// <summary>Clones this instance.</summary>
	/// <returns>A clone of this instance</returns>
	public override DataTable Clone()
	{
		VwStockItemsTypedView cloneToReturn = (VwStockItemsTypedView)base.Clone();
		// base.Clone copies the schema into a new table made by CreateInstance. InitMembers then
		// points the column fields at the clone's own columns. Without it, the accessors on the
		// clone would still refer to the columns of the table being cloned.
		cloneToReturn.InitMembers();
		return cloneToReturn;
	}

	/// <summary>Creates a new instance of the DataTable class.</summary>
	/// <returns>a new instance of a datatable with this schema.</returns>
	protected override DataTable CreateInstance()
	{
		// DataTable.Clone and Copy create the new table through this method. Returning the typed
		// class keeps the cast in Clone valid and gives the copy the same 32 columns.
		return new VwStockItemsTypedView();
	}

	#endregion

	#region Class Property Declarations

	/// <summary>Gets the custom properties hashtable per object containing the hashtables per field, containing custom properties. Properties in the first hashtable are related to the object itself, not to a field.</summary>
	public static Hashtable CustomProperties { get { return _customProperties;} }
	
	/// <summary>Gets the custom properties hashtable per field. Every field which has custom properties set have an entry in this hashtable. The value is the hashtable with the custom properties for that field.</summary>
	public static Hashtable FieldsCustomProperties { get { return _fieldsCustomProperties;} }

	/// <summary>Gets the custom properties hashtable per object containing the hashtables per field, containing custom properties. Properties in the first hashtable are related to the object itself, not to a field.</summary>
	[Browsable(false)]
	public virtual Hashtable CustomPropertiesOfType { get { return CustomProperties;} }
	
	/// <summary>Gets the custom properties hashtable per field. Every field which has custom properties set have an entry in this hashtable. The value is the hashtable with the custom properties for that field.</summary>
	[Browsable(false)]
	public virtual Hashtable FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
	
	/// <summary>Represents the column ID in the typed view.</summary>
	internal DataColumn IDColumn { get { return _columnID; } }
	/// <summary>Represents the column RefCode in the typed view.</summary>
	internal DataColumn RefCodeColumn { get { return _columnRefCode; } }
	/// <summary>Represents the column EnvID in the typed view.</summary>
	internal DataColumn EnvIDColumn { get { return _columnEnvID; } }
	/// <summary>Represents the column Title in the typed view.</summary>
	internal DataColumn TitleColumn { get { return _columnTitle; } }
	/// <summary>Represents the column CostPrice in the typed view.</summary>
	internal DataColumn CostPriceColumn { get { return _columnCostPrice; } }
	/// <summary>Represents the column MinSalePrice in the typed view.</summary>
	internal DataColumn MinSalePriceColumn { get { return _columnMinSalePrice; } }
	/// <summary>Represents the column Stock in the typed view.</summary>
	internal DataColumn StockColumn { get { return _columnStock; } }
	/// <summary>Represents the column CurrencyCode in the typed view.</summary>
	internal DataColumn CurrencyCodeColumn { get { return _columnCurrencyCode; } }
	/// <summary>Represents the column VatPercent in the typed view.</summary>
	internal DataColumn VatPercentColumn { get { return _columnVatPercent; } }
	/// <summary>Represents the column Active in the typed view.</summary>
	internal DataColumn ActiveColumn { get { return _columnActive; } }
	/// <summary>Represents the column ListOnEbay in the typed view.</summary>
	internal DataColumn ListOnEbayColumn { get { return _columnListOnEbay; } }
	/// <summary>Represents the column ItemsInOpenOrders in the typed view.</summary>
	internal DataColumn ItemsInOpenOrdersColumn { get { return _columnItemsInOpenOrders; } }
	/// <summary>Represents the column ActiveListedItems in the typed view.</summary>
	internal DataColumn ActiveListedItemsColumn { get { return _columnActiveListedItems; } }
	/// <summary>Represents the column MatchCode in the typed view.</summary>
	internal DataColumn MatchCodeColumn { get { return _columnMatchCode; } }
	/// <summary>Represents the column MinStock in the typed view.</summary>
	internal DataColumn MinStockColumn { get { return _columnMinStock; } }
	/// <summary>Represents the column GroupDBID in the typed view.</summary>
	internal DataColumn GroupDBIDColumn { get { return _columnGroupDBID; } }
	/// <summary>Represents the column Group2DBID in the typed view.</summary>
	internal DataColumn Group2DBIDColumn { get { return _columnGroup2DBID; } }
	/// <summary>Represents the column Error in the typed view.</summary>
	internal DataColumn ErrorColumn { get { return _columnError; } }
	/// <summary>Represents the column Group3DBID in the typed view.</summary>
	internal DataColumn Group3DBIDColumn { get { return _columnGroup3DBID; } }
	/// <summary>Represents the column IsVariation in the typed view.</summary>
	internal DataColumn IsVariationColumn { get { return _columnIsVariation; } }
	/// <summary>Represents the column VariationName in the typed view.</summary>
	internal DataColumn VariationNameColumn { get { return _columnVariationName; } }
	/// <summary>Represents the column ParentStockItemDBID in the typed view.</summary>
	internal DataColumn ParentStockItemDBIDColumn { get { return _columnParentStockItemDBID; } }
	/// <summary>Represents the column StockReserved in the typed view.</summary>
	internal DataColumn StockReservedColumn { get { return _columnStockReserved; } }
	/// <summary>Represents the column ShippingCostsCategoryID in the typed view.</summary>
	internal DataColumn ShippingCostsCategoryIDColumn { get { return _columnShippingCostsCategoryID; } }
	/// <summary>Represents the column SalesPrice in the typed view.</summary>
	internal DataColumn SalesPriceColumn { get { return _columnSalesPrice; } }
	/// <summary>Represents the column LastModified in the typed view.</summary>
	internal DataColumn LastModifiedColumn { get { return _columnLastModified; } }
	/// <summary>Represents the column StockUnderRun in the typed view.</summary>
	internal DataColumn StockUnderRunColumn { get { return _columnStockUnderRun; } }
	/// <summary>Represents the column ActiveItems in the typed view.</summary>
	internal DataColumn ActiveItemsColumn { get { return _columnActiveItems; } }
	/// <summary>Represents the column PicturesCount in the typed view.</summary>
	internal DataColumn PicturesCountColumn { get { return _columnPicturesCount; } }
	/// <summary>Represents the column HasPartsList in the typed view.</summary>
	internal DataColumn HasPartsListColumn { get { return _columnHasPartsList; } }
	/// <summary>Represents the column ProductType in the typed view.</summary>
	internal DataColumn ProductTypeColumn { get { return _columnProductType; } }
	/// <summary>Represents the column VariationSpecificsCount in the typed view.</summary>
	internal DataColumn VariationSpecificsCountColumn { get { return _columnVariationSpecificsCount; } }
	
	/// <summary>Gets the amount of rows in this typed view</summary>
	int ITypedView2.Count	{ get { return base.Count; } }

	#endregion
}
}
