namespace ElviZa.DAL.TypedViewClasses
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using ElviZa.DAL;

	/// <summary>Typed datatable for the view 'VwFeedback'.<br/><br/></summary>
	[Serializable, System.ComponentModel.DesignerCategory("Code"), ToolboxItem(true), DesignTimeVisible(true)]
	public class VwFeedbackTypedView : TypedViewBase<VwFeedbackRow>, ITypedView2, IOwnedDataSerializable
	{
		private DataColumn _columnAppFeedbackId;
		private DataColumn _columnItemId;
		private DataColumn _columnTransactionId;
		private DataColumn _columnItemTitle;
		private DataColumn _columnFeedbackRole;
		private DataColumn _columnCommentingUserId;
		private DataColumn _columnTargetUser;
		private DataColumn _columnCommentText;
		private DataColumn _columnCommentType;
		private DataColumn _columnFollowup;
		private DataColumn _columnResponse;
		private DataColumn _columnAppError;
		private DataColumn _columnAppEnvId;
		private DataColumn _columnAppUserId;
		private DataColumn _columnSiteID;
		private DataColumn _columnAppPending;
		private DataColumn _columnTimeOfComment;
		private DataColumn _columnOtherComment;
		private DataColumn _columnOtherCommentType;
		private DataColumn _columnTries;
		private DataColumn _columnOrderAppShippingDate;
		private SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 _fields;
		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;
						
		#region Class Constants
		/// <summary>
		/// Must equal the number of columns created in InitClass, which is 21, one per DataColumn
		/// field above.
		/// </summary>
		private const int AmountOfFields = 21;
		#endregion
		
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static VwFeedbackTypedView()
		{
			// The static constructor runs once per AppDomain, so both custom-property tables are
			// built once and shared by every instance of this view.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="VwFeedbackTypedView"/> class.</summary>
		public VwFeedbackTypedView():base("VwFeedback")
		{
			InitClass();
		}

		/// <summary>Initializes a new instance of the <see cref="VwFeedbackTypedView"/> class.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		protected VwFeedbackTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// InitMembers re-binds the column fields to the deserialized columns by name. Under
			// any other serialization optimization setting, this constructor does not re-bind
			// them.
			if(SerializationHelper.Optimization == SerializationOptimization.None)
			{
				// Re-binding depends on the column names stored in the serialized schema matching
				// the names used in InitMembers.
				InitMembers();
			}
		}

		/// <summary>Returns the IEntityFields2 object with the fields of this typed view.</summary>
		/// <returns>IEntityFields2 object with the fields of this typed view.</returns>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			// This returns the field set loaded by InitClass or InitMembers. It is null only if
			// neither of them has run on this instance.
			return _fields;
		}

		/// <summary>Creates a new, empty, typed DataRow. Be aware that the row is created based on the schema of the current typed
		/// datatable. A new typed datarow is typed to the same type as the typed data table it was created from. If that is not what you want, first
		/// clone the typed datatable to change the type, then call this routine. </summary>
		/// <returns>The newly created empty VwFeedbackRow.</returns>
		protected override DataRow NewRowFromBuilder (DataRowBuilder rowBuilder) 
		{
			// Every row created by this table is a VwFeedbackRow, whose constructor casts its
			// Table back to this type.
			return new VwFeedbackRow(rowBuilder);
		}
		
		/// <summary>Initializes the hashtables for the typed view type and typed view field type caches.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are rebuilt from scratch here, so the Add calls below cannot collide
			// with earlier keys.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();

			// typed view field infos
			_customProperties.Add("Description", @"");
			// Each field gets its own table keyed by the field name. Adding the same name twice
			// would throw from Hashtable.Add.
			System.Collections.Hashtable AppFeedbackId_CustomProperties = new System.Collections.Hashtable();
			AppFeedbackId_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("AppFeedbackId", AppFeedbackId_CustomProperties);
			System.Collections.Hashtable ItemId_CustomProperties = new System.Collections.Hashtable();
			ItemId_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("ItemId", ItemId_CustomProperties);
			System.Collections.Hashtable TransactionId_CustomProperties = new System.Collections.Hashtable();
			TransactionId_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("TransactionId", TransactionId_CustomProperties);
			System.Collections.Hashtable ItemTitle_CustomProperties = new System.Collections.Hashtable();
			ItemTitle_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("ItemTitle", ItemTitle_CustomProperties);
			System.Collections.Hashtable FeedbackRole_CustomProperties = new System.Collections.Hashtable();
			FeedbackRole_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("FeedbackRole", FeedbackRole_CustomProperties);
			System.Collections.Hashtable CommentingUserId_CustomProperties = new System.Collections.Hashtable();
			CommentingUserId_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("CommentingUserId", CommentingUserId_CustomProperties);
			System.Collections.Hashtable TargetUser_CustomProperties = new System.Collections.Hashtable();
			TargetUser_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("TargetUser", TargetUser_CustomProperties);
			System.Collections.Hashtable CommentText_CustomProperties = new System.Collections.Hashtable();
			CommentText_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("CommentText", CommentText_CustomProperties);
			System.Collections.Hashtable CommentType_CustomProperties = new System.Collections.Hashtable();
			CommentType_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("CommentType", CommentType_CustomProperties);
			System.Collections.Hashtable Followup_CustomProperties = new System.Collections.Hashtable();
			Followup_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("Followup", Followup_CustomProperties);
			System.Collections.Hashtable Response_CustomProperties = new System.Collections.Hashtable();
			Response_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("Response", Response_CustomProperties);
			System.Collections.Hashtable AppError_CustomProperties = new System.Collections.Hashtable();
			AppError_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("AppError", AppError_CustomProperties);
			System.Collections.Hashtable AppEnvId_CustomProperties = new System.Collections.Hashtable();
			AppEnvId_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("AppEnvId", AppEnvId_CustomProperties);
			System.Collections.Hashtable AppUserId_CustomProperties = new System.Collections.Hashtable();
			AppUserId_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("AppUserId", AppUserId_CustomProperties);
			System.Collections.Hashtable SiteID_CustomProperties = new System.Collections.Hashtable();
			SiteID_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("SiteID", SiteID_CustomProperties);
			System.Collections.Hashtable AppPending_CustomProperties = new System.Collections.Hashtable();
			AppPending_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("AppPending", AppPending_CustomProperties);
			System.Collections.Hashtable TimeOfComment_CustomProperties = new System.Collections.Hashtable();
			TimeOfComment_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("TimeOfComment", TimeOfComment_CustomProperties);
			System.Collections.Hashtable OtherComment_CustomProperties = new System.Collections.Hashtable();
			OtherComment_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("OtherComment", OtherComment_CustomProperties);
			System.Collections.Hashtable OtherCommentType_CustomProperties = new System.Collections.Hashtable();
			OtherCommentType_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("OtherCommentType", OtherCommentType_CustomProperties);
			System.Collections.Hashtable Tries_CustomProperties = new System.Collections.Hashtable();
			Tries_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("Tries", Tries_CustomProperties);
			// Like the fields above, OrderAppShippingDate's table gets a "Description" entry.
			System.Collections.Hashtable OrderAppShippingDate_CustomProperties = new System.Collections.Hashtable();
			OrderAppShippingDate_CustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("OrderAppShippingDate", OrderAppShippingDate_CustomProperties);
		}
		
		/// <summary>Initializes the class members</summary>
		protected override void InitClass()
		{
			// The table name matches the view name passed to the base constructor.
			TableName = "VwFeedback";			
			// Each column's name is also the key InitMembers uses to find it again. Renaming one
			// here without renaming it there leaves that field null after cloning or
			// deserialization.
			_columnAppFeedbackId = GeneralUtils.CreateTypedDataTableColumn("AppFeedbackId", @"AppFeedbackId", typeof(System.Int32), base.Columns);
			_columnItemId = GeneralUtils.CreateTypedDataTableColumn("ItemId", @"ItemId", typeof(System.String), base.Columns);
			_columnTransactionId = GeneralUtils.CreateTypedDataTableColumn("TransactionId", @"TransactionId", typeof(System.String), base.Columns);
			_columnItemTitle = GeneralUtils.CreateTypedDataTableColumn("ItemTitle", @"ItemTitle", typeof(System.String), base.Columns);
			_columnFeedbackRole = GeneralUtils.CreateTypedDataTableColumn("FeedbackRole", @"FeedbackRole", typeof(System.Int32), base.Columns);
			_columnCommentingUserId = GeneralUtils.CreateTypedDataTableColumn("CommentingUserId", @"CommentingUserId", typeof(System.String), base.Columns);
			_columnTargetUser = GeneralUtils.CreateTypedDataTableColumn("TargetUser", @"TargetUser", typeof(System.String), base.Columns);
			_columnCommentText = GeneralUtils.CreateTypedDataTableColumn("CommentText", @"CommentText", typeof(System.String), base.Columns);
			_columnCommentType = GeneralUtils.CreateTypedDataTableColumn("CommentType", @"CommentType", typeof(System.Int32), base.Columns);
			_columnFollowup = GeneralUtils.CreateTypedDataTableColumn("Followup", @"Followup", typeof(System.String), base.Columns);
			_columnResponse = GeneralUtils.CreateTypedDataTableColumn("Response", @"Response", typeof(System.String), base.Columns);
			_columnAppError = GeneralUtils.CreateTypedDataTableColumn("AppError", @"AppError", typeof(System.String), base.Columns);
			_columnAppEnvId = GeneralUtils.CreateTypedDataTableColumn("AppEnvId", @"AppEnvId", typeof(System.Int32), base.Columns);
			_columnAppUserId = GeneralUtils.CreateTypedDataTableColumn("AppUserId", @"AppUserId", typeof(System.Int32), base.Columns);
			_columnSiteID = GeneralUtils.CreateTypedDataTableColumn("SiteID", @"SiteID", typeof(System.Int32), base.Columns);
			_columnAppPending = GeneralUtils.CreateTypedDataTableColumn("AppPending", @"AppPending", typeof(System.Int32), base.Columns);
			// TimeOfComment and OrderAppShippingDate are the only DateTime columns. The remaining
			// columns are Int32 or String.
			_columnTimeOfComment = GeneralUtils.CreateTypedDataTableColumn("TimeOfComment", @"TimeOfComment", typeof(System.DateTime), base.Columns);
			_columnOtherComment = GeneralUtils.CreateTypedDataTableColumn("OtherComment", @"OtherComment", typeof(System.String), base.Columns);
			_columnOtherCommentType = GeneralUtils.CreateTypedDataTableColumn("OtherCommentType", @"OtherCommentType", typeof(System.Int32), base.Columns);
			_columnTries = GeneralUtils.CreateTypedDataTableColumn("Tries", @"Tries", typeof(System.Int32), base.Columns);
			_columnOrderAppShippingDate = GeneralUtils.CreateTypedDataTableColumn("OrderAppShippingDate", @"OrderAppShippingDate", typeof(System.DateTime), base.Columns);
			// The field set is looked up by the string "VwFeedbackTypedView", which must match the
			// name registered with the model info provider.
			_fields = ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwFeedbackTypedView");
			// OnInitialized is called only after every column and the field set exist, so code
			// hooked there can rely on them.
			OnInitialized();
		}
		
		/// <summary>Initializes the member variables of this typed view.</summary>
		private void InitMembers()
		{
			// The columns are looked up rather than created, because after cloning or
			// deserialization they already exist in the collection. A name that is missing gives
			// null, not an exception.
			_columnAppFeedbackId = base.Columns["AppFeedbackId"];
			_columnItemId = base.Columns["ItemId"];
			_columnTransactionId = base.Columns["TransactionId"];
			_columnItemTitle = base.Columns["ItemTitle"];
			_columnFeedbackRole = base.Columns["FeedbackRole"];
			_columnCommentingUserId = base.Columns["CommentingUserId"];
			_columnTargetUser = base.Columns["TargetUser"];
			_columnCommentText = base.Columns["CommentText"];
			_columnCommentType = base.Columns["CommentType"];
			_columnFollowup = base.Columns["Followup"];
			_columnResponse = base.Columns["Response"];
			_columnAppError = base.Columns["AppError"];
			_columnAppEnvId = base.Columns["AppEnvId"];
			_columnAppUserId = base.Columns["AppUserId"];
			_columnSiteID = base.Columns["SiteID"];
			_columnAppPending = base.Columns["AppPending"];
			_columnTimeOfComment = base.Columns["TimeOfComment"];
			_columnOtherComment = base.Columns["OtherComment"];
			_columnOtherCommentType = base.Columns["OtherCommentType"];
			_columnTries = base.Columns["Tries"];
			_columnOrderAppShippingDate = base.Columns["OrderAppShippingDate"];
			// The field set is fetched again because it is not part of the DataTable schema that
			// cloning or deserialization carries over.
			_fields = ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwFeedbackTypedView");
		}

		/// <summary>Clones this instance.</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone()
		{
			// Base Clone builds the copy through CreateInstance and copies the schema into it. The
			// clone's private column fields are not guaranteed to point at the columns in its own
			// collection.
			VwFeedbackTypedView cloneToReturn = ((VwFeedbackTypedView)(base.Clone()));
			// After re-binding, the row accessors of the clone read and write the clone's columns,
			// not this table's.
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}

		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>A new instance of a DataTable class.</returns>
		protected override System.Data.DataTable CreateInstance()
		{
			// This must return this exact type so that Clone can cast the result back to
			// VwFeedbackTypedView.
			return new VwFeedbackTypedView();
		}
	
		#region Class Property Declarations
		/// <summary>Returns the hashtable with the custom properties for this TypedView type.</summary>
		public static System.Collections.Hashtable CustomProperties {get { return _customProperties;}}

		/// <summary>Returns the hashtable with the custom properties for this TypedView type.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual System.Collections.Hashtable CustomPropertiesOfType {get { return VwFeedbackTypedView.CustomProperties;}}

		/// <summary>Returns the hashtable with the custom properties for the fields for this TypedView type.</summary>
		public static System.Collections.Hashtable FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Returns the hashtable with the custom properties for the fields for this TypedView type.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual System.Collections.Hashtable FieldsCustomPropertiesOfType {get { return VwFeedbackTypedView.FieldsCustomProperties;}}
		/// <summary>Returns the column object belonging to the TypedView field AppFeedbackId</summary>
		internal DataColumn AppFeedbackIdColumn { get { return _columnAppFeedbackId; } }
		/// <summary>Returns the column object belonging to the TypedView field ItemId</summary>
		internal DataColumn ItemIdColumn { get { return _columnItemId; } }
		/// <summary>Returns the column object belonging to the TypedView field TransactionId</summary>
		internal DataColumn TransactionIdColumn { get { return _columnTransactionId; } }
		/// <summary>Returns the column object belonging to the TypedView field ItemTitle</summary>
		internal DataColumn ItemTitleColumn { get { return _columnItemTitle; } }
		/// <summary>Returns the column object belonging to the TypedView field FeedbackRole</summary>
		internal DataColumn FeedbackRoleColumn { get { return _columnFeedbackRole; } }
		/// <summary>Returns the column object belonging to the TypedView field CommentingUserId</summary>
		internal DataColumn CommentingUserIdColumn { get { return _columnCommentingUserId; } }
		/// <summary>Returns the column object belonging to the TypedView field TargetUser</summary>
		internal DataColumn TargetUserColumn { get { return _columnTargetUser; } }
		/// <summary>Returns the column object belonging to the TypedView field CommentText</summary>
		internal DataColumn CommentTextColumn { get { return _columnCommentText; } }
		/// <summary>Returns the column object belonging to the TypedView field CommentType</summary>
		internal DataColumn CommentTypeColumn { get { return _columnCommentType; } }
		/// <summary>Returns the column object belonging to the TypedView field Followup</summary>
		internal DataColumn FollowupColumn { get { return _columnFollowup; } }
		/// <summary>Returns the column object belonging to the TypedView field Response</summary>
		internal DataColumn ResponseColumn { get { return _columnResponse; } }
		/// <summary>Returns the column object belonging to the TypedView field AppError</summary>
		internal DataColumn AppErrorColumn { get { return _columnAppError; } }
		/// <summary>Returns the column object belonging to the TypedView field AppEnvId</summary>
		internal DataColumn AppEnvIdColumn { get { return _columnAppEnvId; } }
		/// <summary>Returns the column object belonging to the TypedView field AppUserId</summary>
		internal DataColumn AppUserIdColumn { get { return _columnAppUserId; } }
		/// <summary>Returns the column object belonging to the TypedView field SiteID</summary>
		internal DataColumn SiteIDColumn { get { return _columnSiteID; } }
		/// <summary>Returns the column object belonging to the TypedView field AppPending</summary>
		internal DataColumn AppPendingColumn { get { return _columnAppPending; } }
		/// <summary>Returns the column object belonging to the TypedView field TimeOfComment</summary>
		internal DataColumn TimeOfCommentColumn { get { return _columnTimeOfComment; } }
		/// <summary>Returns the column object belonging to the TypedView field OtherComment</summary>
		internal DataColumn OtherCommentColumn { get { return _columnOtherComment; } }
		/// <summary>Returns the column object belonging to the TypedView field OtherCommentType</summary>
		internal DataColumn OtherCommentTypeColumn { get { return _columnOtherCommentType; } }
		/// <summary>Returns the column object belonging to the TypedView field Tries</summary>
		internal DataColumn TriesColumn { get { return _columnTries; } }
		/// <summary>Returns the column object belonging to the TypedView field OrderAppShippingDate</summary>
		internal DataColumn OrderAppShippingDateColumn { get { return _columnOrderAppShippingDate; } }
		#endregion

		/// <summary>Gets the number of rows in the typed view.</summary> 
		int SD.LLBLGen.Pro.ORMSupportClasses.ITypedView2.Count { get { return base.Count; } }
	}

	/// <summary>Typed datarow for the view 'VwFeedback'.</summary>
	public class VwFeedbackRow : DataRow
	{
		/// <summary>
		/// Every accessor reaches its column through this parent, so a row is only usable with the
		/// typed view that built it.
		/// </summary>
		private VwFeedbackTypedView	_parent;
		
		/// <summary>Initializes a new instance of the <see cref="VwFeedbackRow"/> class.</summary>
		/// <param name="rowBuilder">The row builder.</param>
		protected internal VwFeedbackRow(DataRowBuilder rowBuilder) : base(rowBuilder)
		{
			// The cast requires that the row's table is a VwFeedbackTypedView. Any other table
			// type would throw InvalidCastException here.
			_parent = ((VwFeedbackTypedView)(this.Table));
		}

	
		#region Class Property Declarations
		/// <summary>Gets / sets the value of the TypedView field AppFeedbackId.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.AppFeedbackId</remarks>
		public System.Int32 AppFeedbackId
		{ 
			// When the column is NULL, the getter returns the type's default value from
			// TypeDefaultValue, so a NULL cannot be told apart from a stored value equal to that
			// default. Call IsAppFeedbackIdNull first when the difference matters.
			get	{ if(IsAppFeedbackIdNull()) return (Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));  else return (Int32)this[this._parent.AppFeedbackIdColumn];}
			set {this[this._parent.AppFeedbackIdColumn] = value;}
		}

		/// <summary>Returns true if the value of field AppFeedbackId is NULL, false otherwise.</summary>
		public bool IsAppFeedbackIdNull() { return this.IsNull(this._parent.AppFeedbackIdColumn);}
		
		/// <summary> Sets the value of field AppFeedbackId to null value.</summary>
		public void SetAppFeedbackIdNull() { this[this._parent.AppFeedbackIdColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field ItemId.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.ItemId</remarks>
		public System.String ItemId
		{ 
			// A NULL ItemId comes back as TypeDefaultValue's default for String. Use IsItemIdNull
			// to distinguish a NULL from a real value.
			get	{ if(IsItemIdNull()) return (String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));  else return (String)this[this._parent.ItemIdColumn];}
			set {this[this._parent.ItemIdColumn] = value;}
		}

		/// <summary>Returns true if the value of field ItemId is NULL, false otherwise.</summary>
		public bool IsItemIdNull() { return this.IsNull(this._parent.ItemIdColumn);}
		
		/// <summary> Sets the value of field ItemId to null value.</summary>
		public void SetItemIdNull() { this[this._parent.ItemIdColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field TransactionId.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.TransactionId</remarks>
		public System.String TransactionId
		{ 
			get	{ if(IsTransactionIdNull()) return (String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));  else return (String)this[this._parent.TransactionIdColumn];}
			set {this[this._parent.TransactionIdColumn] = value;}
		}

		/// <summary>Returns true if the value of field TransactionId is NULL, false otherwise.</summary>
		public bool IsTransactionIdNull() { return this.IsNull(this._parent.TransactionIdColumn);}
		
		/// <summary> Sets the value of field TransactionId to null value.</summary>
		public void SetTransactionIdNull() { this[this._parent.TransactionIdColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field ItemTitle.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.ItemTitle</remarks>
		public System.String ItemTitle
		{ 
			get	{ if(IsItemTitleNull()) return (String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));  else return (String)this[this._parent.ItemTitleColumn];}
			set {this[this._parent.ItemTitleColumn] = value;}
		}

		/// <summary>Returns true if the value of field ItemTitle is NULL, false otherwise.</summary>
		public bool IsItemTitleNull() { return this.IsNull(this._parent.ItemTitleColumn);}
		
		/// <summary> Sets the value of field ItemTitle to null value.</summary>
		public void SetItemTitleNull() { this[this._parent.ItemTitleColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field FeedbackRole.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.FeedbackRole</remarks>
		public System.Int32 FeedbackRole
		{ 
			// A NULL FeedbackRole comes back as the Int32 default. Use IsFeedbackRoleNull before
			// treating the value as a real role.
			get	{ if(IsFeedbackRoleNull()) return (Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));  else return (Int32)this[this._parent.FeedbackRoleColumn];}
			set {this[this._parent.FeedbackRoleColumn] = value;}
		}

		/// <summary>Returns true if the value of field FeedbackRole is NULL, false otherwise.</summary>
		public bool IsFeedbackRoleNull() { return this.IsNull(this._parent.FeedbackRoleColumn);}
		
		/// <summary> Sets the value of field FeedbackRole to null value.</summary>
		public void SetFeedbackRoleNull() { this[this._parent.FeedbackRoleColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field CommentingUserId.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.CommentingUserId</remarks>
		public System.String CommentingUserId
		{ 
			get	{ if(IsCommentingUserIdNull()) return (String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));  else return (String)this[this._parent.CommentingUserIdColumn];}
			set {this[this._parent.CommentingUserIdColumn] = value;}
		}

		/// <summary>Returns true if the value of field CommentingUserId is NULL, false otherwise.</summary>
		public bool IsCommentingUserIdNull() { return this.IsNull(this._parent.CommentingUserIdColumn);}
		
		/// <summary> Sets the value of field CommentingUserId to null value.</summary>
		public void SetCommentingUserIdNull() { this[this._parent.CommentingUserIdColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field TargetUser.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.TargetUser</remarks>
		public System.String TargetUser
		{ 
			get	{ if(IsTargetUserNull()) return (String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));  else return (String)this[this._parent.TargetUserColumn];}
			set {this[this._parent.TargetUserColumn] = value;}
		}

		/// <summary>Returns true if the value of field TargetUser is NULL, false otherwise.</summary>
		public bool IsTargetUserNull() { return this.IsNull(this._parent.TargetUserColumn);}
		
		/// <summary> Sets the value of field TargetUser to null value.</summary>
		public void SetTargetUserNull() { this[this._parent.TargetUserColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field CommentText.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.CommentText</remarks>
		public System.String CommentText
		{ 
			get	{ if(IsCommentTextNull()) return (String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));  else return (String)this[this._parent.CommentTextColumn];}
			set {this[this._parent.CommentTextColumn] = value;}
		}

		/// <summary>Returns true if the value of field CommentText is NULL, false otherwise.</summary>
		public bool IsCommentTextNull() { return this.IsNull(this._parent.CommentTextColumn);}
		
		/// <summary> Sets the value of field CommentText to null value.</summary>
		public void SetCommentTextNull() { this[this._parent.CommentTextColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field CommentType.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.CommentType</remarks>
		public System.Int32 CommentType
		{ 
			// As with FeedbackRole, a NULL CommentType reads as the Int32 default.
			get	{ if(IsCommentTypeNull()) return (Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));  else return (Int32)this[this._parent.CommentTypeColumn];}
			set {this[this._parent.CommentTypeColumn] = value;}
		}

		/// <summary>Returns true if the value of field CommentType is NULL, false otherwise.</summary>
		public bool IsCommentTypeNull() { return this.IsNull(this._parent.CommentTypeColumn);}
		
		/// <summary> Sets the value of field CommentType to null value.</summary>
		public void SetCommentTypeNull() { this[this._parent.CommentTypeColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field Followup.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.Followup</remarks>
		public System.String Followup
		{ 
			get	{ if(IsFollowupNull()) return (String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));  else return (String)this[this._parent.FollowupColumn];}
			set {this[this._parent.FollowupColumn] = value;}
		}

		/// <summary>Returns true if the value of field Followup is NULL, false otherwise.</summary>
		public bool IsFollowupNull() { return this.IsNull(this._parent.FollowupColumn);}
		
		/// <summary> Sets the value of field Followup to null value.</summary>
		public void SetFollowupNull() { this[this._parent.FollowupColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field Response.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.Response</remarks>
		public System.String Response
		{ 
			get	{ if(IsResponseNull()) return (String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));  else return (String)this[this._parent.ResponseColumn];}
			set {this[this._parent.ResponseColumn] = value;}
		}

		/// <summary>Returns true if the value of field Response is NULL, false otherwise.</summary>
		public bool IsResponseNull() { return this.IsNull(this._parent.ResponseColumn);}
		
		/// <summary> Sets the value of field Response to null value.</summary>
		public void SetResponseNull() { this[this._parent.ResponseColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field AppError.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.AppError</remarks>
		public System.String AppError
		{ 
			// A NULL AppError reads as the String default, so test IsAppErrorNull rather than
			// comparing the text.
			get	{ if(IsAppErrorNull()) return (String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));  else return (String)this[this._parent.AppErrorColumn];}
			set {this[this._parent.AppErrorColumn] = value;}
		}

		/// <summary>Returns true if the value of field AppError is NULL, false otherwise.</summary>
		public bool IsAppErrorNull() { return this.IsNull(this._parent.AppErrorColumn);}
		
		/// <summary> Sets the value of field AppError to null value.</summary>
		public void SetAppErrorNull() { this[this._parent.AppErrorColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field AppEnvId.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.AppEnvId</remarks>
		public System.Int32 AppEnvId
		{ 
			get	{ if(IsAppEnvIdNull()) return (Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));  else return (Int32)this[this._parent.AppEnvIdColumn];}
			set {this[this._parent.AppEnvIdColumn] = value;}
		}

		/// <summary>Returns true if the value of field AppEnvId is NULL, false otherwise.</summary>
		public bool IsAppEnvIdNull() { return this.IsNull(this._parent.AppEnvIdColumn);}
		
		/// <summary> Sets the value of field AppEnvId to null value.</summary>
		public void SetAppEnvIdNull() { this[this._parent.AppEnvIdColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field AppUserId.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.AppUserId</remarks>
		public System.Int32 AppUserId
		{ 
			get	{ if(IsAppUserIdNull()) return (Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));  else return (Int32)this[this._parent.AppUserIdColumn];}
			set {this[this._parent.AppUserIdColumn] = value;}
		}

		/// <summary>Returns true if the value of field AppUserId is NULL, false otherwise.</summary>
		public bool IsAppUserIdNull() { return this.IsNull(this._parent.AppUserIdColumn);}
		
		/// <summary> Sets the value of field AppUserId to null value.</summary>
		public void SetAppUserIdNull() { this[this._parent.AppUserIdColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field SiteID.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.SiteID</remarks>
		public System.Int32 SiteID
		{ 
			get	{ if(IsSiteIDNull()) return (Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));  else return (Int32)this[this._parent.SiteIDColumn];}
			set {this[this._parent.SiteIDColumn] = value;}
		}

		/// <summary>Returns true if the value of field SiteID is NULL, false otherwise.</summary>
		public bool IsSiteIDNull() { return this.IsNull(this._parent.SiteIDColumn);}
		
		/// <summary> Sets the value of field SiteID to null value.</summary>
		public void SetSiteIDNull() { this[this._parent.SiteIDColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field AppPending.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.AppPending</remarks>
		public System.Int32 AppPending
		{ 
			// A NULL AppPending reads as the Int32 default, which is indistinguishable from a
			// stored value equal to it.
			get	{ if(IsAppPendingNull()) return (Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));  else return (Int32)this[this._parent.AppPendingColumn];}
			set {this[this._parent.AppPendingColumn] = value;}
		}

		/// <summary>Returns true if the value of field AppPending is NULL, false otherwise.</summary>
		public bool IsAppPendingNull() { return this.IsNull(this._parent.AppPendingColumn);}
		
		/// <summary> Sets the value of field AppPending to null value.</summary>
		public void SetAppPendingNull() { this[this._parent.AppPendingColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field TimeOfComment.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.TimeOfComment</remarks>
		public System.DateTime TimeOfComment
		{ 
			// A NULL TimeOfComment reads as the DateTime default from TypeDefaultValue, not as an
			// empty or missing date.
			get	{ if(IsTimeOfCommentNull()) return (System.DateTime)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));  else return (System.DateTime)this[this._parent.TimeOfCommentColumn];}
			set {this[this._parent.TimeOfCommentColumn] = value;}
		}

		/// <summary>Returns true if the value of field TimeOfComment is NULL, false otherwise.</summary>
		public bool IsTimeOfCommentNull() { return this.IsNull(this._parent.TimeOfCommentColumn);}
		
		/// <summary> Sets the value of field TimeOfComment to null value.</summary>
		public void SetTimeOfCommentNull() { this[this._parent.TimeOfCommentColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field OtherComment.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.OtherComment</remarks>
		public System.String OtherComment
		{ 
			get	{ if(IsOtherCommentNull()) return (String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));  else return (String)this[this._parent.OtherCommentColumn];}
			set {this[this._parent.OtherCommentColumn] = value;}
		}

		/// <summary>Returns true if the value of field OtherComment is NULL, false otherwise.</summary>
		public bool IsOtherCommentNull() { return this.IsNull(this._parent.OtherCommentColumn);}
		
		/// <summary> Sets the value of field OtherComment to null value.</summary>
		public void SetOtherCommentNull() { this[this._parent.OtherCommentColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field OtherCommentType.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.OtherCommentType</remarks>
		public System.Int32 OtherCommentType
		{ 
			// A NULL OtherCommentType reads as the Int32 default. Use IsOtherCommentTypeNull to
			// distinguish the two.
			get	{ if(IsOtherCommentTypeNull()) return (Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));  else return (Int32)this[this._parent.OtherCommentTypeColumn];}
			set {this[this._parent.OtherCommentTypeColumn] = value;}
		}

		/// <summary>Returns true if the value of field OtherCommentType is NULL, false otherwise.</summary>
		public bool IsOtherCommentTypeNull() { return this.IsNull(this._parent.OtherCommentTypeColumn);}
		
		/// <summary> Sets the value of field OtherCommentType to null value.</summary>
		public void SetOtherCommentTypeNull() { this[this._parent.OtherCommentTypeColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field Tries.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.Tries</remarks>
		public System.Int32 Tries
		{ 
			// A NULL Tries reads as the Int32 default, so a count that was never set looks like a
			// stored count with that value.
			get	{ if(IsTriesNull()) return (Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));  else return (Int32)this[this._parent.TriesColumn];}
			set {this[this._parent.TriesColumn] = value;}
		}

		/// <summary>Returns true if the value of field Tries is NULL, false otherwise.</summary>
		public bool IsTriesNull() { return this.IsNull(this._parent.TriesColumn);}
		
		/// <summary> Sets the value of field Tries to null value.</summary>
		public void SetTriesNull() { this[this._parent.TriesColumn] = System.Convert.DBNull; }
		/// <summary>Gets / sets the value of the TypedView field OrderAppShippingDate.<br/><br/></summary>
		/// <remarks>Mapped on view field: VwFeedback.OrderAppShippingDate</remarks>
		public System.DateTime OrderAppShippingDate
		{ 
			// A NULL OrderAppShippingDate reads as the DateTime default. Check
			// IsOrderAppShippingDateNull before using it as a real date.
			get	{ if(IsOrderAppShippingDateNull()) return (System.DateTime)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));  else return (System.DateTime)this[this._parent.OrderAppShippingDateColumn];}
			// The setter stores the given DateTime as is. Use SetOrderAppShippingDateNull to store
			// NULL instead.
			set {this[this._parent.OrderAppShippingDateColumn] = value;}
		}

		/// <summary>Returns true if the value of field OrderAppShippingDate is NULL, false otherwise.</summary>
		public bool IsOrderAppShippingDateNull() { return this.IsNull(this._parent.OrderAppShippingDateColumn);}
		
		/// <summary> Sets the value of field OrderAppShippingDate to null value.</summary>
		public void SetOrderAppShippingDateNull() { this[this._parent.OrderAppShippingDateColumn] = System.Convert.DBNull; }
		#endregion
	}
}
