/*
 * Describes, for five entities, how each entity field maps to a column of the Firebird database,
 * so the runtime can build the SQL and convert values for that table. Each private method first
 * registers the entity with AddElementMapping, giving its catalog, schema, table name and field
 * count, and then registers every field with AddElementFieldMapping in index order. The field
 * entries record nullability, column type, size values, an optional sequence name, an optional
 * type converter and the .NET type of the column value. The methods share no state beyond the
 * mapping store inherited from PersistenceInfoProviderBase, and none of them depends on another
 * having run first.
 */
using System;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.Firebird;

#pragma warning disable 1591

namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>
	/// PersistenceInfoProviderCore. Implements the class which creates the image of the modelled physical model of the database from which the PersistenceInfo objects are build for use in the runtime framework.
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		#region Class Member Methods

		/// <summary>Initializes the element mappings for the entity with the .NET type: AuctionStudio.DAL.HelperClasses.ApPaymentsEntity.</summary>
		private void InitApPaymentsEntityMappings()
		{
			// The count of 40 must cover every field index used below, here 0 through 39; a field
			// added with an index at or above this count would have no slot to occupy.
			this.AddElementMapping("ApPaymentsEntity", @"AUCTIONSTUDIO", @"Default", "apPayments", 40, 0);
			// PaymentId is the only non-nullable column in this table and the only one that names
			// a sequence, so on insert its value is taken from that generator rather than supplied
			// by the caller; every other field passes an empty sequence name.
			this.AddElementFieldMapping("ApPaymentsEntity", "PaymentId", "PaymentId", false, "Integer", 0, 0, 0, false, "G_APPAYMENTSPAYMENTIDGEN7", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ApPaymentsEntity", "Type", "Type", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			// For VarChar columns the first size value is the column's maximum length in
			// characters (255 here), while the two following size values stay 0 because they apply
			// only to numeric types.
			this.AddElementFieldMapping("ApPaymentsEntity", "Name1", "Name1", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("ApPaymentsEntity", "Name2", "Name2", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 3);
			// TimeStamp columns are mapped to System.DateTime with a length of 8, the storage size
			// of the type, and no precision or scale.
			this.AddElementFieldMapping("ApPaymentsEntity", "Date", "Date", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 4);
			// For Decimal columns the length slot is 0, and the values 18 and 4 occupy the two
			// numeric size slots; Amount, RemainingAmount, PaymentFees and RefundedAmount all use
			// this same shape, so a change to one column's definition should be reflected only in
			// its own entry.
			this.AddElementFieldMapping("ApPaymentsEntity", "Amount", "Amount", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 5);
			this.AddElementFieldMapping("ApPaymentsEntity", "Reason", "Reason", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("ApPaymentsEntity", "Reason2", "Reason2", true, "VarChar", 700, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("ApPaymentsEntity", "ExternalPaymentID", "ExternalPaymentID", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 8);
			this.AddElementFieldMapping("ApPaymentsEntity", "CurrencyString", "CurrencyString", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 9);
			// Text columns carry a length of 2147483647, which is Int32.MaxValue, so no practical
			// length limit is recorded for them.
			this.AddElementFieldMapping("ApPaymentsEntity", "Comment", "Comment", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 10);
			this.AddElementFieldMapping("ApPaymentsEntity", "DateImported", "DateImported", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 11);
			this.AddElementFieldMapping("ApPaymentsEntity", "State", "State", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 12);
			this.AddElementFieldMapping("ApPaymentsEntity", "RemainingAmount", "RemainingAmount", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 13);
			// Char(1) flag columns attach a BooleanStringConverter instance, while the .NET type
			// given is String, the type of the stored value; the converter handles translation
			// between that stored string and the value the entity exposes.
			this.AddElementFieldMapping("ApPaymentsEntity", "Completed", "Completed", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 14);
			this.AddElementFieldMapping("ApPaymentsEntity", "Deleted", "Deleted", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 15);
			this.AddElementFieldMapping("ApPaymentsEntity", "AppError", "AppError", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 16);
			this.AddElementFieldMapping("ApPaymentsEntity", "PaymentType", "PaymentType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 17);
			this.AddElementFieldMapping("ApPaymentsEntity", "PayPalStatus", "PayPalStatus", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 18);
			this.AddElementFieldMapping("ApPaymentsEntity", "PayerPayPalEmail", "PayerPayPalEmail", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 19);
			this.AddElementFieldMapping("ApPaymentsEntity", "ExternalTransactionID", "ExternalTransactionID", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 20);
			this.AddElementFieldMapping("ApPaymentsEntity", "Notes", "Notes", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 21);
			this.AddElementFieldMapping("ApPaymentsEntity", "EbayUser", "EbayUser", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 22);
			this.AddElementFieldMapping("ApPaymentsEntity", "PayPalAddress", "PayPalAddress", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 23);
			this.AddElementFieldMapping("ApPaymentsEntity", "BankCode", "BankCode", true, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), 24);
			this.AddElementFieldMapping("ApPaymentsEntity", "BankAccountNr", "BankAccountNr", true, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), 25);
			this.AddElementFieldMapping("ApPaymentsEntity", "BankAccountOwner", "BankAccountOwner", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 26);
			this.AddElementFieldMapping("ApPaymentsEntity", "Bankname", "Bankname", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 27);
			this.AddElementFieldMapping("ApPaymentsEntity", "PaymentFees", "PaymentFees", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 28);
			this.AddElementFieldMapping("ApPaymentsEntity", "BuyerMessage", "BuyerMessage", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 29);
			this.AddElementFieldMapping("ApPaymentsEntity", "DBUserID", "DBUserID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 30);
			// MustPostProcess is registered exactly like Completed and Deleted, so it follows the
			// same conversion path through BooleanStringConverter.
			this.AddElementFieldMapping("ApPaymentsEntity", "MustPostProcess", "MustPostProcess", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 31);
			// SmallInt maps to System.Int16, so values written to Source must fit in a 16-bit
			// signed range (-32768 to 32767).
			this.AddElementFieldMapping("ApPaymentsEntity", "Source", "Source", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 32);
			this.AddElementFieldMapping("ApPaymentsEntity", "IBAN", "IBAN", true, "VarChar", 38, 0, 0, false, "", null, typeof(System.String), 33);
			this.AddElementFieldMapping("ApPaymentsEntity", "BIC", "BIC", true, "VarChar", 15, 0, 0, false, "", null, typeof(System.String), 34);
			this.AddElementFieldMapping("ApPaymentsEntity", "Approved", "Approved", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 35);
			this.AddElementFieldMapping("ApPaymentsEntity", "ConnectorID", "ConnectorID", true, "VarChar", 36, 0, 0, false, "", null, typeof(System.String), 36);
			this.AddElementFieldMapping("ApPaymentsEntity", "RefundedAmount", "RefundedAmount", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 37);
			this.AddElementFieldMapping("ApPaymentsEntity", "IsRefund", "IsRefund", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 38);
			// This is the last field, index 39, which matches the field count of 40 given when the
			// element was registered.
			this.AddElementFieldMapping("ApPaymentsEntity", "RefundedPaymentDBID", "RefundedPaymentDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 39);
		}
		
		/// <summary>Initializes the element mappings for the entity with the .NET type: AuctionStudio.DAL.HelperClasses.AppsettingsEntity.</summary>
		private void InitAppsettingsEntityMappings()
		{
			// Seven fields are registered for this table, with indexes 0 through 6.
			this.AddElementMapping("AppsettingsEntity", @"AUCTIONSTUDIO", @"Default", "appsettings", 7, 0);
			// ID draws its value from its own sequence on insert, in the same way as the key
			// columns of the other entities in this file.
			this.AddElementFieldMapping("AppsettingsEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_APPSETTINGSIDGEN8", null, typeof(System.Int32), 0);
			// EnvironmentID is non-nullable with no sequence, so a value must be supplied for it
			// on insert.
			this.AddElementFieldMapping("AppsettingsEntity", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("AppsettingsEntity", "DbUserID", "DbUserID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("AppsettingsEntity", "SiteID", "SiteID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			// DataKey is also non-nullable, so together with ID and EnvironmentID it is one of
			// three columns in this table that cannot be left empty.
			this.AddElementFieldMapping("AppsettingsEntity", "DataKey", "DataKey", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("AppsettingsEntity", "DataValue", "DataValue", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 5);
			// The entity field name Ts differs in case from the column name ts; the third argument
			// is the name used for the column, so the two can diverge. The Char(38) value is
			// passed through GuidStringConverter, with String as the stored type.
			this.AddElementFieldMapping("AppsettingsEntity", "Ts", "ts", true, "Char", 38, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.GuidStringConverter(), typeof(System.String), 6);
		}
		
		/// <summary>Initializes the element mappings for the entity with the .NET type: AuctionStudio.DAL.HelperClasses.AppUsersEntity.</summary>
		private void InitAppUsersEntityMappings()
		{
			// The AppUsers table has 17 fields, indexes 0 through 16.
			this.AddElementMapping("AppUsersEntity", @"AUCTIONSTUDIO", @"Default", "AppUsers", 17, 0);
			// ID is drawn from the generator G_APPUSERSIDGEN on insert.
			this.AddElementFieldMapping("AppUsersEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_APPUSERSIDGEN", null, typeof(System.Int32), 0);
			// Apart from ID, every column in this table is nullable, so a row may be inserted with
			// only the key set.
			this.AddElementFieldMapping("AppUsersEntity", "Username", "Username", true, "VarChar", 60, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("AppUsersEntity", "Password", "Password", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 2);
			// IsAdmin is one of seven Char(1) flag columns here (IsAdmin, IsActive, AutoLoggedIn,
			// SuperAdmin, UseMultifactorAuthentication, ShouldChangePassword and none other), each
			// converted by its own BooleanStringConverter instance.
			this.AddElementFieldMapping("AppUsersEntity", "IsAdmin", "IsAdmin", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 3);
			this.AddElementFieldMapping("AppUsersEntity", "Data", "Data", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("AppUsersEntity", "LastLogin", "LastLogin", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 5);
			this.AddElementFieldMapping("AppUsersEntity", "Email", "Email", true, "VarChar", 60, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("AppUsersEntity", "Fullname", "Fullname", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("AppUsersEntity", "LastModified", "LastModified", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 8);
			this.AddElementFieldMapping("AppUsersEntity", "IsActive", "IsActive", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 9);
			this.AddElementFieldMapping("AppUsersEntity", "LoginMessage", "LoginMessage", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 10);
			// FailedLoginCount is a SmallInt mapped to System.Int16, which limits the stored count
			// to 32767.
			this.AddElementFieldMapping("AppUsersEntity", "FailedLoginCount", "FailedLoginCount", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 11);
			this.AddElementFieldMapping("AppUsersEntity", "Comment", "Comment", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping("AppUsersEntity", "AutoLoggedIn", "AutoLoggedIn", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 13);
			this.AddElementFieldMapping("AppUsersEntity", "SuperAdmin", "SuperAdmin", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 14);
			this.AddElementFieldMapping("AppUsersEntity", "UseMultifactorAuthentication", "UseMultifactorAuthentication", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 15);
			// Index 16 is the last of the 17 slots reserved by the element registration above.
			this.AddElementFieldMapping("AppUsersEntity", "ShouldChangePassword", "ShouldChangePassword", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 16);
		}
		
		/// <summary>Initializes the element mappings for the entity with the .NET type: AuctionStudio.DAL.HelperClasses.ApUploadedImageEntity.</summary>
		private void InitApUploadedImageEntityMappings()
		{
			// Ten fields are registered for this table, with indexes 0 through 9.
			this.AddElementMapping("ApUploadedImageEntity", @"AUCTIONSTUDIO", @"Default", "apUploadedImage", 10, 0);
			// Id takes its value from its own sequence on insert, and it is the only non-nullable
			// column of this entity.
			this.AddElementFieldMapping("ApUploadedImageEntity", "Id", "Id", false, "Integer", 0, 0, 0, false, "G_APUPLOADEDIMAGEIDGEN9", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ApUploadedImageEntity", "RelPath", "RelPath", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("ApUploadedImageEntity", "Url", "Url", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("ApUploadedImageEntity", "Uploaded", "Uploaded", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 3);
			this.AddElementFieldMapping("ApUploadedImageEntity", "LastCheck", "LastCheck", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 4);
			this.AddElementFieldMapping("ApUploadedImageEntity", "LastUse", "LastUse", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 5);
			this.AddElementFieldMapping("ApUploadedImageEntity", "Hash", "Hash", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 6);
			// Unlike the Char(1) Deleted flag on the payments entity, this Deleted column is a
			// TimeStamp mapped to DateTime with no converter, so the two entities represent
			// deletion with different column types.
			this.AddElementFieldMapping("ApUploadedImageEntity", "Deleted", "Deleted", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 7);
			this.AddElementFieldMapping("ApUploadedImageEntity", "ApImageId", "ApImageId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 8);
			// Dirty is the only converted field of this entity and uses the same
			// BooleanStringConverter mapping as the other Char(1) flags in this file.
			this.AddElementFieldMapping("ApUploadedImageEntity", "Dirty", "Dirty", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 9);
		}
		
		/// <summary>Initializes the element mappings for the entity with the .NET type: AuctionStudio.DAL.HelperClasses.CategoriesEntity.</summary>
		private void InitCategoriesEntityMappings()
		{
			// Twenty-six fields are registered for this table, with indexes 0 through 25.
			this.AddElementMapping("CategoriesEntity", @"AUCTIONSTUDIO", @"Default", "categories", 26, 0);
			// ID takes its value from its sequence on insert.
			this.AddElementFieldMapping("CategoriesEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_CATEGORIESIDGEN12", null, typeof(System.Int32), 0);
			// EnvironmentID, SiteID and CategoryID, together with ID, are the four non-nullable
			// columns of this entity; the three without a sequence must be set by the caller
			// before insert.
			this.AddElementFieldMapping("CategoriesEntity", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("CategoriesEntity", "SiteID", "SiteID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			// CategoryID is stored as a VarChar of at most 32 characters, the same length used for
			// CategoryParentID below.
			this.AddElementFieldMapping("CategoriesEntity", "CategoryID", "CategoryID", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 3);
			// Most of the yes/no-style columns in this table are plain Integer columns mapped to
			// Int32 with no converter, so their values reach the entity unchanged; only
			// CsAvailable uses the Char(1) converter pattern.
			this.AddElementFieldMapping("CategoriesEntity", "AutoPayEnabled", "AutoPayEnabled", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			this.AddElementFieldMapping("CategoriesEntity", "CatalogEnabled", "CatalogEnabled", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("CategoriesEntity", "CategoryLevel", "CategoryLevel", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			this.AddElementFieldMapping("CategoriesEntity", "CategoryName", "CategoryName", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("CategoriesEntity", "CategoryParentID", "CategoryParentID", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 8);
			this.AddElementFieldMapping("CategoriesEntity", "Expired", "Expired", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 9);
			this.AddElementFieldMapping("CategoriesEntity", "LeafCategory", "LeafCategory", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 10);
			this.AddElementFieldMapping("CategoriesEntity", "Virtual", "Virtual", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 11);
			// CSTList is a Text column with an Int32.MaxValue length, so no practical length limit
			// is recorded for it.
			this.AddElementFieldMapping("CategoriesEntity", "CSTList", "CSTList", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping("CategoriesEntity", "B2BVatEnabled", "B2BVatEnabled", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 13);
			// CategoryParentName allows only 64 characters, fewer than the 255 allowed for
			// CategoryName.
			this.AddElementFieldMapping("CategoriesEntity", "CategoryParentName", "CategoryParentName", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 14);
			this.AddElementFieldMapping("CategoriesEntity", "ProductFinderID", "ProductFinderID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 15);
			this.AddElementFieldMapping("CategoriesEntity", "ProductFinderIDs", "ProductFinderIDs", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 16);
			this.AddElementFieldMapping("CategoriesEntity", "ProductSearchPageAvailable", "ProductSearchPageAvailable", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 17);
			this.AddElementFieldMapping("CategoriesEntity", "ProductFinderAvailable", "ProductFinderAvailable", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 18);
			this.AddElementFieldMapping("CategoriesEntity", "IntlAutosFixedCat", "IntlAutosFixedCat", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 19);
			this.AddElementFieldMapping("CategoriesEntity", "NumOfItems", "NumOfItems", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 20);
			this.AddElementFieldMapping("CategoriesEntity", "SellerGuaranteeEligible", "SellerGuaranteeEligible", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 21);
			this.AddElementFieldMapping("CategoriesEntity", "ORPA", "ORPA", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 22);
			this.AddElementFieldMapping("CategoriesEntity", "ORRA", "ORRA", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 23);
			this.AddElementFieldMapping("CategoriesEntity", "LSD", "LSD", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 24);
			// CsAvailable, at index 25, is the last field, and it is the only field in this entity
			// that passes a BooleanStringConverter.
			this.AddElementFieldMapping("CategoriesEntity", "CsAvailable", "CsAvailable", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 25);
		}
		#endregion
	}
}
