namespace ElviZa.DAL.TypedViewClasses {
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.Collections;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL;


	/// <summary>Typed view of the VwImageInfoWithThumbnails view. </summary>
	[Serializable()]
	[DesignerCategory("Code")]
	[ToolboxItem(true)]
	[DesignTimeVisible(true)]
	public partial class VwImageInfoWithThumbnailsTypedView : TypedViewBase<VwImageInfoWithThumbnailsRow>, ITypedView2, IOwnedDataSerializable
	{
		/// <summary>
		/// These columns are cached for fast typed access. Cloning and deserialization rebuild the
		/// table, so these fields must be bound again afterwards.
		/// </summary>
		private DataColumn _columnApImageId;
		private DataColumn _columnRelativePath;
		private DataColumn _columnFilename;
		private DataColumn _columnHash;
		private DataColumn _columnWidth;
		private DataColumn _columnHeight;
		private DataColumn _columnSize;
		private DataColumn _columnComment;
		private DataColumn _columnUrl;
		private DataColumn _columnParentId;
		private DataColumn _columnType;
		private DataColumn _columnThumbnailData;
		private IEntityFields2 _fields;
		/// <summary>
		/// These are static and shared by every instance of this view type; a change made through
		/// one instance affects all the others.
		/// </summary>
		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;
		/// <summary>
		/// This must stay equal to the twelve columns created in InitClass.
		/// </summary>
		private const int AmountOfFields = 12;

		#region Class Constructors
		static VwImageInfoWithThumbnailsTypedView()
		{
			// This runs once per type, before any instance exists or any static custom-property
			// accessor is read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="VwImageInfoWithThumbnailsTypedView"/> class.</summary>
		public VwImageInfoWithThumbnailsTypedView():base("VwImageInfoWithThumbnails")
		{
			// The column fields stay null until InitClass has run.
			InitClass();
		}

		/// <summary>Initializes a new instance of the <see cref="VwImageInfoWithThumbnailsTypedView"/> class.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		protected VwImageInfoWithThumbnailsTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Only the unoptimized serialization path restores the columns by name, so only that
			// path rebinds the cached column fields here.
			if(SerializationHelper.Optimization == SerializationOptimization.None)
			{
				InitMembers();
			}
		}
		/// <summary>Gets the fields information.</summary>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			return _fields;
		}
		#endregion
		
		#region Class Property Declarations
		/// <summary>Gets the custom properties hashtable per type of this TypedView Type.</summary>
		public static Hashtable CustomProperties { get { return _customProperties;}}
		/// <summary>Returns the hashtable with the custom properties for this TypedView instance.</summary>
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType { get { return VwImageInfoWithThumbnailsTypedView.CustomProperties;}}

		/// <summary>Gets the fields custom properties hashtable per type of this TypedView Type.</summary>
		public static Hashtable FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		/// <summary>Returns the hashtable with the fields custom properties for this TypedView instance.</summary>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType { get { return VwImageInfoWithThumbnailsTypedView.FieldsCustomProperties;}}


		/// <summary>Returns the column object belonging to the TypedView field ApImageId</summary>
		internal DataColumn ApImageIdColumn { get { return _columnApImageId;}}
		/// <summary>Returns the column object belonging to the TypedView field RelativePath</summary>
		internal DataColumn RelativePathColumn { get { return _columnRelativePath;}}
		/// <summary>Returns the column object belonging to the TypedView field Filename</summary>
		internal DataColumn FilenameColumn { get { return _columnFilename;}}
		/// <summary>Returns the column object belonging to the TypedView field Hash</summary>
		internal DataColumn HashColumn { get { return _columnHash;}}
		/// <summary>Returns the column object belonging to the TypedView field Width</summary>
		internal DataColumn WidthColumn { get { return _columnWidth;}}
		/// <summary>Returns the column object belonging to the TypedView field Height</summary>
		internal DataColumn HeightColumn { get { return _columnHeight;}}
		/// <summary>Returns the column object belonging to the TypedView field Size</summary>
		internal DataColumn SizeColumn { get { return _columnSize;}}
		/// <summary>Returns the column object belonging to the TypedView field Comment</summary>
		internal DataColumn CommentColumn { get { return _columnComment;}}
		/// <summary>Returns the column object belonging to the TypedView field Url</summary>
		internal DataColumn UrlColumn { get { return _columnUrl;}}
		/// <summary>Returns the column object belonging to the TypedView field ParentId</summary>
		internal DataColumn ParentIdColumn { get { return _columnParentId;}}
		/// <summary>Returns the column object belonging to the TypedView field Type</summary>
		internal DataColumn TypeColumn { get { return _columnType;}}
		/// <summary>Returns the column object belonging to the TypedView field ThumbnailData</summary>
		internal DataColumn ThumbnailDataColumn { get { return _columnThumbnailData;}}
		/// <summary>
		/// This forwards the ITypedView2 count to the base row count.
		/// </summary>
		int ITypedView2.Count { get { return base.Count; } }
		#endregion
		
