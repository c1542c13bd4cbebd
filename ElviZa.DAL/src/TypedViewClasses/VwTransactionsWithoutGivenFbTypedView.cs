using System;
using System.Collections;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.TypedViewClasses;



namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>Strongly Typed DataTable for the view 'VwTransactionsWithoutGivenFb'.<br/><br/></summary>
	[Serializable]
	[System.ComponentModel.DesignerCategory("Code")]
	[ToolboxItem(true)]
	[DesignTimeVisible(true)]
	public class VwTransactionsWithoutGivenFbTypedView : TypedViewBase<VwTransactionsWithoutGivenFbRow>, ITypedView2, IOwnedDataSerializable
	{
		private DataColumn _columnID;
		private DataColumn _columnItemID;
		private DataColumn _columnTransactionID;
		private DataColumn _columnItemTitle;
		private DataColumn _columnCreatedDate;
		private DataColumn _columnApAppOrderId;
		private DataColumn _columnOrderNr;
		private DataColumn _columnTotalCost;
		private DataColumn _columnAmountPaid;
		private DataColumn _columnAppPaid;
		private DataColumn _columnEnvironmentID;
		private DataColumn _columnSiteID;
		private DataColumn _columnBuyerUserId;
		private DataColumn _columnDbUserID;
		private DataColumn _columnFeedbackLeft;
		private DataColumn _columnFeedbackReceived;
		private DataColumn _columnAppShipped;
		private DataColumn _columnDoNotLeaveFeedback;
		private DataColumn _columnSourceType;
		private IEntityFields2 _fields;
		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;

		#region Statics
		/// <summary>
		/// This count matches the 19 columns created in InitClass, rebound in InitMembers and
		/// registered in SetupCustomPropertyHashtables. Adding or removing a field means changing
		/// all four places together.
		/// </summary>
		private const int AmountOfFields = 19;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VwTransactionsWithoutGivenFbTypedView()
		{
			// This runs before the first instance is built and before any static member is read.
			// Because of that, CustomProperties and FieldsCustomProperties are never null when
			// accessed.
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary>Creates a new VwTransactionsWithoutGivenFbTypedView class</summary>
		public VwTransactionsWithoutGivenFbTypedView() : base("VwTransactionsWithoutGivenFb")
		{
			// InitClass builds the columns and loads the field metadata. A table made with this
			// constructor is usable straight away.
			InitClass();
		}

		/// <summary>Creates a new VwTransactionsWithoutGivenFbTypedView class</summary>
		/// <param name="info">The info object to deserialize from.</param>
		/// <param name="context">The context to deserialize from.</param>
		protected VwTransactionsWithoutGivenFbTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With no serialization optimization, the base deserializer restores the columns but
			// not these private references. InitMembers then rebinds them by name, and without it
			// every column accessor would return null.
			if (SerializationHelper.Optimization == SerializationOptimization.None)
			{
				InitMembers();
			}
		}

		/// <summary>Gets the IEntityFields2 object with the information about the Fields in this TypedView. This property is a read-only property.</summary>
		/// <returns>IEntityFields implementing EntityFields object with the Fields of this TypedView</returns>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			return _fields;
		}
		
		/// <summary> Returns a new DataTable object with the same schema as this collection. The new collection does not have any rows added and has the same
		/// collection name and namespace as this collection.</summary>
		/// <returns>a new DataTable instance which has the same schema as this collection. No rows will be added to this table.</returns>
		public override DataTable Clone() 
		{
			// base.Clone builds the copy via CreateInstance and copies the schema only, not the
			// rows.
			VwTransactionsWithoutGivenFbTypedView cloneToReturn = (VwTransactionsWithoutGivenFbTypedView)base.Clone();
			// The clone's private fields must refer to columns in its own Columns collection.
			// Otherwise its rows would index columns that belong to a different table.
			cloneToReturn.InitMembers();	// initializes the class members: fields and table column references.
			return cloneToReturn;
		}

		/// <summary>Creates a new DataRow LINQ object using the DataRowBuilder instance provided as parameter.</summary>
		/// <param name="rowBuilder">DataRow builder, provided by the .NET framework</param>
		/// <returns>new DataRow object</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder)
		{
			// This makes every row created by NewRow, Load or Fill the typed row class, so the
			// typed accessors are available on each one.
			return new VwTransactionsWithoutGivenFbRow(rowBuilder);
		}

		/// <summary>This static method is used for the CustomProperties property so the Constructor doesn't have to be run before use.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			// Each field gets its own new Hashtable. Sharing one instance would mean a property
			// set on one field shows up on all of them.
			Hashtable fieldHashtable = new Hashtable();
			
			// Hashtable.Add throws on a duplicate key. A repeated field name here would make the
			// static constructor fail, and then every use of the type would throw
			// TypeInitializationException.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ItemID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TransactionID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ItemTitle", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ApAppOrderId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("OrderNr", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TotalCost", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AmountPaid", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AppPaid", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BuyerUserId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DbUserID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("FeedbackLeft", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("FeedbackReceived", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AppShipped", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DoNotLeaveFeedback", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SourceType", fieldHashtable);
		}
		/// <summary>Initializes the class with empty data, as it is a new view.</summary>
		protected override void InitClass()
		{
			// The table name must stay equal to the view name passed to the base constructor. This
			// keeps the schema and serialized data consistent.
			TableName = "VwTransactionsWithoutGivenFb";
			// The first argument is the column name. InitMembers looks columns up by exactly this
			// string, so a rename must be made in both methods.
			_columnID = GeneralUtils.CreateTypedDataTableColumn("ID", @"ID", typeof(System.Int32), base.Columns);
			_columnItemID = GeneralUtils.CreateTypedDataTableColumn("ItemID", @"ItemID", typeof(System.String), base.Columns);
			_columnTransactionID = GeneralUtils.CreateTypedDataTableColumn("TransactionID", @"TransactionID", typeof(System.String), base.Columns);
			_columnItemTitle = GeneralUtils.CreateTypedDataTableColumn("ItemTitle", @"ItemTitle", typeof(System.String), base.Columns);
			_columnCreatedDate = GeneralUtils.CreateTypedDataTableColumn("CreatedDate", @"CreatedDate", typeof(System.DateTime), base.Columns);
			_columnApAppOrderId = GeneralUtils.CreateTypedDataTableColumn("ApAppOrderId", @"ApAppOrderId", typeof(System.Int32), base.Columns);
			_columnOrderNr = GeneralUtils.CreateTypedDataTableColumn("OrderNr", @"OrderNr", typeof(System.String), base.Columns);
			// TotalCost and AmountPaid are created as decimal columns. The row getters cast to
			// decimal, so changing the type here would make those casts throw.
			_columnTotalCost = GeneralUtils.CreateTypedDataTableColumn("TotalCost", @"TotalCost", typeof(System.Decimal), base.Columns);
			_columnAmountPaid = GeneralUtils.CreateTypedDataTableColumn("AmountPaid", @"AmountPaid", typeof(System.Decimal), base.Columns);
			_columnAppPaid = GeneralUtils.CreateTypedDataTableColumn("AppPaid", @"AppPaid", typeof(System.Boolean), base.Columns);
			_columnEnvironmentID = GeneralUtils.CreateTypedDataTableColumn("EnvironmentID", @"EnvironmentID", typeof(System.Int32), base.Columns);
			_columnSiteID = GeneralUtils.CreateTypedDataTableColumn("SiteID", @"SiteID", typeof(System.Int32), base.Columns);
			_columnBuyerUserId = GeneralUtils.CreateTypedDataTableColumn("BuyerUserId", @"BuyerUserId", typeof(System.String), base.Columns);
			_columnDbUserID = GeneralUtils.CreateTypedDataTableColumn("DbUserID", @"DbUserID", typeof(System.Int32), base.Columns);
			_columnFeedbackLeft = GeneralUtils.CreateTypedDataTableColumn("FeedbackLeft", @"FeedbackLeft", typeof(System.Int32), base.Columns);
			_columnFeedbackReceived = GeneralUtils.CreateTypedDataTableColumn("FeedbackReceived", @"FeedbackReceived", typeof(System.Int32), base.Columns);
			_columnAppShipped = GeneralUtils.CreateTypedDataTableColumn("AppShipped", @"AppShipped", typeof(System.Boolean), base.Columns);
			_columnDoNotLeaveFeedback = GeneralUtils.CreateTypedDataTableColumn("DoNotLeaveFeedback", @"DoNotLeaveFeedback", typeof(System.String), base.Columns);
			_columnSourceType = GeneralUtils.CreateTypedDataTableColumn("SourceType", @"SourceType", typeof(System.Int32), base.Columns);
			
			// Field metadata is looked up by the view type name as a string. A class rename
			// without changing this string breaks the lookup.
			_fields = ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwTransactionsWithoutGivenFbTypedView");

			// The hook is called only after all columns and _fields exist. Code that extends it
			// can therefore rely on them.
			OnInitialized();
		}
		/// <summary> Initializes the member datatables / columns</summary>
		private void InitMembers()
		{
			// The lookup is by column name and returns null if the name is missing. Each name must
			// match the one used in InitClass.
			_columnID = base.Columns["ID"];
			_columnItemID = base.Columns["ItemID"];
			_columnTransactionID = base.Columns["TransactionID"];
			_columnItemTitle = base.Columns["ItemTitle"];
			_columnCreatedDate = base.Columns["CreatedDate"];
			_columnApAppOrderId = base.Columns["ApAppOrderId"];
			_columnOrderNr = base.Columns["OrderNr"];
			_columnTotalCost = base.Columns["TotalCost"];
			_columnAmountPaid = base.Columns["AmountPaid"];
			_columnAppPaid = base.Columns["AppPaid"];
			_columnEnvironmentID = base.Columns["EnvironmentID"];
			_columnSiteID = base.Columns["SiteID"];
			_columnBuyerUserId = base.Columns["BuyerUserId"];
			_columnDbUserID = base.Columns["DbUserID"];
			_columnFeedbackLeft = base.Columns["FeedbackLeft"];
			_columnFeedbackReceived = base.Columns["FeedbackReceived"];
			_columnAppShipped = base.Columns["AppShipped"];
			_columnDoNotLeaveFeedback = base.Columns["DoNotLeaveFeedback"];
			_columnSourceType = base.Columns["SourceType"];

			// _fields is reloaded here as well as in InitClass. This means GetFieldsInfo also
			// works on clones and deserialized tables.
			_fields = ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwTransactionsWithoutGivenFbTypedView");
		}

		/// <summary> Creates a new instance of the DataTable class.</summary>
		/// <returns>a new instance of a datatable with this schema.</returns>
		protected override DataTable CreateInstance()
		{
			// This returns the concrete type, so Clone and Copy produce typed views and not a
			// plain DataTable. The cast in Clone depends on it.
			return new VwTransactionsWithoutGivenFbTypedView();
		}

		/// <summary>Gets a hashtable with custom properties. This property is a read only property.</summary>
		public static Hashtable CustomProperties
		{
			// The table is static and shared by every instance. A change made through one view is
			// seen by all views and all threads.
			get { return _customProperties;}
		}

		/// <summary>Gets a hashtable with per field (the key of the hashtable) a hashtable with custom properties for that field. One of the properties is 'friendly name'.
		/// This property is a read only property.</summary>
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType
		{
			// This is an instance-level route to the same static table and does not make a
			// per-instance copy.
			get { return VwTransactionsWithoutGivenFbTypedView.CustomProperties;}
		}

		/// <summary>Gets a hashtable with per field (the key of the hashtable) a hashtable with custom properties for that field. One of the properties is 'friendly name'.
		/// This property is a read only property.</summary>
		public static Hashtable FieldsCustomProperties
		{
			// The keys are the field names registered in SetupCustomPropertyHashtables. A name
			// that was not registered returns null.
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets a hashtable with per field (the key of the hashtable) a hashtable with custom properties for that field. One of the properties is 'friendly name'.
		/// This property is a read only property.</summary>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			get { return VwTransactionsWithoutGivenFbTypedView.FieldsCustomProperties;}
		}

		/// <summary>Returns the column object belonging to the TypedView field ID</summary>
		internal DataColumn IDColumn
		{
			get { return _columnID; }
		}
		/// <summary>Returns the column object belonging to the TypedView field ItemID</summary>
		internal DataColumn ItemIDColumn
		{
			get { return _columnItemID; }
		}
		/// <summary>Returns the column object belonging to the TypedView field TransactionID</summary>
		internal DataColumn TransactionIDColumn
		{
			get { return _columnTransactionID; }
		}
		/// <summary>Returns the column object belonging to the TypedView field ItemTitle</summary>
		internal DataColumn ItemTitleColumn
		{
			get { return _columnItemTitle; }
		}
		/// <summary>Returns the column object belonging to the TypedView field CreatedDate</summary>
		internal DataColumn CreatedDateColumn
		{
			get { return _columnCreatedDate; }
		}
		/// <summary>Returns the column object belonging to the TypedView field ApAppOrderId</summary>
		internal DataColumn ApAppOrderIdColumn
		{
			get { return _columnApAppOrderId; }
		}
		/// <summary>Returns the column object belonging to the TypedView field OrderNr</summary>
		internal DataColumn OrderNrColumn
		{
			get { return _columnOrderNr; }
		}
		/// <summary>Returns the column object belonging to the TypedView field TotalCost</summary>
		internal DataColumn TotalCostColumn
		{
			get { return _columnTotalCost; }
		}
		/// <summary>Returns the column object belonging to the TypedView field AmountPaid</summary>
		internal DataColumn AmountPaidColumn
		{
			get { return _columnAmountPaid; }
		}
		/// <summary>Returns the column object belonging to the TypedView field AppPaid</summary>
		internal DataColumn AppPaidColumn
		{
			get { return _columnAppPaid; }
		}
		/// <summary>Returns the column object belonging to the TypedView field EnvironmentID</summary>
		internal DataColumn EnvironmentIDColumn
		{
			get { return _columnEnvironmentID; }
		}
		/// <summary>Returns the column object belonging to the TypedView field SiteID</summary>
		internal DataColumn SiteIDColumn
		{
			get { return _columnSiteID; }
		}
		/// <summary>Returns the column object belonging to the TypedView field BuyerUserId</summary>
		internal DataColumn BuyerUserIdColumn
		{
			get { return _columnBuyerUserId; }
		}
		/// <summary>Returns the column object belonging to the TypedView field DbUserID</summary>
		internal DataColumn DbUserIDColumn
		{
			get { return _columnDbUserID; }
		}
		/// <summary>Returns the column object belonging to the TypedView field FeedbackLeft</summary>
		internal DataColumn FeedbackLeftColumn
		{
			get { return _columnFeedbackLeft; }
		}
		/// <summary>Returns the column object belonging to the TypedView field FeedbackReceived</summary>
		internal DataColumn FeedbackReceivedColumn
		{
			get { return _columnFeedbackReceived; }
		}
		/// <summary>Returns the column object belonging to the TypedView field AppShipped</summary>
		internal DataColumn AppShippedColumn
		{
			get { return _columnAppShipped; }
		}
		/// <summary>Returns the column object belonging to the TypedView field DoNotLeaveFeedback</summary>
		internal DataColumn DoNotLeaveFeedbackColumn
		{
			get { return _columnDoNotLeaveFeedback; }
		}
		/// <summary>Returns the column object belonging to the TypedView field SourceType</summary>
		internal DataColumn SourceTypeColumn
		{
			get { return _columnSourceType; }
		}

		/// <summary>Gets the amount of rows in this TypedView</summary>
		int ITypedView2.Count
		{
			// This is the number of rows currently in the table, exposed through the ITypedView2
			// interface.
			get { return base.Count; }
		}
	}
}
