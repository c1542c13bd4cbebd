/*
 * Holds listing rows in memory as a DataSet with a single wide items table and a typed row class
 * that gives one property per column. The constructor builds the table, adds every column with its
 * CLR type, makes ID a counting-down auto-increment key, and then registers the table; the items
 * property looks it up again by name. Each row property casts the DataRow indexer value to its
 * column's type, and each column also has an Is...Null test and a Set...Null writer. Columns mix
 * string, int, decimal, float, byte and DateTime, every getter's cast must match its Columns.Add
 * type, and reading a column that holds DBNull throws InvalidCastException.
 */
using System;
using System.Data;

namespace eBay.Service.SDK.Integration.DataSets
{
	/// <summary>
	/// Typed DataSet of the items table, with the columns the mappers read and write.
	/// </summary>
	public class DataSetItem : DataSet
	{
		public DataSetItem()
		{
			// DataSetName names the set as a whole, for example as the root element when the set
			// is written as XML; the items property finds the table by its own name, not by this
			// one.
			DataSetName = "DataSetItem";
			Tables.Add(new itemsDataTable());
		}

		/// <summary>
		/// Looks the table up by name on each call; if no table named items is in Tables, the cast
		/// yields null, so this string must match the name passed to the base in itemsDataTable.
		/// </summary>
		public itemsDataTable items { get { return (itemsDataTable)Tables["items"]; } }

		public class itemsDataTable : TypedDataTable
		{
			/// <summary>
			/// Passes the base the table name, the row type and a lambda that wraps a
			/// DataRowBuilder in an itemsRow; the itemsRow constructor is internal, so code outside
			/// this assembly cannot call it directly.
			/// </summary>
			public itemsDataTable() : base("items", typeof(itemsRow), b => new itemsRow(b))
			{
				// The accessors below look columns up by name, so the order of these Columns.Add
				// calls matters only to code that reads columns by ordinal position.
				Columns.Add("ApplicationData", typeof(string));
				// ApplyShippingDiscount, AutoPay and many later columns are typed int rather than
				// bool; the row passes through any int written, and nothing here limits the value
				// to 0 or 1.
				Columns.Add("ApplyShippingDiscount", typeof(int));
				// AppOriginalItemID and AppRecipientUserID are int, while ItemID and
				// RecipientUserID further down are string columns; each is a separate value, and
				// nothing here converts one into another.
				Columns.Add("AppOriginalItemID", typeof(int));
				Columns.Add("AppRecipientUserID", typeof(int));
				Columns.Add("AutoPay", typeof(int));
				// All four BD_ columns are decimal, including BD_QuantityBid and BD_QuantityWon,
				// so even a count such as 3 comes back as 3m; BD_Winning, next, is int.
				Columns.Add("BD_ConvertedMaxBid", typeof(decimal));
				Columns.Add("BD_MaxBid", typeof(decimal));
				Columns.Add("BD_QuantityBid", typeof(decimal));
				Columns.Add("BD_QuantityWon", typeof(decimal));
				Columns.Add("BD_Winning", typeof(int));
				Columns.Add("BuyerPaymentMethods", typeof(int));
				Columns.Add("BuyerProtection", typeof(string));
				// Prices and fees (BuyItNowPrice, ListingFee, ReservePrice, StartPrice) use
				// decimal, so an amount such as 19.99 is stored exactly, with no binary rounding.
				Columns.Add("BuyItNowPrice", typeof(decimal));
				Columns.Add("CategoryMappingAllowed", typeof(int));
				// Charity_DonationPercent and VAT_Percent are float, good to about seven
				// significant digits: 12.5 round-trips exactly, while 0.1 is stored as the nearest
				// float value.
				Columns.Add("Charity_DonationPercent", typeof(float));
				Columns.Add("Charity_Name", typeof(string));
				Columns.Add("Charity_Number", typeof(int));
				Columns.Add("CopyEmailToSeller", typeof(int));
				Columns.Add("Country", typeof(string));
				Columns.Add("CrossPromotions", typeof(string));
				Columns.Add("CurrencyCode", typeof(string));
				// DbItemStatus is the only byte column, so it holds 0 to 255; its boxed value is a
				// byte, and casting the indexer value straight to int throws InvalidCastException.
				Columns.Add("DbItemStatus", typeof(byte));
				Columns.Add("DbUserID", typeof(int));
				Columns.Add("Description", typeof(string));
				Columns.Add("Distance_Measure", typeof(int));
				Columns.Add("Distance_Unit", typeof(string));
				Columns.Add("DSN_LayoutID", typeof(int));
				Columns.Add("DSN_OptimalPictureSize", typeof(int));
				Columns.Add("DSN_ThemeID", typeof(int));
				Columns.Add("Duration", typeof(string));
				Columns.Add("EnvironmentID", typeof(int));
				Columns.Add("ErrorMessage", typeof(string));
				Columns.Add("ErrorType", typeof(string));
				Columns.Add("Escrow", typeof(string));
				// FinanceOfferID is a string, the same type as FinanceOfferID in
				// DataSetFinanceOffer; no relation between the two DataSets is declared, so
				// nothing checks that a value here exists there.
				Columns.Add("FinanceOfferID", typeof(string));
				Columns.Add("GiftIcon", typeof(int));
				Columns.Add("GiftServices", typeof(int));
				Columns.Add("HighBidderUserID", typeof(string));
				// HighBidderUserID is text, unlike the int DbUserID, so the two identifiers cannot
				// be compared without a conversion.
				Columns.Add("HitCounter", typeof(string));
				// The database gives the key; new rows count down from -1 until then.
				DataColumn id = Columns.Add("ID", typeof(int));
				// With seed -1 and step -1, a batch of four new rows gets -1, -2, -3 and -4, while
				// a row whose ID is written through the setter keeps the value written.
				id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
				Columns.Add("ItemID", typeof(string));
				// ListingDetailsDBID and the other ...DBID int columns carry no constraint or
				// relation here, so any int can be written into them, including a negative
				// temporary ID taken from another table.
				Columns.Add("ListingDetailsDBID", typeof(int));
				Columns.Add("ListingEnhancements", typeof(int));
				Columns.Add("ListingFee", typeof(decimal));
				Columns.Add("ListingType", typeof(string));
				Columns.Add("Location", typeof(string));
				Columns.Add("LookupAttributes", typeof(string));
				Columns.Add("LotSize", typeof(int));
				Columns.Add("MotorsGermanySearchable", typeof(int));
				Columns.Add("NowAndNew", typeof(int));
				Columns.Add("PartnerCode", typeof(string));
				Columns.Add("PartnerName", typeof(string));
				Columns.Add("PayPalEmailAddress", typeof(string));
				Columns.Add("PLD_Copyright", typeof(string));
				Columns.Add("PLD_IncludePrefilledItemInformation", typeof(int));
				Columns.Add("PLD_IncludeStockPhotoURL", typeof(int));
				Columns.Add("PLD_ProductID", typeof(string));
				Columns.Add("PLD_StockPhotoURL", typeof(string));
				Columns.Add("PLD_UseStockPhotoURLAsGallery", typeof(int));
				Columns.Add("PrimaryCategory", typeof(string));
				Columns.Add("PrivateListing", typeof(int));
				Columns.Add("PSD_IncludeInProximitySearch", typeof(int));
				Columns.Add("PSD_PostalCode", typeof(string));
				// Quantity is int, so a count above 2,147,483,647 cannot be stored; LotSize has
				// the same range.
				Columns.Add("Quantity", typeof(int));
				Columns.Add("RecipientUserID", typeof(string));
				Columns.Add("RegionID", typeof(string));
				Columns.Add("RelistLink", typeof(int));
				Columns.Add("ReservePrice", typeof(decimal));
				Columns.Add("ReviseStatus", typeof(int));
				// ScheduleTime is the only DateTime column in this table, and no DefaultValue is
				// set, so a new row holds DBNull there rather than DateTime.MinValue.
				Columns.Add("ScheduleTime", typeof(DateTime));
				Columns.Add("SecondaryCategory", typeof(string));
				Columns.Add("SellerDBID", typeof(int));
				Columns.Add("SellerUserID", typeof(string));
				Columns.Add("SellerVacationNote", typeof(string));
				Columns.Add("SellingStatusDBID", typeof(int));
				Columns.Add("ShippingDetailsDBID", typeof(int));
				Columns.Add("ShippingOption", typeof(string));
				// ShippingRegions is int while ShipToLocations is a string; the two are stored
				// independently, and nothing here keeps them consistent.
				Columns.Add("ShippingRegions", typeof(int));
				Columns.Add("ShippingTerms", typeof(string));
				Columns.Add("ShipToLocations", typeof(string));
				Columns.Add("SHP_Gallery", typeof(string));
				Columns.Add("SHP_PhotoDisplay", typeof(string));
				Columns.Add("SHP_PictureURL", typeof(string));
				Columns.Add("SiteID", typeof(int));
				Columns.Add("StartPrice", typeof(decimal));
				Columns.Add("StoreCategoryID", typeof(int));
				Columns.Add("StoreURL", typeof(string));
				Columns.Add("SubTitle", typeof(string));
				// TimeLeft is kept as text, not as a TimeSpan, so nothing is parsed or validated
				// when it is written.
				Columns.Add("TimeLeft", typeof(string));
				Columns.Add("Title", typeof(string));
				// UUID is stored as a string, not a Guid, so its format is not checked when it is
				// written.
				Columns.Add("UUID", typeof(string));
				Columns.Add("VAT_BusinessSeller", typeof(int));
				Columns.Add("VAT_Percent", typeof(float));
				Columns.Add("VAT_RestrictedToBusiness", typeof(int));
				Columns.Add("VHP_Gallery", typeof(string));
				Columns.Add("VHP_GalleryURL", typeof(string));
				Columns.Add("VHP_PictureURL", typeof(string));
			}

