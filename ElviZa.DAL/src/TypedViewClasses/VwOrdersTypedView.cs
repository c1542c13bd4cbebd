namespace ElviZa.DAL.TypedViewClasses {
	/// <summary>Typed datatable for the view 'VwOrders'.<br/><br/></summary>
	[System.Serializable()]
	[System.ComponentModel.DesignerCategory("Code")]
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.DesignTimeVisible(true)]
	public class VwOrdersTypedView : SD.LLBLGen.Pro.ORMSupportClasses.TypedViewBase<VwOrdersRow>, SD.LLBLGen.Pro.ORMSupportClasses.ITypedView2, SD.LLBLGen.Pro.ORMSupportClasses.IOwnedDataSerializable {
		#region Class Member Declarations
		private global::System.Data.DataColumn _columnID;
		private global::System.Data.DataColumn _columnBuyerUserId;
		private global::System.Data.DataColumn _columnAmountPaid;
		private global::System.Data.DataColumn _columnShippingCost;
		private global::System.Data.DataColumn _columnSubTotal;
		private global::System.Data.DataColumn _columnTotalCost;
		private global::System.Data.DataColumn _columnOrderTime;
		private global::System.Data.DataColumn _columnAppShippingDate;
		private global::System.Data.DataColumn _columnOrderCurrency;
		private global::System.Data.DataColumn _columnOrderStatus;
		private global::System.Data.DataColumn _columnEnvID;
		private global::System.Data.DataColumn _columnDbUserID;
		private global::System.Data.DataColumn _columnAppOrderConfirmationSent;
		private global::System.Data.DataColumn _columnAppPaymentConfirmationSent;
		private global::System.Data.DataColumn _columnAppShippingConfirmationSent;
		private global::System.Data.DataColumn _columnAppReminderLevel;
		private global::System.Data.DataColumn _columnAppPaid;
		private global::System.Data.DataColumn _columnAppShipped;
		private global::System.Data.DataColumn _columnSalesCount;
		private global::System.Data.DataColumn _columnAppPaymentReceived;
		private global::System.Data.DataColumn _columnAppOrderProcessingState;
		private global::System.Data.DataColumn _columnAppReview;
		private global::System.Data.DataColumn _columnApproved;
		private global::System.Data.DataColumn _columnOrderNr;
		private global::System.Data.DataColumn _columnAppError;
		private global::System.Data.DataColumn _columnName;
		private global::System.Data.DataColumn _columnEmail;
		private global::System.Data.DataColumn _columnSummary;
		private global::System.Data.DataColumn _columnArchived;
		private global::System.Data.DataColumn _columnFlag;
		private global::System.Data.DataColumn _columnAppFeedbackReminderSent;
		private global::System.Data.DataColumn _columnCountry;
		private global::System.Data.DataColumn _columnIsCanceled;
		private global::System.Data.DataColumn _columnUsedPaymentType;
		private global::System.Data.DataColumn _columnIsBackOrder;
		private global::System.Data.DataColumn _columnIsCustomerActionAwaiting;
		private global::System.Data.DataColumn _columnIsReadyForShipping;
		private global::System.Data.DataColumn _columnHasBuyerMessage;
		private global::System.Data.DataColumn _columnNeedsApprovalBeforeShipping;
		private global::System.Data.DataColumn _columnVolumen;
		private global::System.Data.DataColumn _columnIsPackingInitiated;
		private SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 _fields;
		private static System.Collections.Hashtable	_customProperties;
		private static System.Collections.Hashtable	_fieldsCustomProperties;
		#endregion
		
		#region Class Constants
		/// <summary>
		/// The total is 41 and it has to match the columns created in InitClass, the keys added in
		/// SetupCustomPropertyHashtables, and the names rebound in InitMembers. When a column is
		/// added or removed, all four places have to change together.
		/// </summary>
		private const int AmountOfFields = 41;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this class or derived classes is constructed.</summary>
		static VwOrdersTypedView()
		{
			// The hashtables are static and shared by every instance and by derived classes.
			// Building them once in the static constructor means they are filled before any
			// instance can read CustomProperties or FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VwOrdersTypedView():base("VwOrders")
		{
			InitClass();
		}

		/// <summary>protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected VwOrdersTypedView(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
			// Without serialization optimization, the base constructor restores the columns but
			// not these cached fields. InitMembers rebinds each one by name. In the other modes
			// the column fields are left unset here, so any code that reads them depends on the
			// base class restoring state some other way.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.None)
			{
				InitMembers();
			}
		}

		/// <summary> Get the IEntityFields2 object for this typed list at runtime.</summary>
		/// <returns>IEntityFields2 object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 GetFieldsInfo()
		{
			// This returns the value cached by InitClass or InitMembers and is only as current as
			// the most recent of those calls.
			return _fields;
		}

		/// <summary>Creates a new typed row during the build of the datatable during a Fill session by LLBLGen Pro runtime.</summary>
		/// <param name="rowBuilder">Supplied row builder to pass to the typed row</param>
		/// <returns>the new typed datarow</returns>
		protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder rowBuilder) 
		{
			// The Fill process calls this for each row it builds, so every row in this table is a
			// VwOrdersRow.
			return new VwOrdersRow(rowBuilder);
		}
		
		/// <summary> Initialize the custom property hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field name gets its own hashtable, even when it is empty. Code can index
			// FieldsCustomProperties by any column name and get a table back without first
			// checking for null.
			_customProperties = new System.Collections.Hashtable();
			_fieldsCustomProperties = new System.Collections.Hashtable();
			System.Collections.Hashtable fieldHashtable;
			fieldHashtable = new System.Collections.Hashtable();
			// Keys must be unique; Hashtable.Add throws on a duplicate, and the static constructor
			// would then fail with a TypeInitializationException, making the type unusable.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("BuyerUserId", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("AmountPaid", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("ShippingCost", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("SubTotal", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("TotalCost", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("OrderTime", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("AppShippingDate", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("OrderCurrency", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("OrderStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("EnvID", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("DbUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("AppOrderConfirmationSent", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("AppPaymentConfirmationSent", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("AppShippingConfirmationSent", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("AppReminderLevel", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("AppPaid", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("AppShipped", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("SalesCount", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("AppPaymentReceived", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("AppOrderProcessingState", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("AppReview", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Approved", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("OrderNr", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			// A few fields carry a "Description" entry with an empty value. Lookups for that key
			// succeed for these fields and find nothing for the rest.
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AppError", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Email", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Summary", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Archived", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Flag", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("AppFeedbackReminderSent", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Country", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("IsCanceled", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("UsedPaymentType", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("IsBackOrder", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("IsCustomerActionAwaiting", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("IsReadyForShipping", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("HasBuyerMessage", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("NeedsApprovalBeforeShipping", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Volumen", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("IsPackingInitiated", fieldHashtable);
		}

		/// <summary> Initializes the class</summary>
		protected override void InitClass()
		{
			// Columns are added in view order, and typed row accessors and positional reads depend
			// on that order. Each call adds the column to base.Columns and returns it, so the
			// field and the collection always refer to the same object.
			TableName = "VwOrders";		_columnID = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("ID", @"ID", typeof(System.Int32), base.Columns);
			_columnBuyerUserId = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("BuyerUserId", @"BuyerUserId", typeof(System.String), base.Columns);
			_columnAmountPaid = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("AmountPaid", @"AmountPaid", typeof(System.Decimal), base.Columns);
			_columnShippingCost = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("ShippingCost", @"ShippingCost", typeof(System.Decimal), base.Columns);
			_columnSubTotal = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("SubTotal", @"SubTotal", typeof(System.Decimal), base.Columns);
			_columnTotalCost = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("TotalCost", @"TotalCost", typeof(System.Decimal), base.Columns);
			_columnOrderTime = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("OrderTime", @"OrderTime", typeof(System.DateTime), base.Columns);
			_columnAppShippingDate = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("AppShippingDate", @"AppShippingDate", typeof(System.DateTime), base.Columns);
			_columnOrderCurrency = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("OrderCurrency", @"OrderCurrency", typeof(System.Int32), base.Columns);
			_columnOrderStatus = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("OrderStatus", @"OrderStatus", typeof(System.Int32), base.Columns);
			_columnEnvID = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("EnvID", @"EnvID", typeof(System.Int32), base.Columns);
			_columnDbUserID = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("DbUserID", @"DbUserID", typeof(System.Int32), base.Columns);
			_columnAppOrderConfirmationSent = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("AppOrderConfirmationSent", @"AppOrderConfirmationSent", typeof(System.Boolean), base.Columns);
			_columnAppPaymentConfirmationSent = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("AppPaymentConfirmationSent", @"AppPaymentConfirmationSent", typeof(System.Boolean), base.Columns);
			_columnAppShippingConfirmationSent = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("AppShippingConfirmationSent", @"AppShippingConfirmationSent", typeof(System.Boolean), base.Columns);
			_columnAppReminderLevel = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("AppReminderLevel", @"AppReminderLevel", typeof(System.Int32), base.Columns);
			_columnAppPaid = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("AppPaid", @"AppPaid", typeof(System.Boolean), base.Columns);
			_columnAppShipped = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("AppShipped", @"AppShipped", typeof(System.Boolean), base.Columns);
			_columnSalesCount = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("SalesCount", @"SalesCount", typeof(System.Int32), base.Columns);
			_columnAppPaymentReceived = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("AppPaymentReceived", @"AppPaymentReceived", typeof(System.DateTime), base.Columns);
			_columnAppOrderProcessingState = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("AppOrderProcessingState", @"AppOrderProcessingState", typeof(System.Int32), base.Columns);
			_columnAppReview = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("AppReview", @"AppReview", typeof(System.Boolean), base.Columns);
			_columnApproved = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Approved", @"Approved", typeof(System.Boolean), base.Columns);
			_columnOrderNr = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("OrderNr", @"OrderNr", typeof(System.String), base.Columns);
			_columnAppError = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("AppError", @"AppError", typeof(System.String), base.Columns);
			_columnName = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Name", @"Name", typeof(System.String), base.Columns);
			_columnEmail = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Email", @"Email", typeof(System.String), base.Columns);
			_columnSummary = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Summary", @"Summary", typeof(System.String), base.Columns);
			_columnArchived = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Archived", @"Archived", typeof(System.Boolean), base.Columns);
			_columnFlag = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Flag", @"Flag", typeof(System.Int32), base.Columns);
			_columnAppFeedbackReminderSent = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("AppFeedbackReminderSent", @"AppFeedbackReminderSent", typeof(System.Boolean), base.Columns);
			_columnCountry = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Country", @"Country", typeof(System.String), base.Columns);
			_columnIsCanceled = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("IsCanceled", @"IsCanceled", typeof(System.Boolean), base.Columns);
			_columnUsedPaymentType = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("UsedPaymentType", @"UsedPaymentType", typeof(System.Int32), base.Columns);
			_columnIsBackOrder = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("IsBackOrder", @"IsBackOrder", typeof(global::System.Boolean), base.Columns);
			_columnIsCustomerActionAwaiting = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("IsCustomerActionAwaiting", @"IsCustomerActionAwaiting", typeof(global::System.Boolean), base.Columns);
			_columnIsReadyForShipping = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("IsReadyForShipping", @"IsReadyForShipping", typeof(global::System.Boolean), base.Columns);
			_columnHasBuyerMessage = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("HasBuyerMessage", @"HasBuyerMessage", typeof(global::System.Boolean), base.Columns);
			// This column is typed as string, not Boolean, so rows hold text for it. Code that
			// reads it as a flag has to convert it first.
			_columnNeedsApprovalBeforeShipping = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("NeedsApprovalBeforeShipping", @"NeedsApprovalBeforeShipping", typeof(string), base.Columns);
			_columnVolumen = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Volumen", @"Volumen", typeof(decimal), base.Columns);
			_columnIsPackingInitiated = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("IsPackingInitiated", @"IsPackingInitiated", typeof(bool), base.Columns);
			// The field metadata is fetched under the name "VwOrdersTypedView". Renaming the class
			// without renaming that registration would make this lookup point at different or
			// absent metadata.
			_fields = ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().GetTypedViewFields("VwOrdersTypedView");
			// OnInitialized runs last, after every column and _fields are set, so an override of
			// it can rely on all of them.
			OnInitialized();
		}

		/// <summary>Initializes the member variables of the class.</summary>
		private void InitMembers()
		{
			// Lookups use the column name given to CreateTypedDataTableColumn.
			// DataColumnCollection returns null for a name it does not find, so a renamed column
			// leaves its field null here without raising an error.
			_columnID = base.Columns["ID"];
			_columnBuyerUserId = base.Columns["BuyerUserId"];
			_columnAmountPaid = base.Columns["AmountPaid"];
			_columnShippingCost = base.Columns["ShippingCost"];
			_columnSubTotal = base.Columns["SubTotal"];
			_columnTotalCost = base.Columns["TotalCost"];
			_columnOrderTime = base.Columns["OrderTime"];
			_columnAppShippingDate = base.Columns["AppShippingDate"];
			_columnOrderCurrency = base.Columns["OrderCurrency"];
			_columnOrderStatus = base.Columns["OrderStatus"];
			_columnEnvID = base.Columns["EnvID"];
			_columnDbUserID = base.Columns["DbUserID"];
			_columnAppOrderConfirmationSent = base.Columns["AppOrderConfirmationSent"];
			_columnAppPaymentConfirmationSent = base.Columns["AppPaymentConfirmationSent"];
			_columnAppShippingConfirmationSent = base.Columns["AppShippingConfirmationSent"];
			_columnAppReminderLevel = base.Columns["AppReminderLevel"];
			_columnAppPaid = base.Columns["AppPaid"];
			_columnAppShipped = base.Columns["AppShipped"];
			_columnSalesCount = base.Columns["SalesCount"];
			_columnAppPaymentReceived = base.Columns["AppPaymentReceived"];
			_columnAppOrderProcessingState = base.Columns["AppOrderProcessingState"];
			_columnAppReview = base.Columns["AppReview"];
			_columnApproved = base.Columns["Approved"];
			_columnOrderNr = base.Columns["OrderNr"];
			_columnAppError = base.Columns["AppError"];
			_columnName = base.Columns["Name"];
			_columnEmail = base.Columns["Email"];
			_columnSummary = base.Columns["Summary"];
			_columnArchived = base.Columns["Archived"];
			_columnFlag = base.Columns["Flag"];
			_columnAppFeedbackReminderSent = base.Columns["AppFeedbackReminderSent"];
			_columnCountry = base.Columns["Country"];
			_columnIsCanceled = base.Columns["IsCanceled"];
			_columnUsedPaymentType = base.Columns["UsedPaymentType"];
			_columnIsBackOrder = base.Columns["IsBackOrder"];
			_columnIsCustomerActionAwaiting = base.Columns["IsCustomerActionAwaiting"];
			_columnIsReadyForShipping = base.Columns["IsReadyForShipping"];
			_columnHasBuyerMessage = base.Columns["HasBuyerMessage"];
			_columnNeedsApprovalBeforeShipping = base.Columns["NeedsApprovalBeforeShipping"];
			_columnVolumen = base.Columns["Volumen"];
			_columnIsPackingInitiated = base.Columns["IsPackingInitiated"];
			// _fields is not kept in the serialized column data, so it is fetched again here the
			// same way InitClass gets it. Without this a clone or a deserialized table would
			// return a stale or unset value from GetFieldsInfo.
			_fields = ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().GetTypedViewFields("VwOrdersTypedView");
		}
		
		/// <summary> Clones this instance. Overrides base.</summary>
		/// <remarks>Runs in O(n) where n is the amount of columns in this typed list.</remarks>
		/// <returns>a clone of this datatable</returns>
		public override global::System.Data.DataTable Clone()
		{
			VwOrdersTypedView cloneToReturn = ((VwOrdersTypedView)(base.Clone()));
			// base.Clone copies the schema into a new table, but the cached column fields of the
			// copy are still those set by its own constructor. Rebinding them by name ties each
			// field to the copy's own column objects, so the column properties on the clone never
			// point into this table.
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}

		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>a new instance of a datatable with this schema.</returns>
		protected override global::System.Data.DataTable CreateInstance()
		{
			// DataTable.Clone and Copy call this to create the empty target. Returning this type
			// keeps the result castable to VwOrdersTypedView in Clone.
			return new VwOrdersTypedView();
		}

		/// <summary>Dictionary with custom properties for this datatable</summary>
		public static System.Collections.Hashtable CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Dictionary with custom properties for this datatable</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual System.Collections.Hashtable CustomPropertiesOfType
		{
			// The instance property returns the same static table, so a change made through one
			// instance is seen by all of them.
			get { return CustomProperties;}
		}

		/// <summary>Dictionary with per-field custom properties for this datatable</summary>
		public static System.Collections.Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Dictionary with per-field custom properties for this datatable</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual System.Collections.Hashtable FieldsCustomPropertiesOfType
		{
			// The instance property returns the shared static per-field table, so a change made
			// through one instance shows up everywhere.
			get { return FieldsCustomProperties;}
		}

		/// <summary>Returns the column object belonging to the ID field</summary>
		internal global::System.Data.DataColumn IDColumn { get { return _columnID; } }

		/// <summary>Returns the column object belonging to the BuyerUserId field</summary>
		internal global::System.Data.DataColumn BuyerUserIdColumn { get { return _columnBuyerUserId; } }

		/// <summary>Returns the column object belonging to the AmountPaid field</summary>
		internal global::System.Data.DataColumn AmountPaidColumn { get { return _columnAmountPaid; } }

		/// <summary>Returns the column object belonging to the ShippingCost field</summary>
		internal global::System.Data.DataColumn ShippingCostColumn { get { return _columnShippingCost; } }

		/// <summary>Returns the column object belonging to the SubTotal field</summary>
		internal global::System.Data.DataColumn SubTotalColumn { get { return _columnSubTotal; } }

		/// <summary>Returns the column object belonging to the TotalCost field</summary>
		internal global::System.Data.DataColumn TotalCostColumn { get { return _columnTotalCost; } }

		/// <summary>Returns the column object belonging to the OrderTime field</summary>
		internal global::System.Data.DataColumn OrderTimeColumn { get { return _columnOrderTime; } }

		/// <summary>Returns the column object belonging to the AppShippingDate field</summary>
		internal global::System.Data.DataColumn AppShippingDateColumn { get { return _columnAppShippingDate; } }

		/// <summary>Returns the column object belonging to the OrderCurrency field</summary>
		internal global::System.Data.DataColumn OrderCurrencyColumn { get { return _columnOrderCurrency; } }

		/// <summary>Returns the column object belonging to the OrderStatus field</summary>
		internal global::System.Data.DataColumn OrderStatusColumn { get { return _columnOrderStatus; } }

		/// <summary>Returns the column object belonging to the EnvID field</summary>
		internal global::System.Data.DataColumn EnvIDColumn { get { return _columnEnvID; } }

		/// <summary>Returns the column object belonging to the DbUserID field</summary>
		internal global::System.Data.DataColumn DbUserIDColumn { get { return _columnDbUserID; } }

		/// <summary>Returns the column object belonging to the AppOrderConfirmationSent field</summary>
		internal global::System.Data.DataColumn AppOrderConfirmationSentColumn { get { return _columnAppOrderConfirmationSent; } }

		/// <summary>Returns the column object belonging to the AppPaymentConfirmationSent field</summary>
		internal global::System.Data.DataColumn AppPaymentConfirmationSentColumn { get { return _columnAppPaymentConfirmationSent; } }

		/// <summary>Returns the column object belonging to the AppShippingConfirmationSent field</summary>
		internal global::System.Data.DataColumn AppShippingConfirmationSentColumn { get { return _columnAppShippingConfirmationSent; } }

		/// <summary>Returns the column object belonging to the AppReminderLevel field</summary>
		internal global::System.Data.DataColumn AppReminderLevelColumn { get { return _columnAppReminderLevel; } }

		/// <summary>Returns the column object belonging to the AppPaid field</summary>
		internal global::System.Data.DataColumn AppPaidColumn { get { return _columnAppPaid; } }

		/// <summary>Returns the column object belonging to the AppShipped field</summary>
		internal global::System.Data.DataColumn AppShippedColumn { get { return _columnAppShipped; } }

		/// <summary>Returns the column object belonging to the SalesCount field</summary>
		internal global::System.Data.DataColumn SalesCountColumn { get { return _columnSalesCount; } }

		/// <summary>Returns the column object belonging to the AppPaymentReceived field</summary>
		internal global::System.Data.DataColumn AppPaymentReceivedColumn { get { return _columnAppPaymentReceived; } }

		/// <summary>Returns the column object belonging to the AppOrderProcessingState field</summary>
		internal global::System.Data.DataColumn AppOrderProcessingStateColumn { get { return _columnAppOrderProcessingState; } }

		/// <summary>Returns the column object belonging to the AppReview field</summary>
		internal global::System.Data.DataColumn AppReviewColumn { get { return _columnAppReview; } }

		/// <summary>Returns the column object belonging to the Approved field</summary>
		internal global::System.Data.DataColumn ApprovedColumn { get { return _columnApproved; } }

		/// <summary>Returns the column object belonging to the OrderNr field</summary>
		internal global::System.Data.DataColumn OrderNrColumn { get { return _columnOrderNr; } }

		/// <summary>Returns the column object belonging to the AppError field</summary>
		internal global::System.Data.DataColumn AppErrorColumn { get { return _columnAppError; } }

		/// <summary>Returns the column object belonging to the Name field</summary>
		internal global::System.Data.DataColumn NameColumn { get { return _columnName; } }

		/// <summary>Returns the column object belonging to the Email field</summary>
		internal global::System.Data.DataColumn EmailColumn { get { return _columnEmail; } }

		/// <summary>Returns the column object belonging to the Summary field</summary>
		internal global::System.Data.DataColumn SummaryColumn { get { return _columnSummary; } }

		/// <summary>Returns the column object belonging to the Archived field</summary>
		internal global::System.Data.DataColumn ArchivedColumn { get { return _columnArchived; } }

		/// <summary>Returns the column object belonging to the Flag field</summary>
		internal global::System.Data.DataColumn FlagColumn { get { return _columnFlag; } }

		/// <summary>Returns the column object belonging to the AppFeedbackReminderSent field</summary>
		internal global::System.Data.DataColumn AppFeedbackReminderSentColumn { get { return _columnAppFeedbackReminderSent; } }

		/// <summary>Returns the column object belonging to the Country field</summary>
		internal global::System.Data.DataColumn CountryColumn { get { return _columnCountry; } }

		/// <summary>Returns the column object belonging to the IsCanceled field</summary>
		internal global::System.Data.DataColumn IsCanceledColumn { get { return _columnIsCanceled; } }

		/// <summary>Returns the column object belonging to the UsedPaymentType field</summary>
		internal global::System.Data.DataColumn UsedPaymentTypeColumn { get { return _columnUsedPaymentType; } }

		/// <summary>Returns the column object belonging to the IsBackOrder field</summary>
		internal global::System.Data.DataColumn IsBackOrderColumn { get { return _columnIsBackOrder; } }

		/// <summary>Returns the column object belonging to the IsCustomerActionAwaiting field</summary>
		internal global::System.Data.DataColumn IsCustomerActionAwaitingColumn { get { return _columnIsCustomerActionAwaiting; } }

		/// <summary>Returns the column object belonging to the IsReadyForShipping field</summary>
		internal global::System.Data.DataColumn IsReadyForShippingColumn { get { return _columnIsReadyForShipping; } }

		/// <summary>Returns the column object belonging to the HasBuyerMessage field</summary>
		internal global::System.Data.DataColumn HasBuyerMessageColumn { get { return _columnHasBuyerMessage; } }

		/// <summary>Returns the column object belonging to the NeedsApprovalBeforeShipping field</summary>
		internal global::System.Data.DataColumn NeedsApprovalBeforeShippingColumn { get { return _columnNeedsApprovalBeforeShipping; } }

		/// <summary>Returns the column object belonging to the Volumen field</summary>
		internal global::System.Data.DataColumn VolumenColumn { get { return _columnVolumen; } }

		/// <summary>Returns the column object belonging to the IsPackingInitiated field</summary>
		internal global::System.Data.DataColumn IsPackingInitiatedColumn { get { return _columnIsPackingInitiated; } }

/// <summary>
/// The explicit interface member passes straight through to the base row count.
/// </summary>
int SD.LLBLGen.Pro.ORMSupportClasses.ITypedView2.Count{ get { return base.Count;} }	}
}
