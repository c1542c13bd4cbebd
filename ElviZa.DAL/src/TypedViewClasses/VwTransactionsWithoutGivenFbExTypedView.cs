namespace ElviZa.DAL.TypedViewClasses {
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Data;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.TypedListClasses;
	using ElviZa.DAL.RelationClasses;

	/// <summary>Typed datatable for the view 'VwTransactionsWithoutGivenFbEx'.<br/><br/></summary>
	[Serializable, DesignerCategory("Code"), ToolboxItem(true), DesignTimeVisible(true)]
	public class VwTransactionsWithoutGivenFbExTypedView : TypedViewBase<VwTransactionsWithoutGivenFbExRow>, ITypedView2, IOwnedDataSerializable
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
		private DataColumn _columnBuyerAppFeedbackId;
		private DataColumn _columnBuyerFeedbackRole;
		private DataColumn _columnBuyerCommentText;
		private DataColumn _columnBuyerCommentType;
		private DataColumn _columnBuyerCommentingUserId;
		private DataColumn _columnBuyerFollowup;
		private DataColumn _columnBuyerResponse;
		private DataColumn _columnBuyerTimeOfComment;
		private IEntityFields2 _fields;
		private static Hashtable _customProperties;
		private static Hashtable _fieldsCustomProperties;
		/// <summary>
		/// Must match the number of columns built in InitClass and the number of field entries
		/// added in SetupCustomPropertyHashtables; all three lists hold 27 names today.
		/// </summary>
		private const int AmountOfFields = 27;
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this type is used.</summary>
		static VwTransactionsWithoutGivenFbExTypedView()
		{
			// The static constructor runs before any instance or static member is used, so both
			// custom-property hashtables exist before CustomProperties or FieldsCustomProperties
			// can be read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public VwTransactionsWithoutGivenFbExTypedView():base("VwTransactionsWithoutGivenFbEx")
		{
			InitClass();
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected VwTransactionsWithoutGivenFbExTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under the None optimization the base constructor restores the columns by name, so
			// the cached column fields must be re-read from them; otherwise every column property
			// would return null after deserialization.
			if(SerializationHelper.Optimization == SerializationOptimization.None)
			{
				InitMembers();
			}
		}

		/// <summary> Gets the fields singleton for the fields supplied by this typed view. This method is equal to the IEntity2 property Fields.</summary>
		/// <returns>The fields object for this typed view.</returns>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			// Returns the instance field set in InitClass or InitMembers, so it is null only if
			// neither has run on this instance.
			return _fields;
		}
		
		/// <summary>Creates a new, empty row. Internal routine, used by datatable stuff. Don't use directly in your code! Use the typed collections!</summary>
		/// <param name="rowBuilder">Supplied row builder to pass on to the row</param>
		/// <returns>the new row</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder) 
		{
			// Every row this table creates is the typed row class, so callers can cast rows from
			// this table without checking their type.
			return new VwTransactionsWithoutGivenFbExRow(rowBuilder);
		}
	
		/// <summary>Creates hashtables for the custom properties and for the fieldcustom properties. Is executed before the first instance of this type is used.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();

			// One variable is reused for every field, but a new Hashtable is assigned before each
			// Add, so no two keys share an instance.
			Hashtable fieldHashtable;
			fieldHashtable = new Hashtable();
			// Each field gets its own empty hashtable, so custom properties added to one field
			// never show up on another; Hashtable.Add throws on a duplicate key, so each field
			// name may appear only once.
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
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BuyerAppFeedbackId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BuyerFeedbackRole", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BuyerCommentText", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BuyerCommentType", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BuyerCommentingUserId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BuyerFollowup", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BuyerResponse", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BuyerTimeOfComment", fieldHashtable);
		}
		
		/// <summary>Initializes the type's DataColumns and publicly available properties (DataColumn instances)</summary>
		protected override void InitClass()
		{
			this.TableName = "VwTransactionsWithoutGivenFbEx";
			// The first argument is the field name and the second is the column name; InitMembers
			// later looks columns up by the column name, so the two must stay in step.
			_columnID = GeneralUtils.CreateTypedDataTableColumn("ID", @"ID", typeof(System.Int32), this.Columns);
			_columnItemID = GeneralUtils.CreateTypedDataTableColumn("ItemID", @"ItemID", typeof(System.String), this.Columns);
			_columnTransactionID = GeneralUtils.CreateTypedDataTableColumn("TransactionID", @"TransactionID", typeof(System.String), this.Columns);
			_columnItemTitle = GeneralUtils.CreateTypedDataTableColumn("ItemTitle", @"ItemTitle", typeof(System.String), this.Columns);
			// Date and numeric columns use value types, so a missing database value comes back as
			// DBNull, not as a default such as zero or DateTime.MinValue.
			_columnCreatedDate = GeneralUtils.CreateTypedDataTableColumn("CreatedDate", @"CreatedDate", typeof(System.DateTime), this.Columns);
			_columnApAppOrderId = GeneralUtils.CreateTypedDataTableColumn("ApAppOrderId", @"ApAppOrderId", typeof(System.Int32), this.Columns);
			_columnOrderNr = GeneralUtils.CreateTypedDataTableColumn("OrderNr", @"OrderNr", typeof(System.String), this.Columns);
			_columnTotalCost = GeneralUtils.CreateTypedDataTableColumn("TotalCost", @"TotalCost", typeof(System.Decimal), this.Columns);
			_columnAmountPaid = GeneralUtils.CreateTypedDataTableColumn("AmountPaid", @"AmountPaid", typeof(System.Decimal), this.Columns);
			_columnAppPaid = GeneralUtils.CreateTypedDataTableColumn("AppPaid", @"AppPaid", typeof(System.Boolean), this.Columns);
			_columnEnvironmentID = GeneralUtils.CreateTypedDataTableColumn("EnvironmentID", @"EnvironmentID", typeof(System.Int32), this.Columns);
			_columnSiteID = GeneralUtils.CreateTypedDataTableColumn("SiteID", @"SiteID", typeof(System.Int32), this.Columns);
			_columnBuyerUserId = GeneralUtils.CreateTypedDataTableColumn("BuyerUserId", @"BuyerUserId", typeof(System.String), this.Columns);
			_columnDbUserID = GeneralUtils.CreateTypedDataTableColumn("DbUserID", @"DbUserID", typeof(System.Int32), this.Columns);
			_columnFeedbackLeft = GeneralUtils.CreateTypedDataTableColumn("FeedbackLeft", @"FeedbackLeft", typeof(System.Int32), this.Columns);
			_columnFeedbackReceived = GeneralUtils.CreateTypedDataTableColumn("FeedbackReceived", @"FeedbackReceived", typeof(System.Int32), this.Columns);
			_columnAppShipped = GeneralUtils.CreateTypedDataTableColumn("AppShipped", @"AppShipped", typeof(System.Boolean), this.Columns);
			// Stored as a string, not a Boolean like AppPaid and AppShipped, so callers must
			// compare text rather than test a flag.
			_columnDoNotLeaveFeedback = GeneralUtils.CreateTypedDataTableColumn("DoNotLeaveFeedback", @"DoNotLeaveFeedback", typeof(System.String), this.Columns);
			_columnSourceType = GeneralUtils.CreateTypedDataTableColumn("SourceType", @"SourceType", typeof(System.Int32), this.Columns);
			_columnBuyerAppFeedbackId = GeneralUtils.CreateTypedDataTableColumn("BuyerAppFeedbackId", @"BuyerAppFeedbackId", typeof(System.Int32), this.Columns);
			_columnBuyerFeedbackRole = GeneralUtils.CreateTypedDataTableColumn("BuyerFeedbackRole", @"BuyerFeedbackRole", typeof(System.Int32), this.Columns);
			_columnBuyerCommentText = GeneralUtils.CreateTypedDataTableColumn("BuyerCommentText", @"BuyerCommentText", typeof(System.String), this.Columns);
			_columnBuyerCommentType = GeneralUtils.CreateTypedDataTableColumn("BuyerCommentType", @"BuyerCommentType", typeof(System.Int32), this.Columns);
			_columnBuyerCommentingUserId = GeneralUtils.CreateTypedDataTableColumn("BuyerCommentingUserId", @"BuyerCommentingUserId", typeof(System.String), this.Columns);
			_columnBuyerFollowup = GeneralUtils.CreateTypedDataTableColumn("BuyerFollowup", @"BuyerFollowup", typeof(System.String), this.Columns);
			_columnBuyerResponse = GeneralUtils.CreateTypedDataTableColumn("BuyerResponse", @"BuyerResponse", typeof(System.String), this.Columns);
			_columnBuyerTimeOfComment = GeneralUtils.CreateTypedDataTableColumn("BuyerTimeOfComment", @"BuyerTimeOfComment", typeof(System.DateTime), this.Columns);
			// The lookup key is the typed view's class name, not the table name set above, so
			// renaming the class without updating this string breaks the field lookup.
			_fields = ((IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwTransactionsWithoutGivenFbExTypedView");
			// Called last so that any extension code sees every column and the fields object
			// already in place.
			OnInitialized();
		}
		
		/// <summary> Initializes the members, after a clone action.</summary>
		private void InitMembers()
		{
			// The lookup uses the column names given in InitClass; if a name there changes, the
			// matching indexer returns null and the property for that column returns null too.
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
			_columnBuyerAppFeedbackId = base.Columns["BuyerAppFeedbackId"];
			_columnBuyerFeedbackRole = base.Columns["BuyerFeedbackRole"];
			_columnBuyerCommentText = base.Columns["BuyerCommentText"];
			_columnBuyerCommentType = base.Columns["BuyerCommentType"];
			_columnBuyerCommentingUserId = base.Columns["BuyerCommentingUserId"];
			_columnBuyerFollowup = base.Columns["BuyerFollowup"];
			_columnBuyerResponse = base.Columns["BuyerResponse"];
			_columnBuyerTimeOfComment = base.Columns["BuyerTimeOfComment"];
			// The fields object is held per instance and not serialized, so it is fetched again
			// from the shared model info provider under the same key that InitClass uses.
			_fields = ((IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwTransactionsWithoutGivenFbExTypedView");
		}

		/// <summary> Clones this instance.</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone()
		{
			VwTransactionsWithoutGivenFbExTypedView cloneToReturn = (VwTransactionsWithoutGivenFbExTypedView)base.Clone();
			// The base Clone copies the schema but not these private fields, so they are rebound
			// to the clone's own columns; without this the clone would hand out this table's
			// DataColumn objects.
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}

		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>a new instance of a datatable with this schema.</returns>
		protected override DataTable CreateInstance()
		{
			// The base class calls this when it needs a fresh table of the same type, for example
			// during Clone, so it must return this type and not a plain DataTable; the public
			// constructor runs InitClass, so the new instance already has all 27 columns.
			return new VwTransactionsWithoutGivenFbExTypedView();
		}


		#region Class Property Declarations
		/// <summary>Gets a hashtable with custom key-value pairs for this TypedView type.</summary>
		public static Hashtable CustomProperties
		{
			// This is shared by every instance of this type, so a change made through any instance
			// or through the class shows up everywhere.
			get { return _customProperties;}
		}

		/// <summary>Gets a hashtable with custom key-value pairs for this TypedView type.</summary>
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType
		{
			// Instance access to the same shared hashtable, for callers that only have an object
			// reference; it is hidden from the property grid.
			get { return VwTransactionsWithoutGivenFbExTypedView.CustomProperties;}
		}

		/// <summary>Gets a hashtable with per field (field name is key) a hashtable with custom key-value pairs for this TypedView type.</summary>
		public static Hashtable FieldsCustomProperties
		{
			// Keyed by field name, for example "TotalCost", and each value is that field's own
			// hashtable.
			get { return _fieldsCustomProperties;}
		}
	
		/// <summary>Gets a hashtable with per field (field name is key) a hashtable with custom key-value pairs for this TypedView type.</summary>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			// Instance access to the same shared per-field table as FieldsCustomProperties; it is
			// hidden from the property grid.
			get { return VwTransactionsWithoutGivenFbExTypedView.FieldsCustomProperties;}
		}

		/// <summary>Returns the column object belonging to the TypedView field ID.<br/>Table field: "ID"</summary>
		internal DataColumn IDColumn
		{
			// Internal so that only the row class and other DAL code can reach the raw column; it
			// can be null on a deserialized instance until InitMembers has run.
			get { return _columnID;}
		}

		/// <summary>Returns the column object belonging to the TypedView field ItemID.<br/>Table field: "ItemID"</summary>
		internal DataColumn ItemIDColumn
		{
			get { return _columnItemID;}
		}

		/// <summary>Returns the column object belonging to the TypedView field TransactionID.<br/>Table field: "TransactionID"</summary>
		internal DataColumn TransactionIDColumn
		{
			get { return _columnTransactionID;}
		}

		/// <summary>Returns the column object belonging to the TypedView field ItemTitle.<br/>Table field: "ItemTitle"</summary>
		internal DataColumn ItemTitleColumn
		{
			get { return _columnItemTitle;}
		}

		/// <summary>Returns the column object belonging to the TypedView field CreatedDate.<br/>Table field: "CreatedDate"</summary>
		internal DataColumn CreatedDateColumn
		{
			get { return _columnCreatedDate;}
		}

		/// <summary>Returns the column object belonging to the TypedView field ApAppOrderId.<br/>Table field: "ApAppOrderId"</summary>
		internal DataColumn ApAppOrderIdColumn
		{
			get { return _columnApAppOrderId;}
		}

		/// <summary>Returns the column object belonging to the TypedView field OrderNr.<br/>Table field: "OrderNr"</summary>
		internal DataColumn OrderNrColumn
		{
			get { return _columnOrderNr;}
		}

		/// <summary>Returns the column object belonging to the TypedView field TotalCost.<br/>Table field: "TotalCost"</summary>
		internal DataColumn TotalCostColumn
		{
			get { return _columnTotalCost;}
		}

		/// <summary>Returns the column object belonging to the TypedView field AmountPaid.<br/>Table field: "AmountPaid"</summary>
		internal DataColumn AmountPaidColumn
		{
			get { return _columnAmountPaid;}
		}

		/// <summary>Returns the column object belonging to the TypedView field AppPaid.<br/>Table field: "AppPaid"</summary>
		internal DataColumn AppPaidColumn
		{
			get { return _columnAppPaid;}
		}

		/// <summary>Returns the column object belonging to the TypedView field EnvironmentID.<br/>Table field: "EnvironmentID"</summary>
		internal DataColumn EnvironmentIDColumn
		{
			get { return _columnEnvironmentID;}
		}

		/// <summary>Returns the column object belonging to the TypedView field SiteID.<br/>Table field: "SiteID"</summary>
		internal DataColumn SiteIDColumn
		{
			get { return _columnSiteID;}
		}

		/// <summary>Returns the column object belonging to the TypedView field BuyerUserId.<br/>Table field: "BuyerUserId"</summary>
		internal DataColumn BuyerUserIdColumn
		{
			get { return _columnBuyerUserId;}
		}

		/// <summary>Returns the column object belonging to the TypedView field DbUserID.<br/>Table field: "DbUserID"</summary>
		internal DataColumn DbUserIDColumn
		{
			get { return _columnDbUserID;}
		}

		/// <summary>Returns the column object belonging to the TypedView field FeedbackLeft.<br/>Table field: "FeedbackLeft"</summary>
		internal DataColumn FeedbackLeftColumn
		{
			get { return _columnFeedbackLeft;}
		}

		/// <summary>Returns the column object belonging to the TypedView field FeedbackReceived.<br/>Table field: "FeedbackReceived"</summary>
		internal DataColumn FeedbackReceivedColumn
		{
			get { return _columnFeedbackReceived;}
		}

		/// <summary>Returns the column object belonging to the TypedView field AppShipped.<br/>Table field: "AppShipped"</summary>
		internal DataColumn AppShippedColumn
		{
			get { return _columnAppShipped;}
		}

		/// <summary>Returns the column object belonging to the TypedView field DoNotLeaveFeedback.<br/>Table field: "DoNotLeaveFeedback"</summary>
		internal DataColumn DoNotLeaveFeedbackColumn
		{
			get { return _columnDoNotLeaveFeedback;}
		}

		/// <summary>Returns the column object belonging to the TypedView field SourceType.<br/>Table field: "SourceType"</summary>
		internal DataColumn SourceTypeColumn
		{
			get { return _columnSourceType;}
		}

		/// <summary>Returns the column object belonging to the TypedView field BuyerAppFeedbackId.<br/>Table field: "BuyerAppFeedbackId"</summary>
		internal DataColumn BuyerAppFeedbackIdColumn
		{
			get { return _columnBuyerAppFeedbackId;}
		}

		/// <summary>Returns the column object belonging to the TypedView field BuyerFeedbackRole.<br/>Table field: "BuyerFeedbackRole"</summary>
		internal DataColumn BuyerFeedbackRoleColumn
		{
			get { return _columnBuyerFeedbackRole;}
		}

		/// <summary>Returns the column object belonging to the TypedView field BuyerCommentText.<br/>Table field: "BuyerCommentText"</summary>
		internal DataColumn BuyerCommentTextColumn
		{
			get { return _columnBuyerCommentText;}
		}

		/// <summary>Returns the column object belonging to the TypedView field BuyerCommentType.<br/>Table field: "BuyerCommentType"</summary>
		internal DataColumn BuyerCommentTypeColumn
		{
			get { return _columnBuyerCommentType;}
		}

		/// <summary>Returns the column object belonging to the TypedView field BuyerCommentingUserId.<br/>Table field: "BuyerCommentingUserId"</summary>
		internal DataColumn BuyerCommentingUserIdColumn
		{
			get { return _columnBuyerCommentingUserId;}
		}

		/// <summary>Returns the column object belonging to the TypedView field BuyerFollowup.<br/>Table field: "BuyerFollowup"</summary>
		internal DataColumn BuyerFollowupColumn
		{
			get { return _columnBuyerFollowup;}
		}

		/// <summary>Returns the column object belonging to the TypedView field BuyerResponse.<br/>Table field: "BuyerResponse"</summary>
		internal DataColumn BuyerResponseColumn
		{
			get { return _columnBuyerResponse;}
		}

		/// <summary>Returns the column object belonging to the TypedView field BuyerTimeOfComment.<br/>Table field: "BuyerTimeOfComment"</summary>
		internal DataColumn BuyerTimeOfCommentColumn
		{
			get { return _columnBuyerTimeOfComment;}
		}

		/// <summary>CLSCompliant version of Count, which is not CLSCompliant due to the new operator.</summary>
		int ITypedView2.Count
		{
			// Explicit interface implementation so that ITypedView2 callers get the base row count
			// without going through the class's own Count member.
			get { return base.Count;}
		}
		#endregion
	}
}
