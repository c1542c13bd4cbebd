/*
 * Registers column metadata for six database typed views with the LLBLGen Pro field info provider,
 * using one private Init method per view. Each method makes a run of AddElementFieldInfo calls on
 * the base class, one per view column. Each call passes the view's element name, the column name,
 * its .NET type, four flags, the column's position taken from that view's FieldIndex enum, and a
 * length, scale and precision. The methods take no input, return nothing and share no state apart
 * from what the base class collects from these calls. The image info view and the image info with
 * thumbnails view register the same twelve columns, with the same types and lengths, under two
 * element names.
 */
using ElviZa.DAL.TypedViewClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>FieldInfoProvider for the DQE purposes.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Registers the 59 columns of the export transactions typed view under the element name
		/// VwExportTransactionsTypedView. Each call carries its own position through the FieldIndex
		/// cast, so the order of the lines does not decide positions. The string name and the enum
		/// member on a line have to name the same column, because the call binds that name to that
		/// position. If two enum members were swapped here, each column would get the type and
		/// length of the other, and nothing would stop it at compile time.
		/// </summary>
		private void InitVwExportTransactionsTypedViewInfos()
		{
			// The argument layout is the same for every call in this file: element name, column
			// name, .NET type, then four flags in the order primary key, foreign key, read-only
			// and nullable, then field position, maximum length, scale and precision. Every call
			// here passes false, false, true, false, so each column is registered as read-only,
			// not a key and not nullable. Int32 columns such as this one pass length 4, the size
			// of the type in bytes, with scale and precision zero.
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "ID", typeof(System.Int32), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.ID, 4, 0, 0);
			// EnvironmentID, DbUserID, SiteID and DbItemID follow ID as further Int32 columns,
			// each with length 4.
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "EnvironmentID", typeof(System.Int32), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.EnvironmentID, 4, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "DbUserID", typeof(System.Int32), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.DbUserID, 4, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "SiteID", typeof(System.Int32), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.SiteID, 4, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "DbItemID", typeof(System.Int32), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.DbItemID, 4, 0, 0);
			// Decimal columns pass length 8 with scale 4 and precision 8. Scale 4 means four
			// digits after the decimal point, so an amount of 19.99 is described as 19.9900. Every
			// Decimal column in this file uses this same triple.
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "AmountPaid", typeof(System.Decimal), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.AmountPaid, 8, 4, 8);
			// String columns give their maximum character length and pass zero for scale and
			// precision. Here the buyer identifier is limited to 64 characters, while ItemID and
			// TransactionID below use 48.
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "BuyerID", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.BuyerID, 64, 0, 0);
			// DateTime columns pass length 8 with no scale or precision, and every date column
			// registered in this file follows this pattern.
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "CreatedDate", typeof(System.DateTime), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.CreatedDate, 8, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "ItemID", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.ItemID, 48, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "ItemTitle", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.ItemTitle, 255, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "Sku", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.Sku, 255, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "QuantityPurchased", typeof(System.Int32), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.QuantityPurchased, 4, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "TransactionID", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.TransactionID, 48, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "TransactionPrice", typeof(System.Decimal), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.TransactionPrice, 8, 4, 8);
			// VATPercent is the only Double column in this file, and unlike the Decimal columns it
			// passes zero for scale and precision.
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "VATPercent", typeof(System.Double), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.VATPercent, 8, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "AdjustAmount", typeof(System.Decimal), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.AdjustAmount, 8, 4, 8);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "CurrencyCode", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.CurrencyCode, 16, 0, 0);
			// Notes is given int.MaxValue as its length, the largest value used in this file. The
			// AppError columns and the thumbnail byte arrays are registered with the same length.
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "Notes", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.Notes, int.MaxValue, 0, 0);
			// AppShippingCarrier is registered as an Int32, while the tracking number two lines
			// below is a String of up to 50 characters.
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "AppShippingCarrier", typeof(System.Int32), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.AppShippingCarrier, 4, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "AppShippingDate", typeof(System.DateTime), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.AppShippingDate, 8, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "AppShippingTrackingNumber", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.AppShippingTrackingNumber, 50, 0, 0);
			// Fee, and ListingFee and CostPrice further down, use the same Decimal length, scale
			// and precision as AmountPaid.
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "Fee", typeof(System.Decimal), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.Fee, 8, 4, 8);
			// The shipping address group and the registration address group below mirror each
			// other field for field, with the same lengths: 64 for name, 100 for company, 32 for
			// phone, 128 for each street line, 64 for city and state, 16 for country, 64 for
			// country name and 32 for postal code.
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressName", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.ShipAddressName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressCompany", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.ShipAddressCompany, 100, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressPhone", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.ShipAddressPhone, 32, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressStreet1", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.ShipAddressStreet1, 128, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressStreet2", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.ShipAddressStreet2, 128, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressCityName", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.ShipAddressCityName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressStateOrProvince", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.ShipAddressStateOrProvince, 64, 0, 0);
			// In each address group the 16-character country column is kept separate from the
			// 64-character country name column.
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressCountry", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.ShipAddressCountry, 16, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressCountryName", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.ShipAddressCountryName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressPostalCode", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.ShipAddressPostalCode, 32, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressName", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.RegAddressName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressCompany", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.RegAddressCompany, 100, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressPhone", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.RegAddressPhone, 32, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressStreet1", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.RegAddressStreet1, 128, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressStreet2", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.RegAddressStreet2, 128, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressCityName", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.RegAddressCityName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressStateOrProvince", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.RegAddressStateOrProvince, 64, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressCountry", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.RegAddressCountry, 16, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressCountryName", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.RegAddressCountryName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressPostalCode", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.RegAddressPostalCode, 32, 0, 0);
			// Email here is limited to 64 characters, as it is in the users view, whereas the
			// order list view registers its Email column with 255.
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "Email", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.Email, 64, 0, 0);
			// Boolean columns register a length of 1 with no scale or precision. This Archived
			// column and the many status flags of the order list view below follow the same
			// pattern.
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "Archived", typeof(System.Boolean), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.Archived, 1, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "ListingFee", typeof(System.Decimal), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.ListingFee, 8, 4, 8);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "CostPrice", typeof(System.Decimal), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.CostPrice, 8, 4, 8);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "InvoiceNr", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.InvoiceNr, 50, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "OrderNr", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.OrderNr, 50, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "EbayPlatform", typeof(System.Int32), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.EbayPlatform, 4, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "Salutation", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.Salutation, 20, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "Firstname", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.Firstname, 255, 0, 0);
			// Salutation1 and Firstname1 are separate columns from Salutation and Firstname above,
			// with the same lengths of 20 and 255. The trailing digit is part of both the column
			// name string and the enum member, so it stays as written.
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "Salutation1", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.Salutation1, 20, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "Firstname1", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.Firstname1, 255, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "FeedbackLeft", typeof(System.Int32), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.FeedbackLeft, 4, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "FeedbackReceived", typeof(System.Int32), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.FeedbackReceived, 4, 0, 0);
			// SELLERDBID is passed in upper case exactly as written, and the column name string is
			// stored unchanged, so its casing is part of the registered name.
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "SELLERDBID", typeof(System.Int32), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.SELLERDBID, 4, 0, 0);
			// The three custom field columns share type String and length 255, and they are the
			// last registrations for the transactions view.
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "CustomField1", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.CustomField1, 255, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "CustomField2", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.CustomField2, 255, 0, 0);
			base.AddElementFieldInfo("VwExportTransactionsTypedView", "CustomField3", typeof(System.String), false, false, true, false, (int)VwExportTransactionsTypedView.FieldIndex.CustomField3, 255, 0, 0);
		}


		/// <summary>
		/// Registers the 29 columns of the export users typed view under the element name
		/// VwExportUsersTypedView. As in the transactions method, there is no logic beyond the
		/// calls, and each line fixes its own position through the cast of a
		/// VwExportUsersTypedView.FieldIndex member. Adding a column to this view means adding both
		/// an enum member and a call here. The cast only compiles if the member exists, and without
		/// a call here the base class gets no metadata for that position.
		/// </summary>
		private void InitVwExportUsersTypedViewInfos()
		{
			base.AddElementFieldInfo("VwExportUsersTypedView", "ID", typeof(System.Int32), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.ID, 4, 0, 0);
			// UserID is a String of up to 64 characters, while ID above is the Int32. Both are
			// registered under the same element name and differ by their FieldIndex position.
			base.AddElementFieldInfo("VwExportUsersTypedView", "UserID", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.UserID, 64, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "EnvironmentID", typeof(System.Int32), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.EnvironmentID, 4, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "Email", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.Email, 64, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "SiteID", typeof(System.Int32), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.SiteID, 4, 0, 0);
			// The registration address group mirrors the shipping address group further down
			// column for column, with these lengths: 20 for salutation, 255 for first name, 64 for
			// name, 100 for company, 128 for each street line, 64 for city and state, 16 for
			// Country, 64 for country name and 32 for postal code.
			base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressSalutation", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.RegistrationAddressSalutation, 20, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressFirstname", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.RegistrationAddressFirstname, 255, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressName", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.RegistrationAddressName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressCompany", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.RegistrationAddressCompany, 100, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressStreet1", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.RegistrationAddressStreet1, 128, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressStreet2", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.RegistrationAddressStreet2, 128, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressCityName", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.RegistrationAddressCityName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressStateOrProvince", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.RegistrationAddressStateOrProvince, 64, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressCountry", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.RegistrationAddressCountry, 16, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressCountryName", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.RegistrationAddressCountryName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressPostalCode", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.RegistrationAddressPostalCode, 32, 0, 0);
			// Phone sits between the two address groups with length 32, and it is the only phone
			// column of the users view.
			base.AddElementFieldInfo("VwExportUsersTypedView", "Phone", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.Phone, 32, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressSalutation", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.ShippingAddressSalutation, 20, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressFirstname", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.ShippingAddressFirstname, 255, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressName", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.ShippingAddressName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressCompany", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.ShippingAddressCompany, 100, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressStreet1", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.ShippingAddressStreet1, 128, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressStreet2", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.ShippingAddressStreet2, 128, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressCityName", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.ShippingAddressCityName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressStateOrProvince", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.ShippingAddressStateOrProvince, 64, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressCountry", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.ShippingAddressCountry, 16, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressCountryName", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.ShippingAddressCountryName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressPostalCode", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.ShippingAddressPostalCode, 32, 0, 0);
			// Notes closes the users view with the same int.MaxValue length as the Notes column of
			// the transactions view.
			base.AddElementFieldInfo("VwExportUsersTypedView", "Notes", typeof(System.String), false, false, true, false, (int)VwExportUsersTypedView.FieldIndex.Notes, int.MaxValue, 0, 0);
		}


		/// <summary>
		/// Registers the 46 columns of the external order list typed view under the element name
		/// VwExtOrderListTypedView. Beside its money and date columns, the view holds many Boolean
		/// status columns and Int32 columns such as OrderStatus, OrderCurrency and Flag. These are
		/// described here only by type and size, so this method gives them no further meaning. The
		/// flags match the rest of the file: read-only, not a key and not nullable.
		/// </summary>
		private void InitVwExtOrderListTypedViewInfos()
		{
			// The element name string is repeated literally on every line of this method. A typo
			// on any one line registers that column under a different element name from the rest
			// of this view.
			base.AddElementFieldInfo("VwExtOrderListTypedView", "ID", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.ID, 4, 0, 0);
			// BuyerUserId here allows 255 characters, whereas the buyer identifier in the
			// transactions view is limited to 64.
			base.AddElementFieldInfo("VwExtOrderListTypedView", "BuyerUserId", typeof(System.String), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.BuyerUserId, 255, 0, 0);
			// AmountPaid, ShippingCost, SubTotal and TotalCost each use length 8, scale 4 and
			// precision 8. The same triple is used further down for TotalShippingHanldingCost,
			// SalesTaxAmount and AdjustmentAmount.
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AmountPaid", typeof(System.Decimal), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AmountPaid, 8, 4, 8);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "ShippingCost", typeof(System.Decimal), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.ShippingCost, 8, 4, 8);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "SubTotal", typeof(System.Decimal), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.SubTotal, 8, 4, 8);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "TotalCost", typeof(System.Decimal), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.TotalCost, 8, 4, 8);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "OrderTime", typeof(System.DateTime), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.OrderTime, 8, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AppShippingDate", typeof(System.DateTime), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AppShippingDate, 8, 0, 0);
			// OrderCurrency is registered as an Int32 here, while the transactions view carries
			// currency as a CurrencyCode string of length 16, so the two views describe currency
			// with different types.
			base.AddElementFieldInfo("VwExtOrderListTypedView", "OrderCurrency", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.OrderCurrency, 4, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "OrderStatus", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.OrderStatus, 4, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "EnvID", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.EnvID, 4, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "DbUserID", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.DbUserID, 4, 0, 0);
			// The three confirmation-sent columns, like every Boolean column of this view, are
			// registered with length 1 and no scale or precision.
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AppOrderConfirmationSent", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AppOrderConfirmationSent, 1, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AppPaymentConfirmationSent", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AppPaymentConfirmationSent, 1, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AppShippingConfirmationSent", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AppShippingConfirmationSent, 1, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AppReminderLevel", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AppReminderLevel, 4, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AppPaid", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AppPaid, 1, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AppShipped", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AppShipped, 1, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "SalesCount", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.SalesCount, 4, 0, 0);
			// AppPaymentReceived is registered as a DateTime with length 8, not as a Boolean like
			// AppPaid and AppShipped above.
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AppPaymentReceived", typeof(System.DateTime), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AppPaymentReceived, 8, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AppOrderProcessingState", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AppOrderProcessingState, 4, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AppReview", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AppReview, 1, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "Approved", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.Approved, 1, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "OrderNr", typeof(System.String), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.OrderNr, 50, 0, 0);
			// AppError uses int.MaxValue as its length, as does the AppError column of the
			// feedback view.
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AppError", typeof(System.String), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AppError, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "Name", typeof(System.String), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.Name, 64, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "Email", typeof(System.String), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.Email, 255, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "Summary", typeof(System.String), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.Summary, 255, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "Archived", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.Archived, 1, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "Flag", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.Flag, 4, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AppFeedbackReminderSent", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AppFeedbackReminderSent, 1, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "FeedbackRatingStar", typeof(System.String), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.FeedbackRatingStar, 32, 0, 0);
			// The column name TotalShippingHanldingCost is spelled the same in the string and in
			// the enum member it is cast from. The enum member must carry exactly this spelling
			// for the line to compile, and the string is stored as the column name exactly as
			// given.
			base.AddElementFieldInfo("VwExtOrderListTypedView", "TotalShippingHanldingCost", typeof(System.Decimal), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.TotalShippingHanldingCost, 8, 4, 8);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "ApplyShippingDiscount", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.ApplyShippingDiscount, 4, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "SalesTaxAmount", typeof(System.Decimal), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.SalesTaxAmount, 8, 4, 8);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AdjustmentAmount", typeof(System.Decimal), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AdjustmentAmount, 8, 4, 8);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AppLastRemind", typeof(System.DateTime), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AppLastRemind, 8, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AppShippingDiscountOption", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AppShippingDiscountOption, 4, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AppNoAutoUpdate", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AppNoAutoUpdate, 1, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "AppNotes", typeof(System.String), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.AppNotes, 0, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "InvoiceNr", typeof(System.String), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.InvoiceNr, 50, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "UsedPaymentType", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.UsedPaymentType, 4, 0, 0);
			// LastModified is one of five DateTime columns in this view, together with OrderTime,
			// AppShippingDate, AppPaymentReceived and AppLastRemind, and all of them are
			// registered with length 8.
			base.AddElementFieldInfo("VwExtOrderListTypedView", "LastModified", typeof(System.DateTime), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.LastModified, 8, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "Country", typeof(System.String), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.Country, 16, 0, 0);
			base.AddElementFieldInfo("VwExtOrderListTypedView", "IsCanceled", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.IsCanceled, 1, 0, 0);
			// OrderType is the last column registered for the order list view.
			base.AddElementFieldInfo("VwExtOrderListTypedView", "OrderType", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListTypedView.FieldIndex.OrderType, 4, 0, 0);
		}


		/// <summary>
		/// Registers the 20 columns of the feedback typed view under the element name
		/// VwFeedbackTypedView. Its ItemId and TransactionId are Strings of length 20, shorter than
		/// the 48 used for ItemID and TransactionID in the transactions view, so the two views do
		/// not share one length for these columns. Comment texts are Strings of 255, and their
		/// kinds are stored as Int32 columns.
		/// </summary>
		private void InitVwFeedbackTypedViewInfos()
		{
			base.AddElementFieldInfo("VwFeedbackTypedView", "AppFeedbackId", typeof(System.Int32), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.AppFeedbackId, 4, 0, 0);
			base.AddElementFieldInfo("VwFeedbackTypedView", "ItemId", typeof(System.String), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.ItemId, 20, 0, 0);
			base.AddElementFieldInfo("VwFeedbackTypedView", "TransactionId", typeof(System.String), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.TransactionId, 20, 0, 0);
			base.AddElementFieldInfo("VwFeedbackTypedView", "ItemTitle", typeof(System.String), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.ItemTitle, 255, 0, 0);
			base.AddElementFieldInfo("VwFeedbackTypedView", "FeedbackRole", typeof(System.Int32), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.FeedbackRole, 4, 0, 0);
			base.AddElementFieldInfo("VwFeedbackTypedView", "CommentingUserId", typeof(System.String), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.CommentingUserId, 64, 0, 0);
			// TargetUser has a length of 70, a value no other column in this file uses.
			base.AddElementFieldInfo("VwFeedbackTypedView", "TargetUser", typeof(System.String), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.TargetUser, 70, 0, 0);
			base.AddElementFieldInfo("VwFeedbackTypedView", "CommentText", typeof(System.String), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.CommentText, 255, 0, 0);
			// CommentType and OtherCommentType are Int32 columns that sit beside the 255-character
			// String columns CommentText and OtherComment.
			base.AddElementFieldInfo("VwFeedbackTypedView", "CommentType", typeof(System.Int32), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.CommentType, 4, 0, 0);
			base.AddElementFieldInfo("VwFeedbackTypedView", "Followup", typeof(System.String), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.Followup, 255, 0, 0);
			base.AddElementFieldInfo("VwFeedbackTypedView", "Response", typeof(System.String), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.Response, 255, 0, 0);
			base.AddElementFieldInfo("VwFeedbackTypedView", "AppError", typeof(System.String), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.AppError, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwFeedbackTypedView", "AppEnvId", typeof(System.Int32), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.AppEnvId, 4, 0, 0);
			base.AddElementFieldInfo("VwFeedbackTypedView", "AppUserId", typeof(System.Int32), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.AppUserId, 4, 0, 0);
			base.AddElementFieldInfo("VwFeedbackTypedView", "SiteID", typeof(System.Int32), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.SiteID, 4, 0, 0);
			// AppPending is registered as an Int32 with length 4, not as a Boolean column.
			base.AddElementFieldInfo("VwFeedbackTypedView", "AppPending", typeof(System.Int32), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.AppPending, 4, 0, 0);
			base.AddElementFieldInfo("VwFeedbackTypedView", "TimeOfComment", typeof(System.DateTime), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.TimeOfComment, 8, 0, 0);
			base.AddElementFieldInfo("VwFeedbackTypedView", "OtherComment", typeof(System.String), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.OtherComment, 255, 0, 0);
			base.AddElementFieldInfo("VwFeedbackTypedView", "OtherCommentType", typeof(System.Int32), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.OtherCommentType, 4, 0, 0);
			base.AddElementFieldInfo("VwFeedbackTypedView", "Tries", typeof(System.Int32), false, false, true, false, (int)VwFeedbackTypedView.FieldIndex.Tries, 4, 0, 0);
		}


		/// <summary>
		/// Registers the 12 columns of the image info typed view. The column list, types and
		/// lengths match the thumbnails method that follows. Only the element name string and the
		/// FieldIndex enum being cast differ, so a change made to one view's registrations is not
		/// carried over to the other.
		/// </summary>
		private void InitVwImageInfoTypedViewInfos()
		{
			base.AddElementFieldInfo("VwImageInfoTypedView", "ApImageId", typeof(System.Int32), false, false, true, false, (int)VwImageInfoTypedView.FieldIndex.ApImageId, 4, 0, 0);
			base.AddElementFieldInfo("VwImageInfoTypedView", "RelativePath", typeof(System.String), false, false, true, false, (int)VwImageInfoTypedView.FieldIndex.RelativePath, 255, 0, 0);
			base.AddElementFieldInfo("VwImageInfoTypedView", "Filename", typeof(System.String), false, false, true, false, (int)VwImageInfoTypedView.FieldIndex.Filename, 255, 0, 0);
			// Hash is a String of up to 50 characters, while RelativePath, Filename, Comment and
			// Url each allow 255.
			base.AddElementFieldInfo("VwImageInfoTypedView", "Hash", typeof(System.String), false, false, true, false, (int)VwImageInfoTypedView.FieldIndex.Hash, 50, 0, 0);
			// Width, Height, Size, ParentId and Type are Int32 columns with length 4.
			base.AddElementFieldInfo("VwImageInfoTypedView", "Width", typeof(System.Int32), false, false, true, false, (int)VwImageInfoTypedView.FieldIndex.Width, 4, 0, 0);
			base.AddElementFieldInfo("VwImageInfoTypedView", "Height", typeof(System.Int32), false, false, true, false, (int)VwImageInfoTypedView.FieldIndex.Height, 4, 0, 0);
			base.AddElementFieldInfo("VwImageInfoTypedView", "Size", typeof(System.Int32), false, false, true, false, (int)VwImageInfoTypedView.FieldIndex.Size, 4, 0, 0);
			base.AddElementFieldInfo("VwImageInfoTypedView", "Comment", typeof(System.String), false, false, true, false, (int)VwImageInfoTypedView.FieldIndex.Comment, 255, 0, 0);
			base.AddElementFieldInfo("VwImageInfoTypedView", "Url", typeof(System.String), false, false, true, false, (int)VwImageInfoTypedView.FieldIndex.Url, 255, 0, 0);
			base.AddElementFieldInfo("VwImageInfoTypedView", "ParentId", typeof(System.Int32), false, false, true, false, (int)VwImageInfoTypedView.FieldIndex.ParentId, 4, 0, 0);
			base.AddElementFieldInfo("VwImageInfoTypedView", "Type", typeof(System.Int32), false, false, true, false, (int)VwImageInfoTypedView.FieldIndex.Type, 4, 0, 0);
			// ThumbnailData is registered with type Byte[] and length int.MaxValue, with scale and
			// precision zero. This column and its twin in the thumbnails view are the only byte
			// array columns in this file.
			base.AddElementFieldInfo("VwImageInfoTypedView", "ThumbnailData", typeof(System.Byte[]), false, false, true, false, (int)VwImageInfoTypedView.FieldIndex.ThumbnailData, int.MaxValue, 0, 0);
		}

		/// <summary>
		/// Registers the 12 columns of the image info with thumbnails typed view under its own
		/// element name. The names, types and lengths are the same as in the image info view above,
		/// but the positions come from this view's own FieldIndex enum.
		/// </summary>
		private void InitVwImageInfoWithThumbnailsTypedViewInfos()
		{
			// Every call in this method uses the VwImageInfoWithThumbnailsTypedView name and enum.
			// A line copied from the method above without changing both would register that column
			// for the wrong view.
			base.AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "ApImageId", typeof(System.Int32), false, false, true, false, (int)VwImageInfoWithThumbnailsTypedView.FieldIndex.ApImageId, 4, 0, 0);
			base.AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "RelativePath", typeof(System.String), false, false, true, false, (int)VwImageInfoWithThumbnailsTypedView.FieldIndex.RelativePath, 255, 0, 0);
			base.AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "Filename", typeof(System.String), false, false, true, false, (int)VwImageInfoWithThumbnailsTypedView.FieldIndex.Filename, 255, 0, 0);
			base.AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "Hash", typeof(System.String), false, false, true, false, (int)VwImageInfoWithThumbnailsTypedView.FieldIndex.Hash, 50, 0, 0);
			base.AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "Width", typeof(System.Int32), false, false, true, false, (int)VwImageInfoWithThumbnailsTypedView.FieldIndex.Width, 4, 0, 0);
			base.AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "Height", typeof(System.Int32), false, false, true, false, (int)VwImageInfoWithThumbnailsTypedView.FieldIndex.Height, 4, 0, 0);
			base.AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "Size", typeof(System.Int32), false, false, true, false, (int)VwImageInfoWithThumbnailsTypedView.FieldIndex.Size, 4, 0, 0);
			base.AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "Comment", typeof(System.String), false, false, true, false, (int)VwImageInfoWithThumbnailsTypedView.FieldIndex.Comment, 255, 0, 0);
			base.AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "Url", typeof(System.String), false, false, true, false, (int)VwImageInfoWithThumbnailsTypedView.FieldIndex.Url, 255, 0, 0);
			base.AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "ParentId", typeof(System.Int32), false, false, true, false, (int)VwImageInfoWithThumbnailsTypedView.FieldIndex.ParentId, 4, 0, 0);
			base.AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "Type", typeof(System.Int32), false, false, true, false, (int)VwImageInfoWithThumbnailsTypedView.FieldIndex.Type, 4, 0, 0);
			// ThumbnailData closes this view with the same Byte[] type and int.MaxValue length as
			// its counterpart in the image info view.
			base.AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "ThumbnailData", typeof(System.Byte[]), false, false, true, false, (int)VwImageInfoWithThumbnailsTypedView.FieldIndex.ThumbnailData, int.MaxValue, 0, 0);
		}


	}
}
