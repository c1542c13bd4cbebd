using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections;
using System.ComponentModel.Design.Serialization;
using System.Security.Permissions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'VwOrphanedTransactions'.<br/><br/></summary>
	[Serializable, System.ComponentModel.DesignerCategory("Code"), ToolboxItem(true), DesignTimeVisible(true)]
	public class VwOrphanedTransactionsTypedView : TypedViewBase<VwOrphanedTransactionsRow>, ITypedView2, IOwnedDataSerializable
	{
		#region Class Member Declarations
		private DataColumn _columnID;
		private DataColumn _columnST_CompleteStatus;
		private DataColumn _columnBuyerDBID;
		private DataColumn _columnEnvironmentID;
		private DataColumn _columnArchived;
		private DataColumn _columnSourceType;
		private DataColumn _columnCreatedDate;
		private DataColumn _columnDbUserID;
		private SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 _fields;
		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;
		/// <summary>
		/// Matches the eight columns created in InitClass; adding or removing a column means
		/// updating this count.
		/// </summary>
		private const int AmountOfFields = 8;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this class or derived classes is constructed.</summary>
		static VwOrphanedTransactionsTypedView()
		{
			// The custom property tables must exist before any instance is built, because
			// instances expose them through CustomPropertiesOfType and
			// FieldsCustomPropertiesOfType.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public VwOrphanedTransactionsTypedView() : base("VwOrphanedTransactions")
		{
			// Creates the eight columns and loads the field metadata; without it the typed row
			// accessors have no columns to read.
			InitClass();
		}

		/// <summary>Deserialization constructor.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		protected VwOrphanedTransactionsTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.None)
			{
				// Only an unoptimized payload reaches this branch; the base constructor has
				// already restored Columns, so the cached column fields are re-bound by name here.
				// Under other optimization settings they are left unset by this constructor.
				InitMembers();
			}
		}

		/// <summary>Returns the related data-access-layer IEntityFields2 object which represents the fields of this typed view. This method can be used when
		/// the code using this typed view has to construct predicate expression.</summary>
		/// <returns>IEntityFields2 object with the fields of this typed view.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 GetFieldsInfo()
		{
			// The fields come from the model info provider and are shared metadata for building
			// predicates; they are not tied to the rows in this table.
			return _fields;
		}


		/// <summary>Creates a new typed row during the build of the datatable during a Fill session by a dataadapter.</summary>
		/// <param name="rowBuilder">Row builder object to use when building the row</param>
		/// <returns>a new typed row of the proper type (derived from DataRow)</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder) 
		{
			// DataTable calls this for every row it creates, including during a dataadapter Fill,
			// so each row becomes a VwOrphanedTransactionsRow.
			return new VwOrphanedTransactionsRow(rowBuilder);
		}

		/// <summary>Initializes hashtables for the typed view type and typed view field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The static constructor runs this once per type before the first instance, so all
			// instances share these tables; writes made through the static properties affect every
			// instance.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable;
			_customProperties.Add("Description", @"");
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ST_CompleteStatus", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("BuyerDBID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Archived", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("SourceType", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			// Unlike the other fields, DbUserID gets an empty property table with no "Description"
			// entry, so readers of FieldsCustomProperties must not assume that key is present.
			_fieldsCustomProperties.Add("DbUserID", fieldHashtable);
		}

		/// <summary>Initializes the class members</summary>
		protected override void InitClass()
		{
			TableName = "VwOrphanedTransactions";		
			// Each column is created by name and added to Columns, and InitMembers later finds
			// them again by the same names, so a name changed here must also change there.
			_columnID = GeneralUtils.CreateTypedDataTableColumn("ID", @"ID", typeof(System.Int32), base.Columns);
			_columnST_CompleteStatus = GeneralUtils.CreateTypedDataTableColumn("ST_CompleteStatus", @"ST_CompleteStatus", typeof(System.Int32), base.Columns);
			_columnBuyerDBID = GeneralUtils.CreateTypedDataTableColumn("BuyerDBID", @"BuyerDBID", typeof(System.Int32), base.Columns);
			_columnEnvironmentID = GeneralUtils.CreateTypedDataTableColumn("EnvironmentID", @"EnvironmentID", typeof(System.Int32), base.Columns);
			_columnArchived = GeneralUtils.CreateTypedDataTableColumn("Archived", @"Archived", typeof(System.Boolean), base.Columns);
			_columnSourceType = GeneralUtils.CreateTypedDataTableColumn("SourceType", @"SourceType", typeof(System.Int32), base.Columns);
			_columnCreatedDate = GeneralUtils.CreateTypedDataTableColumn("CreatedDate", @"CreatedDate", typeof(System.DateTime), base.Columns);
			_columnDbUserID = GeneralUtils.CreateTypedDataTableColumn("DbUserID", @"DbUserID", typeof(System.Int32), base.Columns);
			// The field metadata is looked up by this exact name; renaming the class without
			// changing this string leaves the lookup pointing at the old name.
			_fields = ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().GetTypedViewFields("VwOrphanedTransactionsTypedView");
			OnInitialized();
		}

		/// <summary>Initializes the member variables of the class.</summary>
		private void InitMembers()
		{
			// These lookups by name must match the names used in InitClass; a missing name leaves
			// its field null, and accessors on that column then fail.
			_columnID = base.Columns["ID"];
			_columnST_CompleteStatus = base.Columns["ST_CompleteStatus"];
			_columnBuyerDBID = base.Columns["BuyerDBID"];
			_columnEnvironmentID = base.Columns["EnvironmentID"];
			_columnArchived = base.Columns["Archived"];
			_columnSourceType = base.Columns["SourceType"];
			_columnCreatedDate = base.Columns["CreatedDate"];
			_columnDbUserID = base.Columns["DbUserID"];
			_fields = ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().GetTypedViewFields("VwOrphanedTransactionsTypedView");
		}
		
		/// <summary>Clones the typed view as a strong typed instance, with its column members set up again.</summary>
		/// <returns>Clone of this instance.</returns>
		public override DataTable Clone()
		{
			VwOrphanedTransactionsTypedView cloneToReturn = (VwOrphanedTransactionsTypedView)base.Clone();
			// The base Clone builds a new table through CreateInstance and copies the schema, but
			// the cached column fields must point at the clone's own columns. Without this call
			// the clone's rows would read columns that belong to this table.
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}

		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>a new instance of a datatable with this schema.</returns>
		protected override DataTable CreateInstance() 
		{
			// The base Clone uses this to make the copy, and the parameterless constructor already
			// runs InitClass; Clone then re-binds the cached columns with InitMembers.
			return new VwOrphanedTransactionsTypedView();
		}


		/// <summary>Property which returns the hashtable with custom properties for this TypedView type.</summary>
		public static Hashtable CustomProperties {get { return _customProperties;}}
		/// <summary>Property which returns the hashtable with custom properties for this TypedView type.</summary>
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType {get { return VwOrphanedTransactionsTypedView.CustomProperties;}}

		/// <summary>Property which returns the hashtable with custom field properties for this TypedView type.</summary>
		public static Hashtable FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		/// <summary>Property which returns the hashtable with custom field properties for this TypedView type.</summary>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType {get { return VwOrphanedTransactionsTypedView.FieldsCustomProperties;}}
		#region Class Property Declarations
		/// <summary>Returns the datacolumn which stores the Field 'ID'</summary>
		internal DataColumn IDColumn { get { return _columnID; } }
		/// <summary>Returns the datacolumn which stores the Field 'ST_CompleteStatus'</summary>
		internal DataColumn ST_CompleteStatusColumn { get { return _columnST_CompleteStatus; } }
		/// <summary>Returns the datacolumn which stores the Field 'BuyerDBID'</summary>
		internal DataColumn BuyerDBIDColumn { get { return _columnBuyerDBID; } }
		/// <summary>Returns the datacolumn which stores the Field 'EnvironmentID'</summary>
		internal DataColumn EnvironmentIDColumn { get { return _columnEnvironmentID; } }
		/// <summary>Returns the datacolumn which stores the Field 'Archived'</summary>
		internal DataColumn ArchivedColumn { get { return _columnArchived; } }
		/// <summary>Returns the datacolumn which stores the Field 'SourceType'</summary>
		internal DataColumn SourceTypeColumn { get { return _columnSourceType; } }
		/// <summary>Returns the datacolumn which stores the Field 'CreatedDate'</summary>
		internal DataColumn CreatedDateColumn { get { return _columnCreatedDate; } }
		/// <summary>Returns the datacolumn which stores the Field 'DbUserID'</summary>
		internal DataColumn DbUserIDColumn { get { return _columnDbUserID; } }

		#endregion

		/// <summary>Gets the amount of rows in the typed view.</summary>
		[Browsable(false)]
		int ITypedView2.Count
		{
			// The count comes from the base typed view, which counts the rows currently held in
			// this table.
			get { return base.Count; }
		}
	}

	/// <summary>Typed datarow for the view 'VwOrphanedTransactions'.<br/><br/></summary>
	public class VwOrphanedTransactionsRow : DataRow
	{
		private VwOrphanedTransactionsTypedView	_parent;

		/// <summary>CTor</summary>
		/// <param name="rowBuilder">Row builder object to use when building this row</param>
		protected internal VwOrphanedTransactionsRow(DataRowBuilder rowBuilder) : base(rowBuilder) 
		{
			// Every typed accessor below goes through the parent's column properties, so a row is
			// only valid inside a VwOrphanedTransactionsTypedView; any other table makes this cast
			// throw.
			_parent = (VwOrphanedTransactionsTypedView)this.Table;
		}
		
		#region Class Property Declarations

		/// <summary>Gets / sets the value of the 'ID' field. </summary>
		public System.Int32 ID
		{
			// A NULL database value reads as the type default, 0 here, so a NULL ID and a stored 0
			// look the same through this getter. Call IsIDNull when the difference matters.
			get { return IsIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.IDColumn]; }
			set { this[_parent.IDColumn] = value; }
		}

		/// <summary> Returns if the value of field 'ID' is NULL or not.</summary>
		public bool IsIDNull()
		{
			return IsNull(_parent.IDColumn);
		}
		
		/// <summary>Sets the value of field 'ID' to NULL, marking it as a NULL value.</summary>
		public void SetIDNull()
		{
			// Storing DBNull rather than null marks the field as a database NULL, so IsIDNull
			// returns true afterwards.
			this[_parent.IDColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'ST_CompleteStatus' field. </summary>
		public System.Int32 ST_CompleteStatus
		{
			get { return IsST_CompleteStatusNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.ST_CompleteStatusColumn]; }
			set { this[_parent.ST_CompleteStatusColumn] = value; }
		}

		/// <summary> Returns if the value of field 'ST_CompleteStatus' is NULL or not.</summary>
		public bool IsST_CompleteStatusNull()
		{
			return IsNull(_parent.ST_CompleteStatusColumn);
		}
		
		/// <summary>Sets the value of field 'ST_CompleteStatus' to NULL, marking it as a NULL value.</summary>
		public void SetST_CompleteStatusNull()
		{
			this[_parent.ST_CompleteStatusColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'BuyerDBID' field. </summary>
		public System.Int32 BuyerDBID
		{
			get { return IsBuyerDBIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.BuyerDBIDColumn]; }
			set { this[_parent.BuyerDBIDColumn] = value; }
		}

		/// <summary> Returns if the value of field 'BuyerDBID' is NULL or not.</summary>
		public bool IsBuyerDBIDNull()
		{
			return IsNull(_parent.BuyerDBIDColumn);
		}
		
		/// <summary>Sets the value of field 'BuyerDBID' to NULL, marking it as a NULL value.</summary>
		public void SetBuyerDBIDNull()
		{
			this[_parent.BuyerDBIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'EnvironmentID' field. </summary>
		public System.Int32 EnvironmentID
		{
			get { return IsEnvironmentIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.EnvironmentIDColumn]; }
			set { this[_parent.EnvironmentIDColumn] = value; }
		}

		/// <summary> Returns if the value of field 'EnvironmentID' is NULL or not.</summary>
		public bool IsEnvironmentIDNull()
		{
			return IsNull(_parent.EnvironmentIDColumn);
		}
		
		/// <summary>Sets the value of field 'EnvironmentID' to NULL, marking it as a NULL value.</summary>
		public void SetEnvironmentIDNull()
		{
			this[_parent.EnvironmentIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'Archived' field. </summary>
		public System.Boolean Archived
		{
			// A NULL Archived flag reads as false, the same as a stored false. Call IsArchivedNull
			// to tell them apart.
			get { return IsArchivedNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.ArchivedColumn]; }
			set { this[_parent.ArchivedColumn] = value; }
		}

		/// <summary> Returns if the value of field 'Archived' is NULL or not.</summary>
		public bool IsArchivedNull()
		{
			return IsNull(_parent.ArchivedColumn);
		}
		
		/// <summary>Sets the value of field 'Archived' to NULL, marking it as a NULL value.</summary>
		public void SetArchivedNull()
		{
			this[_parent.ArchivedColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'SourceType' field. </summary>
		public System.Int32 SourceType
		{
			get { return IsSourceTypeNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.SourceTypeColumn]; }
			set { this[_parent.SourceTypeColumn] = value; }
		}

		/// <summary> Returns if the value of field 'SourceType' is NULL or not.</summary>
		public bool IsSourceTypeNull()
		{
			return IsNull(_parent.SourceTypeColumn);
		}
		
		/// <summary>Sets the value of field 'SourceType' to NULL, marking it as a NULL value.</summary>
		public void SetSourceTypeNull()
		{
			this[_parent.SourceTypeColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'CreatedDate' field. </summary>
		public System.DateTime CreatedDate
		{
			// A NULL CreatedDate reads as the DateTime default rather than throwing, so callers
			// comparing dates must check IsCreatedDateNull first.
			get { return IsCreatedDateNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.CreatedDateColumn]; }
			set { this[_parent.CreatedDateColumn] = value; }
		}

		/// <summary> Returns if the value of field 'CreatedDate' is NULL or not.</summary>
		public bool IsCreatedDateNull()
		{
			return IsNull(_parent.CreatedDateColumn);
		}
		
		/// <summary>Sets the value of field 'CreatedDate' to NULL, marking it as a NULL value.</summary>
		public void SetCreatedDateNull()
		{
			this[_parent.CreatedDateColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the 'DbUserID' field. </summary>
		public System.Int32 DbUserID
		{
			get { return IsDbUserIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.DbUserIDColumn]; }
			set { this[_parent.DbUserIDColumn] = value; }
		}

		/// <summary> Returns if the value of field 'DbUserID' is NULL or not.</summary>
		public bool IsDbUserIDNull()
		{
			return IsNull(_parent.DbUserIDColumn);
		}
		
		/// <summary>Sets the value of field 'DbUserID' to NULL, marking it as a NULL value.</summary>
		public void SetDbUserIDNull()
		{
			this[_parent.DbUserIDColumn] = System.Convert.DBNull;
		}
		#endregion
	}
}
