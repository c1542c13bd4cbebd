using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'VwExportFeedbacks'.<br/><br/></summary>
	[Serializable, DesignerCategory("Code"), ToolboxItem(true), DesignTimeVisible(true)]
	public class VwExportFeedbacksTypedView : TypedViewBase<VwExportFeedbacksRow>, ITypedView2, IOwnedDataSerializable
	{
		/// <summary>
		/// Typed handles to the view's columns; InitClass sets them on a new table, and InitMembers
		/// sets them again after deserialization or Clone.
		/// </summary>
		private DataColumn _columnAppFeedbackId;
		private DataColumn _columnItemId;
		private DataColumn _columnTransactionId;
		private DataColumn _columnFeedbackID;
		private DataColumn _columnSiteID;
		private DataColumn _columnTargetUser;
		private DataColumn _columnCommentingUserId;
		private DataColumn _columnFeedbackRole;
		private DataColumn _columnCommentType;
		private DataColumn _columnCommentText;
		private DataColumn _columnFollowup;
		private DataColumn _columnResponse;
		private DataColumn _columnTimeOfComment;
		private DataColumn _columnAppPending;
		private DataColumn _columnAppUserId;
		private IEntityFields2 _fields;
		private static Hashtable _customProperties;
		private static Hashtable _fieldsCustomProperties;
		/// <summary>
		/// Must match the fifteen columns created in InitClass and the fifteen entries added in
		/// SetupCustomPropertyHashtables.
		/// </summary>
		private const int AmountOfFields = 15;

		#region Class Constructor

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this type is used.</summary>
		static VwExportFeedbacksTypedView()
		{
			// The static tables are filled once per AppDomain, before any instance or the static
			// properties can reach them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public VwExportFeedbacksTypedView() : base("VwExportFeedbacks")
		{
			// Creates the columns and loads the field info; before this runs every column property
			// returns null.
			InitClass();
		}

		/// <summary>Serialization constructor. Is required by the .NET runtime.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context</param>
		protected VwExportFeedbacksTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Unless serialization optimization is None, the column fields are not set again here
			// and are left to the optimized path.
			if(SerializationHelper.Optimization == SerializationOptimization.None)
			{
				// The deserialized table already holds its columns, so they are only looked up by
				// name here, not created.
				InitMembers();
			}
		}
		#endregion

		/// <summary>Returns the ORMSupportClasses.IEntityFields2 instance which contains the IEntityFieldCore objects which points
		/// to the DbTable columns which store the data of this instance.</summary>
		/// <returns>Filled IEntityFields2 with IEntityFieldCore instances.</returns>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			// Set from the model provider in InitClass or InitMembers, so before either runs this
			// returns null.
			return _fields;
		}
		
		/// <summary>Creates a new typed row during the build of the datatable during a Fill session by a dataadapter.</summary>
		/// <param name="rowBuilder"></param>
		/// <returns>a new AuctionStudio.DAL.TypedViewClasses.VwExportFeedbacksRow.</returns>
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder rowBuilder) 
		{
			// Every row a Fill adds is a VwExportFeedbacksRow, so the data can be read through
			// typed properties.
			return new VwExportFeedbacksRow(rowBuilder);
		}

		/// <summary>Sets up the hashtables for the custom properties dependant on the custom property feature of the
		/// generator.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are shared static state for every instance, so a change to them affects
			// all instances.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable;
			fieldHashtable = new Hashtable();
			// Every field gets its own empty table, keyed by the exact column name used in
			// InitClass.
			_fieldsCustomProperties.Add("AppFeedbackId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ItemId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TransactionId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("FeedbackID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TargetUser", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CommentingUserId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("FeedbackRole", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CommentType", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CommentText", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Followup", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Response", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TimeOfComment", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AppPending", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AppUserId", fieldHashtable);
		}

		/// <summary>Initializes the type by setting up the table and its columns.</summary>
		protected override void InitClass()
		{
			// The column names given below must match the view's result columns by name, or a Fill
			// leaves those columns empty.
			TableName = "VwExportFeedbacks";		
			_columnAppFeedbackId = GeneralUtils.CreateTypedDataTableColumn("AppFeedbackId", "AppFeedbackId", typeof(System.Int32), base.Columns);
			_columnItemId = GeneralUtils.CreateTypedDataTableColumn("ItemId", "ItemId", typeof(System.String), base.Columns);
			_columnTransactionId = GeneralUtils.CreateTypedDataTableColumn("TransactionId", "TransactionId", typeof(System.String), base.Columns);
			_columnFeedbackID = GeneralUtils.CreateTypedDataTableColumn("FeedbackID", "FeedbackID", typeof(System.String), base.Columns);
			_columnSiteID = GeneralUtils.CreateTypedDataTableColumn("SiteID", "SiteID", typeof(System.Int32), base.Columns);
			_columnTargetUser = GeneralUtils.CreateTypedDataTableColumn("TargetUser", "TargetUser", typeof(System.String), base.Columns);
			_columnCommentingUserId = GeneralUtils.CreateTypedDataTableColumn("CommentingUserId", "CommentingUserId", typeof(System.String), base.Columns);
			_columnFeedbackRole = GeneralUtils.CreateTypedDataTableColumn("FeedbackRole", "FeedbackRole", typeof(System.Int32), base.Columns);
			_columnCommentType = GeneralUtils.CreateTypedDataTableColumn("CommentType", "CommentType", typeof(System.Int32), base.Columns);
			_columnCommentText = GeneralUtils.CreateTypedDataTableColumn("CommentText", "CommentText", typeof(System.String), base.Columns);
			_columnFollowup = GeneralUtils.CreateTypedDataTableColumn("Followup", "Followup", typeof(System.String), base.Columns);
			_columnResponse = GeneralUtils.CreateTypedDataTableColumn("Response", "Response", typeof(System.String), base.Columns);
			_columnTimeOfComment = GeneralUtils.CreateTypedDataTableColumn("TimeOfComment", "TimeOfComment", typeof(System.DateTime), base.Columns);
			_columnAppPending = GeneralUtils.CreateTypedDataTableColumn("AppPending", "AppPending", typeof(System.Int32), base.Columns);
			_columnAppUserId = GeneralUtils.CreateTypedDataTableColumn("AppUserId", "AppUserId", typeof(System.Int32), base.Columns);
			// The field info is found by the typed view's type name, so renaming the class means
			// changing this string too.
			_fields = ModelInfoProviderSingleton.GetInstance().GetTypedViewFields("VwExportFeedbacksTypedView");

			// The hook runs only after all columns and the field info exist.
			OnInitialized();
		}

		/// <summary>Member initializer</summary>
		private void InitMembers()
		{
			// These names must be the same as in InitClass; a name that does not match leaves the
			// field null.
			_columnAppFeedbackId = base.Columns["AppFeedbackId"];
			_columnItemId = base.Columns["ItemId"];
			_columnTransactionId = base.Columns["TransactionId"];
			_columnFeedbackID = base.Columns["FeedbackID"];
			_columnSiteID = base.Columns["SiteID"];
			_columnTargetUser = base.Columns["TargetUser"];
			_columnCommentingUserId = base.Columns["CommentingUserId"];
			_columnFeedbackRole = base.Columns["FeedbackRole"];
			_columnCommentType = base.Columns["CommentType"];
			_columnCommentText = base.Columns["CommentText"];
			_columnFollowup = base.Columns["Followup"];
			_columnResponse = base.Columns["Response"];
			_columnTimeOfComment = base.Columns["TimeOfComment"];
			_columnAppPending = base.Columns["AppPending"];
			_columnAppUserId = base.Columns["AppUserId"];
			_fields = ModelInfoProviderSingleton.GetInstance().GetTypedViewFields("VwExportFeedbacksTypedView");
		}

		/// <summary>Clones this instance.</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone() 
		{
			// The base clone copies the schema but not these private column references, so they
			// are bound again against the clone's own columns.
			VwExportFeedbacksTypedView cloneToReturn = (VwExportFeedbacksTypedView)base.Clone();
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}

		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>a new instance of a datatable with this schema.</returns>
		protected override DataTable CreateInstance() 
		{
			// Gives back a fully set-up table so the DataTable methods that copy this one keep the
			// typed columns.
			return new VwExportFeedbacksTypedView();
		}

		#region Custom Properties
		/// <summary>Gets the Hashtable with custom properties for this TypedView type.</summary>
		/// <value>Hashtable with custom properties for this TypedView type.</value>
		public static Hashtable CustomProperties 
		{
			// Fields with no custom properties still have an empty table, so this lookup never
			// finds a missing key.
			get { return _customProperties;}
		}

		/// <summary>Gets the Hashtable with custom properties for fields for this TypedView type.</summary>
		/// <value>Hashtable with custom properties for fields for this TypedView type.</value>
		public static Hashtable FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable for this TypedView instance.</summary>
		/// <value>Hashtable with custom properties for this TypedView type, that is for the type of this instance.</value>
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType 
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this TypedView instance.</summary>
		/// <value>Hashtable with custom properties per field for this TypedView type, that is for the type of this instance.</value>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType 
		{
			get { return FieldsCustomProperties;}
		}

		#endregion

		#region Column Properties
		/// <summary>Returns the column object belonging to the TypedView field AppFeedbackId</summary>
		internal DataColumn AppFeedbackIdColumn 
		{
			get { return _columnAppFeedbackId; }
		}

		/// <summary>Returns the column object belonging to the TypedView field ItemId</summary>
		internal DataColumn ItemIdColumn 
		{
			get { return _columnItemId; }
		}

		/// <summary>Returns the column object belonging to the TypedView field TransactionId</summary>
		internal DataColumn TransactionIdColumn 
		{
			get { return _columnTransactionId; }
		}

		/// <summary>Returns the column object belonging to the TypedView field FeedbackID</summary>
		internal DataColumn FeedbackIDColumn 
		{
			get { return _columnFeedbackID; }
		}

		/// <summary>Returns the column object belonging to the TypedView field SiteID</summary>
		internal DataColumn SiteIDColumn 
		{
			get { return _columnSiteID; }
		}

		/// <summary>Returns the column object belonging to the TypedView field TargetUser</summary>
		internal DataColumn TargetUserColumn 
		{
			get { return _columnTargetUser; }
		}

		/// <summary>Returns the column object belonging to the TypedView field CommentingUserId</summary>
		internal DataColumn CommentingUserIdColumn 
		{
			get { return _columnCommentingUserId; }
		}

		/// <summary>Returns the column object belonging to the TypedView field FeedbackRole</summary>
		internal DataColumn FeedbackRoleColumn 
		{
			get { return _columnFeedbackRole; }
		}

		/// <summary>Returns the column object belonging to the TypedView field CommentType</summary>
		internal DataColumn CommentTypeColumn 
		{
			get { return _columnCommentType; }
		}

		/// <summary>Returns the column object belonging to the TypedView field CommentText</summary>
		internal DataColumn CommentTextColumn 
		{
			get { return _columnCommentText; }
		}

		/// <summary>Returns the column object belonging to the TypedView field Followup</summary>
		internal DataColumn FollowupColumn 
		{
			get { return _columnFollowup; }
		}

		/// <summary>Returns the column object belonging to the TypedView field Response</summary>
		internal DataColumn ResponseColumn 
		{
			get { return _columnResponse; }
		}

		/// <summary>Returns the column object belonging to the TypedView field TimeOfComment</summary>
		internal DataColumn TimeOfCommentColumn 
		{
			get { return _columnTimeOfComment; }
		}

		/// <summary>Returns the column object belonging to the TypedView field AppPending</summary>
		internal DataColumn AppPendingColumn 
		{
			get { return _columnAppPending; }
		}

		/// <summary>Returns the column object belonging to the TypedView field AppUserId</summary>
		internal DataColumn AppUserIdColumn 
		{
			get { return _columnAppUserId; }
		}
		#endregion

		/// <summary>Gets the amount of rows in this typed view.</summary>
		int ITypedView2.Count
		{
			// The explicit implementation answers ITypedView2.Count by passing straight to the
			// base count.
			get { return base.Count; }
		}
	}
}
