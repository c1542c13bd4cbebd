using System;
using System.Data;
using System.Data.SqlTypes;
using ElviZa.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>Row of the Typed View VwImageInfoWithThumbnails</summary>
	public class VwImageInfoWithThumbnailsRow : System.Data.DataRow
	{
		/// <summary>
		/// Cached once in the constructor so that every accessor can find its DataColumn without
		/// casting Table again.
		/// </summary>
		private VwImageInfoWithThumbnailsTypedView _parent;

		#region Class Constructor
		/// <summary> CTor</summary>
		/// <remarks>Used by the DataTable for creating a DataRow object</remarks>
		/// <param name="rowBuilder">Inherited parameter from DataRow.</param>
		protected internal VwImageInfoWithThumbnailsRow(DataRowBuilder rowBuilder) : base(rowBuilder)
		{
			// Rows are only built through the owning table's row factory, so Table is already set
			// here. The cast throws InvalidCastException if this row type is ever produced by a
			// table of another class.
			_parent = (VwImageInfoWithThumbnailsTypedView)this.Table;
		}

		#endregion
		
		#region Custom Typed View Row Code
		#endregion

		#region Class Property Declarations
		/// <summary>Gets / sets the value of the TypedView field ApImageId.<br/><br/>
		/// </summary>
		public System.Int32 ApImageId
		{
			// A NULL cell reads back as the type default from TypeDefaultValue rather than
			// throwing. A stored value equal to that default therefore looks the same as NULL;
			// call IsApImageIdNull when the two must be told apart.
			get { return IsApImageIdNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.ApImageIdColumn]; }
			// The value is written straight into the row cell. The column is typed Int32, so the
			// DataRow indexer enforces the type.
			set { this[_parent.ApImageIdColumn] = value; }
		}

		/// <summary>Returns true if the value of field ApImageId is NULL, false otherwise.</summary>
		public bool IsApImageIdNull()
		{
			// This is the only reliable NULL test, because the getter folds NULL into a default
			// value.
			return base.IsNull(_parent.ApImageIdColumn);
		}
		/// <summary>Sets the value of field ApImageId to NULL.</summary>
		public void SetApImageIdNull()
		{
			// DBNull is how DataRow stores NULL. Assigning null through the string or byte[]
			// setters is passed to the indexer as is, which is not the same call as this one.
			this[_parent.ApImageIdColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the TypedView field RelativePath.<br/><br/>
		/// </summary>
		public System.String RelativePath
		{
			// The same NULL-to-default rule as ApImageId applies here. Check IsRelativePathNull
			// when NULL has its own meaning.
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
			// NULL reads as the type default, so use IsFilenameNull to tell a missing filename
			// from a stored one.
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
			// NULL reads as the type default. Use IsHashNull rather than comparing the result.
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
			// NULL reads as the Int32 default, so a NULL width and a stored width equal to that
			// default are indistinguishable here.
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
			// Same rule as Width: use IsHeightNull to tell NULL from the default value.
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
			// NULL reads as the Int32 default, so do not treat the result as a real size without
			// checking IsSizeNull.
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
			// NULL reads as the type default. Use IsCommentNull when that distinction matters.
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
			// NULL reads as the type default. Use IsUrlNull when that distinction matters.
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
			// NULL reads as the Int32 default. Whether a row has a parent must be decided with
			// IsParentIdNull, not by comparing this value.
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
			// NULL reads as the Int32 default, which may also be a valid stored Type value. Check
			// IsTypeNull first.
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

		/// <summary>Gets / sets the value of the TypedView field ThumbnailData.<br/><br/>
		/// </summary>
		public System.Byte[] ThumbnailData
		{
			// The only binary column in this view. NULL reads as the byte[] default from
			// TypeDefaultValue, so callers should check IsThumbnailDataNull before using the
			// array.
			get { return IsThumbnailDataNull() ? (System.Byte[])TypeDefaultValue.GetDefaultValue(typeof(System.Byte[])) : (System.Byte[])this[_parent.ThumbnailDataColumn]; }
			set { this[_parent.ThumbnailDataColumn] = value; }
		}

		/// <summary>Returns true if the value of field ThumbnailData is NULL, false otherwise.</summary>
		public bool IsThumbnailDataNull()
		{
			return base.IsNull(_parent.ThumbnailDataColumn);
		}
		/// <summary>Sets the value of field ThumbnailData to NULL.</summary>
		public void SetThumbnailDataNull()
		{
			this[_parent.ThumbnailDataColumn] = System.Convert.DBNull;
		}
		#endregion
	}
}
