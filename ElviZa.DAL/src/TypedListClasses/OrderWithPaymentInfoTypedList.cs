namespace ElviZa.DAL.TypedListClasses {
	using System;
		using System.Data;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using SD.LLBLGen.Pro.QuerySpec;
	 
	using ElviZa.DAL;
	using ElviZa.DAL.EntityClasses;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.RelationClasses;
		using System.Collections.Generic;
		using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Collections;



	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Typed list of type 'OrderWithPaymentInfo'. 					<br/><br/>
	/// </summary>
	[Serializable, System.ComponentModel.DesignerCategory("Code"), ToolboxItem(true), DesignTimeVisible(true)]
	public class OrderWithPaymentInfoTypedList : TypedListBase2<OrderWithPaymentInfoRow>, ITypedListLgp2
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private DataColumn _columnPaymentAmountUsed;
		private DataColumn _columnApOrderId;
		private DataColumn _columnApPaymentId;
		private DataColumn _columnOrderId;
		private DataColumn _columnOrderTime;
		private DataColumn _columnTotalCost;
		private DataColumn _columnAmountPaid;
		private DataColumn _columnOrderCurrency;
		private DataColumn _columnBuyerUserId;
		private DataColumn _columnEnvID;
		private DataColumn _columnAppPaid;
		private DataColumn _columnAppShipped;
		private DataColumn _columnOrderNr;
		private DataColumn _columnSiteId;
		private DataColumn _columnApproved;
		private DataColumn _columnMappingId;
		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;
		private ResultsetFields _fields;
		private IRelationPredicateBucket _filterBucket;
		/// <summary>
		/// Must equal the number of DefineField calls in BuildResultset; with 16 fields the valid
		/// indexes are 0 to 15.
		/// </summary>
		private const int AmountOfFields = 16;
		#region Class Constructor

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static OrderWithPaymentInfoTypedList()
		{
			// Runs once per type, so every instance shares the same two hashtables and changes
			// made through one instance show up in all.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public OrderWithPaymentInfoTypedList()
			: base("OrderWithPaymentInfo")
		{
			InitClass(false);
		}
		
		/// <summary>CTor</summary>
		/// <param name="obeyWeakRelations">The value for the ObeyWeakRelations setting used when building the relation set.</param>
		public OrderWithPaymentInfoTypedList(bool obeyWeakRelations)
			: base("OrderWithPaymentInfo")
		{
			InitClass(obeyWeakRelations);
		}
		
		/// <summary>de-serialization constructor</summary>
		protected OrderWithPaymentInfoTypedList(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With optimized serialization the base class restores state itself, so column
			// references and the field list are rebuilt only when no optimization is active;
			// otherwise the column fields would stay null.
			if(SerializationHelper.Optimization == SerializationOptimization.None)
			{
				InitMembers();
				// The relation bucket is not rebuilt here, so after this constructor it is only
				// built again on a GetRelationInfo call.
				BuildResultset();
			}
		}
		#endregion

		/// <summary>Returns the fields which will be a part of the query created using the QuerySpec code.</summary>
		/// <returns>a list of entity fields which will be a part of the resultset of the DynamicQuery created using <see cref="GetQuerySpecQuery"/></returns>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			return _fields;
		}

		/// <summary>Returns the relation filters which will be a part of the query created using the QuerySpec code.</summary>
		/// <returns>a predicate bucket containing all relation filters which will be a part of the resultset of the DynamicQuery created using <see cref="GetQuerySpecQuery"/></returns>
		public virtual IRelationPredicateBucket GetRelationInfo()
		{
			// A fresh bucket is built on every call so repeated calls never stack duplicate joins;
			// this also replaces the bucket InitClass built, so relations added through
			// OnRelationSetBuilt are applied again each time.
			_filterBucket = new RelationPredicateBucket();
			BuildRelationSet();
			return _filterBucket;
		}
		#region GetQuery, supporting method

		/// <summary>Call this method to get a DynamicQuery object for this typed list usable by QuerySpec.</summary>
		/// <returns>Query which can be added to a bigger query and runs this typed list inside that query.</returns>
		public DynamicQuery GetQuerySpecQuery(QueryFactory qf)
		{
			// The projection comes from the resultset fields and the FROM clause from the relation
			// set, so both must cover the same two entities; selecting a field from an entity not
			// joined here would produce an invalid query.
			return qf.Create().Select(this.GetFieldsInfo().GetAsEntityFieldCoreArray()).From(GetRelationInfo().Relations);
		}
		#endregion

		/// <summary>Creates a new DataRow instance</summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder)
		{
			return new OrderWithPaymentInfoRow(rowBuilder);
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the typed list type and typed list field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable;
			fieldHashtable = new Hashtable();
			// One empty entry per field name; adding a name twice would throw, so each name
			// appears exactly once and matches a column name.
			_fieldsCustomProperties.Add("PaymentAmountUsed", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ApOrderId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ApPaymentId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("OrderId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("OrderTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TotalCost", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AmountPaid", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("OrderCurrency", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BuyerUserId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("EnvID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AppPaid", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AppShipped", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("OrderNr", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SiteId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Approved", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("MappingId", fieldHashtable);
		}
		#endregion

		/// <summary>Builds the relation set which contains all relations for this typed list</summary>
		private void BuildRelationSet()
		{
			// Copies the setting chosen in the constructor onto the relation collection, so it
			// must already be set before this runs, as InitClass does.
			_filterBucket.Relations.ObeyWeakRelations = this.ObeyWeakRelations;
			// Inner join from the payment mapping to the document on ApOrderId, so an order
			// appears only when it has at least one mapping row, and once for each mapping row it
			// has; MappingId is what tells those rows apart.
			_filterBucket.Relations.Add(ApPaymentOrderMappingEntity.Relations.DocumentEntityUsingApOrderId, "", "", JoinHint.Inner);
			// Extension point where user code can add more relations; it runs every time the
			// relation set is rebuilt.
			this.OnRelationSetBuilt(_filterBucket.Relations);
		}
		
		/// <summary>Builds the resultset fields list. This list defines the projection clause of the query to execute.</summary>
		private void BuildResultset()
		{
			_fields = new ResultsetFields(AmountOfFields);
			// Each index here must match the column order created in InitClass and stay below
			// AmountOfFields, since rows are read by position into the DataTable columns.
			_fields.DefineField(ApPaymentOrderMappingFields.PaymentAmountUsed, 0, "PaymentAmountUsed", "", AggregateFunction.None);
			_fields.DefineField(ApPaymentOrderMappingFields.ApOrderId, 1, "ApOrderId", "", AggregateFunction.None);
			_fields.DefineField(ApPaymentOrderMappingFields.ApPaymentId, 2, "ApPaymentId", "", AggregateFunction.None);
			_fields.DefineField(DocumentFields.OrderId, 3, "OrderId", "", AggregateFunction.None);
			_fields.DefineField(DocumentFields.OrderTime, 4, "OrderTime", "", AggregateFunction.None);
			_fields.DefineField(DocumentFields.TotalCost, 5, "TotalCost", "", AggregateFunction.None);
			_fields.DefineField(DocumentFields.AmountPaid, 6, "AmountPaid", "", AggregateFunction.None);
			// OrderCurrency is filled from OrderCurrencyBaseValue, so the column holds the Int32
			// base value rather than an enum-typed value, matching the Int32 column type in
			// InitClass.
			_fields.DefineField(DocumentFields.OrderCurrencyBaseValue, 7, "OrderCurrency", "", AggregateFunction.None);
			_fields.DefineField(DocumentFields.BuyerUserId, 8, "BuyerUserId", "", AggregateFunction.None);
			_fields.DefineField(DocumentFields.EnvID, 9, "EnvID", "", AggregateFunction.None);
			_fields.DefineField(DocumentFields.AppPaid, 10, "AppPaid", "", AggregateFunction.None);
			_fields.DefineField(DocumentFields.AppShipped, 11, "AppShipped", "", AggregateFunction.None);
			_fields.DefineField(DocumentFields.OrderNr, 12, "OrderNr", "", AggregateFunction.None);
			_fields.DefineField(DocumentFields.SiteId, 13, "SiteId", "", AggregateFunction.None);
			_fields.DefineField(DocumentFields.Approved, 14, "Approved", "", AggregateFunction.None);
			// The mapping's own Id is exposed under the alias MappingId; the alias must stay equal
			// to the DataTable column name or the value will not land in that column.
			_fields.DefineField(ApPaymentOrderMappingFields.Id, 15, "MappingId", "", AggregateFunction.None);
			
			OnResultsetBuilt(_fields);
		}
		
		/// <summary>Initializes the members, after a clone action.</summary>
		private void InitMembers()
		{
			// Columns are looked up by name, so each name must match the one used in InitClass, or
			// the field is set to null.
			_columnPaymentAmountUsed = base.Columns["PaymentAmountUsed"];
			_columnApOrderId = base.Columns["ApOrderId"];
			_columnApPaymentId = base.Columns["ApPaymentId"];
			_columnOrderId = base.Columns["OrderId"];
			_columnOrderTime = base.Columns["OrderTime"];
			_columnTotalCost = base.Columns["TotalCost"];
			_columnAmountPaid = base.Columns["AmountPaid"];
			_columnOrderCurrency = base.Columns["OrderCurrency"];
			_columnBuyerUserId = base.Columns["BuyerUserId"];
			_columnEnvID = base.Columns["EnvID"];
			_columnAppPaid = base.Columns["AppPaid"];
			_columnAppShipped = base.Columns["AppShipped"];
			_columnOrderNr = base.Columns["OrderNr"];
			_columnSiteId = base.Columns["SiteId"];
			_columnApproved = base.Columns["Approved"];
			_columnMappingId = base.Columns["MappingId"];

			// Lets user code run again after cloning or deserialization, the same way it does
			// after InitClass.
			OnInitialized();
		}
		
		/// <summary>Clones this instance.</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone()
		{
			OrderWithPaymentInfoTypedList cloneToReturn = ((OrderWithPaymentInfoTypedList)(base.Clone()));
			// The base clone copies the columns but not these typed field references, so they are
			// rebound to the clone's own columns; otherwise they would point to the source table's
			// columns.
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}

		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>a new instance of a datatable with this schema.</returns>
		protected override DataTable CreateInstance()
		{
			// Used by the DataTable machinery when it needs a new table of this schema, so it goes
			// through the parameterless constructor and ObeyWeakRelations is always false here.
			return new OrderWithPaymentInfoTypedList();
		}
        
		/// <summary>Initializes the class members</summary>
		protected override void InitClass(bool obeyWeakRelations)
		{
			TableName = "OrderWithPaymentInfo";
			this.ObeyWeakRelations = obeyWeakRelations;
			// Column types must match the types of the fields defined at the same position in
			// BuildResultset, or values fail to convert when the table is filled.
			_columnPaymentAmountUsed = GeneralUtils.CreateTypedDataTableColumn("PaymentAmountUsed", @"PaymentAmountUsed", typeof(System.Decimal), base.Columns);
			_columnApOrderId = GeneralUtils.CreateTypedDataTableColumn("ApOrderId", @"ApOrderId", typeof(System.Int32), base.Columns);
			_columnApPaymentId = GeneralUtils.CreateTypedDataTableColumn("ApPaymentId", @"ApPaymentId", typeof(System.Int32), base.Columns);
			_columnOrderId = GeneralUtils.CreateTypedDataTableColumn("OrderId", @"OrderId", typeof(System.String), base.Columns);
			_columnOrderTime = GeneralUtils.CreateTypedDataTableColumn("OrderTime", @"OrderTime", typeof(System.DateTime), base.Columns);
			_columnTotalCost = GeneralUtils.CreateTypedDataTableColumn("TotalCost", @"TotalCost", typeof(System.Decimal), base.Columns);
			_columnAmountPaid = GeneralUtils.CreateTypedDataTableColumn("AmountPaid", @"AmountPaid", typeof(System.Decimal), base.Columns);
			_columnOrderCurrency = GeneralUtils.CreateTypedDataTableColumn("OrderCurrency", @"OrderCurrency", typeof(System.Int32), base.Columns);
			_columnBuyerUserId = GeneralUtils.CreateTypedDataTableColumn("BuyerUserId", @"BuyerUserId", typeof(System.String), base.Columns);
			_columnEnvID = GeneralUtils.CreateTypedDataTableColumn("EnvID", @"EnvID", typeof(System.Int32), base.Columns);
			_columnAppPaid = GeneralUtils.CreateTypedDataTableColumn("AppPaid", @"AppPaid", typeof(System.Boolean), base.Columns);
			_columnAppShipped = GeneralUtils.CreateTypedDataTableColumn("AppShipped", @"AppShipped", typeof(System.Boolean), base.Columns);
			_columnOrderNr = GeneralUtils.CreateTypedDataTableColumn("OrderNr", @"OrderNr", typeof(System.String), base.Columns);
			_columnSiteId = GeneralUtils.CreateTypedDataTableColumn("SiteId", @"SiteId", typeof(System.Int32), base.Columns);
			_columnApproved = GeneralUtils.CreateTypedDataTableColumn("Approved", @"Approved", typeof(System.Boolean), base.Columns);
			_columnMappingId = GeneralUtils.CreateTypedDataTableColumn("MappingId", @"MappingId", typeof(System.Int32), base.Columns);
			
			// The resultset is built after the columns exist and before the relation set, and
			// OnInitialized runs last so user code sees a fully built table.
			BuildResultset();
			_filterBucket = new RelationPredicateBucket();
			BuildRelationSet();
			OnInitialized();
		}

		#region Custom Typed List Code
		/// <summary>Gets the hashtable with the custom properties of this typed list.</summary>
		public static Hashtable CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the hashtable with the custom properties of the fields of this typed list.</summary>
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType
		{
			// Instance access to the shared static table, for code that only has an instance at
			// hand.
			get { return OrderWithPaymentInfoTypedList.CustomProperties;}
		}

		/// <summary>Gets the hashtable with the custom field properties of this typed list.</summary>
		public static Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the hashtable with the custom field properties of the fields of this typed list.</summary>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			get { return OrderWithPaymentInfoTypedList.FieldsCustomProperties;}
		}

		/// <summary>Returns the datacolumn which stores the field PaymentAmountUsed</summary>
		internal DataColumn PaymentAmountUsedColumn
		{
			get { return _columnPaymentAmountUsed;}
		}
		/// <summary>Returns the datacolumn which stores the field ApOrderId</summary>
		internal DataColumn ApOrderIdColumn
		{
			get { return _columnApOrderId;}
		}
		/// <summary>Returns the datacolumn which stores the field ApPaymentId</summary>
		internal DataColumn ApPaymentIdColumn
		{
			get { return _columnApPaymentId;}
		}
		/// <summary>Returns the datacolumn which stores the field OrderId</summary>
		internal DataColumn OrderIdColumn
		{
			get { return _columnOrderId;}
		}
		/// <summary>Returns the datacolumn which stores the field OrderTime</summary>
		internal DataColumn OrderTimeColumn
		{
			get { return _columnOrderTime;}
		}
		/// <summary>Returns the datacolumn which stores the field TotalCost</summary>
		internal DataColumn TotalCostColumn
		{
			get { return _columnTotalCost;}
		}
		/// <summary>Returns the datacolumn which stores the field AmountPaid</summary>
		internal DataColumn AmountPaidColumn
		{
			get { return _columnAmountPaid;}
		}
		/// <summary>Returns the datacolumn which stores the field OrderCurrency</summary>
		internal DataColumn OrderCurrencyColumn
		{
			get { return _columnOrderCurrency;}
		}
		/// <summary>Returns the datacolumn which stores the field BuyerUserId</summary>
		internal DataColumn BuyerUserIdColumn
		{
			get { return _columnBuyerUserId;}
		}
		/// <summary>Returns the datacolumn which stores the field EnvID</summary>
		internal DataColumn EnvIDColumn
		{
			get { return _columnEnvID;}
		}
		/// <summary>Returns the datacolumn which stores the field AppPaid</summary>
		internal DataColumn AppPaidColumn
		{
			get { return _columnAppPaid;}
		}
		/// <summary>Returns the datacolumn which stores the field AppShipped</summary>
		internal DataColumn AppShippedColumn
		{
			get { return _columnAppShipped;}
		}
		/// <summary>Returns the datacolumn which stores the field OrderNr</summary>
		internal DataColumn OrderNrColumn
		{
			get { return _columnOrderNr;}
		}
		/// <summary>Returns the datacolumn which stores the field SiteId</summary>
		internal DataColumn SiteIdColumn
		{
			get { return _columnSiteId;}
		}
		/// <summary>Returns the datacolumn which stores the field Approved</summary>
		internal DataColumn ApprovedColumn
		{
			get { return _columnApproved;}
		}
		/// <summary>Returns the datacolumn which stores the field MappingId</summary>
		internal DataColumn MappingIdColumn
		{
			get { return _columnMappingId;}
		}

		#endregion

		#region Included Code

		#endregion
	}
}
