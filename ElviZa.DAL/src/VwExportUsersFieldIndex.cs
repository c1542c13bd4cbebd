namespace ElviZa.DAL
{

	/// <summary>Enumeration to define the DatabaseGeneric Schema Field Indexes of the hierarchy starting with VwExportUsersEntity</summary>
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
		Archived,
		/// <summary>
		/// AmountOfFields is the field count, not a column: members number from zero, so it equals
		/// 58 here (ID is 0, Archived is 57). It must stay last, and fields must be added, removed
		/// or reordered only together with the view mapping, since the data layer reads and writes
		/// columns by these positions. Inserting a member shifts every later index, so Field1 to
		/// Field6 and the address blocks would read the wrong columns. A sized field array would
		/// also come out one short or one long.
		/// </summary>
		AmountOfFields
	}
}
