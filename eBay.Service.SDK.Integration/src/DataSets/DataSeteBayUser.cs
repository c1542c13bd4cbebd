/*
 * Builds an in-memory DataSet holding one table, ebayuser, whose rows are ebayuserRow objects
 * exposing each column as a typed property. As in DataSetUserAccount, the table hands a row
 * factory to TypedDataTable so NewRow() returns an ebayuserRow, and ID is the only column filled
 * without being set. Every getter casts the raw column value, so a DBNull value makes it throw;
 * the paired Is...Null and Set...Null methods are how callers test for and store a missing value.
 * Columns such as NewUser, IDVerified and Seller_StoreOwner are typed int, not bool.
 */
using System;
using System.Data;

namespace eBay.Service.SDK.Integration.DataSets
{
	/// <summary>
	/// Typed DataSet of the ebayuser table, with the columns the mappers read and write.
	/// </summary>
	public class DataSeteBayUser : DataSet
	{
		/// <summary>
		/// Adds the table under the name ebayuser; the ebayuser property looks it up by that same
		/// string, so a rename must change both.
		/// </summary>
		public DataSeteBayUser()
		{
			DataSetName = "DataSeteBayUser";
			Tables.Add(new ebayuserDataTable());
		}

		/// <summary>
		/// Gives null rather than throwing when no table named ebayuser is in the collection, since
		/// the DataTableCollection indexer returns null and casting null succeeds.
		/// </summary>
		public ebayuserDataTable ebayuser { get { return (ebayuserDataTable)Tables["ebayuser"]; } }

		public class ebayuserDataTable : TypedDataTable
		{
			/// <summary>
			/// Must remain public and parameterless, because TypedDataTable.CreateInstance creates
			/// tables through Activator.CreateInstance(GetType()). NewRowFromBuilder calls the
			/// lambda given here, so it has to build the same type as typeof(ebayuserRow).
			/// </summary>
			public ebayuserDataTable() : base("ebayuser", typeof(ebayuserRow), b => new ebayuserRow(b))
			{
				// No column sets DefaultValue, so in a new row every column except ID holds DBNull
				// until assigned.
				Columns.Add("AboutMe", typeof(int));
				// Columns ending in ID, such as Buyer_ShippingAddressID and RegistrationAddressID,
				// are plain ints; this DataSet declares no relation or constraint for them, so
				// nothing here checks what they point to.
				Columns.Add("Buyer_ShippingAddressID", typeof(int));
				Columns.Add("DbUserID", typeof(int));
				Columns.Add("DbUserRole", typeof(int));
				// Each name passed to Columns.Add must be unique within the table; a repeated name
				// makes the constructor throw DuplicateNameException.
				Columns.Add("EAISToken", typeof(string));
				Columns.Add("eBayGoodStanding", typeof(int));
				Columns.Add("Email", typeof(string));
				Columns.Add("EnvironmentID", typeof(int));
				Columns.Add("FeedbackPrivate", typeof(int));
				// FeedbackRatingStar holds text, while FeedbackScore on the next line holds an
				// int.
				Columns.Add("FeedbackRatingStar", typeof(string));
				Columns.Add("FeedbackScore", typeof(int));
				// The database gives the key; new rows count down from -1 until then.
				DataColumn id = Columns.Add("ID", typeof(int));
				// For example, three rows created on an empty table get -1, -2 and -3.
				id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
				Columns.Add("IDVerified", typeof(int));
				Columns.Add("NewUser", typeof(int));
				Columns.Add("RegistrationAddressID", typeof(int));
				// RegistrationDate and UserIDLastChanged are the only DateTime columns; this class
				// never turns their null into DateTime.MinValue, and the getter throws instead.
				Columns.Add("RegistrationDate", typeof(DateTime));
				Columns.Add("Seller_AllowPaymentEdit", typeof(int));
				Columns.Add("Seller_BillingCurrency", typeof(string));
				Columns.Add("Seller_CheckoutEnabled", typeof(int));
				Columns.Add("Seller_CIPBankAccountStored", typeof(int));
				Columns.Add("Seller_GoodStanding", typeof(int));
				Columns.Add("Seller_LiveAuctionAuthorized", typeof(int));
				Columns.Add("Seller_MerchandizingPref", typeof(string));
				Columns.Add("Seller_QualifiesForB2BVAT", typeof(int));
				Columns.Add("Seller_SellerGuaranteeLevel", typeof(string));
				Columns.Add("Seller_SellerLevel", typeof(string));
				Columns.Add("Seller_StoreOwner", typeof(int));
				Columns.Add("Seller_StoreURL", typeof(string));
				// The three SI_ columns are independent ints; nothing here keeps
				// SI_MinScheduledMinutes at or below SI_MaxScheduledMinutes.
				Columns.Add("SI_MaxScheduledItems", typeof(int));
				Columns.Add("SI_MaxScheduledMinutes", typeof(int));
				Columns.Add("SI_MinScheduledMinutes", typeof(int));
				Columns.Add("SiteID", typeof(int));
				Columns.Add("Status", typeof(string));
				Columns.Add("UserIDChanged", typeof(int));
				Columns.Add("UserIDLastChanged", typeof(DateTime));
				Columns.Add("UserID", typeof(string));
				Columns.Add("VATStatus", typeof(string));
			}

