/*
 * Holds rows read from the VwExportUsers view in a DataTable-style container with one typed
 * DataColumn per view field, 58 in all: ids, registration and shipping address parts, bank data,
 * dates, order count and flags. The public constructor passes the table name to the LLBLGen base
 * and calls InitClass. InitClass creates every column in the base Columns collection, keeps a
 * reference to each in a private field, and loads the field metadata from the model info provider.
 * During a fetch, rows come from NewRowFromBuilder as VwExportUsersRow objects. After cloning, or
 * deserialization with no serialization optimization, InitMembers looks up the existing columns by
 * name instead of creating them. A static constructor fills shared custom-property hashtables, one
 * empty entry per field, before any instance exists.
 */
namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>TypedView class for the view 'VwExportUsers'.<br/><br/></summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("Code")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.ComponentModel.DesignTimeVisible(true)]
	public class VwExportUsersTypedView : SD.LLBLGen.Pro.ORMSupportClasses.TypedViewBase<VwExportUsersRow>, SD.LLBLGen.Pro.ORMSupportClasses.ITypedView2, SD.LLBLGen.Pro.ORMSupportClasses.IOwnedDataSerializable
	{
		#region MemberDefines

		/// <summary>
		/// Each _column field is assigned in two places: InitClass creates the column and
		/// InitMembers finds it by name. Adding a column therefore needs a line in both, a key in
		/// SetupCustomPropertyHashtables and an accessor property.
		/// </summary>
		private global::System.Data.DataColumn _columnID;
		private global::System.Data.DataColumn _columnUserID;
		/// <summary>
		/// EnvironmentID, like ID and SiteID, is created as an Int32 column; InitClass fixes the
		/// CLR type of every column.
		/// </summary>
		private global::System.Data.DataColumn _columnEnvironmentID;
		private global::System.Data.DataColumn _columnEmail;
		private global::System.Data.DataColumn _columnSiteID;
		private global::System.Data.DataColumn _columnRegistrationAddressSalutation;
		private global::System.Data.DataColumn _columnRegistrationAddressFirstname;
		private global::System.Data.DataColumn _columnRegistrationAddressName;
		private global::System.Data.DataColumn _columnRegistrationAddressCompany;
		private global::System.Data.DataColumn _columnRegistrationAddressStreet1;
		private global::System.Data.DataColumn _columnRegistrationAddressStreet2;
		private global::System.Data.DataColumn _columnRegistrationAddressCityName;
		private global::System.Data.DataColumn _columnRegistrationAddressStateOrProvince;
		private global::System.Data.DataColumn _columnRegistrationAddressCountry;
		private global::System.Data.DataColumn _columnRegistrationAddressCountryName;
		private global::System.Data.DataColumn _columnRegistrationAddressPostalCode;
		private global::System.Data.DataColumn _columnPhone;
		private global::System.Data.DataColumn _columnShippingAddressSalutation;
		private global::System.Data.DataColumn _columnShippingAddressFirstname;
		private global::System.Data.DataColumn _columnShippingAddressName;
		private global::System.Data.DataColumn _columnShippingAddressCompany;
		private global::System.Data.DataColumn _columnShippingAddressStreet1;
		private global::System.Data.DataColumn _columnShippingAddressStreet2;
		private global::System.Data.DataColumn _columnShippingAddressCityName;
		private global::System.Data.DataColumn _columnShippingAddressStateOrProvince;
		private global::System.Data.DataColumn _columnShippingAddressCountry;
		private global::System.Data.DataColumn _columnShippingAddressCountryName;
		private global::System.Data.DataColumn _columnShippingAddressPostalCode;
		private global::System.Data.DataColumn _columnNotes;
		/// <summary>
		/// BankAccountNr, BankCode, Bankname and BankAccountOwner are all String columns, so
		/// account numbers and codes are stored as text and keep any leading zeros.
		/// </summary>
		private global::System.Data.DataColumn _columnBankAccountNr;
		private global::System.Data.DataColumn _columnBankCode;
		private global::System.Data.DataColumn _columnBankname;
		private global::System.Data.DataColumn _columnBankAccountOwner;
		/// <summary>
		/// PaymentMorality is an Int32 column, not a string, so any value stored in it has to
		/// convert to an integer.
		/// </summary>
		private global::System.Data.DataColumn _columnPaymentMorality;
		private global::System.Data.DataColumn _columnBirthday;
		private global::System.Data.DataColumn _columnWebsite;
		private global::System.Data.DataColumn _columnCustomerNr;
		private global::System.Data.DataColumn _columnRegistrationAddressMobilephone;
		private global::System.Data.DataColumn _columnRegistrationAddressFax;
		private global::System.Data.DataColumn _columnShippingAddressPhone;
		private global::System.Data.DataColumn _columnShippingAddressMobilephone;
		private global::System.Data.DataColumn _columnShippingAddressFax;
		/// <summary>
		/// Birthday, LastUpdate, LastModified and LastPurchaseDate are the table's only DateTime
		/// columns.
		/// </summary>
		private global::System.Data.DataColumn _columnLastUpdate;
		private global::System.Data.DataColumn _columnLastModified;
		private global::System.Data.DataColumn _columnLastPurchaseDate;
		private global::System.Data.DataColumn _columnVatID;
		/// <summary>
		/// Field1 through Field6 are six String columns with no further meaning given here; they
		/// are created and looked up exactly like the named columns.
		/// </summary>
		private global::System.Data.DataColumn _columnField1;
		private global::System.Data.DataColumn _columnField2;
		private global::System.Data.DataColumn _columnField3;
		private global::System.Data.DataColumn _columnField4;
		private global::System.Data.DataColumn _columnField5;
		private global::System.Data.DataColumn _columnField6;
		private global::System.Data.DataColumn _columnTotalNumberOfOrders;
		/// <summary>
		/// Newsletter is held as a String column, not as a Boolean.
		/// </summary>
		private global::System.Data.DataColumn _columnNewsletter;
		/// <summary>
		/// UserGroupID is the only Int16 column, so a value such as 40000, above 32767, cannot be
		/// stored in it.
		/// </summary>
		private global::System.Data.DataColumn _columnUserGroupID;
		private global::System.Data.DataColumn _columnUserType;
		private global::System.Data.DataColumn _columnDbUserID;
		/// <summary>
		/// Archived is the last column field and the table's only Boolean column.
		/// </summary>
		private global::System.Data.DataColumn _columnArchived;
		/// <summary>
		/// Holds the LLBLGen field definitions for this view, fetched from the model info provider
		/// in InitClass or InitMembers and returned by GetFieldsInfo; it stays null until one of
		/// those methods has run on the instance.
		/// </summary>
		private SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 _fields;

		/// <summary>
		/// Shared by every instance; it is created empty, and nothing in this class adds entries to
		/// it.
		/// </summary>
		private static global::System.Collections.Hashtable	_customProperties;
		/// <summary>
		/// Maps each field name to that field's own Hashtable of custom properties.
		/// SetupCustomPropertyHashtables adds 58 keys, each pointing at an empty table.
		/// </summary>
		private static global::System.Collections.Hashtable	_fieldsCustomProperties;
		/// <summary>
		/// Equals the number of _column fields (ID through Archived, 58), the columns created in
		/// InitClass and the keys added to _fieldsCustomProperties, so adding or removing a column
		/// changes all of these.
		/// </summary>
		private const int AmountOfFields = 58;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VwExportUsersTypedView()
		{
			// A static constructor runs once, before the first instance is created or any static
			// member is used, so CustomProperties and FieldsCustomProperties are already filled
			// when a caller first reads them.
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public VwExportUsersTypedView() : base("VwExportUsers")
		{
			// InitClass runs after the base constructor has received the table name and adds the
			// columns to base.Columns; until it returns, every _column field and _fields is still
			// null.
			InitClass();
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context"> The streaming context.</param>
		protected VwExportUsersTypedView(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// SerializationHelper.Optimization is a process-wide LLBLGen setting. Only when it is
			// SerializationOptimization.None does this constructor rebind the column references
			// itself, from the columns the base deserialization restored.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.None)
			{
				// The columns already exist after base(info, context), so they are looked up by
				// name with InitMembers rather than created again with InitClass.
				InitMembers();
			}
		}
		
		/// <summary>Returns the SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 object for this type of TypedView</summary>
		/// <returns>A IEntityFields2 object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 GetFieldsInfo()
		{
			// Returns the field definitions loaded during initialization; the result is null if
			// neither InitClass nor InitMembers has run on this instance.
			return _fields;
		}

		/// <summary>Creates a new typed row during the build of the datatable when a query is executed</summary>
		/// <returns>A new VwExportUsersRow.</returns>
		protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder rowBuilder) 
		{ 
			// DataTable calls this whenever it needs a row object, for example while a fetch fills
			// the table or when NewRow is called. Returning the typed row is what allows rows of
			// this table to be cast to VwExportUsersRow.
			return new VwExportUsersRow(rowBuilder); 
		}

		/// <summary>Initializes the hashtables for the typed view type and typed view field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both shared tables are created from scratch here; this method is called only from
			// the static constructor, so this happens once.
			_customProperties = new global::System.Collections.Hashtable();
			_fieldsCustomProperties = new global::System.Collections.Hashtable();
			// Each field gets its own new Hashtable, so a custom property added under one field
			// name never appears under another.
			global::System.Collections.Hashtable fieldHashtable = new global::System.Collections.Hashtable();
			// Hashtable.Add throws ArgumentException on a duplicate key, so each field name may
			// appear only once in this list. The keys are the same names given to the columns in
			// InitClass.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			// fieldHashtable is replaced with a new table before each Add, not cleared, so the
			// tables already stored under earlier keys stay untouched.
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("UserID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Email", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("RegistrationAddressSalutation", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("RegistrationAddressFirstname", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("RegistrationAddressName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("RegistrationAddressCompany", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("RegistrationAddressStreet1", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("RegistrationAddressStreet2", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("RegistrationAddressCityName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("RegistrationAddressStateOrProvince", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("RegistrationAddressCountry", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("RegistrationAddressCountryName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("RegistrationAddressPostalCode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Phone", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("ShippingAddressSalutation", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("ShippingAddressFirstname", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("ShippingAddressName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("ShippingAddressCompany", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("ShippingAddressStreet1", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("ShippingAddressStreet2", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("ShippingAddressCityName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("ShippingAddressStateOrProvince", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("ShippingAddressCountry", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("ShippingAddressCountryName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("ShippingAddressPostalCode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Notes", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("BankAccountNr", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("BankCode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Bankname", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("BankAccountOwner", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("PaymentMorality", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Birthday", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Website", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("CustomerNr", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("RegistrationAddressMobilephone", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("RegistrationAddressFax", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("ShippingAddressPhone", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("ShippingAddressMobilephone", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("ShippingAddressFax", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("LastUpdate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("LastModified", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("LastPurchaseDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("VatID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Field1", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Field2", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Field3", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Field4", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Field5", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Field6", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("TotalNumberOfOrders", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Newsletter", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("UserGroupID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("UserType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			_fieldsCustomProperties.Add("DbUserID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Hashtable();
			// Archived is the last of the 58 keys; after it, every field has a table present, and
			// all of them are empty.
			_fieldsCustomProperties.Add("Archived", fieldHashtable);
		}
		
		#region Class Property Declarations
		/// <summary>The custom properties for this TypedView type.</summary>
		public static global::System.Collections.Hashtable CustomProperties
		{
			// Returns the static table itself, not a copy, so changes made through it are seen by
			// every caller and every instance.
			get { return _customProperties; }
		}
		/// <summary>The custom properties for the type of this TypedView instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual global::System.Collections.Hashtable CustomPropertiesOfType
		{ 
			// Gives instance-based access to the same static table, so code that holds only an
			// instance, or a derived type that overrides this, can reach the type-level
			// properties.
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this TypedView type.</summary>
		public static global::System.Collections.Hashtable FieldsCustomProperties
		{
			// Keyed by field name: for example, FieldsCustomProperties["Email"] yields the empty
			// Hashtable created for that field, and a name not in the table yields null, as
			// Hashtable's indexer does for missing keys.
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this TypedView instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual global::System.Collections.Hashtable FieldsCustomPropertiesOfType
		{ 
			// Forwards to the static field table; Browsable(false) keeps property grids and
			// designers from showing it.
			get { return FieldsCustomProperties; }
		}
		
		/// <summary>Returns the column object belonging to the TypedView field ID</summary>
		internal global::System.Data.DataColumn IDColumn { get { return _columnID; } }
		/// <summary>Returns the column object belonging to the TypedView field UserID</summary>
		internal global::System.Data.DataColumn UserIDColumn { get { return _columnUserID; } }
		/// <summary>Returns the column object belonging to the TypedView field EnvironmentID</summary>
		internal global::System.Data.DataColumn EnvironmentIDColumn { get { return _columnEnvironmentID; } }
		/// <summary>Returns the column object belonging to the TypedView field Email</summary>
		internal global::System.Data.DataColumn EmailColumn { get { return _columnEmail; } }
		/// <summary>Returns the column object belonging to the TypedView field SiteID</summary>
		internal global::System.Data.DataColumn SiteIDColumn { get { return _columnSiteID; } }
		/// <summary>Returns the column object belonging to the TypedView field RegistrationAddressSalutation</summary>
		internal global::System.Data.DataColumn RegistrationAddressSalutationColumn { get { return _columnRegistrationAddressSalutation; } }
		/// <summary>Returns the column object belonging to the TypedView field RegistrationAddressFirstname</summary>
		internal global::System.Data.DataColumn RegistrationAddressFirstnameColumn { get { return _columnRegistrationAddressFirstname; } }
		/// <summary>Returns the column object belonging to the TypedView field RegistrationAddressName</summary>
		internal global::System.Data.DataColumn RegistrationAddressNameColumn { get { return _columnRegistrationAddressName; } }
		/// <summary>Returns the column object belonging to the TypedView field RegistrationAddressCompany</summary>
		internal global::System.Data.DataColumn RegistrationAddressCompanyColumn { get { return _columnRegistrationAddressCompany; } }
		/// <summary>Returns the column object belonging to the TypedView field RegistrationAddressStreet1</summary>
		internal global::System.Data.DataColumn RegistrationAddressStreet1Column { get { return _columnRegistrationAddressStreet1; } }
		/// <summary>Returns the column object belonging to the TypedView field RegistrationAddressStreet2</summary>
		internal global::System.Data.DataColumn RegistrationAddressStreet2Column { get { return _columnRegistrationAddressStreet2; } }
		/// <summary>Returns the column object belonging to the TypedView field RegistrationAddressCityName</summary>
		internal global::System.Data.DataColumn RegistrationAddressCityNameColumn { get { return _columnRegistrationAddressCityName; } }
		/// <summary>Returns the column object belonging to the TypedView field RegistrationAddressStateOrProvince</summary>
		internal global::System.Data.DataColumn RegistrationAddressStateOrProvinceColumn { get { return _columnRegistrationAddressStateOrProvince; } }
		/// <summary>Returns the column object belonging to the TypedView field RegistrationAddressCountry</summary>
		internal global::System.Data.DataColumn RegistrationAddressCountryColumn { get { return _columnRegistrationAddressCountry; } }
		/// <summary>Returns the column object belonging to the TypedView field RegistrationAddressCountryName</summary>
		internal global::System.Data.DataColumn RegistrationAddressCountryNameColumn { get { return _columnRegistrationAddressCountryName; } }
		/// <summary>Returns the column object belonging to the TypedView field RegistrationAddressPostalCode</summary>
		internal global::System.Data.DataColumn RegistrationAddressPostalCodeColumn { get { return _columnRegistrationAddressPostalCode; } }
		/// <summary>Returns the column object belonging to the TypedView field Phone</summary>
		internal global::System.Data.DataColumn PhoneColumn { get { return _columnPhone; } }
		/// <summary>Returns the column object belonging to the TypedView field ShippingAddressSalutation</summary>
		internal global::System.Data.DataColumn ShippingAddressSalutationColumn { get { return _columnShippingAddressSalutation; } }
		/// <summary>Returns the column object belonging to the TypedView field ShippingAddressFirstname</summary>
		internal global::System.Data.DataColumn ShippingAddressFirstnameColumn { get { return _columnShippingAddressFirstname; } }
		/// <summary>Returns the column object belonging to the TypedView field ShippingAddressName</summary>
		internal global::System.Data.DataColumn ShippingAddressNameColumn { get { return _columnShippingAddressName; } }
		/// <summary>Returns the column object belonging to the TypedView field ShippingAddressCompany</summary>
		internal global::System.Data.DataColumn ShippingAddressCompanyColumn { get { return _columnShippingAddressCompany; } }
		/// <summary>Returns the column object belonging to the TypedView field ShippingAddressStreet1</summary>
		internal global::System.Data.DataColumn ShippingAddressStreet1Column { get { return _columnShippingAddressStreet1; } }
		/// <summary>Returns the column object belonging to the TypedView field ShippingAddressStreet2</summary>
		internal global::System.Data.DataColumn ShippingAddressStreet2Column { get { return _columnShippingAddressStreet2; } }
		/// <summary>Returns the column object belonging to the TypedView field ShippingAddressCityName</summary>
		internal global::System.Data.DataColumn ShippingAddressCityNameColumn { get { return _columnShippingAddressCityName; } }
		/// <summary>Returns the column object belonging to the TypedView field ShippingAddressStateOrProvince</summary>
		internal global::System.Data.DataColumn ShippingAddressStateOrProvinceColumn { get { return _columnShippingAddressStateOrProvince; } }
		/// <summary>Returns the column object belonging to the TypedView field ShippingAddressCountry</summary>
		internal global::System.Data.DataColumn ShippingAddressCountryColumn { get { return _columnShippingAddressCountry; } }
		/// <summary>Returns the column object belonging to the TypedView field ShippingAddressCountryName</summary>
		internal global::System.Data.DataColumn ShippingAddressCountryNameColumn { get { return _columnShippingAddressCountryName; } }
		/// <summary>Returns the column object belonging to the TypedView field ShippingAddressPostalCode</summary>
		internal global::System.Data.DataColumn ShippingAddressPostalCodeColumn { get { return _columnShippingAddressPostalCode; } }
		/// <summary>Returns the column object belonging to the TypedView field Notes</summary>
		internal global::System.Data.DataColumn NotesColumn { get { return _columnNotes; } }
		/// <summary>Returns the column object belonging to the TypedView field BankAccountNr</summary>
		internal global::System.Data.DataColumn BankAccountNrColumn { get { return _columnBankAccountNr; } }
		/// <summary>Returns the column object belonging to the TypedView field BankCode</summary>
		internal global::System.Data.DataColumn BankCodeColumn { get { return _columnBankCode; } }
		/// <summary>Returns the column object belonging to the TypedView field Bankname</summary>
		internal global::System.Data.DataColumn BanknameColumn { get { return _columnBankname; } }
		/// <summary>Returns the column object belonging to the TypedView field BankAccountOwner</summary>
		internal global::System.Data.DataColumn BankAccountOwnerColumn { get { return _columnBankAccountOwner; } }
		/// <summary>Returns the column object belonging to the TypedView field PaymentMorality</summary>
		internal global::System.Data.DataColumn PaymentMoralityColumn { get { return _columnPaymentMorality; } }
		/// <summary>Returns the column object belonging to the TypedView field Birthday</summary>
		internal global::System.Data.DataColumn BirthdayColumn { get { return _columnBirthday; } }
		/// <summary>Returns the column object belonging to the TypedView field Website</summary>
		internal global::System.Data.DataColumn WebsiteColumn { get { return _columnWebsite; } }
		/// <summary>Returns the column object belonging to the TypedView field CustomerNr</summary>
		internal global::System.Data.DataColumn CustomerNrColumn { get { return _columnCustomerNr; } }
		/// <summary>Returns the column object belonging to the TypedView field RegistrationAddressMobilephone</summary>
		internal global::System.Data.DataColumn RegistrationAddressMobilephoneColumn { get { return _columnRegistrationAddressMobilephone; } }
		/// <summary>Returns the column object belonging to the TypedView field RegistrationAddressFax</summary>
		internal global::System.Data.DataColumn RegistrationAddressFaxColumn { get { return _columnRegistrationAddressFax; } }
		/// <summary>Returns the column object belonging to the TypedView field ShippingAddressPhone</summary>
		internal global::System.Data.DataColumn ShippingAddressPhoneColumn { get { return _columnShippingAddressPhone; } }
		/// <summary>Returns the column object belonging to the TypedView field ShippingAddressMobilephone</summary>
		internal global::System.Data.DataColumn ShippingAddressMobilephoneColumn { get { return _columnShippingAddressMobilephone; } }
		/// <summary>Returns the column object belonging to the TypedView field ShippingAddressFax</summary>
		internal global::System.Data.DataColumn ShippingAddressFaxColumn { get { return _columnShippingAddressFax; } }
		/// <summary>Returns the column object belonging to the TypedView field LastUpdate</summary>
		internal global::System.Data.DataColumn LastUpdateColumn { get { return _columnLastUpdate; } }
		/// <summary>Returns the column object belonging to the TypedView field LastModified</summary>
		internal global::System.Data.DataColumn LastModifiedColumn { get { return _columnLastModified; } }
		/// <summary>Returns the column object belonging to the TypedView field LastPurchaseDate</summary>
		internal global::System.Data.DataColumn LastPurchaseDateColumn { get { return _columnLastPurchaseDate; } }
		/// <summary>Returns the column object belonging to the TypedView field VatID</summary>
		internal global::System.Data.DataColumn VatIDColumn { get { return _columnVatID; } }
		/// <summary>Returns the column object belonging to the TypedView field Field1</summary>
		internal global::System.Data.DataColumn Field1Column { get { return _columnField1; } }
		/// <summary>Returns the column object belonging to the TypedView field Field2</summary>
		internal global::System.Data.DataColumn Field2Column { get { return _columnField2; } }
		/// <summary>Returns the column object belonging to the TypedView field Field3</summary>
		internal global::System.Data.DataColumn Field3Column { get { return _columnField3; } }
		/// <summary>Returns the column object belonging to the TypedView field Field4</summary>
		internal global::System.Data.DataColumn Field4Column { get { return _columnField4; } }
		/// <summary>Returns the column object belonging to the TypedView field Field5</summary>
		internal global::System.Data.DataColumn Field5Column { get { return _columnField5; } }
		/// <summary>Returns the column object belonging to the TypedView field Field6</summary>
		internal global::System.Data.DataColumn Field6Column { get { return _columnField6; } }
		/// <summary>Returns the column object belonging to the TypedView field TotalNumberOfOrders</summary>
		internal global::System.Data.DataColumn TotalNumberOfOrdersColumn { get { return _columnTotalNumberOfOrders; } }
		/// <summary>Returns the column object belonging to the TypedView field Newsletter</summary>
		internal global::System.Data.DataColumn NewsletterColumn { get { return _columnNewsletter; } }
		/// <summary>Returns the column object belonging to the TypedView field UserGroupID</summary>
		internal global::System.Data.DataColumn UserGroupIDColumn { get { return _columnUserGroupID; } }
		/// <summary>Returns the column object belonging to the TypedView field UserType</summary>
		internal global::System.Data.DataColumn UserTypeColumn { get { return _columnUserType; } }
		/// <summary>Returns the column object belonging to the TypedView field DbUserID</summary>
		internal global::System.Data.DataColumn DbUserIDColumn { get { return _columnDbUserID; } }
		/// <summary>Returns the column object belonging to the TypedView field Archived</summary>
		internal global::System.Data.DataColumn ArchivedColumn { get { return _columnArchived; } }
		#endregion

		/// <summary> Initializes the class</summary>
		protected override void InitClass()
		{
			// The table name is assigned here as well as in the base constructor call, so it is
			// set whenever InitClass runs.
			TableName = "VwExportUsers";
			// Each call takes a column name, a second name string (identical to the first for
			// every column here), the CLR type and the base Columns collection, and returns the
			// column stored in the matching field. The first name is the one InitMembers later
			// looks up.
			_columnID = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("ID", @"ID", typeof(global::System.Int32), base.Columns);
			// UserID is a String column, separate from the Int32 columns ID and DbUserID.
			_columnUserID = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("UserID", @"UserID", typeof(global::System.String), base.Columns);
			_columnEnvironmentID = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("EnvironmentID", @"EnvironmentID", typeof(global::System.Int32), base.Columns);
			_columnEmail = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Email", @"Email", typeof(global::System.String), base.Columns);
			// ID, EnvironmentID and SiteID are all Int32, so reading them yields boxed ints, or
			// DBNull.Value where a row holds no value.
			_columnSiteID = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("SiteID", @"SiteID", typeof(global::System.Int32), base.Columns);
			_columnRegistrationAddressSalutation = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("RegistrationAddressSalutation", @"RegistrationAddressSalutation", typeof(global::System.String), base.Columns);
			_columnRegistrationAddressFirstname = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("RegistrationAddressFirstname", @"RegistrationAddressFirstname", typeof(global::System.String), base.Columns);
			_columnRegistrationAddressName = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("RegistrationAddressName", @"RegistrationAddressName", typeof(global::System.String), base.Columns);
			_columnRegistrationAddressCompany = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("RegistrationAddressCompany", @"RegistrationAddressCompany", typeof(global::System.String), base.Columns);
			_columnRegistrationAddressStreet1 = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("RegistrationAddressStreet1", @"RegistrationAddressStreet1", typeof(global::System.String), base.Columns);
			_columnRegistrationAddressStreet2 = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("RegistrationAddressStreet2", @"RegistrationAddressStreet2", typeof(global::System.String), base.Columns);
			_columnRegistrationAddressCityName = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("RegistrationAddressCityName", @"RegistrationAddressCityName", typeof(global::System.String), base.Columns);
			_columnRegistrationAddressStateOrProvince = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("RegistrationAddressStateOrProvince", @"RegistrationAddressStateOrProvince", typeof(global::System.String), base.Columns);
			_columnRegistrationAddressCountry = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("RegistrationAddressCountry", @"RegistrationAddressCountry", typeof(global::System.String), base.Columns);
			_columnRegistrationAddressCountryName = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("RegistrationAddressCountryName", @"RegistrationAddressCountryName", typeof(global::System.String), base.Columns);
			_columnRegistrationAddressPostalCode = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("RegistrationAddressPostalCode", @"RegistrationAddressPostalCode", typeof(global::System.String), base.Columns);
			// Phone has no RegistrationAddress prefix, unlike the registration mobile and fax
			// columns created further down; the shipping side has its own ShippingAddressPhone.
			_columnPhone = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Phone", @"Phone", typeof(global::System.String), base.Columns);
			_columnShippingAddressSalutation = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("ShippingAddressSalutation", @"ShippingAddressSalutation", typeof(global::System.String), base.Columns);
			_columnShippingAddressFirstname = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("ShippingAddressFirstname", @"ShippingAddressFirstname", typeof(global::System.String), base.Columns);
			_columnShippingAddressName = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("ShippingAddressName", @"ShippingAddressName", typeof(global::System.String), base.Columns);
			_columnShippingAddressCompany = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("ShippingAddressCompany", @"ShippingAddressCompany", typeof(global::System.String), base.Columns);
			_columnShippingAddressStreet1 = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("ShippingAddressStreet1", @"ShippingAddressStreet1", typeof(global::System.String), base.Columns);
			_columnShippingAddressStreet2 = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("ShippingAddressStreet2", @"ShippingAddressStreet2", typeof(global::System.String), base.Columns);
			_columnShippingAddressCityName = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("ShippingAddressCityName", @"ShippingAddressCityName", typeof(global::System.String), base.Columns);
			_columnShippingAddressStateOrProvince = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("ShippingAddressStateOrProvince", @"ShippingAddressStateOrProvince", typeof(global::System.String), base.Columns);
			_columnShippingAddressCountry = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("ShippingAddressCountry", @"ShippingAddressCountry", typeof(global::System.String), base.Columns);
			_columnShippingAddressCountryName = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("ShippingAddressCountryName", @"ShippingAddressCountryName", typeof(global::System.String), base.Columns);
			_columnShippingAddressPostalCode = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("ShippingAddressPostalCode", @"ShippingAddressPostalCode", typeof(global::System.String), base.Columns);
			_columnNotes = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Notes", @"Notes", typeof(global::System.String), base.Columns);
			_columnBankAccountNr = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("BankAccountNr", @"BankAccountNr", typeof(global::System.String), base.Columns);
			_columnBankCode = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("BankCode", @"BankCode", typeof(global::System.String), base.Columns);
			_columnBankname = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Bankname", @"Bankname", typeof(global::System.String), base.Columns);
			_columnBankAccountOwner = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("BankAccountOwner", @"BankAccountOwner", typeof(global::System.String), base.Columns);
			// PaymentMorality is Int32 and Birthday is DateTime; they follow the bank columns,
			// which are all strings.
			_columnPaymentMorality = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("PaymentMorality", @"PaymentMorality", typeof(global::System.Int32), base.Columns);
			_columnBirthday = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Birthday", @"Birthday", typeof(global::System.DateTime), base.Columns);
			_columnWebsite = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Website", @"Website", typeof(global::System.String), base.Columns);
			_columnCustomerNr = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("CustomerNr", @"CustomerNr", typeof(global::System.String), base.Columns);
			_columnRegistrationAddressMobilephone = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("RegistrationAddressMobilephone", @"RegistrationAddressMobilephone", typeof(global::System.String), base.Columns);
			_columnRegistrationAddressFax = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("RegistrationAddressFax", @"RegistrationAddressFax", typeof(global::System.String), base.Columns);
			_columnShippingAddressPhone = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("ShippingAddressPhone", @"ShippingAddressPhone", typeof(global::System.String), base.Columns);
			_columnShippingAddressMobilephone = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("ShippingAddressMobilephone", @"ShippingAddressMobilephone", typeof(global::System.String), base.Columns);
			_columnShippingAddressFax = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("ShippingAddressFax", @"ShippingAddressFax", typeof(global::System.String), base.Columns);
			_columnLastUpdate = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("LastUpdate", @"LastUpdate", typeof(global::System.DateTime), base.Columns);
			_columnLastModified = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("LastModified", @"LastModified", typeof(global::System.DateTime), base.Columns);
			_columnLastPurchaseDate = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("LastPurchaseDate", @"LastPurchaseDate", typeof(global::System.DateTime), base.Columns);
			_columnVatID = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("VatID", @"VatID", typeof(global::System.String), base.Columns);
			_columnField1 = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Field1", @"Field1", typeof(global::System.String), base.Columns);
			_columnField2 = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Field2", @"Field2", typeof(global::System.String), base.Columns);
			_columnField3 = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Field3", @"Field3", typeof(global::System.String), base.Columns);
			_columnField4 = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Field4", @"Field4", typeof(global::System.String), base.Columns);
			_columnField5 = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Field5", @"Field5", typeof(global::System.String), base.Columns);
			_columnField6 = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Field6", @"Field6", typeof(global::System.String), base.Columns);
			// TotalNumberOfOrders is Int32; code that sums or compares it has to handle
			// DBNull.Value in rows that hold no count.
			_columnTotalNumberOfOrders = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("TotalNumberOfOrders", @"TotalNumberOfOrders", typeof(global::System.Int32), base.Columns);
			_columnNewsletter = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Newsletter", @"Newsletter", typeof(global::System.String), base.Columns);
			// UserGroupID is the only Int16 column; UserType and DbUserID below are Int32.
			_columnUserGroupID = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("UserGroupID", @"UserGroupID", typeof(global::System.Int16), base.Columns);
			_columnUserType = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("UserType", @"UserType", typeof(global::System.Int32), base.Columns);
			_columnDbUserID = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("DbUserID", @"DbUserID", typeof(global::System.Int32), base.Columns);
			// Archived is created last, leaving the collection with 58 columns in the order they
			// are created here.
			_columnArchived = SD.LLBLGen.Pro.ORMSupportClasses.GeneralUtils.CreateTypedDataTableColumn("Archived", @"Archived", typeof(global::System.Boolean), base.Columns);
			
			// Field metadata is fetched from the model info provider singleton under the key
			// "VwExportUsersTypedView", which is the class name rather than the view name passed
			// to the base. The cast throws InvalidCastException if the singleton does not
			// implement IFieldInfoProvider.
			_fields = ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)HelperClasses.ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwExportUsersTypedView");
			// OnInitialized runs last, after every column field and _fields is set, so code hooked
			// into it can rely on them.
			OnInitialized();
		}

		/// <summary> Initializes the members, after a clone action.</summary>
		private void InitMembers()
		{
			// Each lookup is by column name and returns null when the collection holds no matching
			// column, so each name here has to match the one given to CreateTypedDataTableColumn
			// in InitClass, or the field stays null.
			_columnID = base.Columns["ID"];
			_columnUserID = base.Columns["UserID"];
			_columnEnvironmentID = base.Columns["EnvironmentID"];
			_columnEmail = base.Columns["Email"];
			_columnSiteID = base.Columns["SiteID"];
			_columnRegistrationAddressSalutation = base.Columns["RegistrationAddressSalutation"];
			_columnRegistrationAddressFirstname = base.Columns["RegistrationAddressFirstname"];
			_columnRegistrationAddressName = base.Columns["RegistrationAddressName"];
			_columnRegistrationAddressCompany = base.Columns["RegistrationAddressCompany"];
			_columnRegistrationAddressStreet1 = base.Columns["RegistrationAddressStreet1"];
			_columnRegistrationAddressStreet2 = base.Columns["RegistrationAddressStreet2"];
			_columnRegistrationAddressCityName = base.Columns["RegistrationAddressCityName"];
			_columnRegistrationAddressStateOrProvince = base.Columns["RegistrationAddressStateOrProvince"];
			_columnRegistrationAddressCountry = base.Columns["RegistrationAddressCountry"];
			_columnRegistrationAddressCountryName = base.Columns["RegistrationAddressCountryName"];
			_columnRegistrationAddressPostalCode = base.Columns["RegistrationAddressPostalCode"];
			_columnPhone = base.Columns["Phone"];
			_columnShippingAddressSalutation = base.Columns["ShippingAddressSalutation"];
			_columnShippingAddressFirstname = base.Columns["ShippingAddressFirstname"];
			_columnShippingAddressName = base.Columns["ShippingAddressName"];
			_columnShippingAddressCompany = base.Columns["ShippingAddressCompany"];
			_columnShippingAddressStreet1 = base.Columns["ShippingAddressStreet1"];
			_columnShippingAddressStreet2 = base.Columns["ShippingAddressStreet2"];
			_columnShippingAddressCityName = base.Columns["ShippingAddressCityName"];
			_columnShippingAddressStateOrProvince = base.Columns["ShippingAddressStateOrProvince"];
			_columnShippingAddressCountry = base.Columns["ShippingAddressCountry"];
			_columnShippingAddressCountryName = base.Columns["ShippingAddressCountryName"];
			_columnShippingAddressPostalCode = base.Columns["ShippingAddressPostalCode"];
			_columnNotes = base.Columns["Notes"];
			_columnBankAccountNr = base.Columns["BankAccountNr"];
			_columnBankCode = base.Columns["BankCode"];
			_columnBankname = base.Columns["Bankname"];
			_columnBankAccountOwner = base.Columns["BankAccountOwner"];
			_columnPaymentMorality = base.Columns["PaymentMorality"];
			_columnBirthday = base.Columns["Birthday"];
			_columnWebsite = base.Columns["Website"];
			_columnCustomerNr = base.Columns["CustomerNr"];
			_columnRegistrationAddressMobilephone = base.Columns["RegistrationAddressMobilephone"];
			_columnRegistrationAddressFax = base.Columns["RegistrationAddressFax"];
			_columnShippingAddressPhone = base.Columns["ShippingAddressPhone"];
			_columnShippingAddressMobilephone = base.Columns["ShippingAddressMobilephone"];
			_columnShippingAddressFax = base.Columns["ShippingAddressFax"];
			_columnLastUpdate = base.Columns["LastUpdate"];
			_columnLastModified = base.Columns["LastModified"];
			_columnLastPurchaseDate = base.Columns["LastPurchaseDate"];
			_columnVatID = base.Columns["VatID"];
			_columnField1 = base.Columns["Field1"];
			_columnField2 = base.Columns["Field2"];
			_columnField3 = base.Columns["Field3"];
			_columnField4 = base.Columns["Field4"];
			_columnField5 = base.Columns["Field5"];
			_columnField6 = base.Columns["Field6"];
			_columnTotalNumberOfOrders = base.Columns["TotalNumberOfOrders"];
			_columnNewsletter = base.Columns["Newsletter"];
			_columnUserGroupID = base.Columns["UserGroupID"];
			_columnUserType = base.Columns["UserType"];
			_columnDbUserID = base.Columns["DbUserID"];
			// The order of these lookups does not matter, because each column is found by name
			// rather than by position.
			_columnArchived = base.Columns["Archived"];
			
			// _fields is fetched again from the provider, using the same key as InitClass, rather
			// than copied from another instance.
			_fields = ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)HelperClasses.ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwExportUsersTypedView");
		}
		
		/// <summary>Returns a clone of this typed view instance. Current properties are set on the instance returned.</summary>
		/// <returns>Clone of this instance</returns>
		public override global::System.Data.DataTable Clone()
		{
			// base.Clone creates the new table through CreateInstance and returns it as a
			// DataTable, which is cast back to this type here.
			VwExportUsersTypedView cloneToReturn = ((VwExportUsersTypedView)(base.Clone()));
			// Rebinds every column field and _fields by name on the clone, so its accessors refer
			// to the columns the clone actually holds and not to those of this instance.
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}
		
		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>A new instance of a System.Data.DataTable.</returns>
		protected override global::System.Data.DataTable CreateInstance()
		{
			// DataTable uses this to create new empty instances of the same type, for example
			// during Clone; going through the public constructor gives the new table its name and
			// its columns.
			return new VwExportUsersTypedView();
		}

		/// <summary>
		/// Explicit implementation for ITypedView2, so it is reachable only through that interface;
		/// it returns base.Count and adds nothing of its own.
		/// </summary>
		int global::SD.LLBLGen.Pro.ORMSupportClasses.ITypedView2.Count
		{
			get { return base.Count; }
		}
	}
}
