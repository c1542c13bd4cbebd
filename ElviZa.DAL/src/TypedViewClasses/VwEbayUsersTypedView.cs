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
	/// <summary>Typed view class for the view 'VwEbayUsers'.<br/><br/></summary>
	[Serializable, DesignerCategory("Code"), ToolboxItem(true), DesignTimeVisible(true)]
	public class VwEbayUsersTypedView : TypedViewBase<VwEbayUsersRow>, ITypedView2, IOwnedDataSerializable
	{
		private DataColumn _columnID;
		private DataColumn _columnUserID;
		private DataColumn _columnEmail;
		private DataColumn _columnRegistrationDate;
		private DataColumn _columnIDVerified;
		private DataColumn _columnNewUser;
		private DataColumn _columnFeedbackPrivate;
		private DataColumn _columnFeedbackScore;
		private DataColumn _columnFeedbackRatingStar;
		private DataColumn _columnDbUserRole;
		private DataColumn _columnEnvironmentID;
		private DataColumn _columnLastPurchaseDate;
		private DataColumn _columnUserType;
		private DataColumn _columnDbUserID;
		private DataColumn _columnCustomerNr;
		private DataColumn _columnPaymentMorality;
		private DataColumn _columnName;
		private DataColumn _columnPostalCode;
		private DataColumn _columnCityName;
		private DataColumn _columnCountry;
		private DataColumn _columnHasNotes;
		private DataColumn _columnArchived;
        private IEntityFields2 _fields;
		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;
		/// <summary>
		/// Matches the 22 columns created in InitClass and must change with them.
		/// </summary>
		private const int AmountOfFields = 22;
		
		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this type is used.</summary>
		static VwEbayUsersTypedView()
		{
			// Runs once per type, so the custom property tables are shared by every instance of
			// this view.
			SetupCustomPropertyHashtables();
		}
	

		/// <summary>CTor</summary>
		public VwEbayUsersTypedView() : base("VwEbayUsers")
		{
			InitClass();
		}
		
		/// <summary>Constructor</summary>
		protected VwEbayUsersTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Only the plain serialization path rebinds the cached column references here; the
			// optimized path is left to the base.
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
			// Makes a Fill produce typed rows that read their parent view from the builder.
			return new VwEbayUsersRow(rowBuilder);
		}



		#region Custom Typed View code
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable;
			// Only the first eleven fields carry a Description entry; from LastPurchaseDate on,
			// the per-field tables are empty, so lookups there find no key.
			_customProperties.Add("Description", @"");
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
            // Keys must match the column names in InitClass and InitMembers; adding the same key
            // twice throws from Hashtable.Add.
            _fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
            _fieldsCustomProperties.Add("UserID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
            _fieldsCustomProperties.Add("Email", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
            _fieldsCustomProperties.Add("RegistrationDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
            _fieldsCustomProperties.Add("IDVerified", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
            _fieldsCustomProperties.Add("NewUser", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
            _fieldsCustomProperties.Add("FeedbackPrivate", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
            _fieldsCustomProperties.Add("FeedbackScore", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
            _fieldsCustomProperties.Add("FeedbackRatingStar", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
            _fieldsCustomProperties.Add("DbUserRole", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
            _fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
			fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("LastPurchaseDate", fieldHashtable);
			fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("UserType", fieldHashtable);
			fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("DbUserID", fieldHashtable);
			fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("CustomerNr", fieldHashtable);
			fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("PaymentMorality", fieldHashtable);
			fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("PostalCode", fieldHashtable);
			fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("CityName", fieldHashtable);
			fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("Country", fieldHashtable);
			fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("HasNotes", fieldHashtable);
			fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("Archived", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class members</summary>
		protected override void InitClass()
		{
            // All 22 columns are created before the field info is fetched, and OnInitialized runs
            // last on a complete table.
            this.TableName = "VwEbayUsers";	
			_columnID = GeneralUtils.CreateTypedDataTableColumn("ID", "ID", typeof(System.Int32), base.Columns);
			_columnUserID = GeneralUtils.CreateTypedDataTableColumn("UserID", "UserID", typeof(System.String), base.Columns);
			_columnEmail = GeneralUtils.CreateTypedDataTableColumn("Email", "Email", typeof(System.String), base.Columns);
			_columnRegistrationDate = GeneralUtils.CreateTypedDataTableColumn("RegistrationDate", "RegistrationDate", typeof(System.DateTime), base.Columns);
			// IDVerified, NewUser and FeedbackPrivate are stored as Int32 while Archived is
			// Boolean and HasNotes is String, so callers must convert by column rather than assume
			// one flag type.
			_columnIDVerified = GeneralUtils.CreateTypedDataTableColumn("IDVerified", "IDVerified", typeof(System.Int32), base.Columns);
			_columnNewUser = GeneralUtils.CreateTypedDataTableColumn("NewUser", "NewUser", typeof(System.Int32), base.Columns);
			_columnFeedbackPrivate = GeneralUtils.CreateTypedDataTableColumn("FeedbackPrivate", "FeedbackPrivate", typeof(System.Int32), base.Columns);
			_columnFeedbackScore = GeneralUtils.CreateTypedDataTableColumn("FeedbackScore", "FeedbackScore", typeof(System.Int32), base.Columns);
			_columnFeedbackRatingStar = GeneralUtils.CreateTypedDataTableColumn("FeedbackRatingStar", "FeedbackRatingStar", typeof(System.String), base.Columns);
			_columnDbUserRole = GeneralUtils.CreateTypedDataTableColumn("DbUserRole", "DbUserRole", typeof(System.Int32), base.Columns);
			_columnEnvironmentID = GeneralUtils.CreateTypedDataTableColumn("EnvironmentID", "EnvironmentID", typeof(System.Int32), base.Columns);
			_columnLastPurchaseDate = GeneralUtils.CreateTypedDataTableColumn("LastPurchaseDate", "LastPurchaseDate", typeof(System.DateTime), base.Columns);
			_columnUserType = GeneralUtils.CreateTypedDataTableColumn("UserType", "UserType", typeof(System.Int32), base.Columns);
			_columnDbUserID = GeneralUtils.CreateTypedDataTableColumn("DbUserID", "DbUserID", typeof(System.Int32), base.Columns);
			_columnCustomerNr = GeneralUtils.CreateTypedDataTableColumn("CustomerNr", "CustomerNr", typeof(System.String), base.Columns);
			_columnPaymentMorality = GeneralUtils.CreateTypedDataTableColumn("PaymentMorality", "PaymentMorality", typeof(System.Int32), base.Columns);
			_columnName = GeneralUtils.CreateTypedDataTableColumn("Name", "Name", typeof(System.String), base.Columns);
			_columnPostalCode = GeneralUtils.CreateTypedDataTableColumn("PostalCode", "PostalCode", typeof(System.String), base.Columns);
			_columnCityName = GeneralUtils.CreateTypedDataTableColumn("CityName", "CityName", typeof(System.String), base.Columns);
			_columnCountry = GeneralUtils.CreateTypedDataTableColumn("Country", "Country", typeof(System.String), base.Columns);
			_columnHasNotes = GeneralUtils.CreateTypedDataTableColumn("HasNotes", "HasNotes", typeof(System.String), base.Columns);
			_columnArchived = GeneralUtils.CreateTypedDataTableColumn("Archived", "Archived", typeof(System.Boolean), base.Columns);
			// The lookup key is the typed view class name and must match the one registered in the
			// model info provider.
			_fields = ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwEbayUsersTypedView");	
			OnInitialized();
		}

		/// <summary> Initializes the member datacolumns.</summary>
		private void InitMembers()
		{
			// Name lookups return null for a missing column, so a rename surfaces later as a null
			// column in the accessors.
			_columnID = base.Columns["ID"];
			_columnUserID = base.Columns["UserID"];
			_columnEmail = base.Columns["Email"];
			_columnRegistrationDate = base.Columns["RegistrationDate"];
			_columnIDVerified = base.Columns["IDVerified"];
			_columnNewUser = base.Columns["NewUser"];
			_columnFeedbackPrivate = base.Columns["FeedbackPrivate"];
			_columnFeedbackScore = base.Columns["FeedbackScore"];
			_columnFeedbackRatingStar = base.Columns["FeedbackRatingStar"];
			_columnDbUserRole = base.Columns["DbUserRole"];
			_columnEnvironmentID = base.Columns["EnvironmentID"];
			_columnLastPurchaseDate = base.Columns["LastPurchaseDate"];
			_columnUserType = base.Columns["UserType"];
			_columnDbUserID = base.Columns["DbUserID"];
			_columnCustomerNr = base.Columns["CustomerNr"];
			_columnPaymentMorality = base.Columns["PaymentMorality"];
			_columnName = base.Columns["Name"];
			_columnPostalCode = base.Columns["PostalCode"];
			_columnCityName = base.Columns["CityName"];
			_columnCountry = base.Columns["Country"];
			_columnHasNotes = base.Columns["HasNotes"];
			_columnArchived = base.Columns["Archived"];
			_fields = ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwEbayUsersTypedView");	
		}

		/// <summary>Clones this instance. </summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone()
		{
			// The base clone does not carry the cached column references; without InitMembers they
			// would still point at the source table.
			VwEbayUsersTypedView cloneToReturn = (VwEbayUsersTypedView)base.Clone();
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}

		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>A new instance of a DataTable class.</returns>
		protected override DataTable CreateInstance()
		{
			// Used by the framework for clones and copies, so they get the full column set from
			// InitClass.
			return new VwEbayUsersTypedView();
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
			// Instance wrapper over the static table for code that only holds an instance.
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
			// Instance wrapper returning the static per-field table, shared by all instances.
			get { return FieldsCustomProperties;}
		}

		internal DataColumn IDColumn { get { return _columnID;}}
		internal DataColumn UserIDColumn { get { return _columnUserID;}}
		internal DataColumn EmailColumn { get { return _columnEmail;}}
		internal DataColumn RegistrationDateColumn { get { return _columnRegistrationDate;}}
		internal DataColumn IDVerifiedColumn { get { return _columnIDVerified;}}
		internal DataColumn NewUserColumn { get { return _columnNewUser;}}
		internal DataColumn FeedbackPrivateColumn { get { return _columnFeedbackPrivate;}}
		internal DataColumn FeedbackScoreColumn { get { return _columnFeedbackScore;}}
		internal DataColumn FeedbackRatingStarColumn { get { return _columnFeedbackRatingStar;}}
		internal DataColumn DbUserRoleColumn { get { return _columnDbUserRole;}}
		internal DataColumn EnvironmentIDColumn { get { return _columnEnvironmentID;}}
		internal DataColumn LastPurchaseDateColumn { get { return _columnLastPurchaseDate;}}
		internal DataColumn UserTypeColumn { get { return _columnUserType;}}
		internal DataColumn DbUserIDColumn { get { return _columnDbUserID;}}
		internal DataColumn CustomerNrColumn { get { return _columnCustomerNr;}}
		internal DataColumn PaymentMoralityColumn { get { return _columnPaymentMorality;}}
		internal DataColumn NameColumn { get { return _columnName;}}
		internal DataColumn PostalCodeColumn { get { return _columnPostalCode;}}
		internal DataColumn CityNameColumn { get { return _columnCityName;}}
		internal DataColumn CountryColumn { get { return _columnCountry;}}
		internal DataColumn HasNotesColumn { get { return _columnHasNotes;}}
		internal DataColumn ArchivedColumn { get { return _columnArchived;}}

		#region ITypedView2 Members

		int ITypedView2.Count
		{
			// Explicit interface member forwarding to the base row count.
			get { return base.Count; }
		}

		#endregion
	}
}