			/// <summary>
			/// DataTable rejects a row that belongs to another table or is already in this one, so
			/// pass a row from this table's NewRow().
			/// </summary>
			public void AddebayuserRow(ebayuserRow row) { Rows.Add(row); }
		}

		public class ebayuserRow : DataRow
		{
			/// <summary>
			/// Being internal, it can be called only from inside this assembly; in this file the
			/// table's factory lambda is its caller.
			/// </summary>
			internal ebayuserRow(DataRowBuilder builder) : base(builder) { }
			/// <summary>
			/// Reading throws InvalidCastException while the column holds DBNull, which is the
			/// state of a new row until a value is set; test IsAboutMeNull first.
			/// </summary>
			public int AboutMe { get { return (int)this["AboutMe"]; } set { this["AboutMe"] = value; } }
			public bool IsAboutMeNull() { return IsNull("AboutMe"); }
			/// <summary>
			/// After this, IsAboutMeNull returns true and the AboutMe getter throws until a number
			/// is assigned again.
			/// </summary>
			public void SetAboutMeNull() { this["AboutMe"] = DBNull.Value; }
			public int Buyer_ShippingAddressID { get { return (int)this["Buyer_ShippingAddressID"]; } set { this["Buyer_ShippingAddressID"] = value; } }
			public bool IsBuyer_ShippingAddressIDNull() { return IsNull("Buyer_ShippingAddressID"); }
			public void SetBuyer_ShippingAddressIDNull() { this["Buyer_ShippingAddressID"] = DBNull.Value; }
			/// <summary>
			/// DbUserID is stored as a plain int; no foreign key to the dbuser table of
			/// DataSetUserAccount is declared, and the two DataSets share no relation.
			/// </summary>
			public int DbUserID { get { return (int)this["DbUserID"]; } set { this["DbUserID"] = value; } }
			public bool IsDbUserIDNull() { return IsNull("DbUserID"); }
			public void SetDbUserIDNull() { this["DbUserID"] = DBNull.Value; }
			public int DbUserRole { get { return (int)this["DbUserRole"]; } set { this["DbUserRole"] = value; } }
			public bool IsDbUserRoleNull() { return IsNull("DbUserRole"); }
			public void SetDbUserRoleNull() { this["DbUserRole"] = DBNull.Value; }
			/// <summary>
			/// String getters throw on DBNull too, so an empty string and a null column stay
			/// different: EAISToken set to an empty string reads back as an empty string, while
			/// SetEAISTokenNull makes the getter throw.
			/// </summary>
			public string EAISToken { get { return (string)this["EAISToken"]; } set { this["EAISToken"] = value; } }
			public bool IsEAISTokenNull() { return IsNull("EAISToken"); }
			public void SetEAISTokenNull() { this["EAISToken"] = DBNull.Value; }
			public int eBayGoodStanding { get { return (int)this["eBayGoodStanding"]; } set { this["eBayGoodStanding"] = value; } }
			public bool IseBayGoodStandingNull() { return IsNull("eBayGoodStanding"); }
			public void SeteBayGoodStandingNull() { this["eBayGoodStanding"] = DBNull.Value; }
			public string Email { get { return (string)this["Email"]; } set { this["Email"] = value; } }
			public bool IsEmailNull() { return IsNull("Email"); }
			public void SetEmailNull() { this["Email"] = DBNull.Value; }
			/// <summary>
			/// EnvironmentID here is independent of the EnvironmentID column in DataSetUserAccount;
			/// each DataSet owns its own table.
			/// </summary>
			public int EnvironmentID { get { return (int)this["EnvironmentID"]; } set { this["EnvironmentID"] = value; } }
			public bool IsEnvironmentIDNull() { return IsNull("EnvironmentID"); }
			public void SetEnvironmentIDNull() { this["EnvironmentID"] = DBNull.Value; }
			public int FeedbackPrivate { get { return (int)this["FeedbackPrivate"]; } set { this["FeedbackPrivate"] = value; } }
			public bool IsFeedbackPrivateNull() { return IsNull("FeedbackPrivate"); }
			public void SetFeedbackPrivateNull() { this["FeedbackPrivate"] = DBNull.Value; }
			public string FeedbackRatingStar { get { return (string)this["FeedbackRatingStar"]; } set { this["FeedbackRatingStar"] = value; } }
			public bool IsFeedbackRatingStarNull() { return IsNull("FeedbackRatingStar"); }
			public void SetFeedbackRatingStarNull() { this["FeedbackRatingStar"] = DBNull.Value; }
			/// <summary>
			/// FeedbackScore returns the stored int unchanged; a negative or zero number is kept as
			/// is.
			/// </summary>
			public int FeedbackScore { get { return (int)this["FeedbackScore"]; } set { this["FeedbackScore"] = value; } }
			public bool IsFeedbackScoreNull() { return IsNull("FeedbackScore"); }
			public void SetFeedbackScoreNull() { this["FeedbackScore"] = DBNull.Value; }
			/// <summary>
			/// IsIDNull is false on a row from NewRow(), because the auto-increment setting fills
			/// ID as the row is created.
			/// </summary>
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public bool IsIDNull() { return IsNull("ID"); }
			public void SetIDNull() { this["ID"] = DBNull.Value; }
			public int IDVerified { get { return (int)this["IDVerified"]; } set { this["IDVerified"] = value; } }
			public bool IsIDVerifiedNull() { return IsNull("IDVerified"); }
			public void SetIDVerifiedNull() { this["IDVerified"] = DBNull.Value; }
			public int NewUser { get { return (int)this["NewUser"]; } set { this["NewUser"] = value; } }
			public bool IsNewUserNull() { return IsNull("NewUser"); }
			public void SetNewUserNull() { this["NewUser"] = DBNull.Value; }
			public int RegistrationAddressID { get { return (int)this["RegistrationAddressID"]; } set { this["RegistrationAddressID"] = value; } }
			public bool IsRegistrationAddressIDNull() { return IsNull("RegistrationAddressID"); }
			public void SetRegistrationAddressIDNull() { this["RegistrationAddressID"] = DBNull.Value; }
			/// <summary>
			/// Unboxes the stored DateTime; test IsRegistrationDateNull first, since a null column
			/// throws here.
			/// </summary>
			public DateTime RegistrationDate { get { return (DateTime)this["RegistrationDate"]; } set { this["RegistrationDate"] = value; } }
			public bool IsRegistrationDateNull() { return IsNull("RegistrationDate"); }
			public void SetRegistrationDateNull() { this["RegistrationDate"] = DBNull.Value; }
			public int Seller_AllowPaymentEdit { get { return (int)this["Seller_AllowPaymentEdit"]; } set { this["Seller_AllowPaymentEdit"] = value; } }
			public bool IsSeller_AllowPaymentEditNull() { return IsNull("Seller_AllowPaymentEdit"); }
			public void SetSeller_AllowPaymentEditNull() { this["Seller_AllowPaymentEdit"] = DBNull.Value; }
			public string Seller_BillingCurrency { get { return (string)this["Seller_BillingCurrency"]; } set { this["Seller_BillingCurrency"] = value; } }
			public bool IsSeller_BillingCurrencyNull() { return IsNull("Seller_BillingCurrency"); }
			public void SetSeller_BillingCurrencyNull() { this["Seller_BillingCurrency"] = DBNull.Value; }
			public int Seller_CheckoutEnabled { get { return (int)this["Seller_CheckoutEnabled"]; } set { this["Seller_CheckoutEnabled"] = value; } }
			public bool IsSeller_CheckoutEnabledNull() { return IsNull("Seller_CheckoutEnabled"); }
			public void SetSeller_CheckoutEnabledNull() { this["Seller_CheckoutEnabled"] = DBNull.Value; }
			public int Seller_CIPBankAccountStored { get { return (int)this["Seller_CIPBankAccountStored"]; } set { this["Seller_CIPBankAccountStored"] = value; } }
			public bool IsSeller_CIPBankAccountStoredNull() { return IsNull("Seller_CIPBankAccountStored"); }
			public void SetSeller_CIPBankAccountStoredNull() { this["Seller_CIPBankAccountStored"] = DBNull.Value; }
			public int Seller_GoodStanding { get { return (int)this["Seller_GoodStanding"]; } set { this["Seller_GoodStanding"] = value; } }
			public bool IsSeller_GoodStandingNull() { return IsNull("Seller_GoodStanding"); }
			public void SetSeller_GoodStandingNull() { this["Seller_GoodStanding"] = DBNull.Value; }
			public int Seller_LiveAuctionAuthorized { get { return (int)this["Seller_LiveAuctionAuthorized"]; } set { this["Seller_LiveAuctionAuthorized"] = value; } }
			public bool IsSeller_LiveAuctionAuthorizedNull() { return IsNull("Seller_LiveAuctionAuthorized"); }
			public void SetSeller_LiveAuctionAuthorizedNull() { this["Seller_LiveAuctionAuthorized"] = DBNull.Value; }
			public string Seller_MerchandizingPref { get { return (string)this["Seller_MerchandizingPref"]; } set { this["Seller_MerchandizingPref"] = value; } }
			public bool IsSeller_MerchandizingPrefNull() { return IsNull("Seller_MerchandizingPref"); }
			public void SetSeller_MerchandizingPrefNull() { this["Seller_MerchandizingPref"] = DBNull.Value; }
			public int Seller_QualifiesForB2BVAT { get { return (int)this["Seller_QualifiesForB2BVAT"]; } set { this["Seller_QualifiesForB2BVAT"] = value; } }
			public bool IsSeller_QualifiesForB2BVATNull() { return IsNull("Seller_QualifiesForB2BVAT"); }
			public void SetSeller_QualifiesForB2BVATNull() { this["Seller_QualifiesForB2BVAT"] = DBNull.Value; }
			public string Seller_SellerGuaranteeLevel { get { return (string)this["Seller_SellerGuaranteeLevel"]; } set { this["Seller_SellerGuaranteeLevel"] = value; } }
			public bool IsSeller_SellerGuaranteeLevelNull() { return IsNull("Seller_SellerGuaranteeLevel"); }
			public void SetSeller_SellerGuaranteeLevelNull() { this["Seller_SellerGuaranteeLevel"] = DBNull.Value; }
			public string Seller_SellerLevel { get { return (string)this["Seller_SellerLevel"]; } set { this["Seller_SellerLevel"] = value; } }
			public bool IsSeller_SellerLevelNull() { return IsNull("Seller_SellerLevel"); }
			public void SetSeller_SellerLevelNull() { this["Seller_SellerLevel"] = DBNull.Value; }
			public int Seller_StoreOwner { get { return (int)this["Seller_StoreOwner"]; } set { this["Seller_StoreOwner"] = value; } }
			public bool IsSeller_StoreOwnerNull() { return IsNull("Seller_StoreOwner"); }
			public void SetSeller_StoreOwnerNull() { this["Seller_StoreOwner"] = DBNull.Value; }
			public string Seller_StoreURL { get { return (string)this["Seller_StoreURL"]; } set { this["Seller_StoreURL"] = value; } }
			public bool IsSeller_StoreURLNull() { return IsNull("Seller_StoreURL"); }
			public void SetSeller_StoreURLNull() { this["Seller_StoreURL"] = DBNull.Value; }
			public int SI_MaxScheduledItems { get { return (int)this["SI_MaxScheduledItems"]; } set { this["SI_MaxScheduledItems"] = value; } }
			public bool IsSI_MaxScheduledItemsNull() { return IsNull("SI_MaxScheduledItems"); }
			public void SetSI_MaxScheduledItemsNull() { this["SI_MaxScheduledItems"] = DBNull.Value; }
			public int SI_MaxScheduledMinutes { get { return (int)this["SI_MaxScheduledMinutes"]; } set { this["SI_MaxScheduledMinutes"] = value; } }
			public bool IsSI_MaxScheduledMinutesNull() { return IsNull("SI_MaxScheduledMinutes"); }
			public void SetSI_MaxScheduledMinutesNull() { this["SI_MaxScheduledMinutes"] = DBNull.Value; }
			public int SI_MinScheduledMinutes { get { return (int)this["SI_MinScheduledMinutes"]; } set { this["SI_MinScheduledMinutes"] = value; } }
			public bool IsSI_MinScheduledMinutesNull() { return IsNull("SI_MinScheduledMinutes"); }
			public void SetSI_MinScheduledMinutesNull() { this["SI_MinScheduledMinutes"] = DBNull.Value; }
			/// <summary>
			/// SiteID is kept as a bare int, with no range check or lookup in this class.
			/// </summary>
			public int SiteID { get { return (int)this["SiteID"]; } set { this["SiteID"] = value; } }
			public bool IsSiteIDNull() { return IsNull("SiteID"); }
			public void SetSiteIDNull() { this["SiteID"] = DBNull.Value; }
			public string Status { get { return (string)this["Status"]; } set { this["Status"] = value; } }
			public bool IsStatusNull() { return IsNull("Status"); }
			public void SetStatusNull() { this["Status"] = DBNull.Value; }
			/// <summary>
			/// UserIDChanged and UserIDLastChanged are separate columns; setting one does not touch
			/// the other.
			/// </summary>
			public int UserIDChanged { get { return (int)this["UserIDChanged"]; } set { this["UserIDChanged"] = value; } }
			public bool IsUserIDChangedNull() { return IsNull("UserIDChanged"); }
			public void SetUserIDChangedNull() { this["UserIDChanged"] = DBNull.Value; }
			public DateTime UserIDLastChanged { get { return (DateTime)this["UserIDLastChanged"]; } set { this["UserIDLastChanged"] = value; } }
			public bool IsUserIDLastChangedNull() { return IsNull("UserIDLastChanged"); }
			public void SetUserIDLastChangedNull() { this["UserIDLastChanged"] = DBNull.Value; }
			public string UserID { get { return (string)this["UserID"]; } set { this["UserID"] = value; } }
			public bool IsUserIDNull() { return IsNull("UserID"); }
			public void SetUserIDNull() { this["UserID"] = DBNull.Value; }
			/// <summary>
			/// As with every column here, assigning a value replaces an earlier DBNull, and
			/// SetVATStatusNull returns the column to DBNull.
			/// </summary>
			public string VATStatus { get { return (string)this["VATStatus"]; } set { this["VATStatus"] = value; } }
			public bool IsVATStatusNull() { return IsNull("VATStatus"); }
			public void SetVATStatusNull() { this["VATStatus"] = DBNull.Value; }
		}
	}
}
