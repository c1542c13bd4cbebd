/*
 * Registers column metadata for two read-only database views with the LLBLGen Pro model info
 * provider: one view of exported transactions and one of exported users. Each Init method first
 * binds a field-index enum type to an element name, then adds one field-info entry per column.
 * Each entry carries that element name, the column name, its .NET type, four flags, the matching
 * enum member cast to int, and a max length, scale and precision. The literal element name is the
 * key that ties the enum registration and all the field entries of one view together inside the
 * base class. The two methods share no state except what they add to the base class, and neither
 * calls or needs the other.
 */
namespace ElviZa.DAL.HelperClasses {
    internal partial class ModelInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.ModelInfoProviderBase {
        /// <summary>
        /// Describes the transactions export view as 94 field entries under the element name
        /// "VwExportTransactionsTypedView". Every entry passes the same flags (false, false, true,
        /// false), so each column is registered as not a primary key, not a foreign key, read-only
        /// and not nullable. The field index comes from the enum member named in each call, not
        /// from the order of the calls. Reordering these statements therefore leaves every column's
        /// index unchanged, but any rename must be made in the string and the enum member together.
        /// </summary>
        private void InitVwExportTransactionsTypedViewInfo()
        {
            // Binds the field-index enum to the element name before any field of that element is
            // added. The string here must match, character for character, the first argument of
            // every AddElementFieldInfo call below. A difference in spelling or case would put the
            // enum and the fields under two separate element names.
            base.AddFieldIndexEnumForElementName(typeof(ElviZa.DAL.VwExportTransactionsFieldIndex), "VwExportTransactionsTypedView");
            // Argument order is element name, field name, .NET type, the primary-key, foreign-key,
            // read-only and nullable flags, field index, max length, scale and precision. For this
            // Int32 ID the last three are all 0, so no length, scale or precision is recorded for
            // it.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ID", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ID)), 0, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "EnvironmentID", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.EnvironmentID)), 0, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "DbUserID", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.DbUserID)), 0, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "SiteID", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.SiteID)), 0, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "DbItemID", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.DbItemID)), 0, 0, 0);
            // A decimal with scale 4 and precision 18 holds up to 18 significant digits, 4 of them
            // after the decimal point. That leaves 14 digits before it, so 12345.6789 fits, and a
            // value with five decimals would have to be rounded to four.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "AmountPaid", typeof(System.Decimal), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.AmountPaid)), 0, 4, 18);
            // For string columns the first of the three trailing numbers is the maximum length.
            // BuyerID is limited to 64 characters, while scale and precision stay 0 because they
            // only apply to numeric types.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "BuyerID", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.BuyerID)), 64, 0, 0);
            // DateTime columns here are registered with a length of 8 and no scale or precision.
            // Every DateTime column in both views uses this same pattern.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "CreatedDate", typeof(System.DateTime), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.CreatedDate)), 8, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ItemID", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ItemID)), 48, 0, 0);
            // ItemTitle and Sku both allow 255 characters. Changing a length here only changes the
            // metadata held by the provider, so the view column and the enum stay as they are.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ItemTitle", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ItemTitle)), 255, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "Sku", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.Sku)), 255, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "QuantityPurchased", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.QuantityPurchased)), 0, 0, 0);
            // TransactionID is a string of up to 48 characters, the same limit as ItemID above. It
            // is not the integer key; that role is taken by ID, which is registered as an Int32.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "TransactionID", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.TransactionID)), 48, 0, 0);
            // TransactionPrice uses the same decimal shape as AmountPaid: precision 18, scale 4.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "TransactionPrice", typeof(System.Decimal), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.TransactionPrice)), 0, 4, 18);
            // VATPercent is a double, and all three trailing numbers are 0. Unlike the decimal
            // columns, no scale or precision is recorded, so the metadata sets no fixed number of
            // decimal places for it.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "VATPercent", typeof(double), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.VATPercent)), 0, 0, 0);
            // AdjustAmount is another decimal(18,4) column, registered the same way as the other
            // money amounts in this view.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "AdjustAmount", typeof(System.Decimal), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.AdjustAmount)), 0, 4, 18);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "CurrencyCode", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.CurrencyCode)), 16, 0, 0);
            // A max length of 2147483647 is Int32.MaxValue. Notes is the only string in this view
            // given that value; every other string column has an explicit smaller limit.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "Notes", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.Notes)), 2147483647, 0, 0);
            // AppShippingCarrier is an Int32, not a string. The text columns ShippingCarrierUsed
            // and ShippingTypeUsed further down are separate entries.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "AppShippingCarrier", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.AppShippingCarrier)), 0, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "AppShippingDate", typeof(System.DateTime), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.AppShippingDate)), 8, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "AppShippingTrackingNumber", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.AppShippingTrackingNumber)), 200, 0, 0);
            // The shipping-address block runs from ShipAddressStreet1 to ShipAddressPostalCode.
            // Its lengths match the registration-address block below: street 128, name and city
            // 64, company 100, phone and postal code 32, country 16.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressStreet1", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ShipAddressStreet1)), 128, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressName", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ShipAddressName)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressCompany", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ShipAddressCompany)), 100, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressPhone", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ShipAddressPhone)), 32, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressCityName", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ShipAddressCityName)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressStreet2", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ShipAddressStreet2)), 128, 0, 0);
            // Fee sits in the middle of the address columns but is registered as a decimal(18,4)
            // like the other amounts. The fixed enum index keeps its position in the call list
            // from mattering.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "Fee", typeof(System.Decimal), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.Fee)), 0, 4, 18);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressStateOrProvince", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ShipAddressStateOrProvince)), 64, 0, 0);
            // ShipAddressCountry allows 16 characters and ShipAddressCountryName allows 64. They
            // are two separate entries with separate enum members.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressCountry", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ShipAddressCountry)), 16, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressCountryName", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ShipAddressCountryName)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressPostalCode", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ShipAddressPostalCode)), 32, 0, 0);
            // The RegAddress columns repeat the shipping-address shape, field for field, with the
            // same lengths.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressName", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.RegAddressName)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressCompany", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.RegAddressCompany)), 100, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressPhone", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.RegAddressPhone)), 32, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressStreet1", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.RegAddressStreet1)), 128, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressStreet2", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.RegAddressStreet2)), 128, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressCityName", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.RegAddressCityName)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressStateOrProvince", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.RegAddressStateOrProvince)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressCountry", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.RegAddressCountry)), 16, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressCountryName", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.RegAddressCountryName)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressPostalCode", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.RegAddressPostalCode)), 32, 0, 0);
            // Email allows 64 characters in this view, the same limit the users view gives its
            // Email column.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "Email", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.Email)), 64, 0, 0);
            // Booleans are registered with a length of 1. Other yes/no-looking columns in this
            // view, such as IsBackOrder, are strings instead and keep string semantics.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "Archived", typeof(bool), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.Archived)), 1, 0, 0);
            // ListingFee and CostPrice continue the decimal(18,4) pattern used for monetary values
            // in this view.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ListingFee", typeof(System.Decimal), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ListingFee)), 0, 4, 18);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "CostPrice", typeof(System.Decimal), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.CostPrice)), 0, 4, 18);
            // InvoiceNr and OrderNr are strings of up to 50 characters. Because they are strings,
            // leading zeros or letters in them are kept exactly as stored.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "InvoiceNr", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.InvoiceNr)), 50, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "OrderNr", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.OrderNr)), 50, 0, 0);
            // EbayPlatform is an Int32 with no length. This method does not record what its values
            // mean.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "EbayPlatform", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.EbayPlatform)), 0, 0, 0);
            // The salutation and first-name columns are separate from ShipAddressName and
            // RegAddressName above, each with its own enum member and length.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressSalutation", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ShipAddressSalutation)), 20, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressFirstname", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ShipAddressFirstname)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressSalutation", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.RegAddressSalutation)), 20, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "RegAddressFirstname", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.RegAddressFirstname)), 64, 0, 0);
            // FeedbackLeft and FeedbackReceived are Int32 columns, each registered separately.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "FeedbackLeft", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.FeedbackLeft)), 0, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "FeedbackReceived", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.FeedbackReceived)), 0, 0, 0);
            // SELLERDBID is written in upper case. The string must match the column name used by
            // the base class, and the enum member must carry the same spelling, or the lookup for
            // this field would not line up.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "SELLERDBID", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.SELLERDBID)), 0, 0, 0);
            // CustomField1 through CustomField3 are scattered through the list but all allow 255
            // characters.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "CustomField1", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.CustomField1)), 255, 0, 0);
            // ActualShippingCosts uses precision 12 and scale 2, unlike the (18,4) amounts. That
            // allows 10 digits before the point and 2 after, so 1234567890.12 fits, while 12.345
            // has one decimal too many.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ActualShippingCosts", typeof(System.Decimal), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ActualShippingCosts)), 0, 2, 12);
            // ShippingHandlingCosts has the same (12,2) shape as ActualShippingCosts.
            // TotalShippingHandlingCost further down is a separate decimal(18,4) entry.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShippingHandlingCosts", typeof(System.Decimal), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ShippingHandlingCosts)), 0, 2, 12);
            // A one-character string column. IsCanceled, Approved, AppShipped, AppPaid and
            // IsCreditNote are registered the same way, so they are read as strings, not as bool
            // like Archived.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "IsBackOrder", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.IsBackOrder)), 1, 0, 0);
            // PayPalAddressDBID, BillingAddressDBID and ShippingAddressID are Int32 identifiers,
            // each with its own enum member.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "PayPalAddressDBID", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.PayPalAddressDBID)), 0, 0, 0);
            // InvoiceDate follows the DateTime pattern of length 8 with no scale or precision.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "InvoiceDate", typeof(System.DateTime), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.InvoiceDate)), 8, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "IsCanceled", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.IsCanceled)), 1, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "CustomField2", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.CustomField2)), 255, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ExternalRefCode", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ExternalRefCode)), 255, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "BillingAddressDBID", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.BillingAddressDBID)), 0, 0, 0);
            // Flag is a plain Int32. Its values are not interpreted in this method.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "Flag", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.Flag)), 0, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShippingAddressID", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ShippingAddressID)), 0, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "Approved", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.Approved)), 1, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "CustomField3", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.CustomField3)), 255, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "AppShipped", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.AppShipped)), 1, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "AppPaid", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.AppPaid)), 1, 0, 0);
            // AppReminderLevel is an Int32, while AppShipped and AppPaid around it are
            // one-character strings.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "AppReminderLevel", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.AppReminderLevel)), 0, 0, 0);
            // OrderTime is a DateTime, registered apart from CreatedDate, InvoiceDate and
            // TransactionCreateDate.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "OrderTime", typeof(System.DateTime), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.OrderTime)), 8, 0, 0);
            // Sku1 is an entry of its own, distinct from the Sku column registered earlier. Each
            // has its own enum member, and both allow 255 characters.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "Sku1", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.Sku1)), 255, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "Variant", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.Variant)), 255, 0, 0);
            // PaymentFees is decimal(18,4).
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "PaymentFees", typeof(System.Decimal), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.PaymentFees)), 0, 4, 18);
            // CustomerNr and CreditNoteNr allow 25 characters, and ExternalCustomerNr allows 30.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "CustomerNr", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.CustomerNr)), 25, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "DatePaymentReceived", typeof(System.DateTime), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.DatePaymentReceived)), 8, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "IsCreditNote", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.IsCreditNote)), 1, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "CreditNoteNr", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.CreditNoteNr)), 25, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ExternalCustomerNr", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ExternalCustomerNr)), 30, 0, 0);
            // BuyerDBID is an Int32, separate from the 64-character BuyerID string registered near
            // the top.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "BuyerDBID", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.BuyerDBID)), 0, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShippingCarrierUsed", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ShippingCarrierUsed)), 50, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShippingTypeUsed", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ShippingTypeUsed)), 35, 0, 0);
            // TotalShippingHandlingCost is decimal(18,4), while ShippingHandlingCosts above is
            // decimal(12,2). The two take different ranges of values.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "TotalShippingHandlingCost", typeof(System.Decimal), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.TotalShippingHandlingCost)), 0, 4, 18);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "TransactionCreateDate", typeof(System.DateTime), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.TransactionCreateDate)), 8, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "OrderDBID", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.OrderDBID)), 0, 0, 0);
            // DbUserID1 is a separate entry from DbUserID near the top. Both are Int32, and each
            // maps to its own enum member, so neither one overwrites the other.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "DbUserID1", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.DbUserID1)), 0, 0, 0);
            // UsedPaymentType is an Int32 with no length, scale or precision.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "UsedPaymentType", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.UsedPaymentType)), 0, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "Username", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.Username)), 64, 0, 0);
            // ShipAddressFullname and Fullname both allow 129 characters, unlike the 64-character
            // name columns.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "ShipAddressFullname", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.ShipAddressFullname)), 129, 0, 0);
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "Fullname", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.Fullname)), 129, 0, 0);
            // Lotsize is the final column registered for the transactions view. A new column needs
            // both a new enum member and a new call here.
            base.AddElementFieldInfo("VwExportTransactionsTypedView", "Lotsize", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportTransactionsFieldIndex.Lotsize)), 0, 0, 0);
        }
        /// <summary>
        /// Describes the users export view as 58 field entries under the element name
        /// "VwExportUsersTypedView". It follows the same pattern as the transactions method: enum
        /// binding first, then one entry per column. Every column is again passed the flags false,
        /// false, true, false, so all are read-only and not nullable. It uses its own enum type, so
        /// names shared with the transactions view, such as ID, Email or Notes, resolve to this
        /// view's indices.
        /// </summary>
        private void InitVwExportUsersTypedViewInfo()
        {
            // Binds VwExportUsersFieldIndex to the users element name. The literal must match the
            // first argument of each entry below exactly.
            base.AddFieldIndexEnumForElementName(typeof(ElviZa.DAL.VwExportUsersFieldIndex), "VwExportUsersTypedView");
            // ID is an Int32 with no length. Its index comes from VwExportUsersFieldIndex, not
            // from the transactions enum.
            base.AddElementFieldInfo("VwExportUsersTypedView", "ID", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.ID)), 0, 0, 0);
            // UserID is a string of up to 64 characters, while DbUserID near the end is an Int32.
            // They are two different fields.
            base.AddElementFieldInfo("VwExportUsersTypedView", "UserID", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.UserID)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "EnvironmentID", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.EnvironmentID)), 0, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "Email", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.Email)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "SiteID", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.SiteID)), 0, 0, 0);
            // Registration-address columns use the prefix RegistrationAddress rather than
            // RegAddress, but keep the same lengths as in the transactions view: salutation 20,
            // names 64, company 100, streets 128.
            base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressSalutation", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.RegistrationAddressSalutation)), 20, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressFirstname", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.RegistrationAddressFirstname)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressName", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.RegistrationAddressName)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressCompany", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.RegistrationAddressCompany)), 100, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressStreet1", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.RegistrationAddressStreet1)), 128, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressStreet2", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.RegistrationAddressStreet2)), 128, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressCityName", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.RegistrationAddressCityName)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressStateOrProvince", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.RegistrationAddressStateOrProvince)), 64, 0, 0);
            // Country allows 16 characters and CountryName allows 64, the same split as in the
            // transactions view.
            base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressCountry", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.RegistrationAddressCountry)), 16, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressCountryName", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.RegistrationAddressCountryName)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressPostalCode", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.RegistrationAddressPostalCode)), 32, 0, 0);
            // Phone allows 32 characters. The mobile-phone and fax columns added later for both
            // addresses use the same limit.
            base.AddElementFieldInfo("VwExportUsersTypedView", "Phone", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.Phone)), 32, 0, 0);
            // The shipping-address block mirrors the registration-address block entry for entry
            // with identical lengths.
            base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressSalutation", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.ShippingAddressSalutation)), 20, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressFirstname", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.ShippingAddressFirstname)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressName", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.ShippingAddressName)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressCompany", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.ShippingAddressCompany)), 100, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressStreet1", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.ShippingAddressStreet1)), 128, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressStreet2", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.ShippingAddressStreet2)), 128, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressCityName", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.ShippingAddressCityName)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressStateOrProvince", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.ShippingAddressStateOrProvince)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressCountry", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.ShippingAddressCountry)), 16, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressCountryName", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.ShippingAddressCountryName)), 64, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressPostalCode", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.ShippingAddressPostalCode)), 32, 0, 0);
            // Notes uses Int32.MaxValue as its maximum length, the same as Notes in the
            // transactions view.
            base.AddElementFieldInfo("VwExportUsersTypedView", "Notes", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.Notes)), 2147483647, 0, 0);
            // BankAccountNr and BankCode are strings limited to 30 characters, Bankname to 50 and
            // BankAccountOwner to 255. As strings, they keep leading zeros and letters.
            base.AddElementFieldInfo("VwExportUsersTypedView", "BankAccountNr", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.BankAccountNr)), 30, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "BankCode", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.BankCode)), 30, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "Bankname", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.Bankname)), 50, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "BankAccountOwner", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.BankAccountOwner)), 255, 0, 0);
            // PaymentMorality is an Int32 with no length. This method does not record the meaning
            // of its values.
            base.AddElementFieldInfo("VwExportUsersTypedView", "PaymentMorality", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.PaymentMorality)), 0, 0, 0);
            // Birthday is a DateTime with length 8, like every DateTime in both views.
            base.AddElementFieldInfo("VwExportUsersTypedView", "Birthday", typeof(System.DateTime), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.Birthday)), 8, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "Website", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.Website)), 255, 0, 0);
            // CustomerNr allows 25 characters here, matching CustomerNr in the transactions view.
            base.AddElementFieldInfo("VwExportUsersTypedView", "CustomerNr", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.CustomerNr)), 25, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressMobilephone", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.RegistrationAddressMobilephone)), 32, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "RegistrationAddressFax", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.RegistrationAddressFax)), 32, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressPhone", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.ShippingAddressPhone)), 32, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressMobilephone", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.ShippingAddressMobilephone)), 32, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "ShippingAddressFax", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.ShippingAddressFax)), 32, 0, 0);
            // LastUpdate, LastModified and LastPurchaseDate are three separate DateTime entries.
            base.AddElementFieldInfo("VwExportUsersTypedView", "LastUpdate", typeof(System.DateTime), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.LastUpdate)), 8, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "LastModified", typeof(System.DateTime), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.LastModified)), 8, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "LastPurchaseDate", typeof(System.DateTime), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.LastPurchaseDate)), 8, 0, 0);
            // VatID is a 32-character string.
            base.AddElementFieldInfo("VwExportUsersTypedView", "VatID", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.VatID)), 32, 0, 0);
            // Field1 through Field6 each use Int32.MaxValue as the maximum length, so these
            // metadata entries place no practical length limit on them.
            base.AddElementFieldInfo("VwExportUsersTypedView", "Field1", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.Field1)), 2147483647, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "Field2", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.Field2)), 2147483647, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "Field3", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.Field3)), 2147483647, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "Field4", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.Field4)), 2147483647, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "Field5", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.Field5)), 2147483647, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "Field6", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.Field6)), 2147483647, 0, 0);
            // TotalNumberOfOrders is an Int32.
            base.AddElementFieldInfo("VwExportUsersTypedView", "TotalNumberOfOrders", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.TotalNumberOfOrders)), 0, 0, 0);
            // Newsletter is a one-character string rather than a bool.
            base.AddElementFieldInfo("VwExportUsersTypedView", "Newsletter", typeof(string), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.Newsletter)), 1, 0, 0);
            // UserGroupID is registered as short, the only Int16 column in either view. Reading it
            // as a wider type would not match the registered .NET type.
            base.AddElementFieldInfo("VwExportUsersTypedView", "UserGroupID", typeof(short), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.UserGroupID)), 0, 0, 0);
            base.AddElementFieldInfo("VwExportUsersTypedView", "UserType", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.UserType)), 0, 0, 0);
            // DbUserID is the integer counterpart to the UserID string above.
            base.AddElementFieldInfo("VwExportUsersTypedView", "DbUserID", typeof(System.Int32), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.DbUserID)), 0, 0, 0);
            // Archived is a bool of length 1, the same as Archived in the transactions view, and
            // it is the last column registered for users.
            base.AddElementFieldInfo("VwExportUsersTypedView", "Archived", typeof(bool), false, false, true, false, ((int)(ElviZa.DAL.VwExportUsersFieldIndex.Archived)), 1, 0, 0);
        }
    }
}
