using System;
using System.Data;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedViewClasses;

namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>
	/// Strongly Typed DataRow for the typed datatable VwExportUsers
	/// </summary>
	public class VwExportUsersRow : System.Data.DataRow
	{
		/// <summary>
		/// This field is set once in the constructor and never reassigned. All column lookups go
		/// through it, so they always resolve against the table that created this row, not against
		/// a table the row might later be copied into.
		/// </summary>
		private VwExportUsersTypedView _parent;

		/// <summary> CTor</summary>
		/// <param name="rowBuilder">Row builder object to use when building this row</param>
		protected internal VwExportUsersRow(DataRowBuilder rowBuilder) : base(rowBuilder)
		{
			// The cast throws InvalidCastException if the row is built by any table other than
			// VwExportUsersTypedView. Rows of this type must therefore only come from that table's
			// NewRow or its fill path. Because the result is cached here, every accessor below
			// depends on it and none repeats the cast.
			_parent = ((VwExportUsersTypedView)(this.Table));
		}

		#region Class Property Declarations
		/// <summary> Gets / sets the value of the database column 'ID'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."ID".</summary>
		public System.Int32 ID
		{
			// This getter hides a null cell. When ID is DBNull it returns whatever
			// TypeDefaultValue yields for Int32, so a null and a stored value equal to that
			// default look the same to callers. Use IsIDNull when the difference matters. The
			// unboxing cast needs the column to hold exactly Int32, or it throws
			// InvalidCastException.
			get { return IsIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.IDColumn]; }
			// Assigning an int always stores a value, never DBNull. Use SetIDNull to clear the
			// cell. The view is read-only, so a change here only alters the in-memory row.
			set { this[_parent.IDColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'ID'column is null.</summary>
		public bool IsIDNull() { return IsNull(_parent.IDColumn); }
		/// <summary>Sets the value of the 'ID' column to null.</summary>
		public void SetIDNull() { this[_parent.IDColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'UserID'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."UserID".</summary>
		public System.String UserID
		{
			// A null UserID becomes the string default from TypeDefaultValue instead of throwing
			// StrongTypingException as plain DataSet rows do. Check IsUserIDNull before treating
			// an empty or default result as real data.
			get { return IsUserIDNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.UserIDColumn]; }
			// Storing a string goes through DataRow's indexer. Its type conversion and MaxLength
			// checks on the column apply and may throw.
			set { this[_parent.UserIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'UserID'column is null.</summary>
		public bool IsUserIDNull() { return IsNull(_parent.UserIDColumn); }
		/// <summary>Sets the value of the 'UserID' column to null.</summary>
		public void SetUserIDNull() { this[_parent.UserIDColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'EnvironmentID'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."EnvironmentID".</summary>
		public System.Int32 EnvironmentID
		{
			// EnvironmentID follows the same null-to-default rule as ID. The cast requires the
			// column's DataType to be Int32 exactly. A wider or narrower database type mapped
			// differently would fail here at read time, not when the table is filled.
			get { return IsEnvironmentIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.EnvironmentIDColumn]; }
			set { this[_parent.EnvironmentIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'EnvironmentID'column is null.</summary>
		public bool IsEnvironmentIDNull() { return IsNull(_parent.EnvironmentIDColumn); }
		/// <summary>Sets the value of the 'EnvironmentID' column to null.</summary>
		public void SetEnvironmentIDNull() { this[_parent.EnvironmentIDColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'Email'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."Email".</summary>
		public System.String Email
		{
			// Email may be absent for a customer. Callers exporting it should test IsEmailNull
			// instead of comparing the result to an empty string, because the default for a null
			// cell comes from TypeDefaultValue.
			get { return IsEmailNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.EmailColumn]; }
			set { this[_parent.EmailColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'Email'column is null.</summary>
		public bool IsEmailNull() { return IsNull(_parent.EmailColumn); }
		/// <summary>Sets the value of the 'Email' column to null.</summary>
		public void SetEmailNull() { this[_parent.EmailColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'SiteID'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."SiteID".</summary>
		public System.Int32 SiteID
		{
			// SiteID maps a null cell to the Int32 default from TypeDefaultValue. A row with no
			// site and a row whose site number equals that default cannot be told apart without
			// IsSiteIDNull.
			get { return IsSiteIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.SiteIDColumn]; }
			set { this[_parent.SiteIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'SiteID'column is null.</summary>
		public bool IsSiteIDNull() { return IsNull(_parent.SiteIDColumn); }
		/// <summary>Sets the value of the 'SiteID' column to null.</summary>
		public void SetSiteIDNull() { this[_parent.SiteIDColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'RegistrationAddressSalutation'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."RegistrationAddressSalutation".</summary>
		public System.String RegistrationAddressSalutation
		{
			// Every string field of the registration address uses this same pattern. A null column
			// returns the TypeDefaultValue string, and a non-null one is cast from the cell
			// object, which must hold a string.
			get { return IsRegistrationAddressSalutationNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.RegistrationAddressSalutationColumn]; }
			set { this[_parent.RegistrationAddressSalutationColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'RegistrationAddressSalutation'column is null.</summary>
		public bool IsRegistrationAddressSalutationNull() { return IsNull(_parent.RegistrationAddressSalutationColumn); }
		/// <summary>Sets the value of the 'RegistrationAddressSalutation' column to null.</summary>
		public void SetRegistrationAddressSalutationNull() { this[_parent.RegistrationAddressSalutationColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'RegistrationAddressFirstname'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."RegistrationAddressFirstname".</summary>
		public System.String RegistrationAddressFirstname
		{
			// The registration first name has no validation on read or write. Whatever the view
			// supplies, including whitespace, is passed through unchanged.
			get { return IsRegistrationAddressFirstnameNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.RegistrationAddressFirstnameColumn]; }
			set { this[_parent.RegistrationAddressFirstnameColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'RegistrationAddressFirstname'column is null.</summary>
		public bool IsRegistrationAddressFirstnameNull() { return IsNull(_parent.RegistrationAddressFirstnameColumn); }
		/// <summary>Sets the value of the 'RegistrationAddressFirstname' column to null.</summary>
		public void SetRegistrationAddressFirstnameNull() { this[_parent.RegistrationAddressFirstnameColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'RegistrationAddressName'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."RegistrationAddressName".</summary>
		public System.String RegistrationAddressName
		{
			// RegistrationAddressName follows the same null-to-default rule as the other address
			// strings. IsRegistrationAddressNameNull is the only reliable null test.
			get { return IsRegistrationAddressNameNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.RegistrationAddressNameColumn]; }
			set { this[_parent.RegistrationAddressNameColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'RegistrationAddressName'column is null.</summary>
		public bool IsRegistrationAddressNameNull() { return IsNull(_parent.RegistrationAddressNameColumn); }
		/// <summary>Sets the value of the 'RegistrationAddressName' column to null.</summary>
		public void SetRegistrationAddressNameNull() { this[_parent.RegistrationAddressNameColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'RegistrationAddressCompany'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."RegistrationAddressCompany".</summary>
		public System.String RegistrationAddressCompany
		{
			// A company name is typically empty for private customers. Null and a real
			// default-valued string are only distinguishable through
			// IsRegistrationAddressCompanyNull.
			get { return IsRegistrationAddressCompanyNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.RegistrationAddressCompanyColumn]; }
			set { this[_parent.RegistrationAddressCompanyColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'RegistrationAddressCompany'column is null.</summary>
		public bool IsRegistrationAddressCompanyNull() { return IsNull(_parent.RegistrationAddressCompanyColumn); }
		/// <summary>Sets the value of the 'RegistrationAddressCompany' column to null.</summary>
		public void SetRegistrationAddressCompanyNull() { this[_parent.RegistrationAddressCompanyColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'RegistrationAddressStreet1'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."RegistrationAddressStreet1".</summary>
		public System.String RegistrationAddressStreet1
		{
			// Street1 and Street2 are separate columns. Exporters that join them should check each
			// one for null on its own, since either may be null while the other holds text.
			get { return IsRegistrationAddressStreet1Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.RegistrationAddressStreet1Column]; }
			set { this[_parent.RegistrationAddressStreet1Column] = value; }
		}
		
		/// <summary>Returns true if the value of the 'RegistrationAddressStreet1'column is null.</summary>
		public bool IsRegistrationAddressStreet1Null() { return IsNull(_parent.RegistrationAddressStreet1Column); }
		/// <summary>Sets the value of the 'RegistrationAddressStreet1' column to null.</summary>
		public void SetRegistrationAddressStreet1Null() { this[_parent.RegistrationAddressStreet1Column] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'RegistrationAddressStreet2'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."RegistrationAddressStreet2".</summary>
		public System.String RegistrationAddressStreet2
		{
			// Street2 is read with the same null-to-default rule, so an absent second street line
			// yields the TypeDefaultValue string, not an exception.
			get { return IsRegistrationAddressStreet2Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.RegistrationAddressStreet2Column]; }
			set { this[_parent.RegistrationAddressStreet2Column] = value; }
		}
		
		/// <summary>Returns true if the value of the 'RegistrationAddressStreet2'column is null.</summary>
		public bool IsRegistrationAddressStreet2Null() { return IsNull(_parent.RegistrationAddressStreet2Column); }
		/// <summary>Sets the value of the 'RegistrationAddressStreet2' column to null.</summary>
		public void SetRegistrationAddressStreet2Null() { this[_parent.RegistrationAddressStreet2Column] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'RegistrationAddressCityName'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."RegistrationAddressCityName".</summary>
		public System.String RegistrationAddressCityName
		{
			// The city name is returned as stored, with no trimming or casing applied by this
			// accessor.
			get { return IsRegistrationAddressCityNameNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.RegistrationAddressCityNameColumn]; }
			set { this[_parent.RegistrationAddressCityNameColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'RegistrationAddressCityName'column is null.</summary>
		public bool IsRegistrationAddressCityNameNull() { return IsNull(_parent.RegistrationAddressCityNameColumn); }
		/// <summary>Sets the value of the 'RegistrationAddressCityName' column to null.</summary>
		public void SetRegistrationAddressCityNameNull() { this[_parent.RegistrationAddressCityNameColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'RegistrationAddressStateOrProvince'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."RegistrationAddressStateOrProvince".</summary>
		public System.String RegistrationAddressStateOrProvince
		{
			// StateOrProvince follows the same null handling. For addresses without a state,
			// expect IsRegistrationAddressStateOrProvinceNull to be true, not an empty value.
			get { return IsRegistrationAddressStateOrProvinceNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.RegistrationAddressStateOrProvinceColumn]; }
			set { this[_parent.RegistrationAddressStateOrProvinceColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'RegistrationAddressStateOrProvince'column is null.</summary>
		public bool IsRegistrationAddressStateOrProvinceNull() { return IsNull(_parent.RegistrationAddressStateOrProvinceColumn); }
		/// <summary>Sets the value of the 'RegistrationAddressStateOrProvince' column to null.</summary>
		public void SetRegistrationAddressStateOrProvinceNull() { this[_parent.RegistrationAddressStateOrProvinceColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'RegistrationAddressCountry'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."RegistrationAddressCountry".</summary>
		public System.String RegistrationAddressCountry
		{
			// RegistrationAddressCountry and RegistrationAddressCountryName are independent
			// columns. Nothing here keeps them consistent when either is set.
			get { return IsRegistrationAddressCountryNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.RegistrationAddressCountryColumn]; }
			set { this[_parent.RegistrationAddressCountryColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'RegistrationAddressCountry'column is null.</summary>
		public bool IsRegistrationAddressCountryNull() { return IsNull(_parent.RegistrationAddressCountryColumn); }
		/// <summary>Sets the value of the 'RegistrationAddressCountry' column to null.</summary>
		public void SetRegistrationAddressCountryNull() { this[_parent.RegistrationAddressCountryColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'RegistrationAddressCountryName'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."RegistrationAddressCountryName".</summary>
		public System.String RegistrationAddressCountryName
		{
			// The country name is read separately from the country column above, and each can be
			// null on its own.
			get { return IsRegistrationAddressCountryNameNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.RegistrationAddressCountryNameColumn]; }
			set { this[_parent.RegistrationAddressCountryNameColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'RegistrationAddressCountryName'column is null.</summary>
		public bool IsRegistrationAddressCountryNameNull() { return IsNull(_parent.RegistrationAddressCountryNameColumn); }
		/// <summary>Sets the value of the 'RegistrationAddressCountryName' column to null.</summary>
		public void SetRegistrationAddressCountryNameNull() { this[_parent.RegistrationAddressCountryNameColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'RegistrationAddressPostalCode'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."RegistrationAddressPostalCode".</summary>
		public System.String RegistrationAddressPostalCode
		{
			// The postal code is held as a string, so leading zeros and letters survive.
			// Converting it to a number elsewhere would lose them.
			get { return IsRegistrationAddressPostalCodeNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.RegistrationAddressPostalCodeColumn]; }
			set { this[_parent.RegistrationAddressPostalCodeColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'RegistrationAddressPostalCode'column is null.</summary>
		public bool IsRegistrationAddressPostalCodeNull() { return IsNull(_parent.RegistrationAddressPostalCodeColumn); }
		/// <summary>Sets the value of the 'RegistrationAddressPostalCode' column to null.</summary>
		public void SetRegistrationAddressPostalCodeNull() { this[_parent.RegistrationAddressPostalCodeColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'Phone'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."Phone".</summary>
		public System.String Phone
		{
			// Phone is a single column for the registration address. The shipping address has its
			// own phone, mobile and fax columns further down.
			get { return IsPhoneNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.PhoneColumn]; }
			set { this[_parent.PhoneColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'Phone'column is null.</summary>
		public bool IsPhoneNull() { return IsNull(_parent.PhoneColumn); }
		/// <summary>Sets the value of the 'Phone' column to null.</summary>
		public void SetPhoneNull() { this[_parent.PhoneColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'ShippingAddressSalutation'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."ShippingAddressSalutation".</summary>
		public System.String ShippingAddressSalutation
		{
			// Every shipping address string mirrors the registration address pattern. A null
			// column returns the TypeDefaultValue string through the same conditional.
			get { return IsShippingAddressSalutationNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ShippingAddressSalutationColumn]; }
			set { this[_parent.ShippingAddressSalutationColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'ShippingAddressSalutation'column is null.</summary>
		public bool IsShippingAddressSalutationNull() { return IsNull(_parent.ShippingAddressSalutationColumn); }
		/// <summary>Sets the value of the 'ShippingAddressSalutation' column to null.</summary>
		public void SetShippingAddressSalutationNull() { this[_parent.ShippingAddressSalutationColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'ShippingAddressFirstname'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."ShippingAddressFirstname".</summary>
		public System.String ShippingAddressFirstname
		{
			// Shipping first name is read independently of the registration first name. No
			// fallback to the registration address happens in this row.
			get { return IsShippingAddressFirstnameNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ShippingAddressFirstnameColumn]; }
			set { this[_parent.ShippingAddressFirstnameColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'ShippingAddressFirstname'column is null.</summary>
		public bool IsShippingAddressFirstnameNull() { return IsNull(_parent.ShippingAddressFirstnameColumn); }
		/// <summary>Sets the value of the 'ShippingAddressFirstname' column to null.</summary>
		public void SetShippingAddressFirstnameNull() { this[_parent.ShippingAddressFirstnameColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'ShippingAddressName'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."ShippingAddressName".</summary>
		public System.String ShippingAddressName
		{
			// ShippingAddressName returns the default for a null cell. IsShippingAddressNameNull
			// is the way to detect a missing shipping name.
			get { return IsShippingAddressNameNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ShippingAddressNameColumn]; }
			set { this[_parent.ShippingAddressNameColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'ShippingAddressName'column is null.</summary>
		public bool IsShippingAddressNameNull() { return IsNull(_parent.ShippingAddressNameColumn); }
		/// <summary>Sets the value of the 'ShippingAddressName' column to null.</summary>
		public void SetShippingAddressNameNull() { this[_parent.ShippingAddressNameColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'ShippingAddressCompany'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."ShippingAddressCompany".</summary>
		public System.String ShippingAddressCompany
		{
			// Shipping company behaves like the registration company. Null and the default string
			// look the same unless the Is…Null method is used.
			get { return IsShippingAddressCompanyNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ShippingAddressCompanyColumn]; }
			set { this[_parent.ShippingAddressCompanyColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'ShippingAddressCompany'column is null.</summary>
		public bool IsShippingAddressCompanyNull() { return IsNull(_parent.ShippingAddressCompanyColumn); }
		/// <summary>Sets the value of the 'ShippingAddressCompany' column to null.</summary>
		public void SetShippingAddressCompanyNull() { this[_parent.ShippingAddressCompanyColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'ShippingAddressStreet1'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."ShippingAddressStreet1".</summary>
		public System.String ShippingAddressStreet1
		{
			// Shipping Street1 is read with the usual null-to-default conditional and a string
			// cast.
			get { return IsShippingAddressStreet1Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ShippingAddressStreet1Column]; }
			set { this[_parent.ShippingAddressStreet1Column] = value; }
		}
		
		/// <summary>Returns true if the value of the 'ShippingAddressStreet1'column is null.</summary>
		public bool IsShippingAddressStreet1Null() { return IsNull(_parent.ShippingAddressStreet1Column); }
		/// <summary>Sets the value of the 'ShippingAddressStreet1' column to null.</summary>
		public void SetShippingAddressStreet1Null() { this[_parent.ShippingAddressStreet1Column] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'ShippingAddressStreet2'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."ShippingAddressStreet2".</summary>
		public System.String ShippingAddressStreet2
		{
			// Shipping Street2 may be null while Street1 is set. Test each one separately.
			get { return IsShippingAddressStreet2Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ShippingAddressStreet2Column]; }
			set { this[_parent.ShippingAddressStreet2Column] = value; }
		}
		
		/// <summary>Returns true if the value of the 'ShippingAddressStreet2'column is null.</summary>
		public bool IsShippingAddressStreet2Null() { return IsNull(_parent.ShippingAddressStreet2Column); }
		/// <summary>Sets the value of the 'ShippingAddressStreet2' column to null.</summary>
		public void SetShippingAddressStreet2Null() { this[_parent.ShippingAddressStreet2Column] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'ShippingAddressCityName'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."ShippingAddressCityName".</summary>
		public System.String ShippingAddressCityName
		{
			// The shipping city name is returned as stored, with no normalisation.
			get { return IsShippingAddressCityNameNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ShippingAddressCityNameColumn]; }
			set { this[_parent.ShippingAddressCityNameColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'ShippingAddressCityName'column is null.</summary>
		public bool IsShippingAddressCityNameNull() { return IsNull(_parent.ShippingAddressCityNameColumn); }
		/// <summary>Sets the value of the 'ShippingAddressCityName' column to null.</summary>
		public void SetShippingAddressCityNameNull() { this[_parent.ShippingAddressCityNameColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'ShippingAddressStateOrProvince'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."ShippingAddressStateOrProvince".</summary>
		public System.String ShippingAddressStateOrProvince
		{
			// Shipping StateOrProvince follows the same null handling as the registration variant.
			get { return IsShippingAddressStateOrProvinceNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ShippingAddressStateOrProvinceColumn]; }
			set { this[_parent.ShippingAddressStateOrProvinceColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'ShippingAddressStateOrProvince'column is null.</summary>
		public bool IsShippingAddressStateOrProvinceNull() { return IsNull(_parent.ShippingAddressStateOrProvinceColumn); }
		/// <summary>Sets the value of the 'ShippingAddressStateOrProvince' column to null.</summary>
		public void SetShippingAddressStateOrProvinceNull() { this[_parent.ShippingAddressStateOrProvinceColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'ShippingAddressCountry'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."ShippingAddressCountry".</summary>
		public System.String ShippingAddressCountry
		{
			// Shipping country and country name are independent columns with no consistency check
			// between them.
			get { return IsShippingAddressCountryNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ShippingAddressCountryColumn]; }
			set { this[_parent.ShippingAddressCountryColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'ShippingAddressCountry'column is null.</summary>
		public bool IsShippingAddressCountryNull() { return IsNull(_parent.ShippingAddressCountryColumn); }
		/// <summary>Sets the value of the 'ShippingAddressCountry' column to null.</summary>
		public void SetShippingAddressCountryNull() { this[_parent.ShippingAddressCountryColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'ShippingAddressCountryName'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."ShippingAddressCountryName".</summary>
		public System.String ShippingAddressCountryName
		{
			// The shipping country name may be null even when the shipping country is set, and the
			// reverse is also possible.
			get { return IsShippingAddressCountryNameNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ShippingAddressCountryNameColumn]; }
			set { this[_parent.ShippingAddressCountryNameColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'ShippingAddressCountryName'column is null.</summary>
		public bool IsShippingAddressCountryNameNull() { return IsNull(_parent.ShippingAddressCountryNameColumn); }
		/// <summary>Sets the value of the 'ShippingAddressCountryName' column to null.</summary>
		public void SetShippingAddressCountryNameNull() { this[_parent.ShippingAddressCountryNameColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'ShippingAddressPostalCode'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."ShippingAddressPostalCode".</summary>
		public System.String ShippingAddressPostalCode
		{
			// The shipping postal code is kept as a string, preserving leading zeros and letters.
			get { return IsShippingAddressPostalCodeNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ShippingAddressPostalCodeColumn]; }
			set { this[_parent.ShippingAddressPostalCodeColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'ShippingAddressPostalCode'column is null.</summary>
		public bool IsShippingAddressPostalCodeNull() { return IsNull(_parent.ShippingAddressPostalCodeColumn); }
		/// <summary>Sets the value of the 'ShippingAddressPostalCode' column to null.</summary>
		public void SetShippingAddressPostalCodeNull() { this[_parent.ShippingAddressPostalCodeColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'Notes'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."Notes".</summary>
		public System.String Notes
		{
			// Notes is free text of any length the column allows, returned as stored. A null cell
			// yields the TypeDefaultValue string.
			get { return IsNotesNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.NotesColumn]; }
			set { this[_parent.NotesColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'Notes'column is null.</summary>
		public bool IsNotesNull() { return IsNull(_parent.NotesColumn); }
		/// <summary>Sets the value of the 'Notes' column to null.</summary>
		public void SetNotesNull() { this[_parent.NotesColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'BankAccountNr'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."BankAccountNr".</summary>
		public System.String BankAccountNr
		{
			// The bank account number is a string, so formatting characters and leading zeros are
			// preserved. A null cell returns the default, not an exception.
			get { return IsBankAccountNrNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.BankAccountNrColumn]; }
			set { this[_parent.BankAccountNrColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'BankAccountNr'column is null.</summary>
		public bool IsBankAccountNrNull() { return IsNull(_parent.BankAccountNrColumn); }
		/// <summary>Sets the value of the 'BankAccountNr' column to null.</summary>
		public void SetBankAccountNrNull() { this[_parent.BankAccountNrColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'BankCode'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."BankCode".</summary>
		public System.String BankCode
		{
			// The bank code is likewise a string, and any leading zeros are kept.
			get { return IsBankCodeNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.BankCodeColumn]; }
			set { this[_parent.BankCodeColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'BankCode'column is null.</summary>
		public bool IsBankCodeNull() { return IsNull(_parent.BankCodeColumn); }
		/// <summary>Sets the value of the 'BankCode' column to null.</summary>
		public void SetBankCodeNull() { this[_parent.BankCodeColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'Bankname'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."Bankname".</summary>
		public System.String Bankname
		{
			// Bankname uses the same null-to-default rule as the other bank fields.
			get { return IsBanknameNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.BanknameColumn]; }
			set { this[_parent.BanknameColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'Bankname'column is null.</summary>
		public bool IsBanknameNull() { return IsNull(_parent.BanknameColumn); }
		/// <summary>Sets the value of the 'Bankname' column to null.</summary>
		public void SetBanknameNull() { this[_parent.BanknameColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'BankAccountOwner'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."BankAccountOwner".</summary>
		public System.String BankAccountOwner
		{
			// The bank account owner may differ from the registration name. Nothing in this row
			// ties them together.
			get { return IsBankAccountOwnerNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.BankAccountOwnerColumn]; }
			set { this[_parent.BankAccountOwnerColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'BankAccountOwner'column is null.</summary>
		public bool IsBankAccountOwnerNull() { return IsNull(_parent.BankAccountOwnerColumn); }
		/// <summary>Sets the value of the 'BankAccountOwner' column to null.</summary>
		public void SetBankAccountOwnerNull() { this[_parent.BankAccountOwnerColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'PaymentMorality'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."PaymentMorality".</summary>
		public System.Int32 PaymentMorality
		{
			// PaymentMorality is an Int32. A null cell returns the TypeDefaultValue Int32, which a
			// caller could mistake for a real rating. Check IsPaymentMoralityNull first.
			get { return IsPaymentMoralityNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.PaymentMoralityColumn]; }
			set { this[_parent.PaymentMoralityColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'PaymentMorality'column is null.</summary>
		public bool IsPaymentMoralityNull() { return IsNull(_parent.PaymentMoralityColumn); }
		/// <summary>Sets the value of the 'PaymentMorality' column to null.</summary>
		public void SetPaymentMoralityNull() { this[_parent.PaymentMoralityColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'Birthday'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."Birthday".</summary>
		public System.DateTime Birthday
		{
			// A null Birthday returns the DateTime default from TypeDefaultValue instead of
			// throwing. Callers formatting dates should test IsBirthdayNull, or they may export
			// that default as a real birthday.
			get { return IsBirthdayNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.BirthdayColumn]; }
			set { this[_parent.BirthdayColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'Birthday'column is null.</summary>
		public bool IsBirthdayNull() { return IsNull(_parent.BirthdayColumn); }
		/// <summary>Sets the value of the 'Birthday' column to null.</summary>
		public void SetBirthdayNull() { this[_parent.BirthdayColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'Website'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."Website".</summary>
		public System.String Website
		{
			// Website is returned as stored, with no URL validation in this accessor.
			get { return IsWebsiteNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.WebsiteColumn]; }
			set { this[_parent.WebsiteColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'Website'column is null.</summary>
		public bool IsWebsiteNull() { return IsNull(_parent.WebsiteColumn); }
		/// <summary>Sets the value of the 'Website' column to null.</summary>
		public void SetWebsiteNull() { this[_parent.WebsiteColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'CustomerNr'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."CustomerNr".</summary>
		public System.String CustomerNr
		{
			// CustomerNr is a string, so non-numeric customer numbers and leading zeros are
			// preserved.
			get { return IsCustomerNrNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.CustomerNrColumn]; }
			set { this[_parent.CustomerNrColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'CustomerNr'column is null.</summary>
		public bool IsCustomerNrNull() { return IsNull(_parent.CustomerNrColumn); }
		/// <summary>Sets the value of the 'CustomerNr' column to null.</summary>
		public void SetCustomerNrNull() { this[_parent.CustomerNrColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'RegistrationAddressMobilephone'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."RegistrationAddressMobilephone".</summary>
		public System.String RegistrationAddressMobilephone
		{
			// The registration mobile phone is a separate column from Phone, and each can be null
			// on its own.
			get { return IsRegistrationAddressMobilephoneNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.RegistrationAddressMobilephoneColumn]; }
			set { this[_parent.RegistrationAddressMobilephoneColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'RegistrationAddressMobilephone'column is null.</summary>
		public bool IsRegistrationAddressMobilephoneNull() { return IsNull(_parent.RegistrationAddressMobilephoneColumn); }
		/// <summary>Sets the value of the 'RegistrationAddressMobilephone' column to null.</summary>
		public void SetRegistrationAddressMobilephoneNull() { this[_parent.RegistrationAddressMobilephoneColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'RegistrationAddressFax'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."RegistrationAddressFax".</summary>
		public System.String RegistrationAddressFax
		{
			// The registration fax follows the same string null handling.
			get { return IsRegistrationAddressFaxNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.RegistrationAddressFaxColumn]; }
			set { this[_parent.RegistrationAddressFaxColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'RegistrationAddressFax'column is null.</summary>
		public bool IsRegistrationAddressFaxNull() { return IsNull(_parent.RegistrationAddressFaxColumn); }
		/// <summary>Sets the value of the 'RegistrationAddressFax' column to null.</summary>
		public void SetRegistrationAddressFaxNull() { this[_parent.RegistrationAddressFaxColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'ShippingAddressPhone'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."ShippingAddressPhone".</summary>
		public System.String ShippingAddressPhone
		{
			// The shipping phone is independent of the registration Phone column. There is no
			// fallback between them here.
			get { return IsShippingAddressPhoneNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ShippingAddressPhoneColumn]; }
			set { this[_parent.ShippingAddressPhoneColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'ShippingAddressPhone'column is null.</summary>
		public bool IsShippingAddressPhoneNull() { return IsNull(_parent.ShippingAddressPhoneColumn); }
		/// <summary>Sets the value of the 'ShippingAddressPhone' column to null.</summary>
		public void SetShippingAddressPhoneNull() { this[_parent.ShippingAddressPhoneColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'ShippingAddressMobilephone'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."ShippingAddressMobilephone".</summary>
		public System.String ShippingAddressMobilephone
		{
			// The shipping mobile phone uses the same null-to-default conditional.
			get { return IsShippingAddressMobilephoneNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ShippingAddressMobilephoneColumn]; }
			set { this[_parent.ShippingAddressMobilephoneColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'ShippingAddressMobilephone'column is null.</summary>
		public bool IsShippingAddressMobilephoneNull() { return IsNull(_parent.ShippingAddressMobilephoneColumn); }
		/// <summary>Sets the value of the 'ShippingAddressMobilephone' column to null.</summary>
		public void SetShippingAddressMobilephoneNull() { this[_parent.ShippingAddressMobilephoneColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'ShippingAddressFax'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."ShippingAddressFax".</summary>
		public System.String ShippingAddressFax
		{
			// The shipping fax uses the same null-to-default conditional.
			get { return IsShippingAddressFaxNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ShippingAddressFaxColumn]; }
			set { this[_parent.ShippingAddressFaxColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'ShippingAddressFax'column is null.</summary>
		public bool IsShippingAddressFaxNull() { return IsNull(_parent.ShippingAddressFaxColumn); }
		/// <summary>Sets the value of the 'ShippingAddressFax' column to null.</summary>
		public void SetShippingAddressFaxNull() { this[_parent.ShippingAddressFaxColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'LastUpdate'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."LastUpdate".</summary>
		public System.DateTime LastUpdate
		{
			// LastUpdate and LastModified are distinct columns. A null in either returns the
			// DateTime default from TypeDefaultValue, so compare or sort only after checking the
			// matching Is…Null method.
			get { return IsLastUpdateNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.LastUpdateColumn]; }
			set { this[_parent.LastUpdateColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'LastUpdate'column is null.</summary>
		public bool IsLastUpdateNull() { return IsNull(_parent.LastUpdateColumn); }
		/// <summary>Sets the value of the 'LastUpdate' column to null.</summary>
		public void SetLastUpdateNull() { this[_parent.LastUpdateColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'LastModified'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."LastModified".</summary>
		public System.DateTime LastModified
		{
			// LastModified is read with the same DateTime null rule as LastUpdate. Its
			// DateTimeKind is whatever the DataColumn holds, and this accessor does no conversion.
			get { return IsLastModifiedNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.LastModifiedColumn]; }
			set { this[_parent.LastModifiedColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'LastModified'column is null.</summary>
		public bool IsLastModifiedNull() { return IsNull(_parent.LastModifiedColumn); }
		/// <summary>Sets the value of the 'LastModified' column to null.</summary>
		public void SetLastModifiedNull() { this[_parent.LastModifiedColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'LastPurchaseDate'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."LastPurchaseDate".</summary>
		public System.DateTime LastPurchaseDate
		{
			// For a customer who has never bought, this column is likely null, which yields the
			// DateTime default. IsLastPurchaseDateNull separates "no purchase" from a real date.
			get { return IsLastPurchaseDateNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.LastPurchaseDateColumn]; }
			set { this[_parent.LastPurchaseDateColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'LastPurchaseDate'column is null.</summary>
		public bool IsLastPurchaseDateNull() { return IsNull(_parent.LastPurchaseDateColumn); }
		/// <summary>Sets the value of the 'LastPurchaseDate' column to null.</summary>
		public void SetLastPurchaseDateNull() { this[_parent.LastPurchaseDateColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'VatID'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."VatID".</summary>
		public System.String VatID
		{
			// VatID is a string returned as stored, with no format check.
			get { return IsVatIDNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.VatIDColumn]; }
			set { this[_parent.VatIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'VatID'column is null.</summary>
		public bool IsVatIDNull() { return IsNull(_parent.VatIDColumn); }
		/// <summary>Sets the value of the 'VatID' column to null.</summary>
		public void SetVatIDNull() { this[_parent.VatIDColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'Field1'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."Field1".</summary>
		public System.String Field1
		{
			// Field1 through Field6 are free custom fields. Their meaning is not fixed by this
			// row, and each may be null on its own.
			get { return IsField1Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field1Column]; }
			set { this[_parent.Field1Column] = value; }
		}
		
		/// <summary>Returns true if the value of the 'Field1'column is null.</summary>
		public bool IsField1Null() { return IsNull(_parent.Field1Column); }
		/// <summary>Sets the value of the 'Field1' column to null.</summary>
		public void SetField1Null() { this[_parent.Field1Column] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'Field2'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."Field2".</summary>
		public System.String Field2
		{
			// Field2 follows the same null-to-default string rule as Field1.
			get { return IsField2Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field2Column]; }
			set { this[_parent.Field2Column] = value; }
		}
		
		/// <summary>Returns true if the value of the 'Field2'column is null.</summary>
		public bool IsField2Null() { return IsNull(_parent.Field2Column); }
		/// <summary>Sets the value of the 'Field2' column to null.</summary>
		public void SetField2Null() { this[_parent.Field2Column] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'Field3'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."Field3".</summary>
		public System.String Field3
		{
			// Field3 follows the same null-to-default string rule.
			get { return IsField3Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field3Column]; }
			set { this[_parent.Field3Column] = value; }
		}
		
		/// <summary>Returns true if the value of the 'Field3'column is null.</summary>
		public bool IsField3Null() { return IsNull(_parent.Field3Column); }
		/// <summary>Sets the value of the 'Field3' column to null.</summary>
		public void SetField3Null() { this[_parent.Field3Column] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'Field4'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."Field4".</summary>
		public System.String Field4
		{
			// Field4 follows the same null-to-default string rule.
			get { return IsField4Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field4Column]; }
			set { this[_parent.Field4Column] = value; }
		}
		
		/// <summary>Returns true if the value of the 'Field4'column is null.</summary>
		public bool IsField4Null() { return IsNull(_parent.Field4Column); }
		/// <summary>Sets the value of the 'Field4' column to null.</summary>
		public void SetField4Null() { this[_parent.Field4Column] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'Field5'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."Field5".</summary>
		public System.String Field5
		{
			// Field5 follows the same null-to-default string rule.
			get { return IsField5Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field5Column]; }
			set { this[_parent.Field5Column] = value; }
		}
		
		/// <summary>Returns true if the value of the 'Field5'column is null.</summary>
		public bool IsField5Null() { return IsNull(_parent.Field5Column); }
		/// <summary>Sets the value of the 'Field5' column to null.</summary>
		public void SetField5Null() { this[_parent.Field5Column] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'Field6'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."Field6".</summary>
		public System.String Field6
		{
			// Field6 follows the same null-to-default string rule.
			get { return IsField6Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field6Column]; }
			set { this[_parent.Field6Column] = value; }
		}
		
		/// <summary>Returns true if the value of the 'Field6'column is null.</summary>
		public bool IsField6Null() { return IsNull(_parent.Field6Column); }
		/// <summary>Sets the value of the 'Field6' column to null.</summary>
		public void SetField6Null() { this[_parent.Field6Column] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'TotalNumberOfOrders'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."TotalNumberOfOrders".</summary>
		public System.Int32 TotalNumberOfOrders
		{
			// TotalNumberOfOrders is an Int32. A null count returns the TypeDefaultValue Int32, so
			// "no data" and a real count equal to that default look alike unless
			// IsTotalNumberOfOrdersNull is checked.
			get { return IsTotalNumberOfOrdersNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.TotalNumberOfOrdersColumn]; }
			set { this[_parent.TotalNumberOfOrdersColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'TotalNumberOfOrders'column is null.</summary>
		public bool IsTotalNumberOfOrdersNull() { return IsNull(_parent.TotalNumberOfOrdersColumn); }
		/// <summary>Sets the value of the 'TotalNumberOfOrders' column to null.</summary>
		public void SetTotalNumberOfOrdersNull() { this[_parent.TotalNumberOfOrdersColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'Newsletter'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."Newsletter".</summary>
		public System.String Newsletter
		{
			// Newsletter is typed as a string, not a Boolean. Callers must interpret its text
			// themselves, and a null cell returns the default string.
			get { return IsNewsletterNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.NewsletterColumn]; }
			set { this[_parent.NewsletterColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'Newsletter'column is null.</summary>
		public bool IsNewsletterNull() { return IsNull(_parent.NewsletterColumn); }
		/// <summary>Sets the value of the 'Newsletter' column to null.</summary>
		public void SetNewsletterNull() { this[_parent.NewsletterColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'UserGroupID'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."UserGroupID".</summary>
		public System.Int16 UserGroupID
		{
			// UserGroupID is Int16. The unboxing cast throws InvalidCastException if the column
			// ever holds an Int32, so the column's DataType must stay Int16.
			get { return IsUserGroupIDNull() ? (System.Int16)TypeDefaultValue.GetDefaultValue(typeof(System.Int16)) : (System.Int16)this[_parent.UserGroupIDColumn]; }
			// A short value is stored as-is. An int from a caller must be narrowed explicitly
			// before assignment, and values outside the Int16 range will not fit.
			set { this[_parent.UserGroupIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'UserGroupID'column is null.</summary>
		public bool IsUserGroupIDNull() { return IsNull(_parent.UserGroupIDColumn); }
		/// <summary>Sets the value of the 'UserGroupID' column to null.</summary>
		public void SetUserGroupIDNull() { this[_parent.UserGroupIDColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'UserType'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."UserType".</summary>
		public System.Int32 UserType
		{
			// UserType is an Int32 whose values are not interpreted here. A null cell returns the
			// TypeDefaultValue Int32.
			get { return IsUserTypeNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.UserTypeColumn]; }
			set { this[_parent.UserTypeColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'UserType'column is null.</summary>
		public bool IsUserTypeNull() { return IsNull(_parent.UserTypeColumn); }
		/// <summary>Sets the value of the 'UserType' column to null.</summary>
		public void SetUserTypeNull() { this[_parent.UserTypeColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'DbUserID'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."DbUserID".</summary>
		public System.Int32 DbUserID
		{
			// DbUserID is an Int32 separate from both ID and the string UserID. All three are read
			// independently and may each be null.
			get { return IsDbUserIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.DbUserIDColumn]; }
			set { this[_parent.DbUserIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'DbUserID'column is null.</summary>
		public bool IsDbUserIDNull() { return IsNull(_parent.DbUserIDColumn); }
		/// <summary>Sets the value of the 'DbUserID' column to null.</summary>
		public void SetDbUserIDNull() { this[_parent.DbUserIDColumn] = System.Convert.DBNull; }
		/// <summary> Gets / sets the value of the database column 'Archived'.<br/><br/>
		/// Mapped on view field: "VwExportUsers"."Archived".</summary>
		public System.Boolean Archived
		{
			// A null Archived flag returns the Boolean default from TypeDefaultValue. An unknown
			// state and a real stored value equal to that default look the same unless
			// IsArchivedNull is checked.
			get { return IsArchivedNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.ArchivedColumn]; }
			// Assigning a bool always stores a value. Only SetArchivedNull puts DBNull back into
			// the cell.
			set { this[_parent.ArchivedColumn] = value; }
		}
		
		/// <summary>Returns true if the value of the 'Archived'column is null.</summary>
		public bool IsArchivedNull() { return IsNull(_parent.ArchivedColumn); }
		/// <summary>Sets the value of the 'Archived' column to null.</summary>
		public void SetArchivedNull() { this[_parent.ArchivedColumn] = System.Convert.DBNull; }
		#endregion
	}
}