			/// <summary>
			/// Rows.Add throws ArgumentException if the row already belongs to this or another
			/// table, so create the row with this table's NewRow and add it once.
			/// </summary>
			public void AdditemsRow(itemsRow row) { Rows.Add(row); }
		}

		/// <summary>
		/// Every property goes through the name-based indexer, which finds the column by name on
		/// each access; a misspelt name in any accessor compiles but throws ArgumentException when
		/// that accessor is used.
		/// </summary>
		public class itemsRow : DataRow
		{
			/// <summary>
			/// Internal, so only code in this assembly, such as the factory lambda given to the
			/// base in itemsDataTable, can build an itemsRow around a DataRowBuilder.
			/// </summary>
			internal itemsRow(DataRowBuilder builder) : base(builder) { }
			/// <summary>
			/// A string getter throws InvalidCastException on DBNull instead of returning null, so
			/// check IsApplicationDataNull before reading an optional text column.
			/// </summary>
			public string ApplicationData { get { return (string)this["ApplicationData"]; } set { this["ApplicationData"] = value; } }
			public bool IsApplicationDataNull() { return IsNull("ApplicationData"); }
			public void SetApplicationDataNull() { this["ApplicationData"] = DBNull.Value; }
			/// <summary>
			/// Int getters unbox, so reading ApplyShippingDiscount on a new row where no value was
			/// set throws instead of returning 0.
			/// </summary>
			public int ApplyShippingDiscount { get { return (int)this["ApplyShippingDiscount"]; } set { this["ApplyShippingDiscount"] = value; } }
			public bool IsApplyShippingDiscountNull() { return IsNull("ApplyShippingDiscount"); }
			public void SetApplyShippingDiscountNull() { this["ApplyShippingDiscount"] = DBNull.Value; }
			public int AppOriginalItemID { get { return (int)this["AppOriginalItemID"]; } set { this["AppOriginalItemID"] = value; } }
			public bool IsAppOriginalItemIDNull() { return IsNull("AppOriginalItemID"); }
			public void SetAppOriginalItemIDNull() { this["AppOriginalItemID"] = DBNull.Value; }
			public int AppRecipientUserID { get { return (int)this["AppRecipientUserID"]; } set { this["AppRecipientUserID"] = value; } }
			public bool IsAppRecipientUserIDNull() { return IsNull("AppRecipientUserID"); }
			public void SetAppRecipientUserIDNull() { this["AppRecipientUserID"] = DBNull.Value; }
			public int AutoPay { get { return (int)this["AutoPay"]; } set { this["AutoPay"] = value; } }
			public bool IsAutoPayNull() { return IsNull("AutoPay"); }
			public void SetAutoPayNull() { this["AutoPay"] = DBNull.Value; }
			/// <summary>
			/// Setting BD_ConvertedMaxBid does not recompute anything from BD_MaxBid; each BD_
			/// value is stored exactly as written.
			/// </summary>
			public decimal BD_ConvertedMaxBid { get { return (decimal)this["BD_ConvertedMaxBid"]; } set { this["BD_ConvertedMaxBid"] = value; } }
			public bool IsBD_ConvertedMaxBidNull() { return IsNull("BD_ConvertedMaxBid"); }
			public void SetBD_ConvertedMaxBidNull() { this["BD_ConvertedMaxBid"] = DBNull.Value; }
			public decimal BD_MaxBid { get { return (decimal)this["BD_MaxBid"]; } set { this["BD_MaxBid"] = value; } }
			public bool IsBD_MaxBidNull() { return IsNull("BD_MaxBid"); }
			public void SetBD_MaxBidNull() { this["BD_MaxBid"] = DBNull.Value; }
			public decimal BD_QuantityBid { get { return (decimal)this["BD_QuantityBid"]; } set { this["BD_QuantityBid"] = value; } }
			public bool IsBD_QuantityBidNull() { return IsNull("BD_QuantityBid"); }
			public void SetBD_QuantityBidNull() { this["BD_QuantityBid"] = DBNull.Value; }
			public decimal BD_QuantityWon { get { return (decimal)this["BD_QuantityWon"]; } set { this["BD_QuantityWon"] = value; } }
			public bool IsBD_QuantityWonNull() { return IsNull("BD_QuantityWon"); }
			public void SetBD_QuantityWonNull() { this["BD_QuantityWon"] = DBNull.Value; }
			public int BD_Winning { get { return (int)this["BD_Winning"]; } set { this["BD_Winning"] = value; } }
			public bool IsBD_WinningNull() { return IsNull("BD_Winning"); }
			public void SetBD_WinningNull() { this["BD_Winning"] = DBNull.Value; }
			/// <summary>
			/// BuyerPaymentMethods is a single int; whatever meaning its value carries, the row
			/// neither splits it apart nor checks it.
			/// </summary>
			public int BuyerPaymentMethods { get { return (int)this["BuyerPaymentMethods"]; } set { this["BuyerPaymentMethods"] = value; } }
			public bool IsBuyerPaymentMethodsNull() { return IsNull("BuyerPaymentMethods"); }
			public void SetBuyerPaymentMethodsNull() { this["BuyerPaymentMethods"] = DBNull.Value; }
			public string BuyerProtection { get { return (string)this["BuyerProtection"]; } set { this["BuyerProtection"] = value; } }
			public bool IsBuyerProtectionNull() { return IsNull("BuyerProtection"); }
			public void SetBuyerProtectionNull() { this["BuyerProtection"] = DBNull.Value; }
			public decimal BuyItNowPrice { get { return (decimal)this["BuyItNowPrice"]; } set { this["BuyItNowPrice"] = value; } }
			public bool IsBuyItNowPriceNull() { return IsNull("BuyItNowPrice"); }
			public void SetBuyItNowPriceNull() { this["BuyItNowPrice"] = DBNull.Value; }
			public int CategoryMappingAllowed { get { return (int)this["CategoryMappingAllowed"]; } set { this["CategoryMappingAllowed"] = value; } }
			public bool IsCategoryMappingAllowedNull() { return IsNull("CategoryMappingAllowed"); }
			public void SetCategoryMappingAllowedNull() { this["CategoryMappingAllowed"] = DBNull.Value; }
			/// <summary>
			/// Returns float; a percentage such as 17.5 is exact, but digits beyond about seven
			/// significant figures are lost when the value is written.
			/// </summary>
			public float Charity_DonationPercent { get { return (float)this["Charity_DonationPercent"]; } set { this["Charity_DonationPercent"] = value; } }
			public bool IsCharity_DonationPercentNull() { return IsNull("Charity_DonationPercent"); }
			public void SetCharity_DonationPercentNull() { this["Charity_DonationPercent"] = DBNull.Value; }
			public string Charity_Name { get { return (string)this["Charity_Name"]; } set { this["Charity_Name"] = value; } }
			public bool IsCharity_NameNull() { return IsNull("Charity_Name"); }
			public void SetCharity_NameNull() { this["Charity_Name"] = DBNull.Value; }
			public int Charity_Number { get { return (int)this["Charity_Number"]; } set { this["Charity_Number"] = value; } }
			public bool IsCharity_NumberNull() { return IsNull("Charity_Number"); }
			public void SetCharity_NumberNull() { this["Charity_Number"] = DBNull.Value; }
			public int CopyEmailToSeller { get { return (int)this["CopyEmailToSeller"]; } set { this["CopyEmailToSeller"] = value; } }
			public bool IsCopyEmailToSellerNull() { return IsNull("CopyEmailToSeller"); }
			public void SetCopyEmailToSellerNull() { this["CopyEmailToSeller"] = DBNull.Value; }
			public string Country { get { return (string)this["Country"]; } set { this["Country"] = value; } }
			public bool IsCountryNull() { return IsNull("Country"); }
			public void SetCountryNull() { this["Country"] = DBNull.Value; }
			/// <summary>
			/// CrossPromotions and LookupAttributes hold text as given; the row does not parse or
			/// check what they contain.
			/// </summary>
			public string CrossPromotions { get { return (string)this["CrossPromotions"]; } set { this["CrossPromotions"] = value; } }
			public bool IsCrossPromotionsNull() { return IsNull("CrossPromotions"); }
			public void SetCrossPromotionsNull() { this["CrossPromotions"] = DBNull.Value; }
			public string CurrencyCode { get { return (string)this["CurrencyCode"]; } set { this["CurrencyCode"] = value; } }
			public bool IsCurrencyCodeNull() { return IsNull("CurrencyCode"); }
			public void SetCurrencyCodeNull() { this["CurrencyCode"] = DBNull.Value; }
			/// <summary>
			/// The setter takes a byte, so an int status must be cast first, and a value above 255
			/// cannot be stored.
			/// </summary>
			public byte DbItemStatus { get { return (byte)this["DbItemStatus"]; } set { this["DbItemStatus"] = value; } }
			public bool IsDbItemStatusNull() { return IsNull("DbItemStatus"); }
			public void SetDbItemStatusNull() { this["DbItemStatus"] = DBNull.Value; }
			public int DbUserID { get { return (int)this["DbUserID"]; } set { this["DbUserID"] = value; } }
			public bool IsDbUserIDNull() { return IsNull("DbUserID"); }
			public void SetDbUserIDNull() { this["DbUserID"] = DBNull.Value; }
			public string Description { get { return (string)this["Description"]; } set { this["Description"] = value; } }
			public bool IsDescriptionNull() { return IsNull("Description"); }
			public void SetDescriptionNull() { this["Description"] = DBNull.Value; }
			public int Distance_Measure { get { return (int)this["Distance_Measure"]; } set { this["Distance_Measure"] = value; } }
			public bool IsDistance_MeasureNull() { return IsNull("Distance_Measure"); }
			public void SetDistance_MeasureNull() { this["Distance_Measure"] = DBNull.Value; }
			/// <summary>
			/// Distance_Measure is an int and Distance_Unit a free string; the row stores both as
			/// written and neither combines nor validates them.
			/// </summary>
			public string Distance_Unit { get { return (string)this["Distance_Unit"]; } set { this["Distance_Unit"] = value; } }
			public bool IsDistance_UnitNull() { return IsNull("Distance_Unit"); }
			public void SetDistance_UnitNull() { this["Distance_Unit"] = DBNull.Value; }
			public int DSN_LayoutID { get { return (int)this["DSN_LayoutID"]; } set { this["DSN_LayoutID"] = value; } }
			public bool IsDSN_LayoutIDNull() { return IsNull("DSN_LayoutID"); }
			public void SetDSN_LayoutIDNull() { this["DSN_LayoutID"] = DBNull.Value; }
			public int DSN_OptimalPictureSize { get { return (int)this["DSN_OptimalPictureSize"]; } set { this["DSN_OptimalPictureSize"] = value; } }
			public bool IsDSN_OptimalPictureSizeNull() { return IsNull("DSN_OptimalPictureSize"); }
			public void SetDSN_OptimalPictureSizeNull() { this["DSN_OptimalPictureSize"] = DBNull.Value; }
			public int DSN_ThemeID { get { return (int)this["DSN_ThemeID"]; } set { this["DSN_ThemeID"] = value; } }
			public bool IsDSN_ThemeIDNull() { return IsNull("DSN_ThemeID"); }
			public void SetDSN_ThemeIDNull() { this["DSN_ThemeID"] = DBNull.Value; }
			/// <summary>
			/// Duration is a string, not a number or a TimeSpan; it is stored and returned exactly
			/// as written.
			/// </summary>
			public string Duration { get { return (string)this["Duration"]; } set { this["Duration"] = value; } }
			public bool IsDurationNull() { return IsNull("Duration"); }
			public void SetDurationNull() { this["Duration"] = DBNull.Value; }
			public int EnvironmentID { get { return (int)this["EnvironmentID"]; } set { this["EnvironmentID"] = value; } }
			public bool IsEnvironmentIDNull() { return IsNull("EnvironmentID"); }
			public void SetEnvironmentIDNull() { this["EnvironmentID"] = DBNull.Value; }
			/// <summary>
			/// ErrorMessage and ErrorType are plain strings in the same row as the listing values,
			/// so clearing them takes SetErrorMessageNull and SetErrorTypeNull.
			/// </summary>
			public string ErrorMessage { get { return (string)this["ErrorMessage"]; } set { this["ErrorMessage"] = value; } }
			public bool IsErrorMessageNull() { return IsNull("ErrorMessage"); }
			public void SetErrorMessageNull() { this["ErrorMessage"] = DBNull.Value; }
			public string ErrorType { get { return (string)this["ErrorType"]; } set { this["ErrorType"] = value; } }
			public bool IsErrorTypeNull() { return IsNull("ErrorType"); }
			public void SetErrorTypeNull() { this["ErrorType"] = DBNull.Value; }
			public string Escrow { get { return (string)this["Escrow"]; } set { this["Escrow"] = value; } }
			public bool IsEscrowNull() { return IsNull("Escrow"); }
			public void SetEscrowNull() { this["Escrow"] = DBNull.Value; }
			public string FinanceOfferID { get { return (string)this["FinanceOfferID"]; } set { this["FinanceOfferID"] = value; } }
			public bool IsFinanceOfferIDNull() { return IsNull("FinanceOfferID"); }
			public void SetFinanceOfferIDNull() { this["FinanceOfferID"] = DBNull.Value; }
			public int GiftIcon { get { return (int)this["GiftIcon"]; } set { this["GiftIcon"] = value; } }
			public bool IsGiftIconNull() { return IsNull("GiftIcon"); }
			public void SetGiftIconNull() { this["GiftIcon"] = DBNull.Value; }
			public int GiftServices { get { return (int)this["GiftServices"]; } set { this["GiftServices"] = value; } }
			public bool IsGiftServicesNull() { return IsNull("GiftServices"); }
			public void SetGiftServicesNull() { this["GiftServices"] = DBNull.Value; }
			public string HighBidderUserID { get { return (string)this["HighBidderUserID"]; } set { this["HighBidderUserID"] = value; } }
			public bool IsHighBidderUserIDNull() { return IsNull("HighBidderUserID"); }
			public void SetHighBidderUserIDNull() { this["HighBidderUserID"] = DBNull.Value; }
			public string HitCounter { get { return (string)this["HitCounter"]; } set { this["HitCounter"] = value; } }
			public bool IsHitCounterNull() { return IsNull("HitCounter"); }
			public void SetHitCounterNull() { this["HitCounter"] = DBNull.Value; }
			/// <summary>
			/// A row created by this table's NewRow already holds its negative temporary ID, so
			/// IsIDNull returns false until SetIDNull writes DBNull.
			/// </summary>
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public bool IsIDNull() { return IsNull("ID"); }
			public void SetIDNull() { this["ID"] = DBNull.Value; }
			public string ItemID { get { return (string)this["ItemID"]; } set { this["ItemID"] = value; } }
			public bool IsItemIDNull() { return IsNull("ItemID"); }
			public void SetItemIDNull() { this["ItemID"] = DBNull.Value; }
			public int ListingDetailsDBID { get { return (int)this["ListingDetailsDBID"]; } set { this["ListingDetailsDBID"] = value; } }
			public bool IsListingDetailsDBIDNull() { return IsNull("ListingDetailsDBID"); }
			public void SetListingDetailsDBIDNull() { this["ListingDetailsDBID"] = DBNull.Value; }
			public int ListingEnhancements { get { return (int)this["ListingEnhancements"]; } set { this["ListingEnhancements"] = value; } }
			public bool IsListingEnhancementsNull() { return IsNull("ListingEnhancements"); }
			public void SetListingEnhancementsNull() { this["ListingEnhancements"] = DBNull.Value; }
			/// <summary>
			/// ListingFee is stored as written; nothing in the row derives it from StartPrice or
			/// from any other amount.
			/// </summary>
			public decimal ListingFee { get { return (decimal)this["ListingFee"]; } set { this["ListingFee"] = value; } }
			public bool IsListingFeeNull() { return IsNull("ListingFee"); }
			public void SetListingFeeNull() { this["ListingFee"] = DBNull.Value; }
			public string ListingType { get { return (string)this["ListingType"]; } set { this["ListingType"] = value; } }
			public bool IsListingTypeNull() { return IsNull("ListingType"); }
			public void SetListingTypeNull() { this["ListingType"] = DBNull.Value; }
			public string Location { get { return (string)this["Location"]; } set { this["Location"] = value; } }
			public bool IsLocationNull() { return IsNull("Location"); }
			public void SetLocationNull() { this["Location"] = DBNull.Value; }
			public string LookupAttributes { get { return (string)this["LookupAttributes"]; } set { this["LookupAttributes"] = value; } }
			public bool IsLookupAttributesNull() { return IsNull("LookupAttributes"); }
			public void SetLookupAttributesNull() { this["LookupAttributes"] = DBNull.Value; }
			/// <summary>
			/// LotSize and Quantity are separate int columns; the row does not multiply them or
			/// check one against the other.
			/// </summary>
			public int LotSize { get { return (int)this["LotSize"]; } set { this["LotSize"] = value; } }
			public bool IsLotSizeNull() { return IsNull("LotSize"); }
			public void SetLotSizeNull() { this["LotSize"] = DBNull.Value; }
			public int MotorsGermanySearchable { get { return (int)this["MotorsGermanySearchable"]; } set { this["MotorsGermanySearchable"] = value; } }
			public bool IsMotorsGermanySearchableNull() { return IsNull("MotorsGermanySearchable"); }
			public void SetMotorsGermanySearchableNull() { this["MotorsGermanySearchable"] = DBNull.Value; }
			public int NowAndNew { get { return (int)this["NowAndNew"]; } set { this["NowAndNew"] = value; } }
			public bool IsNowAndNewNull() { return IsNull("NowAndNew"); }
			public void SetNowAndNewNull() { this["NowAndNew"] = DBNull.Value; }
			public string PartnerCode { get { return (string)this["PartnerCode"]; } set { this["PartnerCode"] = value; } }
			public bool IsPartnerCodeNull() { return IsNull("PartnerCode"); }
			public void SetPartnerCodeNull() { this["PartnerCode"] = DBNull.Value; }
			public string PartnerName { get { return (string)this["PartnerName"]; } set { this["PartnerName"] = value; } }
			public bool IsPartnerNameNull() { return IsNull("PartnerName"); }
			public void SetPartnerNameNull() { this["PartnerName"] = DBNull.Value; }
			public string PayPalEmailAddress { get { return (string)this["PayPalEmailAddress"]; } set { this["PayPalEmailAddress"] = value; } }
			public bool IsPayPalEmailAddressNull() { return IsNull("PayPalEmailAddress"); }
			public void SetPayPalEmailAddressNull() { this["PayPalEmailAddress"] = DBNull.Value; }
			public string PLD_Copyright { get { return (string)this["PLD_Copyright"]; } set { this["PLD_Copyright"] = value; } }
			public bool IsPLD_CopyrightNull() { return IsNull("PLD_Copyright"); }
			public void SetPLD_CopyrightNull() { this["PLD_Copyright"] = DBNull.Value; }
			/// <summary>
			/// The PLD_ int and string columns are independent; setting
			/// PLD_UseStockPhotoURLAsGallery neither fills nor checks PLD_StockPhotoURL.
			/// </summary>
			public int PLD_IncludePrefilledItemInformation { get { return (int)this["PLD_IncludePrefilledItemInformation"]; } set { this["PLD_IncludePrefilledItemInformation"] = value; } }
			public bool IsPLD_IncludePrefilledItemInformationNull() { return IsNull("PLD_IncludePrefilledItemInformation"); }
			public void SetPLD_IncludePrefilledItemInformationNull() { this["PLD_IncludePrefilledItemInformation"] = DBNull.Value; }
			public int PLD_IncludeStockPhotoURL { get { return (int)this["PLD_IncludeStockPhotoURL"]; } set { this["PLD_IncludeStockPhotoURL"] = value; } }
			public bool IsPLD_IncludeStockPhotoURLNull() { return IsNull("PLD_IncludeStockPhotoURL"); }
			public void SetPLD_IncludeStockPhotoURLNull() { this["PLD_IncludeStockPhotoURL"] = DBNull.Value; }
			public string PLD_ProductID { get { return (string)this["PLD_ProductID"]; } set { this["PLD_ProductID"] = value; } }
			public bool IsPLD_ProductIDNull() { return IsNull("PLD_ProductID"); }
			public void SetPLD_ProductIDNull() { this["PLD_ProductID"] = DBNull.Value; }
			public string PLD_StockPhotoURL { get { return (string)this["PLD_StockPhotoURL"]; } set { this["PLD_StockPhotoURL"] = value; } }
			public bool IsPLD_StockPhotoURLNull() { return IsNull("PLD_StockPhotoURL"); }
			public void SetPLD_StockPhotoURLNull() { this["PLD_StockPhotoURL"] = DBNull.Value; }
			public int PLD_UseStockPhotoURLAsGallery { get { return (int)this["PLD_UseStockPhotoURLAsGallery"]; } set { this["PLD_UseStockPhotoURLAsGallery"] = value; } }
			public bool IsPLD_UseStockPhotoURLAsGalleryNull() { return IsNull("PLD_UseStockPhotoURLAsGallery"); }
			public void SetPLD_UseStockPhotoURLAsGalleryNull() { this["PLD_UseStockPhotoURLAsGallery"] = DBNull.Value; }
			/// <summary>
			/// PrimaryCategory and SecondaryCategory are strings, the same type as CategoryID in
			/// DataSetCategoryFinanceOffer, but no relation is declared between them.
			/// </summary>
			public string PrimaryCategory { get { return (string)this["PrimaryCategory"]; } set { this["PrimaryCategory"] = value; } }
			public bool IsPrimaryCategoryNull() { return IsNull("PrimaryCategory"); }
			public void SetPrimaryCategoryNull() { this["PrimaryCategory"] = DBNull.Value; }
			public int PrivateListing { get { return (int)this["PrivateListing"]; } set { this["PrivateListing"] = value; } }
			public bool IsPrivateListingNull() { return IsNull("PrivateListing"); }
			public void SetPrivateListingNull() { this["PrivateListing"] = DBNull.Value; }
			public int PSD_IncludeInProximitySearch { get { return (int)this["PSD_IncludeInProximitySearch"]; } set { this["PSD_IncludeInProximitySearch"] = value; } }
			public bool IsPSD_IncludeInProximitySearchNull() { return IsNull("PSD_IncludeInProximitySearch"); }
			public void SetPSD_IncludeInProximitySearchNull() { this["PSD_IncludeInProximitySearch"] = DBNull.Value; }
			public string PSD_PostalCode { get { return (string)this["PSD_PostalCode"]; } set { this["PSD_PostalCode"] = value; } }
			public bool IsPSD_PostalCodeNull() { return IsNull("PSD_PostalCode"); }
			public void SetPSD_PostalCodeNull() { this["PSD_PostalCode"] = DBNull.Value; }
			/// <summary>
			/// Quantity has no DefaultValue, so on a new row it must be set, or tested with
			/// IsQuantityNull, before this getter is read.
			/// </summary>
			public int Quantity { get { return (int)this["Quantity"]; } set { this["Quantity"] = value; } }
			public bool IsQuantityNull() { return IsNull("Quantity"); }
			public void SetQuantityNull() { this["Quantity"] = DBNull.Value; }
			public string RecipientUserID { get { return (string)this["RecipientUserID"]; } set { this["RecipientUserID"] = value; } }
			public bool IsRecipientUserIDNull() { return IsNull("RecipientUserID"); }
			public void SetRecipientUserIDNull() { this["RecipientUserID"] = DBNull.Value; }
			public string RegionID { get { return (string)this["RegionID"]; } set { this["RegionID"] = value; } }
			public bool IsRegionIDNull() { return IsNull("RegionID"); }
			public void SetRegionIDNull() { this["RegionID"] = DBNull.Value; }
			public int RelistLink { get { return (int)this["RelistLink"]; } set { this["RelistLink"] = value; } }
			public bool IsRelistLinkNull() { return IsNull("RelistLink"); }
			public void SetRelistLinkNull() { this["RelistLink"] = DBNull.Value; }
			/// <summary>
			/// ReservePrice, BuyItNowPrice and StartPrice are each stored as written; nothing here
			/// checks their order, so a ReservePrice below StartPrice is kept.
			/// </summary>
			public decimal ReservePrice { get { return (decimal)this["ReservePrice"]; } set { this["ReservePrice"] = value; } }
			public bool IsReservePriceNull() { return IsNull("ReservePrice"); }
			public void SetReservePriceNull() { this["ReservePrice"] = DBNull.Value; }
			public int ReviseStatus { get { return (int)this["ReviseStatus"]; } set { this["ReviseStatus"] = value; } }
			public bool IsReviseStatusNull() { return IsNull("ReviseStatus"); }
			public void SetReviseStatusNull() { this["ReviseStatus"] = DBNull.Value; }
			/// <summary>
			/// Unboxing DBNull to DateTime throws, so an unscheduled row must be detected with
			/// IsScheduleTimeNull, not by comparing with DateTime.MinValue.
			/// </summary>
			public DateTime ScheduleTime { get { return (DateTime)this["ScheduleTime"]; } set { this["ScheduleTime"] = value; } }
			public bool IsScheduleTimeNull() { return IsNull("ScheduleTime"); }
			public void SetScheduleTimeNull() { this["ScheduleTime"] = DBNull.Value; }
			public string SecondaryCategory { get { return (string)this["SecondaryCategory"]; } set { this["SecondaryCategory"] = value; } }
			public bool IsSecondaryCategoryNull() { return IsNull("SecondaryCategory"); }
			public void SetSecondaryCategoryNull() { this["SecondaryCategory"] = DBNull.Value; }
			public int SellerDBID { get { return (int)this["SellerDBID"]; } set { this["SellerDBID"] = value; } }
			public bool IsSellerDBIDNull() { return IsNull("SellerDBID"); }
			public void SetSellerDBIDNull() { this["SellerDBID"] = DBNull.Value; }
			/// <summary>
			/// SellerUserID is a string and SellerDBID an int; each is set on its own, and neither
			/// is derived from the other.
			/// </summary>
			public string SellerUserID { get { return (string)this["SellerUserID"]; } set { this["SellerUserID"] = value; } }
			public bool IsSellerUserIDNull() { return IsNull("SellerUserID"); }
			public void SetSellerUserIDNull() { this["SellerUserID"] = DBNull.Value; }
			public string SellerVacationNote { get { return (string)this["SellerVacationNote"]; } set { this["SellerVacationNote"] = value; } }
			public bool IsSellerVacationNoteNull() { return IsNull("SellerVacationNote"); }
			public void SetSellerVacationNoteNull() { this["SellerVacationNote"] = DBNull.Value; }
			public int SellingStatusDBID { get { return (int)this["SellingStatusDBID"]; } set { this["SellingStatusDBID"] = value; } }
			public bool IsSellingStatusDBIDNull() { return IsNull("SellingStatusDBID"); }
			public void SetSellingStatusDBIDNull() { this["SellingStatusDBID"] = DBNull.Value; }
			public int ShippingDetailsDBID { get { return (int)this["ShippingDetailsDBID"]; } set { this["ShippingDetailsDBID"] = value; } }
			public bool IsShippingDetailsDBIDNull() { return IsNull("ShippingDetailsDBID"); }
			public void SetShippingDetailsDBIDNull() { this["ShippingDetailsDBID"] = DBNull.Value; }
			public string ShippingOption { get { return (string)this["ShippingOption"]; } set { this["ShippingOption"] = value; } }
			public bool IsShippingOptionNull() { return IsNull("ShippingOption"); }
			public void SetShippingOptionNull() { this["ShippingOption"] = DBNull.Value; }
			public int ShippingRegions { get { return (int)this["ShippingRegions"]; } set { this["ShippingRegions"] = value; } }
			public bool IsShippingRegionsNull() { return IsNull("ShippingRegions"); }
			public void SetShippingRegionsNull() { this["ShippingRegions"] = DBNull.Value; }
			public string ShippingTerms { get { return (string)this["ShippingTerms"]; } set { this["ShippingTerms"] = value; } }
			public bool IsShippingTermsNull() { return IsNull("ShippingTerms"); }
			public void SetShippingTermsNull() { this["ShippingTerms"] = DBNull.Value; }
			public string ShipToLocations { get { return (string)this["ShipToLocations"]; } set { this["ShipToLocations"] = value; } }
			public bool IsShipToLocationsNull() { return IsNull("ShipToLocations"); }
			public void SetShipToLocationsNull() { this["ShipToLocations"] = DBNull.Value; }
			/// <summary>
			/// The SHP_ and VHP_ picture columns are separate strings; the row copies no value
			/// between SHP_PictureURL and VHP_PictureURL.
			/// </summary>
			public string SHP_Gallery { get { return (string)this["SHP_Gallery"]; } set { this["SHP_Gallery"] = value; } }
			public bool IsSHP_GalleryNull() { return IsNull("SHP_Gallery"); }
			public void SetSHP_GalleryNull() { this["SHP_Gallery"] = DBNull.Value; }
			public string SHP_PhotoDisplay { get { return (string)this["SHP_PhotoDisplay"]; } set { this["SHP_PhotoDisplay"] = value; } }
			public bool IsSHP_PhotoDisplayNull() { return IsNull("SHP_PhotoDisplay"); }
			public void SetSHP_PhotoDisplayNull() { this["SHP_PhotoDisplay"] = DBNull.Value; }
			public string SHP_PictureURL { get { return (string)this["SHP_PictureURL"]; } set { this["SHP_PictureURL"] = value; } }
			public bool IsSHP_PictureURLNull() { return IsNull("SHP_PictureURL"); }
			public void SetSHP_PictureURLNull() { this["SHP_PictureURL"] = DBNull.Value; }
			/// <summary>
			/// SiteID and EnvironmentID are int here, as in the other DataSets, so a value read
			/// from one table can be assigned to another without conversion.
			/// </summary>
			public int SiteID { get { return (int)this["SiteID"]; } set { this["SiteID"] = value; } }
			public bool IsSiteIDNull() { return IsNull("SiteID"); }
			public void SetSiteIDNull() { this["SiteID"] = DBNull.Value; }
			public decimal StartPrice { get { return (decimal)this["StartPrice"]; } set { this["StartPrice"] = value; } }
			public bool IsStartPriceNull() { return IsNull("StartPrice"); }
			public void SetStartPriceNull() { this["StartPrice"] = DBNull.Value; }
			public int StoreCategoryID { get { return (int)this["StoreCategoryID"]; } set { this["StoreCategoryID"] = value; } }
			public bool IsStoreCategoryIDNull() { return IsNull("StoreCategoryID"); }
			public void SetStoreCategoryIDNull() { this["StoreCategoryID"] = DBNull.Value; }
			public string StoreURL { get { return (string)this["StoreURL"]; } set { this["StoreURL"] = value; } }
			public bool IsStoreURLNull() { return IsNull("StoreURL"); }
			public void SetStoreURLNull() { this["StoreURL"] = DBNull.Value; }
			public string SubTitle { get { return (string)this["SubTitle"]; } set { this["SubTitle"] = value; } }
			public bool IsSubTitleNull() { return IsNull("SubTitle"); }
			public void SetSubTitleNull() { this["SubTitle"] = DBNull.Value; }
			public string TimeLeft { get { return (string)this["TimeLeft"]; } set { this["TimeLeft"] = value; } }
			public bool IsTimeLeftNull() { return IsNull("TimeLeft"); }
			public void SetTimeLeftNull() { this["TimeLeft"] = DBNull.Value; }
			public string Title { get { return (string)this["Title"]; } set { this["Title"] = value; } }
			public bool IsTitleNull() { return IsNull("Title"); }
			public void SetTitleNull() { this["Title"] = DBNull.Value; }
			public string UUID { get { return (string)this["UUID"]; } set { this["UUID"] = value; } }
			public bool IsUUIDNull() { return IsNull("UUID"); }
			public void SetUUIDNull() { this["UUID"] = DBNull.Value; }
			public int VAT_BusinessSeller { get { return (int)this["VAT_BusinessSeller"]; } set { this["VAT_BusinessSeller"] = value; } }
			public bool IsVAT_BusinessSellerNull() { return IsNull("VAT_BusinessSeller"); }
			public void SetVAT_BusinessSellerNull() { this["VAT_BusinessSeller"] = DBNull.Value; }
			/// <summary>
			/// VAT_Percent returns float; storing 19.6 keeps the nearest float, so comparing the
			/// value read back with the double 19.6 using == gives false.
			/// </summary>
			public float VAT_Percent { get { return (float)this["VAT_Percent"]; } set { this["VAT_Percent"] = value; } }
			public bool IsVAT_PercentNull() { return IsNull("VAT_Percent"); }
			public void SetVAT_PercentNull() { this["VAT_Percent"] = DBNull.Value; }
			/// <summary>
			/// VAT_BusinessSeller and VAT_RestrictedToBusiness are int columns independent of
			/// VAT_Percent; setting one updates no other.
			/// </summary>
			public int VAT_RestrictedToBusiness { get { return (int)this["VAT_RestrictedToBusiness"]; } set { this["VAT_RestrictedToBusiness"] = value; } }
			public bool IsVAT_RestrictedToBusinessNull() { return IsNull("VAT_RestrictedToBusiness"); }
			public void SetVAT_RestrictedToBusinessNull() { this["VAT_RestrictedToBusiness"] = DBNull.Value; }
			public string VHP_Gallery { get { return (string)this["VHP_Gallery"]; } set { this["VHP_Gallery"] = value; } }
			public bool IsVHP_GalleryNull() { return IsNull("VHP_Gallery"); }
			public void SetVHP_GalleryNull() { this["VHP_Gallery"] = DBNull.Value; }
			public string VHP_GalleryURL { get { return (string)this["VHP_GalleryURL"]; } set { this["VHP_GalleryURL"] = value; } }
			public bool IsVHP_GalleryURLNull() { return IsNull("VHP_GalleryURL"); }
			public void SetVHP_GalleryURLNull() { this["VHP_GalleryURL"] = DBNull.Value; }
			/// <summary>
			/// As in every accessor here, the name string in the getter, the setter and both null
			/// methods must name a column added in the constructor, or the indexer throws
			/// ArgumentException.
			/// </summary>
			public string VHP_PictureURL { get { return (string)this["VHP_PictureURL"]; } set { this["VHP_PictureURL"] = value; } }
			public bool IsVHP_PictureURLNull() { return IsNull("VHP_PictureURL"); }
			public void SetVHP_PictureURLNull() { this["VHP_PictureURL"] = DBNull.Value; }
		}
	}
}
