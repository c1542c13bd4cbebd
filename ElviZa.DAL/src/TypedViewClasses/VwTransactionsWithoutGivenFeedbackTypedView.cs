namespace ElviZa.DAL.TypedViewClasses
{
	using System;
	using System.ComponentModel;
	using System.Data;
	

	/// <summary>Typed datatable for the view 'vwTransactionsWithoutGivenFeedback'.<br/><br/></summary>
	[Serializable, ToolboxItem(true), DesignTimeVisible(true), DesignerCategory("Code")]
	public class VwTransactionsWithoutGivenFeedbackTypedView : DataTable, System.Collections.IEnumerable, SD.LLBLGen.Pro.ORMSupportClasses.ITypedView2
	{
		/// <summary>
		/// Number of columns that InitClass builds. Keep it in step with the column fields below
		/// when a view column is added or removed.
		/// </summary>
		private const int AmountOfFields = 17;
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

		/// <summary>
		/// Set only by InitClass, which runs in the public constructor. An instance built through
		/// the serialization constructor leaves this null.
		/// </summary>
		private SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 _fields;
		/// <summary>
		/// Static, so a single pair of tables is shared by every instance of this view. They are
		/// filled once by the static constructor.
		/// </summary>
		private static System.Collections.Hashtable	_customProperties;
		private static System.Collections.Hashtable	_fieldsCustomProperties;

		#region Class Constructor

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static VwTransactionsWithoutGivenFeedbackTypedView()
		{
			// The runtime runs this before the first use of the type, so CustomProperties and
			// FieldsCustomProperties are already filled when any instance or static accessor reads
			// them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="VwTransactionsWithoutGivenFeedbackTypedView"/> class.</summary>
		public VwTransactionsWithoutGivenFeedbackTypedView() : base("VwTransactionsWithoutGivenFeedback")
		{
			// Builds all seventeen columns and the ORM field list. Rows created before this call
			// would have no typed columns to read.
			InitClass();
		}

		/// <summary>Initializes a new instance of the <see cref="VwTransactionsWithoutGivenFeedbackTypedView"/> class.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		protected VwTransactionsWithoutGivenFeedbackTypedView(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
			// The base constructor has already restored the columns from the stream. InitMembers
			// only rebinds the fields to them by name, because calling InitClass here would add
			// columns with duplicate names and throw. _fields is not rebuilt on this path.
			InitMembers();
		}
		#endregion

		/// <summary>Gets the fields object of this typed view.</summary>
		public SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 GetFieldsInfo()
		{
			// Returns null on an instance made by the serialization constructor, since only
			// InitClass assigns _fields.
			return _fields;
		}
		
		/// <summary>Returns an enumerator to enumerate the datarows of this typed datatable.</summary>
		/// <returns>enumerator object</returns>
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Yields the rows in table order as plain objects. Because of NewRowFromBuilder, each
			// one can be cast to VwTransactionsWithoutGivenFeedbackRow.
			return this.Rows.GetEnumerator();
		}
		
		/// <summary>Creates a new DataRow instance.</summary>
		/// <param name="rowBuilder">DataRow builder.</param>
		/// <returns>the newly created DataRow instance.</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder)
		{
			// Every row the table creates comes through here. This is what lets the indexer and
			// the enumerator cast rows to the typed row without failing.
			return new VwTransactionsWithoutGivenFeedbackRow(rowBuilder);
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Keys in the field table must match the column names used in InitClass. Hashtable.Add
			// throws on a duplicate key, and a throw here would fail the static constructor and
			// make the type unusable.
			_customProperties = new System.Collections.Hashtable();
			_fieldsCustomProperties = new System.Collections.Hashtable();
			_customProperties.Add("Description", @"");
			// Each field gets its own hashtable instance. Reusing one would make every field share
			// the same properties.
			System.Collections.Hashtable fieldHashtable;
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ItemID", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("TransactionID", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ItemTitle", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ApAppOrderId", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("OrderNr", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("TotalCost", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AmountPaid", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AppPaid", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("BuyerUserId", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("DbUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("FeedbackLeft", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("FeedbackReceived", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			// This field's table carries the same Description entry as every other field, so a
			// lookup of that key on AppShipped returns an empty string.
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AppShipped", fieldHashtable);
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClass()
		{
			// Every column is read-only. Changing a value on a row already in the table throws
			// ReadOnlyException, so the typed setters only work on rows not yet added.
			_columnID = new DataColumn("ID", typeof(System.Int32), null, System.Data.MappingType.Element);
			_columnID.ReadOnly = true;
			_columnID.Caption = "ID";
			base.Columns.Add(_columnID);
			_columnItemID = new DataColumn("ItemID", typeof(System.String), null, System.Data.MappingType.Element);
			_columnItemID.ReadOnly = true;
			_columnItemID.Caption = "ItemID";
			base.Columns.Add(_columnItemID);
			_columnTransactionID = new DataColumn("TransactionID", typeof(System.String), null, System.Data.MappingType.Element);
			_columnTransactionID.ReadOnly = true;
			_columnTransactionID.Caption = "TransactionID";
			base.Columns.Add(_columnTransactionID);
			_columnItemTitle = new DataColumn("ItemTitle", typeof(System.String), null, System.Data.MappingType.Element);
			_columnItemTitle.ReadOnly = true;
			_columnItemTitle.Caption = "ItemTitle";
			base.Columns.Add(_columnItemTitle);
			_columnCreatedDate = new DataColumn("CreatedDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			_columnCreatedDate.ReadOnly = true;
			_columnCreatedDate.Caption = "CreatedDate";
			base.Columns.Add(_columnCreatedDate);
			_columnApAppOrderId = new DataColumn("ApAppOrderId", typeof(System.Int32), null, System.Data.MappingType.Element);
			_columnApAppOrderId.ReadOnly = true;
			_columnApAppOrderId.Caption = "ApAppOrderId";
			base.Columns.Add(_columnApAppOrderId);
			_columnOrderNr = new DataColumn("OrderNr", typeof(System.String), null, System.Data.MappingType.Element);
			_columnOrderNr.ReadOnly = true;
			_columnOrderNr.Caption = "OrderNr";
			base.Columns.Add(_columnOrderNr);
			_columnTotalCost = new DataColumn("TotalCost", typeof(System.Decimal), null, System.Data.MappingType.Element);
			_columnTotalCost.ReadOnly = true;
			_columnTotalCost.Caption = "TotalCost";
			base.Columns.Add(_columnTotalCost);
			_columnAmountPaid = new DataColumn("AmountPaid", typeof(System.Decimal), null, System.Data.MappingType.Element);
			_columnAmountPaid.ReadOnly = true;
			_columnAmountPaid.Caption = "AmountPaid";
			base.Columns.Add(_columnAmountPaid);
			_columnAppPaid = new DataColumn("AppPaid", typeof(System.Boolean), null, System.Data.MappingType.Element);
			_columnAppPaid.ReadOnly = true;
			_columnAppPaid.Caption = "AppPaid";
			base.Columns.Add(_columnAppPaid);
			_columnEnvironmentID = new DataColumn("EnvironmentID", typeof(System.Int32), null, System.Data.MappingType.Element);
			_columnEnvironmentID.ReadOnly = true;
			_columnEnvironmentID.Caption = "EnvironmentID";
			base.Columns.Add(_columnEnvironmentID);
			_columnSiteID = new DataColumn("SiteID", typeof(System.Int32), null, System.Data.MappingType.Element);
			_columnSiteID.ReadOnly = true;
			_columnSiteID.Caption = "SiteID";
			base.Columns.Add(_columnSiteID);
			_columnBuyerUserId = new DataColumn("BuyerUserId", typeof(System.String), null, System.Data.MappingType.Element);
			_columnBuyerUserId.ReadOnly = true;
			_columnBuyerUserId.Caption = "BuyerUserId";
			base.Columns.Add(_columnBuyerUserId);
			_columnDbUserID = new DataColumn("DbUserID", typeof(System.Int32), null, System.Data.MappingType.Element);
			_columnDbUserID.ReadOnly = true;
			_columnDbUserID.Caption = "DbUserID";
			base.Columns.Add(_columnDbUserID);
			_columnFeedbackLeft = new DataColumn("FeedbackLeft", typeof(System.Int32), null, System.Data.MappingType.Element);
			_columnFeedbackLeft.ReadOnly = true;
			_columnFeedbackLeft.Caption = "FeedbackLeft";
			base.Columns.Add(_columnFeedbackLeft);
			_columnFeedbackReceived = new DataColumn("FeedbackReceived", typeof(System.Int32), null, System.Data.MappingType.Element);
			_columnFeedbackReceived.ReadOnly = true;
			_columnFeedbackReceived.Caption = "FeedbackReceived";
			base.Columns.Add(_columnFeedbackReceived);
			_columnAppShipped = new DataColumn("AppShipped", typeof(System.Boolean), null, System.Data.MappingType.Element);
			_columnAppShipped.ReadOnly = true;
			_columnAppShipped.Caption = "AppShipped";
			base.Columns.Add(_columnAppShipped);
			// Built after the columns because it describes the same fields in the same order. It
			// is the object GetFieldsInfo hands to the ORM when the view is fetched.
			_fields = ElviZa.DAL.FactoryClasses.EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VwTransactionsWithoutGivenFeedbackTypedView);
		}
		
		/// <summary>Initializes the member variables.</summary>
		private void InitMembers()
		{
			// Lookup is by column name. A name that is missing from a deserialized or cloned
			// schema gives null here, and typed access to that column then fails.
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
		}

		/// <summary>Gets the runtime type of the typed datarow</summary>
		/// <returns>Type instance</returns>
		protected override Type GetRowType()
		{
			// Must name the same row type that NewRowFromBuilder creates, or DataTable's typed row
			// handling disagrees with the rows it actually holds.
			return typeof(ElviZa.DAL.TypedViewClasses.VwTransactionsWithoutGivenFeedbackRow);
		}
		
		/// <summary>Clones this instance.</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone()
		{
			// The cast holds only because CreateInstance returns this type. InitMembers then
			// points the column fields at the clone's own columns, so the clone's typed properties
			// never read the source table.
			VwTransactionsWithoutGivenFeedbackTypedView cln = ((VwTransactionsWithoutGivenFeedbackTypedView)(base.Clone()));
			cln.InitMembers();
			return cln;
		}
		
		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>a new instance of a datatable with this schema.</returns>
		protected override DataTable CreateInstance()
		{
			// Base Clone and Copy call this to make the new table. Returning a plain DataTable
			// would make the cast in Clone throw InvalidCastException.
			return new VwTransactionsWithoutGivenFeedbackTypedView();
		}
		
		[System.ComponentModel.Browsable(false)]
		public int Count
		{
			// The same as Rows.Count. It is hidden from property grids because it changes with the
			// data, not the schema.
			get { return this.Rows.Count;}
		}

		/// <summary>Property for the custom properties. Used by the serializer to serialize the custom properties hashtable</summary>
		public static System.Collections.Hashtable CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns the custom properties collection for the collection this instance is in, otherwise an empty collection</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual System.Collections.Hashtable CustomPropertiesOfType
		{
			// Returns the shared static table, not a copy. Changes made through one instance are
			// seen by all instances.
			get { return ElviZa.DAL.TypedViewClasses.VwTransactionsWithoutGivenFeedbackTypedView.CustomProperties;}
		}
		
		/// <summary>Property for the custom field properties. Used by the serializer to serialize the custom fields properties hashtable</summary>
		public static System.Collections.Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Returns the custom properties for the fields for the collection this instance is in, otherwise an empty collection</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual System.Collections.Hashtable FieldsCustomPropertiesOfType
		{
			// Also the shared static table. Keys are the column names registered in
			// SetupCustomPropertyHashtables.
			get { return ElviZa.DAL.TypedViewClasses.VwTransactionsWithoutGivenFeedbackTypedView.FieldsCustomProperties;}
		}

		/// <summary>Returns the DataRow instance with index 'index' as a typed row instance.</summary>
		/// <param name="index">Index of the row to return</param>
		/// <returns>The typed row instance.</returns>
		public VwTransactionsWithoutGivenFeedbackRow this[int index] 
		{
			// Throws IndexOutOfRangeException for an index outside 0 to Count minus 1.
			get { return ((VwTransactionsWithoutGivenFeedbackRow)(this.Rows[index])); }
		}

		/// <summary>Represents the strongly named DataColumn 'ID'.</summary>
		internal DataColumn IDColumn
		{
			get { return _columnID; }
		}

		/// <summary>Represents the strongly named DataColumn 'ItemID'.</summary>
		internal DataColumn ItemIDColumn
		{
			get { return _columnItemID; }
		}

		/// <summary>Represents the strongly named DataColumn 'TransactionID'.</summary>
		internal DataColumn TransactionIDColumn
		{
			get { return _columnTransactionID; }
		}

		/// <summary>Represents the strongly named DataColumn 'ItemTitle'.</summary>
		internal DataColumn ItemTitleColumn
		{
			get { return _columnItemTitle; }
		}

		/// <summary>Represents the strongly named DataColumn 'CreatedDate'.</summary>
		internal DataColumn CreatedDateColumn
		{
			get { return _columnCreatedDate; }
		}

		/// <summary>Represents the strongly named DataColumn 'ApAppOrderId'.</summary>
		internal DataColumn ApAppOrderIdColumn
		{
			get { return _columnApAppOrderId; }
		}

		/// <summary>Represents the strongly named DataColumn 'OrderNr'.</summary>
		internal DataColumn OrderNrColumn
		{
			get { return _columnOrderNr; }
		}

		/// <summary>Represents the strongly named DataColumn 'TotalCost'.</summary>
		internal DataColumn TotalCostColumn
		{
			get { return _columnTotalCost; }
		}

		/// <summary>Represents the strongly named DataColumn 'AmountPaid'.</summary>
		internal DataColumn AmountPaidColumn
		{
			get { return _columnAmountPaid; }
		}

		/// <summary>Represents the strongly named DataColumn 'AppPaid'.</summary>
		internal DataColumn AppPaidColumn
		{
			get { return _columnAppPaid; }
		}

		/// <summary>Represents the strongly named DataColumn 'EnvironmentID'.</summary>
		internal DataColumn EnvironmentIDColumn
		{
			get { return _columnEnvironmentID; }
		}

		/// <summary>Represents the strongly named DataColumn 'SiteID'.</summary>
		internal DataColumn SiteIDColumn
		{
			get { return _columnSiteID; }
		}

		/// <summary>Represents the strongly named DataColumn 'BuyerUserId'.</summary>
		internal DataColumn BuyerUserIdColumn
		{
			get { return _columnBuyerUserId; }
		}

		/// <summary>Represents the strongly named DataColumn 'DbUserID'.</summary>
		internal DataColumn DbUserIDColumn
		{
			get { return _columnDbUserID; }
		}

		/// <summary>Represents the strongly named DataColumn 'FeedbackLeft'.</summary>
		internal DataColumn FeedbackLeftColumn
		{
			get { return _columnFeedbackLeft; }
		}

		/// <summary>Represents the strongly named DataColumn 'FeedbackReceived'.</summary>
		internal DataColumn FeedbackReceivedColumn
		{
			get { return _columnFeedbackReceived; }
		}

		/// <summary>Represents the strongly named DataColumn 'AppShipped'.</summary>
		internal DataColumn AppShippedColumn
		{
			get { return _columnAppShipped; }
		}
	}

	/// <summary>Typed datarow for the typed datatable 'VwTransactionsWithoutGivenFeedback'</summary>
	public class VwTransactionsWithoutGivenFeedbackRow : DataRow
	{
		private VwTransactionsWithoutGivenFeedbackTypedView	_parent;
		
		/// <summary>CTor</summary>
		/// <param name="rowBuilder">Row builder object to use when building this row</param>
		internal VwTransactionsWithoutGivenFeedbackRow(DataRowBuilder rowBuilder) : base(rowBuilder)
		{
			// Captured once at construction. Every typed accessor reads its column through this
			// parent, so the row relies on belonging to this table type.
			_parent = ((VwTransactionsWithoutGivenFeedbackTypedView)(base.Table));
		}
		
		/// <summary>Gets / sets the value of the 'ID'.</summary>
		public System.Int32 ID
		{
			// A database NULL is returned as the TypeDefaultValue default for Int32, which can
			// equal a real stored ID. Call IsIDNull to tell the two apart.
			get { return IsIDNull() ?	(System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.IDColumn]; }
			set { this[_parent.IDColumn] = value; }
		}

		/// <summary>Checks whether the value of the column ID is NULL.</summary>
		/// <returns>true if the value is NULL.</returns>
		public bool IsIDNull()
		{
			return IsNull(_parent.IDColumn);
		}
		
		/// <summary>Sets the value of the ID column to NULL.</summary>
		public void SetIDNull()
		{
			// Writing DBNull is how the table stores NULL. Like the setter, this throws on a row
			// already in the table because the column is read-only.
			this[_parent.IDColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'ItemID'.</summary>
		public System.String ItemID
		{
			// A NULL ItemID comes back as the helper's String default. Check IsItemIDNull before
			// using the value as a key.
			get { return IsItemIDNull() ?	(System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ItemIDColumn]; }
			set { this[_parent.ItemIDColumn] = value; }
		}

		/// <summary>Checks whether the value of the column ItemID is NULL.</summary>
		/// <returns>true if the value is NULL.</returns>
		public bool IsItemIDNull()
		{
			return IsNull(_parent.ItemIDColumn);
		}
		
		/// <summary>Sets the value of the ItemID column to NULL.</summary>
		public void SetItemIDNull()
		{
			this[_parent.ItemIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'TransactionID'.</summary>
		public System.String TransactionID
		{
			// A NULL TransactionID reads the same as the String default. Use IsTransactionIDNull
			// when pairing rows by ItemID and TransactionID.
			get { return IsTransactionIDNull() ?	(System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.TransactionIDColumn]; }
			set { this[_parent.TransactionIDColumn] = value; }
		}

		/// <summary>Checks whether the value of the column TransactionID is NULL.</summary>
		/// <returns>true if the value is NULL.</returns>
		public bool IsTransactionIDNull()
		{
			return IsNull(_parent.TransactionIDColumn);
		}
		
		/// <summary>Sets the value of the TransactionID column to NULL.</summary>
		public void SetTransactionIDNull()
		{
			this[_parent.TransactionIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'ItemTitle'.</summary>
		public System.String ItemTitle
		{
			get { return IsItemTitleNull() ?	(System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ItemTitleColumn]; }
			set { this[_parent.ItemTitleColumn] = value; }
		}

		/// <summary>Checks whether the value of the column ItemTitle is NULL.</summary>
		/// <returns>true if the value is NULL.</returns>
		public bool IsItemTitleNull()
		{
			return IsNull(_parent.ItemTitleColumn);
		}
		
		/// <summary>Sets the value of the ItemTitle column to NULL.</summary>
		public void SetItemTitleNull()
		{
			this[_parent.ItemTitleColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'CreatedDate'.</summary>
		public System.DateTime CreatedDate
		{
			// A NULL date reads as the DateTime default. Sorting or filtering by this value
			// without IsCreatedDateNull mixes NULL rows in with real dates.
			get { return IsCreatedDateNull() ?	(System.DateTime)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.CreatedDateColumn]; }
			set { this[_parent.CreatedDateColumn] = value; }
		}

		/// <summary>Checks whether the value of the column CreatedDate is NULL.</summary>
		/// <returns>true if the value is NULL.</returns>
		public bool IsCreatedDateNull()
		{
			return IsNull(_parent.CreatedDateColumn);
		}
		
		/// <summary>Sets the value of the CreatedDate column to NULL.</summary>
		public void SetCreatedDateNull()
		{
			this[_parent.CreatedDateColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'ApAppOrderId'.</summary>
		public System.Int32 ApAppOrderId
		{
			// A row with no order reads as the Int32 default here. IsApAppOrderIdNull is the only
			// way to know that no order exists.
			get { return IsApAppOrderIdNull() ?	(System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.ApAppOrderIdColumn]; }
			set { this[_parent.ApAppOrderIdColumn] = value; }
		}

		/// <summary>Checks whether the value of the column ApAppOrderId is NULL.</summary>
		/// <returns>true if the value is NULL.</returns>
		public bool IsApAppOrderIdNull()
		{
			return IsNull(_parent.ApAppOrderIdColumn);
		}
		
		/// <summary>Sets the value of the ApAppOrderId column to NULL.</summary>
		public void SetApAppOrderIdNull()
		{
			this[_parent.ApAppOrderIdColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'OrderNr'.</summary>
		public System.String OrderNr
		{
			get { return IsOrderNrNull() ?	(System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.OrderNrColumn]; }
			set { this[_parent.OrderNrColumn] = value; }
		}

		/// <summary>Checks whether the value of the column OrderNr is NULL.</summary>
		/// <returns>true if the value is NULL.</returns>
		public bool IsOrderNrNull()
		{
			return IsNull(_parent.OrderNrColumn);
		}
		
		/// <summary>Sets the value of the OrderNr column to NULL.</summary>
		public void SetOrderNrNull()
		{
			this[_parent.OrderNrColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'TotalCost'.</summary>
		public System.Decimal TotalCost
		{
			// A NULL total reads as the Decimal default. For example, a sum over rows with totals
			// 10.00, NULL and 5.50 counts the NULL row at that default, not as missing.
			get { return IsTotalCostNull() ?	(System.Decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.TotalCostColumn]; }
			set { this[_parent.TotalCostColumn] = value; }
		}

		/// <summary>Checks whether the value of the column TotalCost is NULL.</summary>
		/// <returns>true if the value is NULL.</returns>
		public bool IsTotalCostNull()
		{
			return IsNull(_parent.TotalCostColumn);
		}
		
		/// <summary>Sets the value of the TotalCost column to NULL.</summary>
		public void SetTotalCostNull()
		{
			this[_parent.TotalCostColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'AmountPaid'.</summary>
		public System.Decimal AmountPaid
		{
			// Same NULL rule as TotalCost. An outstanding amount computed as TotalCost minus
			// AmountPaid, such as 10.00 minus 4.00 giving 6.00, is only meaningful when neither
			// IsTotalCostNull nor IsAmountPaidNull is true.
			get { return IsAmountPaidNull() ?	(System.Decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.AmountPaidColumn]; }
			set { this[_parent.AmountPaidColumn] = value; }
		}

		/// <summary>Checks whether the value of the column AmountPaid is NULL.</summary>
		/// <returns>true if the value is NULL.</returns>
		public bool IsAmountPaidNull()
		{
			return IsNull(_parent.AmountPaidColumn);
		}
		
		/// <summary>Sets the value of the AmountPaid column to NULL.</summary>
		public void SetAmountPaidNull()
		{
			this[_parent.AmountPaidColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'AppPaid'.</summary>
		public System.Boolean AppPaid
		{
			// A NULL flag reads as the Boolean default. Check IsAppPaidNull before treating the
			// value as an actual unpaid state.
			get { return IsAppPaidNull() ?	(System.Boolean)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.AppPaidColumn]; }
			set { this[_parent.AppPaidColumn] = value; }
		}

		/// <summary>Checks whether the value of the column AppPaid is NULL.</summary>
		/// <returns>true if the value is NULL.</returns>
		public bool IsAppPaidNull()
		{
			return IsNull(_parent.AppPaidColumn);
		}
		
		/// <summary>Sets the value of the AppPaid column to NULL.</summary>
		public void SetAppPaidNull()
		{
			this[_parent.AppPaidColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'EnvironmentID'.</summary>
		public System.Int32 EnvironmentID
		{
			get { return IsEnvironmentIDNull() ?	(System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.EnvironmentIDColumn]; }
			set { this[_parent.EnvironmentIDColumn] = value; }
		}

		/// <summary>Checks whether the value of the column EnvironmentID is NULL.</summary>
		/// <returns>true if the value is NULL.</returns>
		public bool IsEnvironmentIDNull()
		{
			return IsNull(_parent.EnvironmentIDColumn);
		}
		
		/// <summary>Sets the value of the EnvironmentID column to NULL.</summary>
		public void SetEnvironmentIDNull()
		{
			this[_parent.EnvironmentIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'SiteID'.</summary>
		public System.Int32 SiteID
		{
			get { return IsSiteIDNull() ?	(System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.SiteIDColumn]; }
			set { this[_parent.SiteIDColumn] = value; }
		}

		/// <summary>Checks whether the value of the column SiteID is NULL.</summary>
		/// <returns>true if the value is NULL.</returns>
		public bool IsSiteIDNull()
		{
			return IsNull(_parent.SiteIDColumn);
		}
		
		/// <summary>Sets the value of the SiteID column to NULL.</summary>
		public void SetSiteIDNull()
		{
			this[_parent.SiteIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'BuyerUserId'.</summary>
		public System.String BuyerUserId
		{
			get { return IsBuyerUserIdNull() ?	(System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.BuyerUserIdColumn]; }
			set { this[_parent.BuyerUserIdColumn] = value; }
		}

		/// <summary>Checks whether the value of the column BuyerUserId is NULL.</summary>
		/// <returns>true if the value is NULL.</returns>
		public bool IsBuyerUserIdNull()
		{
			return IsNull(_parent.BuyerUserIdColumn);
		}
		
		/// <summary>Sets the value of the BuyerUserId column to NULL.</summary>
		public void SetBuyerUserIdNull()
		{
			this[_parent.BuyerUserIdColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'DbUserID'.</summary>
		public System.Int32 DbUserID
		{
			get { return IsDbUserIDNull() ?	(System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.DbUserIDColumn]; }
			set { this[_parent.DbUserIDColumn] = value; }
		}

		/// <summary>Checks whether the value of the column DbUserID is NULL.</summary>
		/// <returns>true if the value is NULL.</returns>
		public bool IsDbUserIDNull()
		{
			return IsNull(_parent.DbUserIDColumn);
		}
		
		/// <summary>Sets the value of the DbUserID column to NULL.</summary>
		public void SetDbUserIDNull()
		{
			this[_parent.DbUserIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'FeedbackLeft'.</summary>
		public System.Int32 FeedbackLeft
		{
			// A NULL feedback count reads as the Int32 default, the same as a stored value equal
			// to that default.
			get { return IsFeedbackLeftNull() ?	(System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.FeedbackLeftColumn]; }
			set { this[_parent.FeedbackLeftColumn] = value; }
		}

		/// <summary>Checks whether the value of the column FeedbackLeft is NULL.</summary>
		/// <returns>true if the value is NULL.</returns>
		public bool IsFeedbackLeftNull()
		{
			return IsNull(_parent.FeedbackLeftColumn);
		}
		
		/// <summary>Sets the value of the FeedbackLeft column to NULL.</summary>
		public void SetFeedbackLeftNull()
		{
			this[_parent.FeedbackLeftColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'FeedbackReceived'.</summary>
		public System.Int32 FeedbackReceived
		{
			get { return IsFeedbackReceivedNull() ?	(System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.FeedbackReceivedColumn]; }
			set { this[_parent.FeedbackReceivedColumn] = value; }
		}

		/// <summary>Checks whether the value of the column FeedbackReceived is NULL.</summary>
		/// <returns>true if the value is NULL.</returns>
		public bool IsFeedbackReceivedNull()
		{
			return IsNull(_parent.FeedbackReceivedColumn);
		}
		
		/// <summary>Sets the value of the FeedbackReceived column to NULL.</summary>
		public void SetFeedbackReceivedNull()
		{
			this[_parent.FeedbackReceivedColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'AppShipped'.</summary>
		public System.Boolean AppShipped
		{
			// A NULL flag reads as the Boolean default. Check IsAppShippedNull before treating it
			// as a real shipping state.
			get { return IsAppShippedNull() ?	(System.Boolean)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.AppShippedColumn]; }
			set { this[_parent.AppShippedColumn] = value; }
		}

		/// <summary>Checks whether the value of the column AppShipped is NULL.</summary>
		/// <returns>true if the value is NULL.</returns>
		public bool IsAppShippedNull()
		{
			return IsNull(_parent.AppShippedColumn);
		}
		
		/// <summary>Sets the value of the AppShipped column to NULL.</summary>
		public void SetAppShippedNull()
		{
			this[_parent.AppShippedColumn] = System.Convert.DBNull;
		}
	}
}
