///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.2
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////

using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>
	/// The typed view is a `DataTable` holding one row per transaction. Its column fields are
	/// cached for fast typed access and must be rebound whenever the columns are rebuilt by
	/// deserialization or cloning.
	/// </summary>
	[Serializable]
	[DesignerCategory("Code")]
	[ToolboxItem(true)]
	[DesignTimeVisible(true)]
    public class VwTransactionsTypedView : TypedViewBase<VwTransactionsRow>, ITypedView2, IOwnedDataSerializable
    {
	#region Class Member Declarations
		private DataColumn _columnID;
		private DataColumn _columnDbItemID;
		private DataColumn _columnTransactionID;
		private DataColumn _columnItemID;
		private DataColumn _columnItemTitle;
		private DataColumn _columnQuantityPurchased;
		private DataColumn _columnUserID;
		private DataColumn _columnAmountPaid;
		private DataColumn _columnAdjustAmount;
		private DataColumn _columnCurrency;
		private DataColumn _columnCreatedDate;
		private DataColumn _columnDbUserID;
		private DataColumn _columnEnvironmentID;
		private DataColumn _columnSiteID;
		private DataColumn _columnTransactionPrice;
		private DataColumn _columnOrderDbID;
		private DataColumn _columnEmail;
		private DataColumn _columnName;
		private DataColumn _columnFee;
		private DataColumn _columnListingFee;
		private DataColumn _columnCostPrice;
		private DataColumn _columnFeedbackLeft;
		private DataColumn _columnFeedbackReceived;
		private DataColumn _columnSourceType;
		private DataColumn _columnArchived;
		private DataColumn _columnStockItemDBID;
		private DataColumn _columnVatPercent;
		private DataColumn _columnVariant;
		private DataColumn _columnSku;
		private DataColumn _columnOrderPos;
		
		/// <summary>
		/// This holds the field metadata for the view. It is fetched again in `InitClass` and
		/// `InitMembers` and is not copied from the source table.
		/// </summary>
		private IEntityFields2 _fields;
		#endregion
		


		#region Custom Property Hashtables Setup

		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;
		#endregion


		#region Class Constants
		/// <summary>
		/// This count equals the number of columns created in `InitClass` (30) and has to be kept
		/// in step with it.
		/// </summary>
		private const int AmountOfFields = 30;
		#endregion
		

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this type
        /// is constructed.</summary>
		static VwTransactionsTypedView()
		{
			// The static constructor runs once per application domain, before the first instance
			// is created or a static member is used. Both custom property tables are therefore
			// shared by every instance of this view.
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
 		public VwTransactionsTypedView():base("VwTransactions")
		{
			InitClass();
		}

		
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected VwTransactionsTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Columns are only re-bound by name when serialization optimization is None. In that
			// mode the base constructor has already rebuilt the column collection from the stream,
			// so the cached `_column*` fields must be looked up again. Under any other
			// optimization setting this constructor leaves those fields and `_fields` unset.
			if(SerializationHelper.Optimization == SerializationOptimization.None)
			{
				// `OnInitialized` is not raised on this path, because `InitMembers` does not call
				// it. Only `InitClass` does.
				InitMembers();
			}
		}

		
		/// <summary>Gets the IEntityFields2 object for this typed list</summary>
		/// <returns>IEntityFields2 object</returns>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			// This returns the metadata fetched by `InitClass` or `InitMembers`. On a table
			// deserialized with an optimization other than None, this value is not set by the
			// constructor shown here.
			return _fields;
		}
		

		/// <summary>Creates a new DataRow object for this DataTable</summary>
		/// <param name="rowBuilder"></param>
		/// <returns>the new DataRow typed for this typed data table</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder) 
		{
			// Every row this table creates is a `VwTransactionsRow`. The base class relies on this
			// override to build typed rows.
			return new VwTransactionsRow(rowBuilder);
		}


        /// <summary>Initializes the hashtables for the typed view type and typed view field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These tables are created once and handed out directly by the static properties. Any
			// change a caller makes to them is seen by all instances.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			_customProperties.Add("Description", @"");
			// `Hashtable.Add` throws on a duplicate key. Registering a field name twice here would
			// fail inside the static constructor and make the whole type unusable.
			Hashtable fieldHashtable;
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("DbItemID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("TransactionID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ItemID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ItemTitle", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("QuantityPurchased", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("UserID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AmountPaid", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AdjustAmount", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Currency", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("DbUserID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("TransactionPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("OrderDbID", fieldHashtable);
			// `Email`, `Name`, `StockItemDBID`, `VatPercent`, `Variant` and `Sku` get an empty
			// table with no "Description" key. Reading that key for these fields returns null from
			// the `Hashtable` indexer rather than throwing.
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Email", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Fee", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ListingFee", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("CostPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("FeedbackLeft", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("FeedbackReceived", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("SourceType", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Archived", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StockItemDBID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("VatPercent", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Variant", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Sku", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("OrderPos", fieldHashtable);
		}

		/// <summary>Initializes the type by setting up the table adapter, table and fields.</summary>
 		protected override void InitClass()
		{
			// The order of the 30 columns below is the column order of the table, and it matches
			// `AmountOfFields`. Adding or removing a column means changing the constant,
			// `InitMembers`, the custom property setup and the column properties together.
			TableName = "VwTransactions";		
			_columnID = GeneralUtils.CreateTypedDataTableColumn("ID", @"ID", typeof(System.Int32), base.Columns);
			_columnDbItemID = GeneralUtils.CreateTypedDataTableColumn("DbItemID", @"DbItemID", typeof(System.Int32), base.Columns);
			_columnTransactionID = GeneralUtils.CreateTypedDataTableColumn("TransactionID", @"TransactionID", typeof(System.String), base.Columns);
			_columnItemID = GeneralUtils.CreateTypedDataTableColumn("ItemID", @"ItemID", typeof(System.String), base.Columns);
			_columnItemTitle = GeneralUtils.CreateTypedDataTableColumn("ItemTitle", @"ItemTitle", typeof(System.String), base.Columns);
			_columnQuantityPurchased = GeneralUtils.CreateTypedDataTableColumn("QuantityPurchased", @"QuantityPurchased", typeof(System.Int32), base.Columns);
			_columnUserID = GeneralUtils.CreateTypedDataTableColumn("UserID", @"UserID", typeof(System.String), base.Columns);
			_columnAmountPaid = GeneralUtils.CreateTypedDataTableColumn("AmountPaid", @"AmountPaid", typeof(System.Decimal), base.Columns);
			_columnAdjustAmount = GeneralUtils.CreateTypedDataTableColumn("AdjustAmount", @"AdjustAmount", typeof(System.Decimal), base.Columns);
			_columnCurrency = GeneralUtils.CreateTypedDataTableColumn("Currency", @"Currency", typeof(System.String), base.Columns);
			_columnCreatedDate = GeneralUtils.CreateTypedDataTableColumn("CreatedDate", @"CreatedDate", typeof(System.DateTime), base.Columns);
			_columnDbUserID = GeneralUtils.CreateTypedDataTableColumn("DbUserID", @"DbUserID", typeof(System.Int32), base.Columns);
			_columnEnvironmentID = GeneralUtils.CreateTypedDataTableColumn("EnvironmentID", @"EnvironmentID", typeof(System.Int32), base.Columns);
			_columnSiteID = GeneralUtils.CreateTypedDataTableColumn("SiteID", @"SiteID", typeof(System.Int32), base.Columns);
			_columnTransactionPrice = GeneralUtils.CreateTypedDataTableColumn("TransactionPrice", @"TransactionPrice", typeof(System.Decimal), base.Columns);
			_columnOrderDbID = GeneralUtils.CreateTypedDataTableColumn("OrderDbID", @"OrderDbID", typeof(System.Int32), base.Columns);
			_columnEmail = GeneralUtils.CreateTypedDataTableColumn("Email", @"Email", typeof(System.String), base.Columns);
			_columnName = GeneralUtils.CreateTypedDataTableColumn("Name", @"Name", typeof(System.String), base.Columns);
			_columnFee = GeneralUtils.CreateTypedDataTableColumn("Fee", @"Fee", typeof(System.Decimal), base.Columns);
			_columnListingFee = GeneralUtils.CreateTypedDataTableColumn("ListingFee", @"ListingFee", typeof(System.Decimal), base.Columns);
			_columnCostPrice = GeneralUtils.CreateTypedDataTableColumn("CostPrice", @"CostPrice", typeof(System.Decimal), base.Columns);
			_columnFeedbackLeft = GeneralUtils.CreateTypedDataTableColumn("FeedbackLeft", @"FeedbackLeft", typeof(System.Int32), base.Columns);
			_columnFeedbackReceived = GeneralUtils.CreateTypedDataTableColumn("FeedbackReceived", @"FeedbackReceived", typeof(System.Int32), base.Columns);
			_columnSourceType = GeneralUtils.CreateTypedDataTableColumn("SourceType", @"SourceType", typeof(System.Int32), base.Columns);
			// `Archived` is the only `Boolean` column. Like every column here, it can still hold
			// `DBNull` when the view returns null.
			_columnArchived = GeneralUtils.CreateTypedDataTableColumn("Archived", @"Archived", typeof(System.Boolean), base.Columns);
			_columnStockItemDBID = GeneralUtils.CreateTypedDataTableColumn("StockItemDBID", @"StockItemDBID", typeof(System.Int32), base.Columns);
			// `VatPercent` is stored as `Double`, while all money columns are `Decimal`.
			// Arithmetic mixing them needs an explicit conversion.
			_columnVatPercent = GeneralUtils.CreateTypedDataTableColumn("VatPercent", @"VatPercent", typeof(System.Double), base.Columns);
			_columnVariant = GeneralUtils.CreateTypedDataTableColumn("Variant", @"Variant", typeof(System.String), base.Columns);
			_columnSku = GeneralUtils.CreateTypedDataTableColumn("Sku", @"Sku", typeof(System.String), base.Columns);
			_columnOrderPos = GeneralUtils.CreateTypedDataTableColumn("OrderPos", @"OrderPos", typeof(System.Int32), base.Columns);
			
			// The field metadata is looked up by the typed view name, not by `TableName`. Renaming
			// the class or the view requires both names to stay in step with the provider.
			_fields = ModelInfoProviderSingleton.GetInstance().GetTypedViewFields("VwTransactionsTypedView");
			// This hook is raised only for tables built through this constructor path.
			// Deserialized instances and clones rebind their members without it.
			OnInitialized();
		}
		

        /// <summary>Initializes the member variables of the type.</summary>
		private void InitMembers()
		{
			// Each name must match exactly the name given to the column in `InitClass`. The string
			// indexer of a `DataColumnCollection` returns null for an unknown name rather than
			// throwing, so a misspelt name surfaces later as a null column.
			_columnID = base.Columns["ID"];
			_columnDbItemID = base.Columns["DbItemID"];
			_columnTransactionID = base.Columns["TransactionID"];
			_columnItemID = base.Columns["ItemID"];
			_columnItemTitle = base.Columns["ItemTitle"];
			_columnQuantityPurchased = base.Columns["QuantityPurchased"];
			_columnUserID = base.Columns["UserID"];
			_columnAmountPaid = base.Columns["AmountPaid"];
			_columnAdjustAmount = base.Columns["AdjustAmount"];
			_columnCurrency = base.Columns["Currency"];
			_columnCreatedDate = base.Columns["CreatedDate"];
			_columnDbUserID = base.Columns["DbUserID"];
			_columnEnvironmentID = base.Columns["EnvironmentID"];
			_columnSiteID = base.Columns["SiteID"];
			_columnTransactionPrice = base.Columns["TransactionPrice"];
			_columnOrderDbID = base.Columns["OrderDbID"];
			_columnEmail = base.Columns["Email"];
			_columnName = base.Columns["Name"];
			_columnFee = base.Columns["Fee"];
			_columnListingFee = base.Columns["ListingFee"];
			_columnCostPrice = base.Columns["CostPrice"];
			_columnFeedbackLeft = base.Columns["FeedbackLeft"];
			_columnFeedbackReceived = base.Columns["FeedbackReceived"];
			_columnSourceType = base.Columns["SourceType"];
			_columnArchived = base.Columns["Archived"];
			_columnStockItemDBID = base.Columns["StockItemDBID"];
			_columnVatPercent = base.Columns["VatPercent"];
			_columnVariant = base.Columns["Variant"];
			_columnSku = base.Columns["Sku"];
			_columnOrderPos = base.Columns["OrderPos"];
			
			// This key must match the typed view name registered with the model info provider, the
			// same key `InitClass` uses.
			_fields = ModelInfoProviderSingleton.GetInstance().GetTypedViewFields("VwTransactionsTypedView");
		}


		/// <summary>Clones this instance.</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone()
		{
			// The clone has the same column schema, but its cached `_column*` fields do not point
			// at its own columns. `InitMembers` rebinds them, so the typed column properties on
			// the clone refer to the clone's columns rather than this table's.
			VwTransactionsTypedView cloneToReturn = ((VwTransactionsTypedView)(base.Clone()));
			// Without this call, the clone's column properties would not refer to its own columns,
			// and `GetFieldsInfo` would not return the fields set up here.
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}
		

		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>a new instance of a datatable with this schema.</returns>
		protected override DataTable CreateInstance()
		{
			// The base cloning logic uses this to obtain an empty table of the same type. It goes
			// through the public constructor, so `InitClass` runs on the new instance.
			return new VwTransactionsTypedView();
		}


		#region Class Property Declarations

		/// <summary>Gets the hashtable with the custom properties of this typed list.</summary>
		public static Hashtable CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Gets the hashtable with the custom properties for the fields of this typed list. The hashtable contains per field (key) a hashtable with the custom properties for that field (value).</summary>
		public static Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the custom properties hashtable associated with the instance of this type</summary>
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType
		{
			// This instance property returns the same shared static table as `CustomProperties`.
			// It allows the custom properties to be reached through an instance, and derived types
			// may override it.
			get { return CustomProperties; }
		}


		/// <summary>Returns the fields custom properties hashtable associated with the instance of this type</summary>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			// This returns the shared per-field table. Each key is a field name and each value is
			// that field's own `Hashtable`.
			get { return FieldsCustomProperties; }
		}

		/// <summary>Represents the column ID in the typed view.</summary>
		internal DataColumn IDColumn
		{
			get { return _columnID; }
		}
		
		/// <summary>Represents the column DbItemID in the typed view.</summary>
		internal DataColumn DbItemIDColumn
		{
			get { return _columnDbItemID; }
		}
		
		/// <summary>Represents the column TransactionID in the typed view.</summary>
		internal DataColumn TransactionIDColumn
		{
			get { return _columnTransactionID; }
		}
		
		/// <summary>Represents the column ItemID in the typed view.</summary>
		internal DataColumn ItemIDColumn
		{
			get { return _columnItemID; }
		}
		
		/// <summary>Represents the column ItemTitle in the typed view.</summary>
		internal DataColumn ItemTitleColumn
		{
			get { return _columnItemTitle; }
		}
		
		/// <summary>Represents the column QuantityPurchased in the typed view.</summary>
		internal DataColumn QuantityPurchasedColumn
		{
			get { return _columnQuantityPurchased; }
		}
		
		/// <summary>Represents the column UserID in the typed view.</summary>
		internal DataColumn UserIDColumn
		{
			get { return _columnUserID; }
		}
		
		/// <summary>Represents the column AmountPaid in the typed view.</summary>
		internal DataColumn AmountPaidColumn
		{
			get { return _columnAmountPaid; }
		}
		
		/// <summary>Represents the column AdjustAmount in the typed view.</summary>
		internal DataColumn AdjustAmountColumn
		{
			get { return _columnAdjustAmount; }
		}
		
		/// <summary>Represents the column Currency in the typed view.</summary>
		internal DataColumn CurrencyColumn
		{
			get { return _columnCurrency; }
		}
		
		/// <summary>Represents the column CreatedDate in the typed view.</summary>
		internal DataColumn CreatedDateColumn
		{
			get { return _columnCreatedDate; }
		}
		
		/// <summary>Represents the column DbUserID in the typed view.</summary>
		internal DataColumn DbUserIDColumn
		{
			get { return _columnDbUserID; }
		}
		
		/// <summary>Represents the column EnvironmentID in the typed view.</summary>
		internal DataColumn EnvironmentIDColumn
		{
			get { return _columnEnvironmentID; }
		}
		
		/// <summary>Represents the column SiteID in the typed view.</summary>
		internal DataColumn SiteIDColumn
		{
			get { return _columnSiteID; }
		}
		
		/// <summary>Represents the column TransactionPrice in the typed view.</summary>
		internal DataColumn TransactionPriceColumn
		{
			get { return _columnTransactionPrice; }
		}
		
		/// <summary>Represents the column OrderDbID in the typed view.</summary>
		internal DataColumn OrderDbIDColumn
		{
			get { return _columnOrderDbID; }
		}
		
		/// <summary>Represents the column Email in the typed view.</summary>
		internal DataColumn EmailColumn
		{
			get { return _columnEmail; }
		}
		
		/// <summary>Represents the column Name in the typed view.</summary>
		internal DataColumn NameColumn
		{
			get { return _columnName; }
		}
		
		/// <summary>Represents the column Fee in the typed view.</summary>
		internal DataColumn FeeColumn
		{
			get { return _columnFee; }
		}
		
		/// <summary>Represents the column ListingFee in the typed view.</summary>
		internal DataColumn ListingFeeColumn
		{
			get { return _columnListingFee; }
		}
		
		/// <summary>Represents the column CostPrice in the typed view.</summary>
		internal DataColumn CostPriceColumn
		{
			get { return _columnCostPrice; }
		}
		
		/// <summary>Represents the column FeedbackLeft in the typed view.</summary>
		internal DataColumn FeedbackLeftColumn
		{
			get { return _columnFeedbackLeft; }
		}
		
		/// <summary>Represents the column FeedbackReceived in the typed view.</summary>
		internal DataColumn FeedbackReceivedColumn
		{
			get { return _columnFeedbackReceived; }
		}
		
		/// <summary>Represents the column SourceType in the typed view.</summary>
		internal DataColumn SourceTypeColumn
		{
			get { return _columnSourceType; }
		}
		
		/// <summary>Represents the column Archived in the typed view.</summary>
		internal DataColumn ArchivedColumn
		{
			get { return _columnArchived; }
		}
		
		/// <summary>Represents the column StockItemDBID in the typed view.</summary>
		internal DataColumn StockItemDBIDColumn
		{
			get { return _columnStockItemDBID; }
		}
		
		/// <summary>Represents the column VatPercent in the typed view.</summary>
		internal DataColumn VatPercentColumn
		{
			get { return _columnVatPercent; }
		}
		
		/// <summary>Represents the column Variant in the typed view.</summary>
		internal DataColumn VariantColumn
		{
			get { return _columnVariant; }
		}
		
		/// <summary>Represents the column Sku in the typed view.</summary>
		internal DataColumn SkuColumn
		{
			get { return _columnSku; }
		}

		/// <summary>Represents the column OrderPos in the typed view.</summary>
		internal DataColumn OrderPosColumn
		{
			get { return _columnOrderPos; }
		}
		
		/// <summary>
		/// This is an explicit interface implementation. It reports the row count from the base
		/// class and is visible only through `ITypedView2`.
		/// </summary>
		int ITypedView2.Count
		{
			get
			{
				return base.Count;
			}
		}
		#endregion
	}
}
