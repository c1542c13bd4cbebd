using System;
using System.Data;
using System.Data.SqlTypes;
using ElviZa.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>Row of the Typed View VwImagesForUpload</summary>
	public class VwImagesForUploadRow : System.Data.DataRow
	{
		/// <summary>
		/// Holds the owning table so each accessor reads the column fields bound in InitClass or
		/// InitMembers.
		/// </summary>
		private VwImagesForUploadTypedView _parent;

		#region Class Constructor
		/// <summary> CTor</summary>
		/// <remarks>Used by the DataTable for creating a DataRow object</remarks>
		/// <param name="rowBuilder">Inherited parameter from DataRow.</param>
		protected internal VwImagesForUploadRow(DataRowBuilder rowBuilder) : base(rowBuilder)
		{
			// The table's row factory is the only caller, so Table is set here. The cast fails if
			// any other table type builds this row.
			_parent = (VwImagesForUploadTypedView)this.Table;
		}

		#endregion
		
		#region Custom Typed View Row Code
		#endregion

		#region Class Property Declarations
		/// <summary>Gets / sets the value of the TypedView field ApImageId.<br/><br/>
		/// </summary>
		public System.Int32 ApImageId
		{
			// A NULL cell reads back as the Int32 default from TypeDefaultValue. Call
			// IsApImageIdNull when NULL must be told apart from a real id.
			get { return IsApImageIdNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.ApImageIdColumn]; }
			// The column is typed Int32, and the DataRow indexer enforces that type on write.
			set { this[_parent.ApImageIdColumn] = value; }
		}

		/// <summary>Returns true if the value of field ApImageId is NULL, false otherwise.</summary>
		public bool IsApImageIdNull()
		{
			// This is the only reliable NULL test, because the getter maps NULL to a default.
			return base.IsNull(_parent.ApImageIdColumn);
		}
		/// <summary>Sets the value of field ApImageId to NULL.</summary>
		public void SetApImageIdNull()
		{
			// DBNull is how DataRow stores NULL. This call is distinct from assigning null through
			// a string setter.
			this[_parent.ApImageIdColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field RelativePath.<br/><br/>
		/// </summary>
		public System.String RelativePath
		{
			// NULL reads as the type default. Use IsRelativePathNull to detect a missing path.
			get { return IsRelativePathNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.RelativePathColumn]; }
			set { this[_parent.RelativePathColumn] = value; }
		}

		/// <summary>Returns true if the value of field RelativePath is NULL, false otherwise.</summary>
		public bool IsRelativePathNull()
		{
			return base.IsNull(_parent.RelativePathColumn);
		}
		/// <summary>Sets the value of field RelativePath to NULL.</summary>
		public void SetRelativePathNull()
		{
			this[_parent.RelativePathColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field Filename.<br/><br/>
		/// </summary>
		public System.String Filename
		{
			// NULL reads as the type default. Use IsFilenameNull to detect a missing filename.
			get { return IsFilenameNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.FilenameColumn]; }
			set { this[_parent.FilenameColumn] = value; }
		}

		/// <summary>Returns true if the value of field Filename is NULL, false otherwise.</summary>
		public bool IsFilenameNull()
		{
			return base.IsNull(_parent.FilenameColumn);
		}
		/// <summary>Sets the value of field Filename to NULL.</summary>
		public void SetFilenameNull()
		{
			this[_parent.FilenameColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field Hash.<br/><br/>
		/// </summary>
		public System.String Hash
		{
			// NULL reads as the type default, so compare hashes only after checking IsHashNull.
			get { return IsHashNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.HashColumn]; }
			set { this[_parent.HashColumn] = value; }
		}

		/// <summary>Returns true if the value of field Hash is NULL, false otherwise.</summary>
		public bool IsHashNull()
		{
			return base.IsNull(_parent.HashColumn);
		}
		/// <summary>Sets the value of field Hash to NULL.</summary>
		public void SetHashNull()
		{
			this[_parent.HashColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field Width.<br/><br/>
		/// </summary>
		public System.Int32 Width
		{
			// NULL reads as the Int32 default, so the result is not a measured width unless
			// IsWidthNull is false.
			get { return IsWidthNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.WidthColumn]; }
			set { this[_parent.WidthColumn] = value; }
		}

		/// <summary>Returns true if the value of field Width is NULL, false otherwise.</summary>
		public bool IsWidthNull()
		{
			return base.IsNull(_parent.WidthColumn);
		}
		/// <summary>Sets the value of field Width to NULL.</summary>
		public void SetWidthNull()
		{
			this[_parent.WidthColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field Height.<br/><br/>
		/// </summary>
		public System.Int32 Height
		{
			// Same rule as Width: check IsHeightNull before trusting the value.
			get { return IsHeightNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.HeightColumn]; }
			set { this[_parent.HeightColumn] = value; }
		}

		/// <summary>Returns true if the value of field Height is NULL, false otherwise.</summary>
		public bool IsHeightNull()
		{
			return base.IsNull(_parent.HeightColumn);
		}
		/// <summary>Sets the value of field Height to NULL.</summary>
		public void SetHeightNull()
		{
			this[_parent.HeightColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field Size.<br/><br/>
		/// </summary>
		public System.Int32 Size
		{
			// NULL reads as the Int32 default. Check IsSizeNull before using the value as a real
			// size.
			get { return IsSizeNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.SizeColumn]; }
			set { this[_parent.SizeColumn] = value; }
		}

		/// <summary>Returns true if the value of field Size is NULL, false otherwise.</summary>
		public bool IsSizeNull()
		{
			return base.IsNull(_parent.SizeColumn);
		}
		/// <summary>Sets the value of field Size to NULL.</summary>
		public void SetSizeNull()
		{
			this[_parent.SizeColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field Comment.<br/><br/>
		/// </summary>
		public System.String Comment
		{
			// NULL reads as the type default. Use IsCommentNull when that difference matters.
			get { return IsCommentNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.CommentColumn]; }
			set { this[_parent.CommentColumn] = value; }
		}

		/// <summary>Returns true if the value of field Comment is NULL, false otherwise.</summary>
		public bool IsCommentNull()
		{
			return base.IsNull(_parent.CommentColumn);
		}
		/// <summary>Sets the value of field Comment to NULL.</summary>
		public void SetCommentNull()
		{
			this[_parent.CommentColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field Url.<br/><br/>
		/// </summary>
		public System.String Url
		{
			// NULL reads as the type default. Use IsUrlNull to tell a missing URL from a stored
			// one.
			get { return IsUrlNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.UrlColumn]; }
			set { this[_parent.UrlColumn] = value; }
		}

		/// <summary>Returns true if the value of field Url is NULL, false otherwise.</summary>
		public bool IsUrlNull()
		{
			return base.IsNull(_parent.UrlColumn);
		}
		/// <summary>Sets the value of field Url to NULL.</summary>
		public void SetUrlNull()
		{
			this[_parent.UrlColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field ParentId.<br/><br/>
		/// </summary>
		public System.Int32 ParentId
		{
			// NULL reads as the Int32 default, so the presence of a parent must be tested with
			// IsParentIdNull.
			get { return IsParentIdNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.ParentIdColumn]; }
			set { this[_parent.ParentIdColumn] = value; }
		}

		/// <summary>Returns true if the value of field ParentId is NULL, false otherwise.</summary>
		public bool IsParentIdNull()
		{
			return base.IsNull(_parent.ParentIdColumn);
		}
		/// <summary>Sets the value of field ParentId to NULL.</summary>
		public void SetParentIdNull()
		{
			this[_parent.ParentIdColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field Type.<br/><br/>
		/// </summary>
		public System.Int32 Type
		{
			// NULL reads as the Int32 default, which may also be a stored Type value.
			get { return IsTypeNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.TypeColumn]; }
			set { this[_parent.TypeColumn] = value; }
		}

		/// <summary>Returns true if the value of field Type is NULL, false otherwise.</summary>
		public bool IsTypeNull()
		{
			return base.IsNull(_parent.TypeColumn);
		}
		/// <summary>Sets the value of field Type to NULL.</summary>
		public void SetTypeNull()
		{
			this[_parent.TypeColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field ParentHash.<br/><br/>
		/// </summary>
		public System.String ParentHash
		{
			// NULL reads as the type default. A row without a parent hash cannot be told apart
			// from one holding that default without IsParentHashNull.
			get { return IsParentHashNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ParentHashColumn]; }
			set { this[_parent.ParentHashColumn] = value; }
		}

		/// <summary>Returns true if the value of field ParentHash is NULL, false otherwise.</summary>
		public bool IsParentHashNull()
		{
			return base.IsNull(_parent.ParentHashColumn);
		}
		/// <summary>Sets the value of field ParentHash to NULL.</summary>
		public void SetParentHashNull()
		{
			this[_parent.ParentHashColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field AutoGenerated.<br/><br/>
		/// </summary>
		public System.Boolean AutoGenerated
		{
			// NULL reads as the Boolean default, so NULL and a stored default look the same. Use
			// IsAutoGeneratedNull when they must differ.
			get { return IsAutoGeneratedNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.AutoGeneratedColumn]; }
			set { this[_parent.AutoGeneratedColumn] = value; }
		}

		/// <summary>Returns true if the value of field AutoGenerated is NULL, false otherwise.</summary>
		public bool IsAutoGeneratedNull()
		{
			return base.IsNull(_parent.AutoGeneratedColumn);
		}
		/// <summary>Sets the value of field AutoGenerated to NULL.</summary>
		public void SetAutoGeneratedNull()
		{
			this[_parent.AutoGeneratedColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field Modified.<br/><br/>
		/// </summary>
		public System.DateTime Modified
		{
			// NULL reads as the DateTime default from TypeDefaultValue. Do not sort or compare on
			// Modified without checking IsModifiedNull.
			get { return IsModifiedNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.ModifiedColumn]; }
			set { this[_parent.ModifiedColumn] = value; }
		}

		/// <summary>Returns true if the value of field Modified is NULL, false otherwise.</summary>
		public bool IsModifiedNull()
		{
			return base.IsNull(_parent.ModifiedColumn);
		}
		/// <summary>Sets the value of field Modified to NULL.</summary>
		public void SetModifiedNull()
		{
			this[_parent.ModifiedColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field ItemDbId.<br/><br/>
		/// </summary>
		public System.Int32 ItemDbId
		{
			// NULL reads as the Int32 default. Use IsItemDbIdNull before treating the value as a
			// real item id.
			get { return IsItemDbIdNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.ItemDbIdColumn]; }
			set { this[_parent.ItemDbIdColumn] = value; }
		}

		/// <summary>Returns true if the value of field ItemDbId is NULL, false otherwise.</summary>
		public bool IsItemDbIdNull()
		{
			return base.IsNull(_parent.ItemDbIdColumn);
		}
		/// <summary>Sets the value of field ItemDbId to NULL.</summary>
		public void SetItemDbIdNull()
		{
			this[_parent.ItemDbIdColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field ItemDbIdParent.<br/><br/>
		/// </summary>
		public System.Int32 ItemDbIdParent
		{
			// NULL reads as the Int32 default. Use IsItemDbIdParentNull before treating the value
			// as a parent item id.
			get { return IsItemDbIdParentNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.ItemDbIdParentColumn]; }
			set { this[_parent.ItemDbIdParentColumn] = value; }
		}

		/// <summary>Returns true if the value of field ItemDbIdParent is NULL, false otherwise.</summary>
		public bool IsItemDbIdParentNull()
		{
			return base.IsNull(_parent.ItemDbIdParentColumn);
		}
		/// <summary>Sets the value of field ItemDbIdParent to NULL.</summary>
		public void SetItemDbIdParentNull()
		{
			this[_parent.ItemDbIdParentColumn] = System.Convert.DBNull;
		}
		#endregion
	}
}
