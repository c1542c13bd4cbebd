/*
 * Builds the per-table column maps that the LLBLGen persistence engine consults when it turns
 * entity fields into SQL Server statements, for four tables: dbuser, ebayuser, environment and
 * Feedbacks. Each private static method creates a fresh PersistenceInfoBucket, registers one
 * FieldPersistenceInfo per entity field under that field's name, and returns the bucket. The
 * methods share no state, so they can be called in any order and each call yields a new,
 * independent bucket. Each entry records where the column lives (catalog auctionstudio, schema
 * dbo, table, column), whether it accepts NULL, its SqlDbType and size limits, whether it is an
 * identity, and the .NET type its values are read into.
 */
using System;
using System.ComponentModel;
using System.Data;

using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.SQL.FactoryClasses;
using ElviZa.DAL.SQL.HelperClasses;

namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	/// <summary>Class which instantiates IPersistenceInfo objects for the persistence info structure used by the ORMPersistenceEngine</summary>
	internal partial class PersistenceInfoFactory
	{
		/// <summary> Creates the persistence info for the DbuserEntity type</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateDbuserEntityBucket()
		{
			// A new bucket is made on every call, so no two callers share or change a common
			// instance through this method; the fields are then added to it one at a time.
			PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();

			// Arguments, in order: catalog, schema, table, column, nullable flag, SqlDbType cast
			// to int, max length, scale, precision, identity flag, identity retrieval expression,
			// type converter and .NET type. ID is the only identity column of dbuser. After an
			// insert the engine reads the generated value through "@@IDENTITY" and puts it back
			// into the field, so callers do not supply this key themselves.
			bucket.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", "dbo", "dbuser", "ID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, true, "@@IDENTITY", null, typeof(System.Int32)));
			// Int columns carry precision 10 because Int32.MaxValue, 2147483647, has ten digits,
			// and length 0 because no length limit applies. The column is not nullable, so every
			// dbuser row must carry an EnvironmentID value.
			bucket.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("auctionstudio", "dbo", "dbuser", "EnvironmentID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// NVarChar lengths are counted in characters: Description holds at most 255 of them,
			// and because it is nullable it may be left unset.
			bucket.AddFieldPersistenceInfo("Description", new FieldPersistenceInfo("auctionstudio", "dbo", "dbuser", "Description", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// The key (EBayUser) and the column (eBayUser) differ only in case. The key is what
			// entity code looks up, and the column name is what appears in the generated SQL. This
			// is one of the four required dbuser columns, with at most 64 characters.
			bucket.AddFieldPersistenceInfo("EBayUser", new FieldPersistenceInfo("auctionstudio", "dbo", "dbuser", "eBayUser", false, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("EBayPassword", new FieldPersistenceInfo("auctionstudio", "dbo", "dbuser", "eBayPassword", true, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("EBayUserDBID", new FieldPersistenceInfo("auctionstudio", "dbo", "dbuser", "eBayUserDBID", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// Here key and column differ more: the field ApiTokenBasevalue is stored in column
			// ApiToken. The NText length 1073741823 equals 2^30 − 1, the largest number of
			// characters an ntext column can hold.
			bucket.AddFieldPersistenceInfo("ApiTokenBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "dbuser", "ApiToken", true, (int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// DateTime columns use scale 3 and precision 23, the fixed shape SQL Server reports
			// for its datetime type, which has three fractional-second digits. The type converter
			// is null, so values go to and from the column as System.DateTime with no conversion.
			bucket.AddFieldPersistenceInfo("TokenCreateDate", new FieldPersistenceInfo("auctionstudio", "dbo", "dbuser", "TokenCreateDate", true, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			bucket.AddFieldPersistenceInfo("TokenExpirationDate", new FieldPersistenceInfo("auctionstudio", "dbo", "dbuser", "TokenExpirationDate", true, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			bucket.AddFieldPersistenceInfo("TokenSecret", new FieldPersistenceInfo("auctionstudio", "dbo", "dbuser", "TokenSecret", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("TokenSecretCreateDate", new FieldPersistenceInfo("auctionstudio", "dbo", "dbuser", "TokenSecretCreateDate", true, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			bucket.AddFieldPersistenceInfo("AuthType", new FieldPersistenceInfo("auctionstudio", "dbo", "dbuser", "AuthType", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// Bit is read as Boolean and has precision 1. Because the column is not nullable, an
			// insert has to provide true or false.
			bucket.AddFieldPersistenceInfo("MustReAuthenticate", new FieldPersistenceInfo("auctionstudio", "dbo", "dbuser", "MustReAuthenticate", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));

			// The bucket now holds thirteen entries, one for each dbuser field registered above.
			// An entity field without an entry here has no column to read from or write to.
			return bucket;
		}

		/// <summary> Creates the persistence info for the EbayuserEntity type</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateEbayuserEntityBucket()
		{
			// Same construction as the dbuser bucket, this time for table ebayuser, the widest of
			// the four at forty columns.
			PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();

			// ID is again the identity column, and its value is read back through @@IDENTITY after
			// an insert.
			bucket.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "ID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, true, "@@IDENTITY", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "EnvironmentID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "SiteID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// DbUserID is a nullable Int, so an ebayuser row can be stored without a value here.
			bucket.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "DbUserID", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("DbUserRole", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "DbUserRole", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// The key AboutMeBasevalue maps to the column AboutMe. Like every entry here, it has a
			// null type converter, so the entity field must already hold the declared type, Int32
			// in this case.
			bucket.AddFieldPersistenceInfo("AboutMeBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "AboutMe", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("EAISToken", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "EAISToken", true, (int)SqlDbType.NVarChar, 128, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("Email", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Email", true, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("FeedbackScore", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "FeedbackScore", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("FeedbackPrivateBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "FeedbackPrivate", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// A Basevalue field can also be text: FeedbackRatingStar is NVarChar(32), so a value
			// longer than 32 characters does not fit the column.
			bucket.AddFieldPersistenceInfo("FeedbackRatingStarBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "FeedbackRatingStar", true, (int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("IDVerifiedBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "IDVerified", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("NewUserBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "NewUser", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("RegistrationDate", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "RegistrationDate", true, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			bucket.AddFieldPersistenceInfo("StatusBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Status", true, (int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// UserID is one of only four non-nullable ebayuser columns, together with ID,
			// EnvironmentID and SiteID. It is text of up to 64 characters, not an Int.
			bucket.AddFieldPersistenceInfo("UserID", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "UserID", false, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// The key UserID_ChangedBasevalue maps to the column UserIDChanged, which has no
			// underscore. A search of the database for the key name will therefore not find the
			// column.
			bucket.AddFieldPersistenceInfo("UserID_ChangedBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "UserIDChanged", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("UserIDLastChanged", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "UserIDLastChanged", true, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			bucket.AddFieldPersistenceInfo("VATStatusBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "VATStatus", true, (int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("RegistrationAddressID", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "RegistrationAddressID", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// Address references such as RegistrationAddressID and Buyer_ShippingAddressID are
			// plain nullable Int columns; this map records only their storage and does not declare
			// any relation.
			bucket.AddFieldPersistenceInfo("Buyer_ShippingAddressID", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Buyer_ShippingAddressID", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("Seller_AllowPaymentEditBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Seller_AllowPaymentEdit", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("Seller_BillingCurrencyBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Seller_BillingCurrency", true, (int)SqlDbType.NVarChar, 16, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("Seller_CheckoutEnabledBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Seller_CheckoutEnabled", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("Seller_CIPBankAccountStoredBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Seller_CIPBankAccountStored", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("Seller_GoodStandingBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Seller_GoodStanding", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("Seller_LiveAuctionAuthorizedBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Seller_LiveAuctionAuthorized", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("Seller_MerchandizingPrefBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Seller_MerchandizingPref", true, (int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("Seller_QualifiesForB2BVATBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Seller_QualifiesForB2BVAT", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("Seller_SellerLevelBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Seller_SellerLevel", true, (int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("Seller_StoreOwnerBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Seller_StoreOwner", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("Seller_StoreURL", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Seller_StoreURL", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("Seller_SellerGuaranteeLevelBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Seller_SellerGuaranteeLevel", true, (int)SqlDbType.NVarChar, 16, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// The SI_ scheduling limits are independent nullable Int columns. Nothing in this map
			// ties the minimum to the maximum.
			bucket.AddFieldPersistenceInfo("SI_MaxScheduledMinutes", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "SI_MaxScheduledMinutes", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("SI_MinScheduledMinutes", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "SI_MinScheduledMinutes", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("SI_MaxScheduledItems", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "SI_MaxScheduledItems", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("EBayGoodStandingBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "eBayGoodStanding", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// Notes and the next entry are NText, so each can hold up to 2^30 − 1 characters.
			bucket.AddFieldPersistenceInfo("Notes", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Notes", true, (int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// This key ends in BaseValue with a capital V, unlike the Basevalue keys above. The
			// key is registered exactly as written here.
			bucket.AddFieldPersistenceInfo("Seller_StoreCategoriesBaseValue", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Seller_StoreCategories", true, (int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("Seller_PaymentAddressDBID", new FieldPersistenceInfo("auctionstudio", "dbo", "ebayuser", "Seller_PaymentAddressDBID", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// The ebayuser bucket is returned with one entry per registered field. The key column
			// is the one whose identity argument is true, not whichever entry comes first.
			return bucket;
		}

		/// <summary> Creates the persistence info for the EnvironmentEntity type</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateEnvironmentEntityBucket()
		{
			// Builds the environment table's bucket in the same way.
			PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();

			// ID is the identity column, read back through @@IDENTITY after an insert.
			bucket.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", "dbo", "environment", "ID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, true, "@@IDENTITY", null, typeof(System.Int32)));
			// Name (64 characters) and ApiServerUrl (255 characters) are the required text
			// columns. Every environment column except these, ID and IsDefaultEnvironment accepts
			// NULL.
			bucket.AddFieldPersistenceInfo("Name", new FieldPersistenceInfo("auctionstudio", "dbo", "environment", "Name", false, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("Description", new FieldPersistenceInfo("auctionstudio", "dbo", "environment", "Description", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("ApiServerUrl", new FieldPersistenceInfo("auctionstudio", "dbo", "environment", "ApiServerUrl", false, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("EpsServerUrl", new FieldPersistenceInfo("auctionstudio", "dbo", "environment", "EpsServerUrl", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("ApiDeveloper", new FieldPersistenceInfo("auctionstudio", "dbo", "environment", "ApiDeveloper", true, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("ApiApplication", new FieldPersistenceInfo("auctionstudio", "dbo", "environment", "ApiApplication", true, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("ApiCertificate", new FieldPersistenceInfo("auctionstudio", "dbo", "environment", "ApiCertificate", true, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("EnvironmentType", new FieldPersistenceInfo("auctionstudio", "dbo", "environment", "EnvironmentType", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("HomeSiteId", new FieldPersistenceInfo("auctionstudio", "dbo", "environment", "HomeSiteId", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// A non-nullable Bit that is read as Boolean, so every environment row has a definite
			// true or false here.
			bucket.AddFieldPersistenceInfo("IsDefaultEnvironment", new FieldPersistenceInfo("auctionstudio", "dbo", "environment", "IsDefaultEnvironment", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			bucket.AddFieldPersistenceInfo("LastSiteId", new FieldPersistenceInfo("auctionstudio", "dbo", "environment", "LastSiteId", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("LastDbUserId", new FieldPersistenceInfo("auctionstudio", "dbo", "environment", "LastDbUserId", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("SigInUrl", new FieldPersistenceInfo("auctionstudio", "dbo", "environment", "SigInUrl", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("ErrorLanguage", new FieldPersistenceInfo("auctionstudio", "dbo", "environment", "ErrorLanguage", true, (int)SqlDbType.NVarChar, 50, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("RuName", new FieldPersistenceInfo("auctionstudio", "dbo", "environment", "RuName", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));

			// Sixteen entries, one per environment column registered above.
			return bucket;
		}

		/// <summary> Creates the persistence info for the FeedbacksEntity type</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateFeedbacksEntityBucket()
		{
			// The table name is written "Feedbacks" with a capital F, unlike the lower-case names
			// used by the other three buckets.
			PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();

			// The entries are not registered key first: the identity AppFeedbackId comes tenth,
			// after the comment fields. Registration order does not mark the key.
			bucket.AddFieldPersistenceInfo("CommentText", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "CommentText", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// The key CommentTypeBaseValue maps to the column CommentType and is stored as a
			// nullable Int.
			bucket.AddFieldPersistenceInfo("CommentTypeBaseValue", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "CommentType", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("CommentingUserId", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "CommentingUserId", true, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("FeedbackRole", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "FeedbackRole", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("Followup", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "Followup", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// ItemId and TransactionId are stored as NVarChar(20) text, not as numbers, so the
			// database compares and sorts them as strings.
			bucket.AddFieldPersistenceInfo("ItemId", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "ItemId", true, (int)SqlDbType.NVarChar, 20, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("Response", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "Response", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("TimeOfComment", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "TimeOfComment", true, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			bucket.AddFieldPersistenceInfo("TransactionId", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "TransactionId", true, (int)SqlDbType.NVarChar, 20, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// AppFeedbackId is the identity and the only non-nullable Feedbacks column; every
			// other field in this table may be NULL. Its value comes back through @@IDENTITY after
			// an insert.
			bucket.AddFieldPersistenceInfo("AppFeedbackId", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "AppFeedbackId", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, true, "@@IDENTITY", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("AppSaleId", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "AppSaleId", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("AppUserId", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "AppUserId", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// The key AppPendingBaseValue maps to the column AppPending, a nullable Int.
			bucket.AddFieldPersistenceInfo("AppPendingBaseValue", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "AppPending", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// AppError is NText, so it can hold up to 2^30 − 1 characters.
			bucket.AddFieldPersistenceInfo("AppError", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "AppError", true, (int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("AppEnvId", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "AppEnvId", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// FeedbackID is a separate nullable text column of up to 50 characters and is distinct
			// from the AppFeedbackId key. Nothing in this map marks it as a key.
			bucket.AddFieldPersistenceInfo("FeedbackID", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "FeedbackID", true, (int)SqlDbType.NVarChar, 50, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "SiteID", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// TargetUser allows up to 70 characters, while CommentingUserId above allows only 64.
			bucket.AddFieldPersistenceInfo("TargetUser", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "TargetUser", true, (int)SqlDbType.NVarChar, 70, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("Tries", new FieldPersistenceInfo("auctionstudio", "dbo", "Feedbacks", "Tries", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// Nineteen entries, one per Feedbacks column registered above.
			return bucket;
		}
	}
}
