using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>FieldIndex enum for the VwExportUsers entity. .<br/><br/></summary>
	public enum VwExportUsersFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>UserID. </summary>
		UserID,
		///<summary>EnvironmentID. </summary>
		EnvironmentID,
		///<summary>Email. </summary>
		Email,
		///<summary>SiteID. </summary>
		SiteID,
		///<summary>RegistrationAddressSalutation. </summary>
		RegistrationAddressSalutation,
		///<summary>RegistrationAddressFirstname. </summary>
		RegistrationAddressFirstname,
		///<summary>RegistrationAddressName. </summary>
		RegistrationAddressName,
		///<summary>RegistrationAddressCompany. </summary>
		RegistrationAddressCompany,
		///<summary>RegistrationAddressStreet1. </summary>
		RegistrationAddressStreet1,
		///<summary>RegistrationAddressStreet2. </summary>
		RegistrationAddressStreet2,
		///<summary>RegistrationAddressCityName. </summary>
		RegistrationAddressCityName,
		///<summary>RegistrationAddressStateOrProvince. </summary>
		RegistrationAddressStateOrProvince,
		///<summary>RegistrationAddressCountry. </summary>
		RegistrationAddressCountry,
		///<summary>RegistrationAddressCountryName. </summary>
		RegistrationAddressCountryName,
		///<summary>RegistrationAddressPostalCode. </summary>
		RegistrationAddressPostalCode,
		///<summary>Phone. </summary>
		Phone,
		///<summary>ShippingAddressSalutation. </summary>
		ShippingAddressSalutation,
		///<summary>ShippingAddressFirstname. </summary>
		ShippingAddressFirstname,
		///<summary>ShippingAddressName. </summary>
		ShippingAddressName,
		///<summary>ShippingAddressCompany. </summary>
		ShippingAddressCompany,
		///<summary>ShippingAddressStreet1. </summary>
		ShippingAddressStreet1,
		///<summary>ShippingAddressStreet2. </summary>
		ShippingAddressStreet2,
		///<summary>ShippingAddressCityName. </summary>
		ShippingAddressCityName,
		///<summary>ShippingAddressStateOrProvince. </summary>
		ShippingAddressStateOrProvince,
		///<summary>ShippingAddressCountry. </summary>
		ShippingAddressCountry,
		///<summary>ShippingAddressCountryName. </summary>
		ShippingAddressCountryName,
		///<summary>ShippingAddressPostalCode. </summary>
		ShippingAddressPostalCode,
		///<summary>Notes. </summary>
		Notes,
		///<summary>BankAccountNr. </summary>
		BankAccountNr,
		///<summary>BankCode. </summary>
		BankCode,
		///<summary>Bankname. </summary>
		Bankname,
		///<summary>BankAccountOwner. </summary>
		BankAccountOwner,
		///<summary>PaymentMorality. </summary>
		PaymentMorality,
		///<summary>Birthday. </summary>
		Birthday,
		///<summary>Website. </summary>
		Website,
		///<summary>CustomerNr. </summary>
		CustomerNr,
		///<summary>RegistrationAddressMobilephone. </summary>
		RegistrationAddressMobilephone,
		///<summary>RegistrationAddressFax. </summary>
		RegistrationAddressFax,
		///<summary>ShippingAddressPhone. </summary>
		ShippingAddressPhone,
		///<summary>ShippingAddressMobilephone. </summary>
		ShippingAddressMobilephone,
		///<summary>ShippingAddressFax. </summary>
		ShippingAddressFax,
		///<summary>LastUpdate. </summary>
		LastUpdate,
		///<summary>LastModified. </summary>
		LastModified,
		///<summary>LastPurchaseDate. </summary>
		LastPurchaseDate,
		///<summary>VatID. </summary>
		VatID,
		///<summary>Field1. </summary>
		Field1,
		///<summary>Field2. </summary>
		Field2,
		///<summary>Field3. </summary>
		Field3,
		///<summary>Field4. </summary>
		Field4,
		///<summary>Field5. </summary>
		Field5,
		///<summary>Field6. </summary>
		Field6,
		///<summary>TotalNumberOfOrders. </summary>
		TotalNumberOfOrders,
		///<summary>Newsletter. </summary>
		Newsletter,
		///<summary>UserGroupID. </summary>
		UserGroupID,
		///<summary>UserType. </summary>
		UserType,
		///<summary>DbUserID. </summary>
		DbUserID,
		///<summary>Archived. </summary>
		Archived
	}

	/// <summary>Field Creation Class for entity VwExportUsersEntity</summary>
	public class VwExportUsersFields
	{
		/// <summary>Creates a new VwExportUsersEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read of this property calls CreateField2 again rather than returning a cached
			// object, so two reads give two separate field objects. Keep one in a local variable
			// when the same field appears several times in one filter or sort.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.ID); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.UserID field instance</summary>
		public static EntityField2 UserID
		{
			// The only thing that tells these properties apart is the VwExportUsersFieldIndex
			// member passed in. A property paired with the wrong member compiles and silently
			// returns another column, so check the name on both sides after any edit.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.UserID); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.EnvironmentID field instance</summary>
		public static EntityField2 EnvironmentID
		{
			// The enum members carry no explicit values, so each one's number is its position: ID
			// is 0, UserID is 1, EnvironmentID is 2. Inserting or removing a member shifts every
			// later number.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.EnvironmentID); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.Email field instance</summary>
		public static EntityField2 Email
		{
			// Email sits at position 3. Any code that stores or compares field indexes as integers
			// depends on this position staying put.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.Email); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.SiteID field instance</summary>
		public static EntityField2 SiteID
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.SiteID); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.RegistrationAddressSalutation field instance</summary>
		public static EntityField2 RegistrationAddressSalutation
		{
			// The registration address fields run as one block from position 5 to 15. The fields
			// added later for mobile phone and fax are not in that block. They sit after
			// CustomerNr.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.RegistrationAddressSalutation); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.RegistrationAddressFirstname field instance</summary>
		public static EntityField2 RegistrationAddressFirstname
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.RegistrationAddressFirstname); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.RegistrationAddressName field instance</summary>
		public static EntityField2 RegistrationAddressName
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.RegistrationAddressName); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.RegistrationAddressCompany field instance</summary>
		public static EntityField2 RegistrationAddressCompany
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.RegistrationAddressCompany); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.RegistrationAddressStreet1 field instance</summary>
		public static EntityField2 RegistrationAddressStreet1
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.RegistrationAddressStreet1); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.RegistrationAddressStreet2 field instance</summary>
		public static EntityField2 RegistrationAddressStreet2
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.RegistrationAddressStreet2); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.RegistrationAddressCityName field instance</summary>
		public static EntityField2 RegistrationAddressCityName
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.RegistrationAddressCityName); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.RegistrationAddressStateOrProvince field instance</summary>
		public static EntityField2 RegistrationAddressStateOrProvince
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.RegistrationAddressStateOrProvince); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.RegistrationAddressCountry field instance</summary>
		public static EntityField2 RegistrationAddressCountry
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.RegistrationAddressCountry); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.RegistrationAddressCountryName field instance</summary>
		public static EntityField2 RegistrationAddressCountryName
		{
			// RegistrationAddressCountry and RegistrationAddressCountryName are two separate
			// fields with separate indexes. Filtering on one does not match values held only in
			// the other.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.RegistrationAddressCountryName); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.RegistrationAddressPostalCode field instance</summary>
		public static EntityField2 RegistrationAddressPostalCode
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.RegistrationAddressPostalCode); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.Phone field instance</summary>
		public static EntityField2 Phone
		{
			// Phone is not prefixed like the address fields, yet it is read just like them. Its
			// shipping counterpart is ShippingAddressPhone, which sits much further down.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.Phone); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.ShippingAddressSalutation field instance</summary>
		public static EntityField2 ShippingAddressSalutation
		{
			// The shipping address fields mirror the registration block member for member, from
			// Salutation through PostalCode, at positions 17 to 27. Keep both blocks aligned if a
			// part is added to one address.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.ShippingAddressSalutation); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.ShippingAddressFirstname field instance</summary>
		public static EntityField2 ShippingAddressFirstname
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.ShippingAddressFirstname); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.ShippingAddressName field instance</summary>
		public static EntityField2 ShippingAddressName
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.ShippingAddressName); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.ShippingAddressCompany field instance</summary>
		public static EntityField2 ShippingAddressCompany
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.ShippingAddressCompany); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.ShippingAddressStreet1 field instance</summary>
		public static EntityField2 ShippingAddressStreet1
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.ShippingAddressStreet1); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.ShippingAddressStreet2 field instance</summary>
		public static EntityField2 ShippingAddressStreet2
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.ShippingAddressStreet2); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.ShippingAddressCityName field instance</summary>
		public static EntityField2 ShippingAddressCityName
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.ShippingAddressCityName); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.ShippingAddressStateOrProvince field instance</summary>
		public static EntityField2 ShippingAddressStateOrProvince
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.ShippingAddressStateOrProvince); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.ShippingAddressCountry field instance</summary>
		public static EntityField2 ShippingAddressCountry
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.ShippingAddressCountry); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.ShippingAddressCountryName field instance</summary>
		public static EntityField2 ShippingAddressCountryName
		{
			// ShippingAddressCountryName is separate from ShippingAddressCountry, just as on the
			// registration side.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.ShippingAddressCountryName); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.ShippingAddressPostalCode field instance</summary>
		public static EntityField2 ShippingAddressPostalCode
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.ShippingAddressPostalCode); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.Notes field instance</summary>
		public static EntityField2 Notes
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.Notes); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.BankAccountNr field instance</summary>
		public static EntityField2 BankAccountNr
		{
			// The bank fields BankAccountNr, BankCode, Bankname and BankAccountOwner are created
			// exactly like every other field. Nothing in this class restricts who may select them
			// in a query.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.BankAccountNr); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.BankCode field instance</summary>
		public static EntityField2 BankCode
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.BankCode); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.Bankname field instance</summary>
		public static EntityField2 Bankname
		{
			// Bankname keeps its lowercase n here and in the enum. Renaming only one side breaks
			// the build, while renaming both changes the public member name for every caller.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.Bankname); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.BankAccountOwner field instance</summary>
		public static EntityField2 BankAccountOwner
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.BankAccountOwner); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.PaymentMorality field instance</summary>
		public static EntityField2 PaymentMorality
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.PaymentMorality); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.Birthday field instance</summary>
		public static EntityField2 Birthday
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.Birthday); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.Website field instance</summary>
		public static EntityField2 Website
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.Website); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.CustomerNr field instance</summary>
		public static EntityField2 CustomerNr
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.CustomerNr); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.RegistrationAddressMobilephone field instance</summary>
		public static EntityField2 RegistrationAddressMobilephone
		{
			// RegistrationAddressMobilephone and RegistrationAddressFax come after CustomerNr, not
			// inside the registration block. Code that assumes the registration fields are
			// contiguous would miss them.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.RegistrationAddressMobilephone); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.RegistrationAddressFax field instance</summary>
		public static EntityField2 RegistrationAddressFax
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.RegistrationAddressFax); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.ShippingAddressPhone field instance</summary>
		public static EntityField2 ShippingAddressPhone
		{
			// ShippingAddressPhone, ShippingAddressMobilephone and ShippingAddressFax likewise sit
			// outside the main shipping block.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.ShippingAddressPhone); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.ShippingAddressMobilephone field instance</summary>
		public static EntityField2 ShippingAddressMobilephone
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.ShippingAddressMobilephone); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.ShippingAddressFax field instance</summary>
		public static EntityField2 ShippingAddressFax
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.ShippingAddressFax); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.LastUpdate field instance</summary>
		public static EntityField2 LastUpdate
		{
			// LastUpdate and LastModified are distinct fields at adjacent positions. Sorting by
			// one does not imply an order for the other.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.LastUpdate); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.LastModified field instance</summary>
		public static EntityField2 LastModified
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.LastModified); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.LastPurchaseDate field instance</summary>
		public static EntityField2 LastPurchaseDate
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.LastPurchaseDate); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.VatID field instance</summary>
		public static EntityField2 VatID
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.VatID); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.Field1 field instance</summary>
		public static EntityField2 Field1
		{
			// Field1 to Field6 are generic slots whose meaning is not defined here. They are
			// handled identically, and only the enum member tells them apart.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.Field1); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.Field2 field instance</summary>
		public static EntityField2 Field2
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.Field2); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.Field3 field instance</summary>
		public static EntityField2 Field3
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.Field3); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.Field4 field instance</summary>
		public static EntityField2 Field4
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.Field4); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.Field5 field instance</summary>
		public static EntityField2 Field5
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.Field5); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.Field6 field instance</summary>
		public static EntityField2 Field6
		{
			// Field6 is the last of the six generic slots. Adding a seventh needs a new enum
			// member and a new property that passes that member.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.Field6); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.TotalNumberOfOrders field instance</summary>
		public static EntityField2 TotalNumberOfOrders
		{
			// TotalNumberOfOrders is exposed like any plain column. This class does no counting
			// itself.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.TotalNumberOfOrders); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.Newsletter field instance</summary>
		public static EntityField2 Newsletter
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.Newsletter); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.UserGroupID field instance</summary>
		public static EntityField2 UserGroupID
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.UserGroupID); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.UserType field instance</summary>
		public static EntityField2 UserType
		{
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.UserType); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.DbUserID field instance</summary>
		public static EntityField2 DbUserID
		{
			// DbUserID is a separate field from UserID and ID. Each has its own enum member, so a
			// filter on one never matches the others.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.DbUserID); }
		}
		
		/// <summary>Creates a new VwExportUsersEntity.Archived field instance</summary>
		public static EntityField2 Archived
		{
			// Archived is the last enum member. Appending new fields after it leaves the positions
			// of all existing members unchanged, while inserting them earlier does not.
			get	{ return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportUsersFieldIndex.Archived); }
		}
	}
}
