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
	/// <summary>Typed datatable for the view 'VwMailAttachmentInfos'.<br/><br/></summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategory("Code")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.ComponentModel.DesignTimeVisible(true)]
	public class VwMailAttachmentInfosTypedView : TypedViewBase<VwMailAttachmentInfosRow>, ITypedView2, IOwnedDataSerializable
	{
		// This is a view.
		private global::System.Data.DataColumn _columnAID;
		private global::System.Data.DataColumn _columnMessageId;
		private global::System.Data.DataColumn _columnMOID;
		private global::System.Data.DataColumn _columnFilename;
		private global::System.Data.DataColumn _columnFilesize;
		private IEntityFields2 _fields;

		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;

		/// <summary>
		/// Must equal the number of columns created in InitClass (AID, MessageId, MOID, Filename,
		/// Filesize).
		/// </summary>
		private const int AmountOfFields = 5;

		#region Class Constructor

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this type is used.</summary>
		static VwMailAttachmentInfosTypedView()
		{
			// Runs once per AppDomain, so the two hashtables are shared by every instance of this
			// typed view.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Public CTor - Creates a new instance of the typed DataTable 'VwMailAttachmentInfosTypedView'<br/><br/></summary>
		public VwMailAttachmentInfosTypedView() : base("VwMailAttachmentInfos")
		{
			// InitClass creates the columns and binds the column fields; rows built before this
			// would find null columns.
			InitClass();
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		protected VwMailAttachmentInfosTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Only with no serialization optimization are the column fields rebound here by name.
			// With any other setting this constructor leaves them null, and the row accessors need
			// them set before use.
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
		/// <returns>A new VwMailAttachmentInfosRow object</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder) 
		{
			// Makes DataTable.NewRow and the fill code yield VwMailAttachmentInfosRow instances
			// instead of plain DataRow objects.
			return new VwMailAttachmentInfosRow(rowBuilder);
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the typed view type and typed view field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();

			// The empty description text is the value stored; code reading it must treat an empty
			// string as "no description".
			_customProperties.Add("Description", @"");

			// A new hashtable per field, so editing one field's properties never affects another.
			Hashtable fieldHashtable = null;
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("MessageId", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("MOID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Filename", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Filesize", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes the typed view</summary>
		protected override void InitClass()
		{
			TableName = "VwMailAttachmentInfos";
			// Column names here must match the names InitMembers looks up, or the rebound column
			// fields become null after clone or deserialization.
			_columnAID = GeneralUtils.CreateTypedDataTableColumn("AID", @"AID", typeof(System.Int32), base.Columns);
			_columnMessageId = GeneralUtils.CreateTypedDataTableColumn("MessageId", @"MessageId", typeof(System.Guid), base.Columns);
			_columnMOID = GeneralUtils.CreateTypedDataTableColumn("MOID", @"MOID", typeof(System.Int32), base.Columns);
			_columnFilename = GeneralUtils.CreateTypedDataTableColumn("Filename", @"Filename", typeof(System.String), base.Columns);
			_columnFilesize = GeneralUtils.CreateTypedDataTableColumn("Filesize", @"Filesize", typeof(System.Int32), base.Columns);
			// Lookup is keyed by this type name as a string; renaming the class without updating
			// it breaks field metadata.
			_fields = ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwMailAttachmentInfosTypedView");
			OnInitialized();
		}
		/// <summary>Initialize the members of this typed view.</summary>
		private void InitMembers()
		{
			// The Columns indexer returns null for an unknown name rather than throwing, so a
			// renamed column shows up later as a failure in the row accessors.
			_columnAID = base.Columns["AID"];
			_columnMessageId = base.Columns["MessageId"];
			_columnMOID = base.Columns["MOID"];
			_columnFilename = base.Columns["Filename"];
			_columnFilesize = base.Columns["Filesize"];

			_fields = ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwMailAttachmentInfosTypedView");
		}

		/// <summary>Clones this instance.</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone()
		{
			// The clone has its own DataColumn objects; rebinding by name keeps its rows from
			// reading columns of the source table.
			VwMailAttachmentInfosTypedView cloneToReturn = (VwMailAttachmentInfosTypedView)base.Clone();
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}

		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>a new instance of a datatable with this schema.</returns>
		protected override global::System.Data.DataTable CreateInstance()
		{
			return new VwMailAttachmentInfosTypedView();
		}

		#region Class Property Declarations

		/// <summary>Returns all defined CustomProperties at the level of this instance's type (so not per instance of this typed object, but per type), as a hashtable.<br/><br/>Mainly for usage inside the designer.<br/>Usage at runtime is not recommended, please use the EntityFields object for that.</summary>
		public static Hashtable CustomProperties 
		{
			// Returns the shared static table itself, so changes made through it are seen by all
			// instances.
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

		/// <summary>Returns the datacolumn which stores the Field: AID</summary>
		internal global::System.Data.DataColumn AIDColumn
		{
			get { return _columnAID; }
		}
		/// <summary>Returns the datacolumn which stores the Field: MessageId</summary>
		internal global::System.Data.DataColumn MessageIdColumn
		{
			get { return _columnMessageId; }
		}
		/// <summary>Returns the datacolumn which stores the Field: MOID</summary>
		internal global::System.Data.DataColumn MOIDColumn
		{
			get { return _columnMOID; }
		}
		/// <summary>Returns the datacolumn which stores the Field: Filename</summary>
		internal global::System.Data.DataColumn FilenameColumn
		{
			get { return _columnFilename; }
		}
		/// <summary>Returns the datacolumn which stores the Field: Filesize</summary>
		internal global::System.Data.DataColumn FilesizeColumn
		{
			get { return _columnFilesize; }
		}

		/// <summary>
		/// Explicit implementation; callers holding ITypedView2 get the row count of the underlying
		/// table.
		/// </summary>
		int ITypedView2.Count
		{
			get { return base.Count; }
		}
		#endregion
	}

	/// <summary>Typed datarow for the view 'VwMailAttachmentInfos'.<br/><br/></summary>
	public class VwMailAttachmentInfosRow : System.Data.DataRow
	{
		private VwMailAttachmentInfosTypedView	_parent;

		/// <summary>CTor</summary>
		/// <param name="rowBuilder">Row builder object to use when building this row</param>
		protected internal VwMailAttachmentInfosRow(global::System.Data.DataRowBuilder rowBuilder) : base(rowBuilder)
		{
			// The cast fails with InvalidCastException if this row's table is not a
			// VwMailAttachmentInfosTypedView.
			_parent = ((VwMailAttachmentInfosTypedView)(this.Table));
		}
		#region Class Property Declarations

		/// <summary>Gets / sets the value of the TypedView field AID<br/><br/></summary>
		public System.Int32 AID
		{
			// A DBNull AID reads as 0, the same as a stored 0; call IsAIDNull to tell them apart.
			get { return IsAIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.AIDColumn]; }
			set	{ this[_parent.AIDColumn] = value; }
		}

		/// <summary>Returns true if the value in the column AID is DBNull.</summary>
		public bool IsAIDNull()
		{
			return IsNull(_parent.AIDColumn);
		}

		/// <summary>Sets the value of the column AID to DBNull.</summary>
		public void SetAIDNull()
		{
			// The property type cannot hold null, so this is the only way to store DBNull in the
			// column.
			this[_parent.AIDColumn] = global::System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field MessageId<br/><br/></summary>
		public System.Guid MessageId
		{
			// A DBNull MessageId reads as Guid.Empty; use IsMessageIdNull to detect a missing
			// value.
			get { return IsMessageIdNull() ? (System.Guid)TypeDefaultValue.GetDefaultValue(typeof(System.Guid)) : (System.Guid)this[_parent.MessageIdColumn]; }
			set	{ this[_parent.MessageIdColumn] = value; }
		}

		/// <summary>Returns true if the value in the column MessageId is DBNull.</summary>
		public bool IsMessageIdNull()
		{
			return IsNull(_parent.MessageIdColumn);
		}

		/// <summary>Sets the value of the column MessageId to DBNull.</summary>
		public void SetMessageIdNull()
		{
			this[_parent.MessageIdColumn] = global::System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field MOID<br/><br/></summary>
		public System.Int32 MOID
		{
			// A DBNull MOID reads as 0; check IsMOIDNull before trusting a zero.
			get { return IsMOIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.MOIDColumn]; }
			set	{ this[_parent.MOIDColumn] = value; }
		}

		/// <summary>Returns true if the value in the column MOID is DBNull.</summary>
		public bool IsMOIDNull()
		{
			return IsNull(_parent.MOIDColumn);
		}

		/// <summary>Sets the value of the column MOID to DBNull.</summary>
		public void SetMOIDNull()
		{
			this[_parent.MOIDColumn] = global::System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field Filename<br/><br/></summary>
		public System.String Filename
		{
			// A DBNull Filename reads as null, the default of a reference type.
			get { return IsFilenameNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.FilenameColumn]; }
			set	{ this[_parent.FilenameColumn] = value; }
		}

		/// <summary>Returns true if the value in the column Filename is DBNull.</summary>
		public bool IsFilenameNull()
		{
			return IsNull(_parent.FilenameColumn);
		}

		/// <summary>Sets the value of the column Filename to DBNull.</summary>
		public void SetFilenameNull()
		{
			this[_parent.FilenameColumn] = global::System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field Filesize<br/><br/></summary>
		public System.Int32 Filesize
		{
			// A DBNull Filesize reads as 0, so a missing size and an empty file look alike without
			// IsFilesizeNull.
			get { return IsFilesizeNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.FilesizeColumn]; }
			set	{ this[_parent.FilesizeColumn] = value; }
		}

		/// <summary>Returns true if the value in the column Filesize is DBNull.</summary>
		public bool IsFilesizeNull()
		{
			return IsNull(_parent.FilesizeColumn);
		}

		/// <summary>Sets the value of the column Filesize to DBNull.</summary>
		public void SetFilesizeNull()
		{
			this[_parent.FilesizeColumn] = global::System.Convert.DBNull;
		}
		#endregion
	}
}
