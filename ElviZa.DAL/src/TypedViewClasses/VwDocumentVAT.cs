using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;



namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>Typed view class for the view 'VwDocumentVAT'.<br/><br/></summary>
	[Serializable, DesignerCategory("Code"), ToolboxItem(true), DesignTimeVisible(true)]
	public class VwDocumentVATTypedView : TypedViewBase<VwDocumentVATRow>, ITypedView2, IOwnedDataSerializable
	{
		/// <summary>
		/// Column references are cached so the row accessors need no lookup by name; they must be
		/// refreshed whenever the column collection is rebuilt.
		/// </summary>
		private DataColumn _columnOrderDBID;
		private DataColumn _columnVATPercent;
		private DataColumn _columnVATAmount;
        private IEntityFields2 _fields;
		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;
		/// <summary>
		/// Matches the three columns created in InitClass and must change with them.
		/// </summary>
		private const int AmountOfFields = 3;
		
		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this type is used.</summary>
		static VwDocumentVATTypedView()
		{
			// Runs once per type, so the custom property tables are shared by every instance.
			SetupCustomPropertyHashtables();
		}
	

		/// <summary>CTor</summary>
		public VwDocumentVATTypedView() : base("VwDocumentVAT")
		{
			InitClass();
		}
		
		/// <summary>Constructor</summary>
		protected VwDocumentVATTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With optimized serialization the base restores the table differently and InitMembers
			// is not run here; in the plain case the columns already exist and only the cached
			// references need rebinding.
			if(SerializationHelper.Optimization == SerializationOptimization.None)
			{
				InitMembers();
			}
		}

		/// <summary>Gets the IEntityFields2 object of this TypedView which contains info about the fields of this typedview.</summary>
		/// <returns>IEntityFields2 object.</returns>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			return _fields;
		}
		#endregion

		/// <summary>Creates a new typed row during the build of the datatable during a Fill session by a dataadapter.</summary>
		/// <param name="rowBuilder">Supplied row builder to pass to the typed row</param>
		/// <returns>the new typed datarow</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder) 
		{
			// Makes a Fill produce typed rows; the row constructor reads its parent table from the
			// builder.
			return new VwDocumentVATRow(rowBuilder);
		}



		#region Custom Typed View code
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable;
			fieldHashtable = new Hashtable();
            // Each field gets an empty table of its own; keys must match the column names used in
            // InitClass.
            _fieldsCustomProperties.Add("OrderDBID", fieldHashtable);
			fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("VATPercent", fieldHashtable);
			fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("VATAmount", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class members</summary>
		protected override void InitClass()
		{
            // Columns are added before the field info is fetched and OnInitialized runs last, so
            // handlers see a complete table.
            this.TableName = "VwDocumentVAT";	
			_columnOrderDBID = GeneralUtils.CreateTypedDataTableColumn("OrderDBID", "OrderDBID", typeof(System.Int32), base.Columns);
			_columnVATPercent = GeneralUtils.CreateTypedDataTableColumn("VATPercent", "VATPercent", typeof(System.Double), base.Columns);
			_columnVATAmount = GeneralUtils.CreateTypedDataTableColumn("VATAmount", "VATAmount", typeof(System.Double), base.Columns);
			// The lookup key is the typed view class name, not the table name, and must match the
			// name registered in the model info provider.
			_fields = ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwDocumentVATTypedView");	
			OnInitialized();
		}

		/// <summary> Initializes the member datacolumns.</summary>
		private void InitMembers()
		{
			// Columns are looked up by name, so a renamed column would leave the cached reference
			// null rather than fail here.
			_columnOrderDBID = base.Columns["OrderDBID"];
			_columnVATPercent = base.Columns["VATPercent"];
			_columnVATAmount = base.Columns["VATAmount"];
			_fields = ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwDocumentVATTypedView");	
		}

		/// <summary>Clones this instance. </summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone()
		{
			// The base clone copies columns but not the cached references, which would otherwise
			// point at the source table's columns.
			VwDocumentVATTypedView cloneToReturn = (VwDocumentVATTypedView)base.Clone();
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}

		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>A new instance of a DataTable class.</returns>
		protected override DataTable CreateInstance()
		{
			// The framework uses this for clones and copies, so they are built through InitClass
			// with the same columns.
			return new VwDocumentVATTypedView();
		}

		/// <summary>Gets the hashtable which stores per Custom Property key (the name of the property), a hashtable with per language (the key of the hashtable)
		/// the value to return. If no value is specified for a given language, the default value is to be returned.</summary>
		public static Hashtable CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets the hashtable which stores the per field Custom Property key, value pairs. The first hashtable has the field name as key and
		/// will contain hashtables per custom property (per field)</summary>
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType
		{
			// Instance wrapper over the static table, so binding code that only sees the instance
			// can reach it.
			get { return CustomProperties;}
		}

		/// <summary>Gets the hashtable which stores per field (name is key) a hashtable which stores per Custom Property key (the name of the property), a hashtable with per language (the key of the hashtable)
		/// the value to return. If no value is specified for a given language, the default value is to be returned.</summary>
		public static Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the hashtable which stores the field Custom Property key, value pairs. The first hashtable has the field name as key and
		/// will contain hashtables per custom property (per field)</summary>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		internal DataColumn OrderDBIDColumn { get { return _columnOrderDBID;}}
		internal DataColumn VATPercentColumn { get { return _columnVATPercent;}}
		internal DataColumn VATAmountColumn { get { return _columnVATAmount;}}

		#region ITypedView2 Members

		int ITypedView2.Count
		{
			// Explicit implementation that forwards to the row count of the base table.
			get { return base.Count; }
		}

		#endregion
	}

	/// <summary>Typed datarow for the typed datatable 'VwDocumentVAT'</summary>
	public class VwDocumentVATRow : DataRow
	{
		private VwDocumentVATTypedView	_parent;

		/// <summary>CTor</summary>
		/// <param name="rowBuilder">Row builder object to use when building this row</param>
		protected internal VwDocumentVATRow(DataRowBuilder rowBuilder) : base(rowBuilder)
		{
			// Holds the typed parent so property accessors can use its cached columns; the row
			// must belong to this view type or the cast throws.
			_parent = (VwDocumentVATTypedView)this.Table;
		}
		
		#region Class Property Declarations
		/// <summary>Gets / sets the value of the datacolumn VwDocumentVAT.OrderDBID. </summary>
		public System.Int32 OrderDBID
		{
			// A database null reads as 0, so a real 0 is only told apart by IsOrderDBIDNull.
			get { return IsOrderDBIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.OrderDBIDColumn];}
			set { this[_parent.OrderDBIDColumn] = value;}
		}

		/// <summary>Returns true if the value in datacolumn OrderDBID is DBNull.Value</summary>
		public bool IsOrderDBIDNull() { return IsNull(_parent.OrderDBIDColumn); }

		/// <summary>Sets the value in datacolumn OrderDBID to DBNull.Value</summary>
		public void SetOrderDBIDNull() { this[_parent.OrderDBIDColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the datacolumn VwDocumentVAT.VATPercent. </summary>
		public System.Double VATPercent
		{
			// A null percent reads as 0.0; check IsVATPercentNull before treating it as a zero
			// rate.
			get { return IsVATPercentNull() ? (System.Double)TypeDefaultValue.GetDefaultValue(typeof(System.Double)) : (System.Double)this[_parent.VATPercentColumn];}
			set { this[_parent.VATPercentColumn] = value;}
		}

		/// <summary>Returns true if the value in datacolumn VATPercent is DBNull.Value</summary>
		public bool IsVATPercentNull() { return IsNull(_parent.VATPercentColumn); }

		/// <summary>Sets the value in datacolumn VATPercent to DBNull.Value</summary>
		public void SetVATPercentNull() { this[_parent.VATPercentColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the datacolumn VwDocumentVAT.VATAmount. </summary>
		public System.Double VATAmount
		{
			// A null amount reads as 0.0, the same as a zero tax amount, unless IsVATAmountNull is
			// checked.
			get { return IsVATAmountNull() ? (System.Double)TypeDefaultValue.GetDefaultValue(typeof(System.Double)) : (System.Double)this[_parent.VATAmountColumn];}
			set { this[_parent.VATAmountColumn] = value;}
		}

		/// <summary>Returns true if the value in datacolumn VATAmount is DBNull.Value</summary>
		public bool IsVATAmountNull() { return IsNull(_parent.VATAmountColumn); }

		/// <summary>Sets the value in datacolumn VATAmount to DBNull.Value</summary>
		public void SetVATAmountNull() { this[_parent.VATAmountColumn] = System.Convert.DBNull; }

		#endregion
	}
}
