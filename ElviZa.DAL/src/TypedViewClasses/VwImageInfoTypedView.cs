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


	/// <summary>Typed view of the VwImageInfo view. </summary>
	[Serializable()]
	[DesignerCategory("Code")]
	[ToolboxItem(true)]
	[DesignTimeVisible(true)]
	public partial class VwImageInfoTypedView : TypedViewBase<VwImageInfoRow>, ITypedView2, IOwnedDataSerializable
	{
		/// <summary>
		/// The DataColumn references are cached so the row accessors avoid looking columns up by
		/// name; they must be reassigned whenever the table is rebuilt by cloning or
		/// deserialization, or row accessors will use stale or null columns.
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
		/// These tables are static, so every instance of this typed view shares them, and a change
		/// made through one instance is visible through all the others.
		/// </summary>
		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;
		/// <summary>
		/// This must equal the number of columns created in InitClass, which is twelve; adding or
		/// removing a column means changing this value too.
		/// </summary>
		private const int AmountOfFields = 12;

		#region Class Constructors
		static VwImageInfoTypedView()
		{
			// The static constructor runs once per type before first use, so the custom property
			// tables exist before any instance or static accessor reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="VwImageInfoTypedView"/> class.</summary>
		public VwImageInfoTypedView():base("VwImageInfo")
		{
			// InitClass creates the columns, so any code that touches a column accessor before
			// this call sees null.
			InitClass();
		}

		/// <summary>Initializes a new instance of the <see cref="VwImageInfoTypedView"/> class.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		protected VwImageInfoTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With no serialization optimization, the base constructor restores the columns by
			// name, so the cached column fields must be rebound here. With an optimization set,
			// the column fields stay unset in this constructor.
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
		public virtual Hashtable CustomPropertiesOfType { get { return VwImageInfoTypedView.CustomProperties;}}

		/// <summary>Gets the fields custom properties hashtable per type of this TypedView Type.</summary>
		public static Hashtable FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		/// <summary>Returns the hashtable with the fields custom properties for this TypedView instance.</summary>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType { get { return VwImageInfoTypedView.FieldsCustomProperties;}}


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
		/// This is an explicit interface implementation that forwards to the base count, so callers
		/// that hold the table only as ITypedView2 still get the row count.
		/// </summary>
		int ITypedView2.Count { get { return base.Count; } }
		#endregion
		
		/// <summary>Creates a new typed datarow</summary>
		/// <param name="rowBuilder">Row builder object to use when building the row</param>
		/// <returns>A new typed datarow</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder) 
		{
			// This override is what makes rows added to this table come back as VwImageInfoRow,
			// which the typed row accessors depend on.
			return new VwImageInfoRow(rowBuilder);
		}
		
		/// <summary>Initializes hashtables for the typed view type and typed view field type, used for storing TypedView instance related custom data.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every key must be unique, because Hashtable.Add throws on a duplicate key. A field
			// added twice here would make the static constructor fail, and the type would then be
			// unusable.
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
			// The column names given here are the keys InitMembers uses later, so a rename must be
			// made in both places.
			TableName = "VwImageInfo";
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
			// The field list is fetched by the typed view name as a string, so this string must
			// match the name the model info provider registers for this view.
			_fields = ModelInfoProviderSingleton.GetInstance().GetTypedViewFields("VwImageInfoTypedView");
			// OnInitialized is called last so that any extension in a partial class sees all of
			// the columns and fields already set.
			OnInitialized();
		}

		/// <summary>Initializes the member variables, after a clone action.</summary>
		private void InitMembers()
		{
			// The column names must match the ones created in InitClass exactly. If a name does
			// not match, the indexer returns null and later row access fails.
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
			_fields = ModelInfoProviderSingleton.GetInstance().GetTypedViewFields("VwImageInfoTypedView");
		}
		
		/// <summary>Clones this instance.</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone() 
		{
			// base.Clone copies the schema into a new instance but not these cached fields, so
			// they are rebound on the clone before it is returned.
			VwImageInfoTypedView cloneToReturn = ((VwImageInfoTypedView)(base.Clone()));
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}

		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>A new instance of a datatable with this schema.</returns>
		protected override DataTable CreateInstance() 
		{
			// Returning this concrete type ensures that clones and copies made by the DataTable
			// machinery are also typed views and not plain tables.
			return new VwImageInfoTypedView();
		}
	}
	
	/// <summary>Typed datarow for the typed view VwImageInfo</summary>
	public partial class VwImageInfoRow : DataRow
	{
		private VwImageInfoTypedView	_parent;

		/// <summary>Creates a new instance of VwImageInfoRow</summary>
		/// <param name="rowBuilder">Row builder instance to use.</param>
		protected internal VwImageInfoRow(DataRowBuilder rowBuilder) : base(rowBuilder)
		{
			// The owning table is cached once per row; the cast assumes rows are only ever built
			// by this typed view.
			_parent = ((VwImageInfoTypedView)(this.Table));
		}
		
		#region Class Property Declarations
		
		/// <summary>Gets / sets value of TypedView field ApImageId</summary>
		public System.Int32 ApImageId
		{
			// When the column holds DBNull, the getter returns the type's default value instead of
			// throwing. For Int32 that is 0, so a null id and an id of 0 look the same here; use
			// IsApImageIdNull to tell them apart.
			get { if(IsApImageIdNull()) { return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)); } else {	return (System.Int32)this[_parent.ApImageIdColumn]; }}
			set { this[_parent.ApImageIdColumn] = value;}
		}


		/// <summary>Gets / sets value of TypedView field RelativePath</summary>
		public System.String RelativePath
		{
			// When the column is null, the getter returns the default for String, which is null,
			// and not an empty string.
			get { if(IsRelativePathNull()) { return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)); } else {	return (System.String)this[_parent.RelativePathColumn]; }}
			set { this[_parent.RelativePathColumn] = value;}
		}


		/// <summary>Gets / sets value of TypedView field Filename</summary>
		public System.String Filename
		{
			get { if(IsFilenameNull()) { return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)); } else {	return (System.String)this[_parent.FilenameColumn]; }}
			set { this[_parent.FilenameColumn] = value;}
		}


		/// <summary>Gets / sets value of TypedView field Hash</summary>
		public System.String Hash
		{
			get { if(IsHashNull()) { return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)); } else {	return (System.String)this[_parent.HashColumn]; }}
			set { this[_parent.HashColumn] = value;}
		}


		/// <summary>Gets / sets value of TypedView field Width</summary>
		public System.Int32 Width
		{
			// A null width reads as 0, so a caller that divides by Width or Height should check
			// the IsNull methods first.
			get { if(IsWidthNull()) { return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)); } else {	return (System.Int32)this[_parent.WidthColumn]; }}
			set { this[_parent.WidthColumn] = value;}
		}


		/// <summary>Gets / sets value of TypedView field Height</summary>
		public System.Int32 Height
		{
			get { if(IsHeightNull()) { return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)); } else {	return (System.Int32)this[_parent.HeightColumn]; }}
			set { this[_parent.HeightColumn] = value;}
		}


		/// <summary>Gets / sets value of TypedView field Size</summary>
		public System.Int32 Size
		{
			get { if(IsSizeNull()) { return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)); } else {	return (System.Int32)this[_parent.SizeColumn]; }}
			set { this[_parent.SizeColumn] = value;}
		}


		/// <summary>Gets / sets value of TypedView field Comment</summary>
		public System.String Comment
		{
			get { if(IsCommentNull()) { return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)); } else {	return (System.String)this[_parent.CommentColumn]; }}
			set { this[_parent.CommentColumn] = value;}
		}


		/// <summary>Gets / sets value of TypedView field Url</summary>
		public System.String Url
		{
			get { if(IsUrlNull()) { return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)); } else {	return (System.String)this[_parent.UrlColumn]; }}
			set { this[_parent.UrlColumn] = value;}
		}


		/// <summary>Gets / sets value of TypedView field ParentId</summary>
		public System.Int32 ParentId
		{
			// A null ParentId reads as 0, so 0 should not be taken to mean that the image has a
			// parent.
			get { if(IsParentIdNull()) { return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)); } else {	return (System.Int32)this[_parent.ParentIdColumn]; }}
			set { this[_parent.ParentIdColumn] = value;}
		}


		/// <summary>Gets / sets value of TypedView field Type</summary>
		public System.Int32 Type
		{
			get { if(IsTypeNull()) { return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)); } else {	return (System.Int32)this[_parent.TypeColumn]; }}
			set { this[_parent.TypeColumn] = value;}
		}


		/// <summary>Gets / sets value of TypedView field ThumbnailData</summary>
		public System.Byte[] ThumbnailData
		{
			// When the column is null, the getter returns null and not an empty array. The getter
			// returns the array stored in the row, so changes made to it are not noticed as a
			// change to the row.
			get { if(IsThumbnailDataNull()) { return (System.Byte[])TypeDefaultValue.GetDefaultValue(typeof(System.Byte[])); } else {	return (System.Byte[])this[_parent.ThumbnailDataColumn]; }}
			set { this[_parent.ThumbnailDataColumn] = value;}
		}

		#endregion

		#region Class Property Declarations
		/// <summary>Returns if the value of the requested field is null or not set. For fields of which the type is a value type, the method will return true when the field was set to null or when the field wasn't set yet.</summary>
		public System.Boolean IsApImageIdNull() { return IsNull(_parent.ApImageIdColumn); }
		/// <summary>Sets the value of the field to null. If the field is a mandatory field, an exception is thrown.</summary>
		public void SetApImageIdNull() { this[_parent.ApImageIdColumn] = System.Convert.DBNull; }
		/// <summary>Returns if the value of the requested field is null or not set. For fields of which the type is a value type, the method will return true when the field was set to null or when the field wasn't set yet.</summary>
		public System.Boolean IsRelativePathNull() { return IsNull(_parent.RelativePathColumn); }
		/// <summary>Sets the value of the field to null. If the field is a mandatory field, an exception is thrown.</summary>
		public void SetRelativePathNull() { this[_parent.RelativePathColumn] = System.Convert.DBNull; }
		/// <summary>Returns if the value of the requested field is null or not set. For fields of which the type is a value type, the method will return true when the field was set to null or when the field wasn't set yet.</summary>
		public System.Boolean IsFilenameNull() { return IsNull(_parent.FilenameColumn); }
		/// <summary>Sets the value of the field to null. If the field is a mandatory field, an exception is thrown.</summary>
		public void SetFilenameNull() { this[_parent.FilenameColumn] = System.Convert.DBNull; }
		/// <summary>Returns if the value of the requested field is null or not set. For fields of which the type is a value type, the method will return true when the field was set to null or when the field wasn't set yet.</summary>
		public System.Boolean IsHashNull() { return IsNull(_parent.HashColumn); }
		/// <summary>Sets the value of the field to null. If the field is a mandatory field, an exception is thrown.</summary>
		public void SetHashNull() { this[_parent.HashColumn] = System.Convert.DBNull; }
		/// <summary>Returns if the value of the requested field is null or not set. For fields of which the type is a value type, the method will return true when the field was set to null or when the field wasn't set yet.</summary>
		public System.Boolean IsWidthNull() { return IsNull(_parent.WidthColumn); }
		/// <summary>Sets the value of the field to null. If the field is a mandatory field, an exception is thrown.</summary>
		public void SetWidthNull() { this[_parent.WidthColumn] = System.Convert.DBNull; }
		/// <summary>Returns if the value of the requested field is null or not set. For fields of which the type is a value type, the method will return true when the field was set to null or when the field wasn't set yet.</summary>
		public System.Boolean IsHeightNull() { return IsNull(_parent.HeightColumn); }
		/// <summary>Sets the value of the field to null. If the field is a mandatory field, an exception is thrown.</summary>
		public void SetHeightNull() { this[_parent.HeightColumn] = System.Convert.DBNull; }
		/// <summary>Returns if the value of the requested field is null or not set. For fields of which the type is a value type, the method will return true when the field was set to null or when the field wasn't set yet.</summary>
		public System.Boolean IsSizeNull() { return IsNull(_parent.SizeColumn); }
		/// <summary>Sets the value of the field to null. If the field is a mandatory field, an exception is thrown.</summary>
		public void SetSizeNull() { this[_parent.SizeColumn] = System.Convert.DBNull; }
		/// <summary>Returns if the value of the requested field is null or not set. For fields of which the type is a value type, the method will return true when the field was set to null or when the field wasn't set yet.</summary>
		public System.Boolean IsCommentNull() { return IsNull(_parent.CommentColumn); }
		/// <summary>Sets the value of the field to null. If the field is a mandatory field, an exception is thrown.</summary>
		public void SetCommentNull() { this[_parent.CommentColumn] = System.Convert.DBNull; }
		/// <summary>Returns if the value of the requested field is null or not set. For fields of which the type is a value type, the method will return true when the field was set to null or when the field wasn't set yet.</summary>
		public System.Boolean IsUrlNull() { return IsNull(_parent.UrlColumn); }
		/// <summary>Sets the value of the field to null. If the field is a mandatory field, an exception is thrown.</summary>
		public void SetUrlNull() { this[_parent.UrlColumn] = System.Convert.DBNull; }
		/// <summary>Returns if the value of the requested field is null or not set. For fields of which the type is a value type, the method will return true when the field was set to null or when the field wasn't set yet.</summary>
		public System.Boolean IsParentIdNull() { return IsNull(_parent.ParentIdColumn); }
		/// <summary>Sets the value of the field to null. If the field is a mandatory field, an exception is thrown.</summary>
		public void SetParentIdNull() { this[_parent.ParentIdColumn] = System.Convert.DBNull; }
		/// <summary>Returns if the value of the requested field is null or not set. For fields of which the type is a value type, the method will return true when the field was set to null or when the field wasn't set yet.</summary>
		public System.Boolean IsTypeNull() { return IsNull(_parent.TypeColumn); }
		/// <summary>Sets the value of the field to null. If the field is a mandatory field, an exception is thrown.</summary>
		public void SetTypeNull() { this[_parent.TypeColumn] = System.Convert.DBNull; }
		/// <summary>Returns if the value of the requested field is null or not set. For fields of which the type is a value type, the method will return true when the field was set to null or when the field wasn't set yet.</summary>
		public System.Boolean IsThumbnailDataNull() { return IsNull(_parent.ThumbnailDataColumn); }
		/// <summary>Sets the value of the field to null. If the field is a mandatory field, an exception is thrown.</summary>
		public void SetThumbnailDataNull() { this[_parent.ThumbnailDataColumn] = System.Convert.DBNull; }
		#endregion
	}
}
