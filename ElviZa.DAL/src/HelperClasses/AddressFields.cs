namespace ElviZa.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Field Creation Class for entity AddressEntity and all it's subtypes.</summary>
	public class AddressFields
	{
		/// <summary>Creates a new AddressEntity.ID field instance.</summary>
		public static EntityField2 ID
		{ 
			// Each get creates a new EntityField2 instance, so filters and sort clauses built from
			// one read never share state with another; cache the result yourself only if that
			// sharing is acceptable.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.ID); }
		}
		
		/// <summary>Creates a new AddressEntity.EnvironmentID field instance.</summary>
		public static EntityField2 EnvironmentID
		{ 
			// The cast to IFieldInfoProvider is needed because CreateField2 is reached through
			// that interface on the singleton returned by
			// ModelInfoProviderSingleton.GetInstance().
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.EnvironmentID); }
		}
		
		/// <summary>Creates a new AddressEntity.EBayUserDBID field instance.</summary>
		public static EntityField2 EBayUserDBID
		{ 
			// Fields are looked up by their AddressFieldIndex value, so this accessor and the
			// index enum must name the same column; renaming one without the other breaks the
			// lookup.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.EBayUserDBID); }
		}
		
		/// <summary>Creates a new AddressEntity.SiteID field instance.</summary>
		public static EntityField2 SiteID
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.SiteID); }
		}
		
		/// <summary>Creates a new AddressEntity.Name field instance.</summary>
		public static EntityField2 Name
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.Name); }
		}
		
		/// <summary>Creates a new AddressEntity.Company field instance.</summary>
		public static EntityField2 Company
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.Company); }
		}
		
		/// <summary>Creates a new AddressEntity.Phone field instance.</summary>
		public static EntityField2 Phone
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.Phone); }
		}
		
		/// <summary>Creates a new AddressEntity.Street1 field instance.</summary>
		public static EntityField2 Street1
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.Street1); }
		}
		
		/// <summary>Creates a new AddressEntity.Street2 field instance.</summary>
		public static EntityField2 Street2
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.Street2); }
		}
		
		/// <summary>Creates a new AddressEntity.CityName field instance.</summary>
		public static EntityField2 CityName
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.CityName); }
		}
		
		/// <summary>Creates a new AddressEntity.StateOrProvince field instance.</summary>
		public static EntityField2 StateOrProvince
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.StateOrProvince); }
		}
		
		/// <summary>Creates a new AddressEntity.CountryBasevalue field instance.</summary>
		public static EntityField2 CountryBasevalue
		{ 
			// CountryBasevalue and CountryName are separate fields; a query on one does not filter
			// by the other.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.CountryBasevalue); }
		}
		
		/// <summary>Creates a new AddressEntity.CountryName field instance.</summary>
		public static EntityField2 CountryName
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.CountryName); }
		}
		
		/// <summary>Creates a new AddressEntity.PostalCode field instance.</summary>
		public static EntityField2 PostalCode
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.PostalCode); }
		}
		
		/// <summary>Creates a new AddressEntity.AddressID field instance.</summary>
		public static EntityField2 AddressID
		{ 
			// AddressID is a separate field from ID; each is created from its own index, so a
			// filter on one does not match the other.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.AddressID); }
		}
		
		/// <summary>Creates a new AddressEntity.ExternalAddressID field instance.</summary>
		public static EntityField2 ExternalAddressID
		{ 
			// ExternalAddressID is created from its own index and is distinct from both ID and
			// AddressID.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.ExternalAddressID); }
		}
		
		/// <summary>Creates a new AddressEntity.AddressOwnerBasevalue field instance.</summary>
		public static EntityField2 AddressOwnerBasevalue
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.AddressOwnerBasevalue); }
		}
		
		/// <summary>Creates a new AddressEntity.AddressStatusBasevalue field instance.</summary>
		public static EntityField2 AddressStatusBasevalue
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.AddressStatusBasevalue); }
		}
		
		/// <summary>Creates a new AddressEntity.IntlStreet field instance.</summary>
		public static EntityField2 IntlStreet
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.IntlStreet); }
		}
		
		/// <summary>Creates a new AddressEntity.Ts field instance.</summary>
		public static EntityField2 Ts
		{ 
			// Ts is exposed like any other field; the getter does no special handling for it.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.Ts); }
		}
		
		/// <summary>Creates a new AddressEntity.Salutation field instance.</summary>
		public static EntityField2 Salutation
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.Salutation); }
		}
		
		/// <summary>Creates a new AddressEntity.Mobilephone field instance.</summary>
		public static EntityField2 Mobilephone
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.Mobilephone); }
		}
		
		/// <summary>Creates a new AddressEntity.Fax field instance.</summary>
		public static EntityField2 Fax
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.Fax); }
		}
		
		/// <summary>Creates a new AddressEntity.Firstname field instance.</summary>
		public static EntityField2 Firstname
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.Firstname); }
		}
		
		/// <summary>Creates a new AddressEntity.IntlName field instance.</summary>
		public static EntityField2 IntlName
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.IntlName); }
		}

		/// <summary>Creates a new AddressEntity.IntlStateAndCity field instance.</summary>
		public static EntityField2 IntlStateAndCity
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.IntlStateAndCity); }
		}

		/// <summary>Creates a new AddressEntity.IsValid field instance.</summary>
		public static EntityField2 IsValid
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.IsValid); }
		}

		/// <summary>Creates a new AddressEntity.EncryptionType field instance.</summary>
		public static EntityField2 EncryptionType
		{ 
			// EncryptionType is a separate field from the address columns; these accessors only
			// create field objects and do no encryption or decryption.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.EncryptionType); }
		}
		
		/// <summary>Creates a new AddressEntity.IsColdArchived field instance.</summary>
		public static EntityField2 IsColdArchived
		{ 
			// IsColdArchived is just another field accessor; no filter on it is added
			// automatically, so queries that should skip archived rows must include it themselves.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.IsColdArchived); }
		}
		/// <summary>Creates a new AddressEntity.Addresstype field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Addresstype
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.Addresstype); }
		}

		/// <summary>Creates a new AddressEntity.Structure field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Structure
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.Structure); }
		}

		/// <summary>Creates a new AddressEntity.Email field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.Email); }
		}

		/// <summary>Creates a new AddressEntity.Name2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name2
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.Name2); }
		}

		/// <summary>Creates a new AddressEntity.IncludeCountryName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IncludeCountryName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AddressFieldIndex.IncludeCountryName); }
		}

	}
}
