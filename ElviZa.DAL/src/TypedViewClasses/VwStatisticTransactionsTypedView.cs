using System;
using System.Data;
using System.Data.SqlTypes;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;
namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>Database Views based TypedView design-time supporting class. Represents a Database View as a strong typed view populated real-time from the database.</summary>
	/// <remarks>Netfx version only</remarks>
	[Serializable, ToolboxItem(true), DesignTimeVisible(true), DesignerCategory("Code")]
	public class VwStatisticTransactionsTypedView : TypedViewBase<VwStatisticTransactionsRow>, ITypedView2, IOwnedDataSerializable
	{
		// column fields
		private System.Data.DataColumn _columnTitle;
		private System.Data.DataColumn _columnSku;
		private System.Data.DataColumn _columnQuantityPurchased;
		private System.Data.DataColumn _columnTransactionPrice;
		private System.Data.DataColumn _columnCreatedDate;
		private System.Data.DataColumn _columnHour;
		private System.Data.DataColumn _columnMonth;
		private System.Data.DataColumn _columnYear;
		private System.Data.DataColumn _columnYearMonth;
		private System.Data.DataColumn _columnKW;
		private System.Data.DataColumn _columnYearKW;
		private System.Data.DataColumn _columnDayOfWeek;
		private System.Data.DataColumn _columnListingType;
		private System.Data.DataColumn _columnFee;
		private System.Data.DataColumn _columnListingFee;
		private System.Data.DataColumn _columnCostPrice;
		private System.Data.DataColumn _columnEBayTotalFees;
		private System.Data.DataColumn _columnProfit;
		private System.Data.DataColumn _columnProfitShippingCosts;
		private System.Data.DataColumn _columnStockItemRefCode;
		private System.Data.DataColumn _columnStockItemTitle;
		private System.Data.DataColumn _columnDummy1;
		private System.Data.DataColumn _columnBidCount;
		private System.Data.DataColumn _columnWatchCount;
		private System.Data.DataColumn _columnCurrencyCode;
		private System.Data.DataColumn _columnTransactionDBID;
		private System.Data.DataColumn _columnDummy2;
		private System.Data.DataColumn _columnDummy3;
		private System.Data.DataColumn _columnEnvironmentID;
		private System.Data.DataColumn _columnDbUserID;
		private System.Data.DataColumn _columnListingFeeUnsoldItem;
		private System.Data.DataColumn _columnListingFeeOfCanceledItems;
		private IEntityFields2 _fields;
		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;
		/// <summary>
		/// Must equal the number of columns created in InitClass and rebound in InitMembers, which
		/// is 32.
		/// </summary>
		private const int AmountOfFields = 32;

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this typed view class is created.
		/// </summary>
		static VwStatisticTransactionsTypedView()
		{
			// The custom property tables are static and shared by every instance, so they must
			// exist before any instance or the static CustomProperties and FieldsCustomProperties
			// getters are used; a change made through one instance's table is seen by all of them.
			SetupCustomPropertyHashtables();
		}
	
		/// <summary>Creates a new instance of the VwStatisticTransactionsTypedView class</summary>
		public VwStatisticTransactionsTypedView() : base("VwStatisticTransactions")
		{
			InitClass();
		}
		
		/// <summary>Initializes a new instance of the <see cref="VwStatisticTransactionsTypedView"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Must be present for .NET Remoting / .NET 1.x Serialization</remarks>
		protected VwStatisticTransactionsTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With serialization optimization off, the base constructor restores the columns from
			// the stream but not these column fields, so InitMembers rebinds them by name; with
			// any other setting this constructor leaves the fields unset and relies on the base
			// type to fill the table.
			if(SerializationHelper.Optimization == SerializationOptimization.None)
			{
				// InitMembers looks each column up by name rather than creating it, so every name
				// it uses must match the names given in InitClass; a lookup that misses leaves its
				// field null instead of failing here.
				this.InitMembers();
			}
		}
		
		/// <summary>Returns an IEntityFields2 object which is a meta-data object of this typed view and contains information about the fields of this typed view, and in an.NET 2.0 scenario, contains more information</summary>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			// Returns the meta-data set in InitClass or InitMembers; after deserialization with an
			// optimization setting other than None, this field is not assigned by the constructor
			// shown.
			return _fields;
		}
		
		/// <summary>Creates a new, empty row object and returns it. Used by the DataTable base class.</summary>
		/// <param name="rowBuilder">Row builder object to use when building the row</param>
		/// <returns>A new, empty row object</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder)
		{
			// The DataTable base calls this for every new row, so each row of this table is a
			// VwStatisticTransactionsRow bound to the column fields above.
			return new VwStatisticTransactionsRow(rowBuilder);
		}
		
		/// <summary>Initializes hashtables for the typed view type and typed view field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field name is added once with Add, which throws on a duplicate key, so a field
			// name listed twice makes the static constructor fail and the type unusable.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable;
			// The type-level Description is an empty string; consumers reading it get a value, not
			// null.
			_customProperties.Add("Description", @"");
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Title", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Sku", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("QuantityPurchased", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("TransactionPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Hour", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Month", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Year", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("YearMonth", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("KW", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("YearKW", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("DayOfWeek", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("ListingType", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Fee", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("ListingFee", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("CostPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("EBayTotalFees", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Profit", fieldHashtable);
			fieldHashtable = new Hashtable();
			// Unlike the other fields, ProfitShippingCosts gets an empty property table with no
			// Description entry, so looking that key up for this field yields null.
			_fieldsCustomProperties.Add("ProfitShippingCosts", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("StockItemRefCode", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("StockItemTitle", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Dummy1", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("BidCount", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("WatchCount", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("CurrencyCode", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("TransactionDBID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Dummy2", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Dummy3", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("DbUserID", fieldHashtable);
			fieldHashtable = new Hashtable();
			// ListingFeeUnsoldItem and ListingFeeOfCanceledItems also get property tables without
			// a Description entry.
			_fieldsCustomProperties.Add("ListingFeeUnsoldItem", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ListingFeeOfCanceledItems", fieldHashtable);
		}
		
		/// <summary>Creates the columns of this typed view and loads its field meta-data. Called by constructors</summary>
		protected override void InitClass()
		{
			TableName = "VwStatisticTransactions";
			// Each column is added to the table in this order, so column ordinals follow this
			// sequence; the 32 columns created here match AmountOfFields, and adding or removing
			// one means updating that constant, InitMembers, the property tables and the row type
			// together.
			_columnTitle = GeneralUtils.CreateTypedDataTableColumn("Title", "Title", typeof(System.String), base.Columns);
			_columnSku = GeneralUtils.CreateTypedDataTableColumn("Sku", "Sku", typeof(System.String), base.Columns);
			_columnQuantityPurchased = GeneralUtils.CreateTypedDataTableColumn("QuantityPurchased", "QuantityPurchased", typeof(System.Int32), base.Columns);
			_columnTransactionPrice = GeneralUtils.CreateTypedDataTableColumn("TransactionPrice", "TransactionPrice", typeof(System.Decimal), base.Columns);
			_columnCreatedDate = GeneralUtils.CreateTypedDataTableColumn("CreatedDate", "CreatedDate", typeof(System.DateTime), base.Columns);
			_columnHour = GeneralUtils.CreateTypedDataTableColumn("Hour", "Hour", typeof(System.String), base.Columns);
			_columnMonth = GeneralUtils.CreateTypedDataTableColumn("Month", "Month", typeof(System.String), base.Columns);
			_columnYear = GeneralUtils.CreateTypedDataTableColumn("Year", "Year", typeof(System.String), base.Columns);
			_columnYearMonth = GeneralUtils.CreateTypedDataTableColumn("YearMonth", "YearMonth", typeof(System.String), base.Columns);
			_columnKW = GeneralUtils.CreateTypedDataTableColumn("KW", "KW", typeof(System.String), base.Columns);
			_columnYearKW = GeneralUtils.CreateTypedDataTableColumn("YearKW", "YearKW", typeof(System.String), base.Columns);
			_columnDayOfWeek = GeneralUtils.CreateTypedDataTableColumn("DayOfWeek", "DayOfWeek", typeof(System.String), base.Columns);
			_columnListingType = GeneralUtils.CreateTypedDataTableColumn("ListingType", "ListingType", typeof(System.String), base.Columns);
			_columnFee = GeneralUtils.CreateTypedDataTableColumn("Fee", "Fee", typeof(System.Decimal), base.Columns);
			_columnListingFee = GeneralUtils.CreateTypedDataTableColumn("ListingFee", "ListingFee", typeof(System.Decimal), base.Columns);
			_columnCostPrice = GeneralUtils.CreateTypedDataTableColumn("CostPrice", "CostPrice", typeof(System.Decimal), base.Columns);
			_columnEBayTotalFees = GeneralUtils.CreateTypedDataTableColumn("EBayTotalFees", "EBayTotalFees", typeof(System.Decimal), base.Columns);
			_columnProfit = GeneralUtils.CreateTypedDataTableColumn("Profit", "Profit", typeof(System.Decimal), base.Columns);
			_columnProfitShippingCosts = GeneralUtils.CreateTypedDataTableColumn("ProfitShippingCosts", "ProfitShippingCosts", typeof(System.Decimal), base.Columns);
			_columnStockItemRefCode = GeneralUtils.CreateTypedDataTableColumn("StockItemRefCode", "StockItemRefCode", typeof(System.String), base.Columns);
			_columnStockItemTitle = GeneralUtils.CreateTypedDataTableColumn("StockItemTitle", "StockItemTitle", typeof(System.String), base.Columns);
			_columnDummy1 = GeneralUtils.CreateTypedDataTableColumn("Dummy1", "Dummy1", typeof(System.String), base.Columns);
			_columnBidCount = GeneralUtils.CreateTypedDataTableColumn("BidCount", "BidCount", typeof(System.Int32), base.Columns);
			_columnWatchCount = GeneralUtils.CreateTypedDataTableColumn("WatchCount", "WatchCount", typeof(System.Int32), base.Columns);
			_columnCurrencyCode = GeneralUtils.CreateTypedDataTableColumn("CurrencyCode", "CurrencyCode", typeof(System.String), base.Columns);
			_columnTransactionDBID = GeneralUtils.CreateTypedDataTableColumn("TransactionDBID", "TransactionDBID", typeof(System.Int32), base.Columns);
			_columnDummy2 = GeneralUtils.CreateTypedDataTableColumn("Dummy2", "Dummy2", typeof(System.String), base.Columns);
			_columnDummy3 = GeneralUtils.CreateTypedDataTableColumn("Dummy3", "Dummy3", typeof(System.String), base.Columns);
			_columnEnvironmentID = GeneralUtils.CreateTypedDataTableColumn("EnvironmentID", "EnvironmentID", typeof(System.Int32), base.Columns);
			_columnDbUserID = GeneralUtils.CreateTypedDataTableColumn("DbUserID", "DbUserID", typeof(System.Int32), base.Columns);
			_columnListingFeeUnsoldItem = GeneralUtils.CreateTypedDataTableColumn("ListingFeeUnsoldItem", "ListingFeeUnsoldItem", typeof(System.Decimal), base.Columns);
			_columnListingFeeOfCanceledItems = GeneralUtils.CreateTypedDataTableColumn("ListingFeeOfCanceledItems", "ListingFeeOfCanceledItems", typeof(System.Decimal), base.Columns);
			// The field meta-data is fetched by the typed view name, so renaming this class
			// without renaming the registered typed view breaks the lookup; InitMembers uses the
			// same name and must be changed with it.
			_fields = ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwStatisticTransactionsTypedView");
			// The initialized hook runs only after every column and the field meta-data are in
			// place, so code hooked in there can rely on all of them.
			OnInitialized();
		}

		/// <summary>Initializes member variables/references to other objects</summary>
		private void InitMembers()
		{
			_columnTitle = base.Columns["Title"];
			_columnSku = base.Columns["Sku"];
			_columnQuantityPurchased = base.Columns["QuantityPurchased"];
			_columnTransactionPrice = base.Columns["TransactionPrice"];
			_columnCreatedDate = base.Columns["CreatedDate"];
			_columnHour = base.Columns["Hour"];
			_columnMonth = base.Columns["Month"];
			_columnYear = base.Columns["Year"];
			_columnYearMonth = base.Columns["YearMonth"];
			_columnKW = base.Columns["KW"];
			_columnYearKW = base.Columns["YearKW"];
			_columnDayOfWeek = base.Columns["DayOfWeek"];
			_columnListingType = base.Columns["ListingType"];
			_columnFee = base.Columns["Fee"];
			_columnListingFee = base.Columns["ListingFee"];
			_columnCostPrice = base.Columns["CostPrice"];
			_columnEBayTotalFees = base.Columns["EBayTotalFees"];
			_columnProfit = base.Columns["Profit"];
			_columnProfitShippingCosts = base.Columns["ProfitShippingCosts"];
			_columnStockItemRefCode = base.Columns["StockItemRefCode"];
			_columnStockItemTitle = base.Columns["StockItemTitle"];
			_columnDummy1 = base.Columns["Dummy1"];
			_columnBidCount = base.Columns["BidCount"];
			_columnWatchCount = base.Columns["WatchCount"];
			_columnCurrencyCode = base.Columns["CurrencyCode"];
			_columnTransactionDBID = base.Columns["TransactionDBID"];
			_columnDummy2 = base.Columns["Dummy2"];
			_columnDummy3 = base.Columns["Dummy3"];
			_columnEnvironmentID = base.Columns["EnvironmentID"];
			_columnDbUserID = base.Columns["DbUserID"];
			_columnListingFeeUnsoldItem = base.Columns["ListingFeeUnsoldItem"];
			_columnListingFeeOfCanceledItems = base.Columns["ListingFeeOfCanceledItems"];
			_fields = ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwStatisticTransactionsTypedView");
		}
		/// <summary>Clones this instance.</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone() 
		{
			VwStatisticTransactionsTypedView cloneToReturn = (VwStatisticTransactionsTypedView)base.Clone();
			// The base Clone builds a new table through CreateInstance and copies the schema, but
			// the column fields of the copy would still point at nothing useful, so they are
			// rebound by name to the clone's own columns before it is returned.
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}
		
		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>a new instance of a datatable with this schema.</returns>
		protected override DataTable CreateInstance() 
		{
			// Returning this concrete type keeps base Clone and copy operations producing a typed
			// view with rows built by NewRowFromBuilder rather than a plain DataTable.
			return new VwStatisticTransactionsTypedView();
		}
		
		/// <summary>Gets the custom properties hashtable, which contains custom properties for this TypedView type.</summary>
		public static Hashtable CustomProperties 
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable of this instance, which contains custom properties for this TypedView type.</summary>
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType 
		{
			// Instance access to the shared static table, for callers that only hold an instance.
			get { return CustomProperties;}
		}
		
		/// <summary>Gets the custom field propertieshashtable, containing the custom properties for the fields of this typed view.</summary>
		public static Hashtable FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom field propertieshashtable of this instance, containing the custom properties for the fields of this typed view.</summary>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType 
		{
			// Instance access to the shared static per-field table, keyed by field name.
			get { return FieldsCustomProperties;}
		}



		/// <summary>Returns the column object belonging to the TypedView field Title<br/><br/></summary>
		internal DataColumn TitleColumn
		{
			get { return _columnTitle;}
		}
		/// <summary>Returns the column object belonging to the TypedView field Sku<br/><br/></summary>
		internal DataColumn SkuColumn
		{
			get { return _columnSku;}
		}
		/// <summary>Returns the column object belonging to the TypedView field QuantityPurchased<br/><br/></summary>
		internal DataColumn QuantityPurchasedColumn
		{
			get { return _columnQuantityPurchased;}
		}
		/// <summary>Returns the column object belonging to the TypedView field TransactionPrice<br/><br/></summary>
		internal DataColumn TransactionPriceColumn
		{
			get { return _columnTransactionPrice;}
		}
		/// <summary>Returns the column object belonging to the TypedView field CreatedDate<br/><br/></summary>
		internal DataColumn CreatedDateColumn
		{
			get { return _columnCreatedDate;}
		}
		/// <summary>Returns the column object belonging to the TypedView field Hour<br/><br/></summary>
		internal DataColumn HourColumn
		{
			get { return _columnHour;}
		}
		/// <summary>Returns the column object belonging to the TypedView field Month<br/><br/></summary>
		internal DataColumn MonthColumn
		{
			get { return _columnMonth;}
		}
		/// <summary>Returns the column object belonging to the TypedView field Year<br/><br/></summary>
		internal DataColumn YearColumn
		{
			get { return _columnYear;}
		}
		/// <summary>Returns the column object belonging to the TypedView field YearMonth<br/><br/></summary>
		internal DataColumn YearMonthColumn
		{
			get { return _columnYearMonth;}
		}
		/// <summary>Returns the column object belonging to the TypedView field KW<br/><br/></summary>
		internal DataColumn KWColumn
		{
			get { return _columnKW;}
		}
		/// <summary>Returns the column object belonging to the TypedView field YearKW<br/><br/></summary>
		internal DataColumn YearKWColumn
		{
			get { return _columnYearKW;}
		}
		/// <summary>Returns the column object belonging to the TypedView field DayOfWeek<br/><br/></summary>
		internal DataColumn DayOfWeekColumn
		{
			get { return _columnDayOfWeek;}
		}
		/// <summary>Returns the column object belonging to the TypedView field ListingType<br/><br/></summary>
		internal DataColumn ListingTypeColumn
		{
			get { return _columnListingType;}
		}
		/// <summary>Returns the column object belonging to the TypedView field Fee<br/><br/></summary>
		internal DataColumn FeeColumn
		{
			get { return _columnFee;}
		}
		/// <summary>Returns the column object belonging to the TypedView field ListingFee<br/><br/></summary>
		internal DataColumn ListingFeeColumn
		{
			get { return _columnListingFee;}
		}
		/// <summary>Returns the column object belonging to the TypedView field CostPrice<br/><br/></summary>
		internal DataColumn CostPriceColumn
		{
			get { return _columnCostPrice;}
		}
		/// <summary>Returns the column object belonging to the TypedView field EBayTotalFees<br/><br/></summary>
		internal DataColumn EBayTotalFeesColumn
		{
			get { return _columnEBayTotalFees;}
		}
		/// <summary>Returns the column object belonging to the TypedView field Profit<br/><br/></summary>
		internal DataColumn ProfitColumn
		{
			get { return _columnProfit;}
		}
		/// <summary>Returns the column object belonging to the TypedView field ProfitShippingCosts<br/><br/></summary>
		internal DataColumn ProfitShippingCostsColumn
		{
			get { return _columnProfitShippingCosts;}
		}
		/// <summary>Returns the column object belonging to the TypedView field StockItemRefCode<br/><br/></summary>
		internal DataColumn StockItemRefCodeColumn
		{
			get { return _columnStockItemRefCode;}
		}
		/// <summary>Returns the column object belonging to the TypedView field StockItemTitle<br/><br/></summary>
		internal DataColumn StockItemTitleColumn
		{
			get { return _columnStockItemTitle;}
		}
		/// <summary>Returns the column object belonging to the TypedView field Dummy1<br/><br/></summary>
		internal DataColumn Dummy1Column
		{
			get { return _columnDummy1;}
		}
		/// <summary>Returns the column object belonging to the TypedView field BidCount<br/><br/></summary>
		internal DataColumn BidCountColumn
		{
			get { return _columnBidCount;}
		}
		/// <summary>Returns the column object belonging to the TypedView field WatchCount<br/><br/></summary>
		internal DataColumn WatchCountColumn
		{
			get { return _columnWatchCount;}
		}
		/// <summary>Returns the column object belonging to the TypedView field CurrencyCode<br/><br/></summary>
		internal DataColumn CurrencyCodeColumn
		{
			get { return _columnCurrencyCode;}
		}
		/// <summary>Returns the column object belonging to the TypedView field TransactionDBID<br/><br/></summary>
		internal DataColumn TransactionDBIDColumn
		{
			get { return _columnTransactionDBID;}
		}
		/// <summary>Returns the column object belonging to the TypedView field Dummy2<br/><br/></summary>
		internal DataColumn Dummy2Column
		{
			get { return _columnDummy2;}
		}
		/// <summary>Returns the column object belonging to the TypedView field Dummy3<br/><br/></summary>
		internal DataColumn Dummy3Column
		{
			get { return _columnDummy3;}
		}
		/// <summary>Returns the column object belonging to the TypedView field EnvironmentID<br/><br/></summary>
		internal DataColumn EnvironmentIDColumn
		{
			get { return _columnEnvironmentID;}
		}
		/// <summary>Returns the column object belonging to the TypedView field DbUserID<br/><br/></summary>
		internal DataColumn DbUserIDColumn
		{
			get { return _columnDbUserID;}
		}
		/// <summary>Returns the column object belonging to the TypedView field ListingFeeUnsoldItem<br/><br/></summary>
		internal DataColumn ListingFeeUnsoldItemColumn
		{
			get { return _columnListingFeeUnsoldItem;}
		}
		/// <summary>Returns the column object belonging to the TypedView field ListingFeeOfCanceledItems<br/><br/></summary>
		internal DataColumn ListingFeeOfCanceledItemsColumn
		{
			get { return _columnListingFeeOfCanceledItems;}
		}
		/// <summary>The number of rows in this typed view.</summary>
		int ITypedView2.Count
		{
			// Reports the row count kept by the base class, so an empty view gives zero.
			get { return base.Count; }
		}
	}
}