		/// <summary>Creates a new typed datarow</summary>
		/// <param name="rowBuilder">Row builder object to use when building the row</param>
		/// <returns>A new typed datarow</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder) 
		{
			// This override ensures that new rows are of type VwImageInfoWithThumbnailsRow; the
			// typed accessors cast the row and its table on that assumption.
			return new VwImageInfoWithThumbnailsRow(rowBuilder);
		}
		
		/// <summary>Initializes hashtables for the typed view type and typed view field type, used for storing TypedView instance related custom data.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Hashtable.Add throws on a duplicate key, so a repeated field name would make the
			// static constructor fail and leave this type unusable.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			_customProperties.Add("Description", @"");
			Hashtable fieldHashtable;
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ApImageId", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("RelativePath", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Filename", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Hash", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Width", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Height", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Size", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Comment", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Url", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ParentId", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Type", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ThumbnailData", fieldHashtable);
		}
		
		/// <summary>Initializes the class, member variables and field declarations.</summary>
		protected override void InitClass()
		{
			// Column names set here are looked up again by string in InitMembers, so both places
			// must stay in step.
			TableName = "VwImageInfoWithThumbnails";
			_columnApImageId = GeneralUtils.CreateTypedDataTableColumn("ApImageId", @"ApImageId", typeof(System.Int32), this.Columns);
			_columnRelativePath = GeneralUtils.CreateTypedDataTableColumn("RelativePath", @"RelativePath", typeof(System.String), this.Columns);
			_columnFilename = GeneralUtils.CreateTypedDataTableColumn("Filename", @"Filename", typeof(System.String), this.Columns);
			_columnHash = GeneralUtils.CreateTypedDataTableColumn("Hash", @"Hash", typeof(System.String), this.Columns);
			_columnWidth = GeneralUtils.CreateTypedDataTableColumn("Width", @"Width", typeof(System.Int32), this.Columns);
			_columnHeight = GeneralUtils.CreateTypedDataTableColumn("Height", @"Height", typeof(System.Int32), this.Columns);
			_columnSize = GeneralUtils.CreateTypedDataTableColumn("Size", @"Size", typeof(System.Int32), this.Columns);
			_columnComment = GeneralUtils.CreateTypedDataTableColumn("Comment", @"Comment", typeof(System.String), this.Columns);
			_columnUrl = GeneralUtils.CreateTypedDataTableColumn("Url", @"Url", typeof(System.String), this.Columns);
			_columnParentId = GeneralUtils.CreateTypedDataTableColumn("ParentId", @"ParentId", typeof(System.Int32), this.Columns);
			_columnType = GeneralUtils.CreateTypedDataTableColumn("Type", @"Type", typeof(System.Int32), this.Columns);
			_columnThumbnailData = GeneralUtils.CreateTypedDataTableColumn("ThumbnailData", @"ThumbnailData", typeof(System.Byte[]), this.Columns);
			// The lookup key is the typed view class name as a string, and it must match the name
			// registered with the model info provider.
			_fields = ModelInfoProviderSingleton.GetInstance().GetTypedViewFields("VwImageInfoWithThumbnailsTypedView");
			// This call is last so that partial-class hooks see a fully initialized table.
			OnInitialized();
		}

		/// <summary>Initializes the member variables, after a clone action.</summary>
		private void InitMembers()
		{
			// The names must match those in InitClass. A name that does not match yields a null
			// column, and later row access then fails.
			_columnApImageId = base.Columns["ApImageId"];
			_columnRelativePath = base.Columns["RelativePath"];
			_columnFilename = base.Columns["Filename"];
			_columnHash = base.Columns["Hash"];
			_columnWidth = base.Columns["Width"];
			_columnHeight = base.Columns["Height"];
			_columnSize = base.Columns["Size"];
			_columnComment = base.Columns["Comment"];
			_columnUrl = base.Columns["Url"];
			_columnParentId = base.Columns["ParentId"];
			_columnType = base.Columns["Type"];
			_columnThumbnailData = base.Columns["ThumbnailData"];
			_fields = ModelInfoProviderSingleton.GetInstance().GetTypedViewFields("VwImageInfoWithThumbnailsTypedView");
		}
		
		/// <summary>Clones this instance.</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone() 
		{
			// The cloned table has columns but no cached column fields, so InitMembers must run
			// before the clone is used.
			VwImageInfoWithThumbnailsTypedView cloneToReturn = ((VwImageInfoWithThumbnailsTypedView)(base.Clone()));
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}

		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>A new instance of a datatable with this schema.</returns>
		protected override DataTable CreateInstance() 
		{
			// This keeps copies made by DataTable as typed views of the same schema.
			return new VwImageInfoWithThumbnailsTypedView();
		}
	}
}
