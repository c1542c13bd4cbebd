using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Runtime.Serialization;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedViewClasses;

namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'VwMemberMessages'.<br/><br/></summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategory("Code")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.ComponentModel.DesignTimeVisible(true)]
	public class VwMemberMessagesTypedView : TypedViewBase<VwMemberMessagesRow>, ITypedView2, IOwnedDataSerializable
	{
		// This is a view.
		private global::System.Data.DataColumn _columnID;
		private global::System.Data.DataColumn _columnItemID;
		private global::System.Data.DataColumn _columnItemDBID;
		private global::System.Data.DataColumn _columnParentMsgDBID;
		private global::System.Data.DataColumn _columnType;
		private global::System.Data.DataColumn _columnQuestionType;
		private global::System.Data.DataColumn _columnStatus;
		private global::System.Data.DataColumn _columnSenderUserID;
		private global::System.Data.DataColumn _columnSenderEmail;
		private global::System.Data.DataColumn _columnSubject;
		private global::System.Data.DataColumn _columnDateCreated;
		private global::System.Data.DataColumn _columnLastModified;
		private global::System.Data.DataColumn _columnTitle;
		private global::System.Data.DataColumn _columnEndTime;
		private global::System.Data.DataColumn _columnDbUserID;
		private global::System.Data.DataColumn _columnEnvID;
		private global::System.Data.DataColumn _columnDateSent;
		private global::System.Data.DataColumn _columnFolderID;
		private global::System.Data.DataColumn _columnRead;
		private global::System.Data.DataColumn _columnReplied;
		private global::System.Data.DataColumn _columnHighPriority;
		private global::System.Data.DataColumn _columnFlagged;
		private global::System.Data.DataColumn _columnExpirationDate;
		private IEntityFields2 _fields;

		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;

		/// <summary>
		/// Must equal the 23 columns created in InitClass.
		/// </summary>
		private const int AmountOfFields = 23;

		#region Class Constructor

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this type is used.</summary>
		static VwMemberMessagesTypedView()
		{
			// Runs once per AppDomain; the hashtables it fills are shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Public CTor - Creates a new instance of the typed DataTable 'VwMemberMessagesTypedView'<br/><br/></summary>
		public VwMemberMessagesTypedView() : base("VwMemberMessages")
		{
			// InitClass must run before any row is created, since rows resolve columns through the
			// parent table.
			InitClass();
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		protected VwMemberMessagesTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Only with no serialization optimization are the column fields rebound by name. With
			// any other setting they stay null here, and row accessors depend on them being set
			// before use.
			if(SerializationHelper.Optimization == SerializationOptimization.None)
			{
				InitMembers();
			}
		}
		#endregion

		/// <summary>Gets the IEntityFields2 instance with all meta data knowledge about the fields in this typed view.</summary>
		/// <returns>Ready to use IEntityFields2 object.</returns>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			return _fields;
		}

		/// <summary>Creates a new, empty, DataRow object.</summary>
		/// <returns>A new VwMemberMessagesRow object</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder) 
		{
			// Lets NewRow and fills produce VwMemberMessagesRow instances.
			return new VwMemberMessagesRow(rowBuilder);
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the typed view type and typed view field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();

			_customProperties.Add("Description", @"");

			Hashtable fieldHashtable = null;
			// Each field gets its own hashtable, so edits to one field's properties stay local.
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ItemID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ItemDBID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ParentMsgDBID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Type", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("QuestionType", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Status", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("SenderUserID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("SenderEmail", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Subject", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("DateCreated", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("LastModified", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Title", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("EndTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("DbUserID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("EnvID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("DateSent", fieldHashtable);
			// From FolderID on, the field hashtables hold no "Description" key; Hashtable lookups
			// of it return null here, not an empty string.
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("FolderID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Read", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Replied", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("HighPriority", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Flagged", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ExpirationDate", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes the typed view</summary>
		protected override void InitClass()
		{
			TableName = "VwMemberMessages";
			// Names here must match those InitMembers looks up by name, or those column fields
			// become null after clone or deserialization.
			_columnID = GeneralUtils.CreateTypedDataTableColumn("ID", @"ID", typeof(System.Int32), base.Columns);
			// ItemID is a string, while ItemDBID is the Int32 identifier.
			_columnItemID = GeneralUtils.CreateTypedDataTableColumn("ItemID", @"ItemID", typeof(System.String), base.Columns);
			_columnItemDBID = GeneralUtils.CreateTypedDataTableColumn("ItemDBID", @"ItemDBID", typeof(System.Int32), base.Columns);
			_columnParentMsgDBID = GeneralUtils.CreateTypedDataTableColumn("ParentMsgDBID", @"ParentMsgDBID", typeof(System.Int32), base.Columns);
			_columnType = GeneralUtils.CreateTypedDataTableColumn("Type", @"Type", typeof(System.Int32), base.Columns);
			_columnQuestionType = GeneralUtils.CreateTypedDataTableColumn("QuestionType", @"QuestionType", typeof(System.Int32), base.Columns);
			_columnStatus = GeneralUtils.CreateTypedDataTableColumn("Status", @"Status", typeof(System.Int32), base.Columns);
			_columnSenderUserID = GeneralUtils.CreateTypedDataTableColumn("SenderUserID", @"SenderUserID", typeof(System.String), base.Columns);
			_columnSenderEmail = GeneralUtils.CreateTypedDataTableColumn("SenderEmail", @"SenderEmail", typeof(System.String), base.Columns);
			_columnSubject = GeneralUtils.CreateTypedDataTableColumn("Subject", @"Subject", typeof(System.String), base.Columns);
			_columnDateCreated = GeneralUtils.CreateTypedDataTableColumn("DateCreated", @"DateCreated", typeof(System.DateTime), base.Columns);
			_columnLastModified = GeneralUtils.CreateTypedDataTableColumn("LastModified", @"LastModified", typeof(System.DateTime), base.Columns);
			_columnTitle = GeneralUtils.CreateTypedDataTableColumn("Title", @"Title", typeof(System.String), base.Columns);
			_columnEndTime = GeneralUtils.CreateTypedDataTableColumn("EndTime", @"EndTime", typeof(System.DateTime), base.Columns);
			_columnDbUserID = GeneralUtils.CreateTypedDataTableColumn("DbUserID", @"DbUserID", typeof(System.Int32), base.Columns);
			_columnEnvID = GeneralUtils.CreateTypedDataTableColumn("EnvID", @"EnvID", typeof(System.Int32), base.Columns);
			_columnDateSent = GeneralUtils.CreateTypedDataTableColumn("DateSent", @"DateSent", typeof(System.DateTime), base.Columns);
			// FolderID is Int64, unlike the other identifier columns, so values must be Int64 when
			// set.
			_columnFolderID = GeneralUtils.CreateTypedDataTableColumn("FolderID", @"FolderID", typeof(System.Int64), base.Columns);
			// The four flag columns are Boolean and may hold DBNull.
			_columnRead = GeneralUtils.CreateTypedDataTableColumn("Read", @"Read", typeof(System.Boolean), base.Columns);
			_columnReplied = GeneralUtils.CreateTypedDataTableColumn("Replied", @"Replied", typeof(System.Boolean), base.Columns);
			_columnHighPriority = GeneralUtils.CreateTypedDataTableColumn("HighPriority", @"HighPriority", typeof(System.Boolean), base.Columns);
			_columnFlagged = GeneralUtils.CreateTypedDataTableColumn("Flagged", @"Flagged", typeof(System.Boolean), base.Columns);
			_columnExpirationDate = GeneralUtils.CreateTypedDataTableColumn("ExpirationDate", @"ExpirationDate", typeof(System.DateTime), base.Columns);
			// Metadata is fetched by this type name as a string; a class rename must update it.
			_fields = ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwMemberMessagesTypedView");
			OnInitialized();
		}
		/// <summary>Initialize the members of this typed view.</summary>
		private void InitMembers()
		{
			// The Columns indexer returns null for a missing name instead of throwing, so a
			// mismatch surfaces only when a row uses that column.
			_columnID = base.Columns["ID"];
			_columnItemID = base.Columns["ItemID"];
			_columnItemDBID = base.Columns["ItemDBID"];
			_columnParentMsgDBID = base.Columns["ParentMsgDBID"];
			_columnType = base.Columns["Type"];
			_columnQuestionType = base.Columns["QuestionType"];
			_columnStatus = base.Columns["Status"];
			_columnSenderUserID = base.Columns["SenderUserID"];
			_columnSenderEmail = base.Columns["SenderEmail"];
			_columnSubject = base.Columns["Subject"];
			_columnDateCreated = base.Columns["DateCreated"];
			_columnLastModified = base.Columns["LastModified"];
			_columnTitle = base.Columns["Title"];
			_columnEndTime = base.Columns["EndTime"];
			_columnDbUserID = base.Columns["DbUserID"];
			_columnEnvID = base.Columns["EnvID"];
			_columnDateSent = base.Columns["DateSent"];
			_columnFolderID = base.Columns["FolderID"];
			_columnRead = base.Columns["Read"];
			_columnReplied = base.Columns["Replied"];
			_columnHighPriority = base.Columns["HighPriority"];
			_columnFlagged = base.Columns["Flagged"];
			_columnExpirationDate = base.Columns["ExpirationDate"];

			_fields = ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwMemberMessagesTypedView");
		}

		/// <summary>Clones this instance.</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone()
		{
			// Rebinding makes the column fields refer to the clone's own DataColumn objects, not
			// the source table's.
			VwMemberMessagesTypedView cloneToReturn = (VwMemberMessagesTypedView)base.Clone();
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}

		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>a new instance of a datatable with this schema.</returns>
		protected override global::System.Data.DataTable CreateInstance()
		{
			return new VwMemberMessagesTypedView();
		}

		#region Class Property Declarations

		/// <summary>Returns all defined CustomProperties at the level of this instance's type (so not per instance of this typed object, but per type), as a hashtable.<br/><br/>Mainly for usage inside the designer.<br/>Usage at runtime is not recommended, please use the EntityFields object for that.</summary>
		public static Hashtable CustomProperties 
		{
			// Exposes the shared static table, not a copy; changes are visible to all instances.
			get { return _customProperties;}
		}

		/// <summary>Returns all defined CustomProperties at the level of this instance's type (so not per instance of this typed object, but per type), as a hashtable.<br/><br/>Mainly for usage inside the designer.<br/></summary>
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType 
		{
			get { return CustomProperties;}
		}

		/// <summary>Returns all defined FieldCustomProperties at the level of this type, per field, as a hashtable, which has per fieldname a hashtable of its CustomProperties. Only fields which have CustomProperties are in this collection.<br/><br/>Mainly for usage inside the designer.<br/>Usage at runtime is not recommended, please use the EntityFields object for that.</summary>
		public static Hashtable FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns all defined FieldCustomProperties at the level of this type, per field, as a hashtable, which has per fieldname a hashtable of its CustomProperties. Only fields which have CustomProperties are in this collection.<br/><br/>Mainly for usage inside the designer.<br/>Usage at runtime is not recommended, please use the EntityFields object for that.</summary>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType 
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Returns the datacolumn which stores the Field: ID</summary>
		internal global::System.Data.DataColumn IDColumn
		{
			get { return _columnID; }
		}
		/// <summary>Returns the datacolumn which stores the Field: ItemID</summary>
		internal global::System.Data.DataColumn ItemIDColumn
		{
			get { return _columnItemID; }
		}
		/// <summary>Returns the datacolumn which stores the Field: ItemDBID</summary>
		internal global::System.Data.DataColumn ItemDBIDColumn
		{
			get { return _columnItemDBID; }
		}
		/// <summary>Returns the datacolumn which stores the Field: ParentMsgDBID</summary>
		internal global::System.Data.DataColumn ParentMsgDBIDColumn
		{
			get { return _columnParentMsgDBID; }
		}
		/// <summary>Returns the datacolumn which stores the Field: Type</summary>
		internal global::System.Data.DataColumn TypeColumn
		{
			get { return _columnType; }
		}
		/// <summary>Returns the datacolumn which stores the Field: QuestionType</summary>
		internal global::System.Data.DataColumn QuestionTypeColumn
		{
			get { return _columnQuestionType; }
		}
		/// <summary>Returns the datacolumn which stores the Field: Status</summary>
		internal global::System.Data.DataColumn StatusColumn
		{
			get { return _columnStatus; }
		}
		/// <summary>Returns the datacolumn which stores the Field: SenderUserID</summary>
		internal global::System.Data.DataColumn SenderUserIDColumn
		{
			get { return _columnSenderUserID; }
		}
		/// <summary>Returns the datacolumn which stores the Field: SenderEmail</summary>
		internal global::System.Data.DataColumn SenderEmailColumn
		{
			get { return _columnSenderEmail; }
		}
		/// <summary>Returns the datacolumn which stores the Field: Subject</summary>
		internal global::System.Data.DataColumn SubjectColumn
		{
			get { return _columnSubject; }
		}
		/// <summary>Returns the datacolumn which stores the Field: DateCreated</summary>
		internal global::System.Data.DataColumn DateCreatedColumn
		{
			get { return _columnDateCreated; }
		}
		/// <summary>Returns the datacolumn which stores the Field: LastModified</summary>
		internal global::System.Data.DataColumn LastModifiedColumn
		{
			get { return _columnLastModified; }
		}
		/// <summary>Returns the datacolumn which stores the Field: Title</summary>
		internal global::System.Data.DataColumn TitleColumn
		{
			get { return _columnTitle; }
		}
		/// <summary>Returns the datacolumn which stores the Field: EndTime</summary>
		internal global::System.Data.DataColumn EndTimeColumn
		{
			get { return _columnEndTime; }
		}
		/// <summary>Returns the datacolumn which stores the Field: DbUserID</summary>
		internal global::System.Data.DataColumn DbUserIDColumn
		{
			get { return _columnDbUserID; }
		}
		/// <summary>Returns the datacolumn which stores the Field: EnvID</summary>
		internal global::System.Data.DataColumn EnvIDColumn
		{
			get { return _columnEnvID; }
		}
		/// <summary>Returns the datacolumn which stores the Field: DateSent</summary>
		internal global::System.Data.DataColumn DateSentColumn
		{
			get { return _columnDateSent; }
		}
		/// <summary>Returns the datacolumn which stores the Field: FolderID</summary>
		internal global::System.Data.DataColumn FolderIDColumn
		{
			get { return _columnFolderID; }
		}
		/// <summary>Returns the datacolumn which stores the Field: Read</summary>
		internal global::System.Data.DataColumn ReadColumn
		{
			get { return _columnRead; }
		}
		/// <summary>Returns the datacolumn which stores the Field: Replied</summary>
		internal global::System.Data.DataColumn RepliedColumn
		{
			get { return _columnReplied; }
		}
		/// <summary>Returns the datacolumn which stores the Field: HighPriority</summary>
		internal global::System.Data.DataColumn HighPriorityColumn
		{
			get { return _columnHighPriority; }
		}
		/// <summary>Returns the datacolumn which stores the Field: Flagged</summary>
		internal global::System.Data.DataColumn FlaggedColumn
		{
			get { return _columnFlagged; }
		}
		/// <summary>Returns the datacolumn which stores the Field: ExpirationDate</summary>
		internal global::System.Data.DataColumn ExpirationDateColumn
		{
			get { return _columnExpirationDate; }
		}

		/// <summary>
		/// Explicit interface member; returns the row count of the underlying table.
		/// </summary>
		int ITypedView2.Count
		{
			get { return base.Count; }
		}
		#endregion
	}
}
