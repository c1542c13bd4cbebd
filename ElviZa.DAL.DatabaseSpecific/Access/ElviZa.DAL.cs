/*
 * Supplies LLBLGen Pro persistence metadata for five Access tables reached through OLE DB. Each
 * private static method builds a new PersistenceInfoBucket and adds one FieldPersistenceInfo per
 * entity field. Each entry gives the table and column the field maps to, whether the column
 * accepts null, its OleDbType with length or precision, whether it is the identity column, and the
 * .NET type values are read into. The first argument to AddFieldPersistenceInfo is the field name
 * the bucket stores the entry under, and the third constructor argument is the real column name,
 * so the two can differ. The methods share no state, so they can run in any order, and every call
 * returns a freshly built bucket.
 */
namespace ElviZa.DAL.DatabaseSpecific {
    
    
    internal partial class PersistenceInfoFactory {
        /// <summary>
        /// Builds the mapping for the dbuser table, with 13 fields. Only ID, EnvironmentID,
        /// EBayUser and MustReAuthenticate are declared non-nullable; every other column here may
        /// hold null.
        /// </summary>
        private static PersistenceInfoFactory.PersistenceInfoBucket CreateDbuserEntityBucket() {
            // A new bucket on every call, so a caller that changes the returned bucket does not
            // affect later calls.
            PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();
            // Constructor arguments in order: catalog name, table, column, nullable flag,
            // OleDbType cast to int, max length, scale, precision, identity flag, identity
            // retrieval statement, type converter (none here), .NET type. ID is the only identity
            // in this table, and "@@IDENTITY" is the Jet statement for reading the value just
            // generated. Precision 10 matches the digit count of the largest 32-bit int,
            // 2147483647.
            bucket.AddFieldPersistenceInfo("ID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "dbuser", "ID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), true, "@@IDENTITY", null, typeof(int)));
            // Non-nullable integer, so a dbuser row cannot be stored without an EnvironmentID
            // value; length and scale stay 0 because they only matter for text and decimal
            // columns.
            bucket.AddFieldPersistenceInfo("EnvironmentID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "dbuser", "EnvironmentID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("Description", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "dbuser", "Description", true, (int)System.Data.OleDb.OleDbType.VarWChar, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            // The field name starts with a capital E but the column name with a lower-case e, so
            // the column string, not the field key, must match the Access schema. Non-nullable
            // text of at most 64 characters.
            bucket.AddFieldPersistenceInfo("EBayUser", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "dbuser", "eBayUser", false, (int)System.Data.OleDb.OleDbType.VarWChar, 64, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("EBayPassword", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "dbuser", "eBayPassword", true, (int)System.Data.OleDb.OleDbType.VarWChar, 64, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            // Nullable integer, unlike EnvironmentID above, so a dbuser row may exist without this
            // value.
            bucket.AddFieldPersistenceInfo("EBayUserDBID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "dbuser", "eBayUserDBID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // The field key carries a Basevalue suffix that the column ApiToken lacks.
            // LongVarWChar with max length 536870911, which is 2^29 − 1, far above the
            // 255-character VarWChar limit used for Description.
            bucket.AddFieldPersistenceInfo("ApiTokenBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "dbuser", "ApiToken", true, (int)System.Data.OleDb.OleDbType.LongVarWChar, 536870911, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            // OleDbType.Date columns are read into System.DateTime; precision and scale stay 0
            // because they only apply to numeric types.
            bucket.AddFieldPersistenceInfo("TokenCreateDate", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "dbuser", "TokenCreateDate", true, (int)System.Data.OleDb.OleDbType.Date, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(System.DateTime)));
            bucket.AddFieldPersistenceInfo("TokenExpirationDate", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "dbuser", "TokenExpirationDate", true, (int)System.Data.OleDb.OleDbType.Date, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(System.DateTime)));
            bucket.AddFieldPersistenceInfo("TokenSecret", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "dbuser", "TokenSecret", true, (int)System.Data.OleDb.OleDbType.VarWChar, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("TokenSecretCreateDate", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "dbuser", "TokenSecretCreateDate", true, (int)System.Data.OleDb.OleDbType.Date, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(System.DateTime)));
            bucket.AddFieldPersistenceInfo("AuthType", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "dbuser", "AuthType", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // Boolean columns carry a length of 2, the byte size of the OLE DB boolean type. This
            // one is non-nullable, so a value must be present whenever a row is stored.
            bucket.AddFieldPersistenceInfo("MustReAuthenticate", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "dbuser", "MustReAuthenticate", false, (int)System.Data.OleDb.OleDbType.Boolean, 2, ((byte)(0)), ((byte)(0)), false, "", null, typeof(bool)));
            // The caller receives the filled bucket; nothing is cached here.
            return bucket;
        }
        
        /// <summary>
        /// Builds the mapping for the ebayuser table, with 40 fields, the largest bucket here. Only
        /// ID, EnvironmentID, SiteID and UserID are non-nullable. Many field keys end in Basevalue
        /// while their columns drop that suffix, so the key and column differ for those entries.
        /// </summary>
        private static PersistenceInfoFactory.PersistenceInfoBucket CreateEbayuserEntityBucket() {
            PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();
            // Same identity pattern as dbuser: ID is the only identity in this table, read back
            // with "@@IDENTITY".
            bucket.AddFieldPersistenceInfo("ID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "ID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), true, "@@IDENTITY", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("EnvironmentID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "EnvironmentID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // Non-nullable integer alongside EnvironmentID, so both must hold values for every
            // stored row.
            bucket.AddFieldPersistenceInfo("SiteID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "SiteID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // Nullable integer, so an ebayuser row may exist without a DbUserID value.
            bucket.AddFieldPersistenceInfo("DbUserID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "DbUserID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("DbUserRole", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "DbUserRole", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // Despite the Basevalue suffix, the stored type is Integer mapped to int, so the
            // suffix says nothing about the column type. Compare FeedbackRatingStarBasevalue,
            // which is text.
            bucket.AddFieldPersistenceInfo("AboutMeBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "AboutMe", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("EAISToken", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "EAISToken", true, (int)System.Data.OleDb.OleDbType.VarWChar, 128, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("Email", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Email", true, (int)System.Data.OleDb.OleDbType.VarWChar, 64, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("FeedbackScore", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "FeedbackScore", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("FeedbackPrivateBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "FeedbackPrivate", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // A Basevalue field stored as VarWChar of at most 32 characters and read as string.
            bucket.AddFieldPersistenceInfo("FeedbackRatingStarBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "FeedbackRatingStar", true, (int)System.Data.OleDb.OleDbType.VarWChar, 32, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("IDVerifiedBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "IDVerified", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("NewUserBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "NewUser", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("RegistrationDate", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "RegistrationDate", true, (int)System.Data.OleDb.OleDbType.Date, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(System.DateTime)));
            bucket.AddFieldPersistenceInfo("StatusBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Status", true, (int)System.Data.OleDb.OleDbType.VarWChar, 32, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            // Non-nullable text of at most 64 characters, so every stored ebayuser row needs a
            // UserID value.
            bucket.AddFieldPersistenceInfo("UserID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "UserID", false, (int)System.Data.OleDb.OleDbType.VarWChar, 64, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            // The key keeps an underscore and the Basevalue suffix, while the column UserIDChanged
            // has neither, so the column argument is the exact name in the table.
            bucket.AddFieldPersistenceInfo("UserID_ChangedBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "UserIDChanged", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // Nullable Date column read as DateTime, like RegistrationDate above.
            bucket.AddFieldPersistenceInfo("UserIDLastChanged", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "UserIDLastChanged", true, (int)System.Data.OleDb.OleDbType.Date, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(System.DateTime)));
            bucket.AddFieldPersistenceInfo("VATStatusBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "VATStatus", true, (int)System.Data.OleDb.OleDbType.VarWChar, 32, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("RegistrationAddressID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "RegistrationAddressID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // Here the underscore is part of the real column name, unlike UserID_ChangedBasevalue,
            // so the key and column match exactly.
            bucket.AddFieldPersistenceInfo("Buyer_ShippingAddressID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Buyer_ShippingAddressID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("Seller_AllowPaymentEditBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Seller_AllowPaymentEdit", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // A shorter VarWChar limit of 16 characters, as with
            // Seller_SellerGuaranteeLevelBasevalue further down.
            bucket.AddFieldPersistenceInfo("Seller_BillingCurrencyBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Seller_BillingCurrency", true, (int)System.Data.OleDb.OleDbType.VarWChar, 16, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("Seller_CheckoutEnabledBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Seller_CheckoutEnabled", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("Seller_CIPBankAccountStoredBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Seller_CIPBankAccountStored", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("Seller_GoodStandingBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Seller_GoodStanding", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("Seller_LiveAuctionAuthorizedBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Seller_LiveAuctionAuthorized", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("Seller_MerchandizingPrefBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Seller_MerchandizingPref", true, (int)System.Data.OleDb.OleDbType.VarWChar, 32, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("Seller_QualifiesForB2BVATBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Seller_QualifiesForB2BVAT", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("Seller_SellerLevelBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Seller_SellerLevel", true, (int)System.Data.OleDb.OleDbType.VarWChar, 32, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("Seller_StoreOwnerBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Seller_StoreOwner", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // Seller_StoreURL has no Basevalue suffix, so the key equals the column name; text of
            // up to 255 characters.
            bucket.AddFieldPersistenceInfo("Seller_StoreURL", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Seller_StoreURL", true, (int)System.Data.OleDb.OleDbType.VarWChar, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("Seller_SellerGuaranteeLevelBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Seller_SellerGuaranteeLevel", true, (int)System.Data.OleDb.OleDbType.VarWChar, 16, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            // The three SI_ entries are plain nullable integers whose keys equal their column
            // names.
            bucket.AddFieldPersistenceInfo("SI_MaxScheduledMinutes", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "SI_MaxScheduledMinutes", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("SI_MinScheduledMinutes", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "SI_MinScheduledMinutes", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("SI_MaxScheduledItems", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "SI_MaxScheduledItems", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // Column eBayGoodStanding starts lower case while the key starts with EBay, the same
            // case split as the EBayUser entry in dbuser.
            bucket.AddFieldPersistenceInfo("EBayGoodStandingBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "eBayGoodStanding", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // Notes uses the same long-text mapping as ApiToken, with max length 536870911.
            bucket.AddFieldPersistenceInfo("Notes", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Notes", true, (int)System.Data.OleDb.OleDbType.LongVarWChar, 536870911, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            // This key ends in BaseValue with a capital V, unlike the Basevalue entries above. The
            // key is a string and is kept exactly as written.
            bucket.AddFieldPersistenceInfo("Seller_StoreCategoriesBaseValue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Seller_StoreCategories", true, (int)System.Data.OleDb.OleDbType.LongVarWChar, 536870911, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            // Nullable integer and the last field of the ebayuser bucket.
            bucket.AddFieldPersistenceInfo("Seller_PaymentAddressDBID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ebayuser", "Seller_PaymentAddressDBID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // Returns the 40-entry bucket.
            return bucket;
        }
        
        /// <summary>
        /// Builds the mapping for the environment table, with 16 fields. Non-nullable ones are ID,
        /// Name, ApiServerUrl and IsDefaultEnvironment; every other column may be null.
        /// </summary>
        private static PersistenceInfoFactory.PersistenceInfoBucket CreateEnvironmentEntityBucket() {
            PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();
            // ID is the only identity column in this table, retrieved with "@@IDENTITY".
            bucket.AddFieldPersistenceInfo("ID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "environment", "ID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), true, "@@IDENTITY", null, typeof(int)));
            // Non-nullable text of at most 64 characters, so every stored environment row needs a
            // Name.
            bucket.AddFieldPersistenceInfo("Name", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "environment", "Name", false, (int)System.Data.OleDb.OleDbType.VarWChar, 64, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("Description", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "environment", "Description", true, (int)System.Data.OleDb.OleDbType.VarWChar, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            // ApiServerUrl is non-nullable text of up to 255 characters, while EpsServerUrl on the
            // next line may be null.
            bucket.AddFieldPersistenceInfo("ApiServerUrl", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "environment", "ApiServerUrl", false, (int)System.Data.OleDb.OleDbType.VarWChar, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("EpsServerUrl", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "environment", "EpsServerUrl", true, (int)System.Data.OleDb.OleDbType.VarWChar, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("ApiDeveloper", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "environment", "ApiDeveloper", true, (int)System.Data.OleDb.OleDbType.VarWChar, 64, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("ApiApplication", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "environment", "ApiApplication", true, (int)System.Data.OleDb.OleDbType.VarWChar, 64, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("ApiCertificate", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "environment", "ApiCertificate", true, (int)System.Data.OleDb.OleDbType.VarWChar, 64, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("EnvironmentType", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "environment", "EnvironmentType", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("HomeSiteId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "environment", "HomeSiteId", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // Non-nullable Boolean with the 2-byte OLE DB boolean length, like MustReAuthenticate
            // in dbuser.
            bucket.AddFieldPersistenceInfo("IsDefaultEnvironment", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "environment", "IsDefaultEnvironment", false, (int)System.Data.OleDb.OleDbType.Boolean, 2, ((byte)(0)), ((byte)(0)), false, "", null, typeof(bool)));
            // LastSiteId and LastDbUserId are nullable integers, so an environment row may leave
            // both unset.
            bucket.AddFieldPersistenceInfo("LastSiteId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "environment", "LastSiteId", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("LastDbUserId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "environment", "LastDbUserId", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // The column is named SigInUrl as written, so the mapping must keep that spelling to
            // match the table.
            bucket.AddFieldPersistenceInfo("SigInUrl", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "environment", "SigInUrl", true, (int)System.Data.OleDb.OleDbType.VarWChar, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            // A 50-character VarWChar limit, between the 32 and 64 used for other short text
            // columns.
            bucket.AddFieldPersistenceInfo("ErrorLanguage", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "environment", "ErrorLanguage", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            // Last field of the environment bucket, nullable text of up to 255 characters.
            bucket.AddFieldPersistenceInfo("RuName", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "environment", "RuName", true, (int)System.Data.OleDb.OleDbType.VarWChar, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            return bucket;
        }

        /// <summary>
        /// Builds the mapping for the Feedbacks table, with 19 fields. Its table name starts with a
        /// capital letter, unlike the other tables here. Apart from the identity AppFeedbackId,
        /// every column is declared nullable.
        /// </summary>
        private static PersistenceInfoFactory.PersistenceInfoBucket CreateFeedbacksEntityBucket()
        {
            // Fresh bucket, as in the other methods.
            PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();
            // The first entry is a plain text column, not the key, which shows the add order is
            // not tied to the identity column.
            bucket.AddFieldPersistenceInfo("CommentText", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "CommentText", true, (int)System.Data.OleDb.OleDbType.VarWChar, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            // Key ends in BaseValue while the column is CommentType, an integer read as int.
            bucket.AddFieldPersistenceInfo("CommentTypeBaseValue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "CommentType", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("CommentingUserId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "CommentingUserId", true, (int)System.Data.OleDb.OleDbType.VarWChar, 64, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("FeedbackRole", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "FeedbackRole", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("Followup", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "Followup", true, (int)System.Data.OleDb.OleDbType.VarWChar, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            // ItemId is stored as text of at most 20 characters rather than as an integer, so a
            // value longer than 20 characters exceeds the declared column length. TransactionId
            // below uses the same 20-character limit.
            bucket.AddFieldPersistenceInfo("ItemId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "ItemId", true, (int)System.Data.OleDb.OleDbType.VarWChar, 20, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("Response", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "Response", true, (int)System.Data.OleDb.OleDbType.VarWChar, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            // Nullable Date read as DateTime.
            bucket.AddFieldPersistenceInfo("TimeOfComment", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "TimeOfComment", true, (int)System.Data.OleDb.OleDbType.Date, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(System.DateTime)));
            bucket.AddFieldPersistenceInfo("TransactionId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "TransactionId", true, (int)System.Data.OleDb.OleDbType.VarWChar, 20, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            // The identity column of this table sits in the middle of the list and is the only
            // non-nullable column. Its value comes back through "@@IDENTITY" like the ID columns
            // elsewhere.
            bucket.AddFieldPersistenceInfo("AppFeedbackId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "AppFeedbackId", false, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), true, "@@IDENTITY", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("AppSaleId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "AppSaleId", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("AppUserId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "AppUserId", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // Another BaseValue key whose column, AppPending, is an integer read as int.
            bucket.AddFieldPersistenceInfo("AppPendingBaseValue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "AppPending", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // AppError uses the long-text mapping with max length 536870911.
            bucket.AddFieldPersistenceInfo("AppError", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "AppError", true, (int)System.Data.OleDb.OleDbType.LongVarWChar, 536870911, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("AppEnvId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "AppEnvId", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // FeedbackID is 50-character text and separate from the integer identity
            // AppFeedbackId; the two differ only in letter case and type.
            bucket.AddFieldPersistenceInfo("FeedbackID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "FeedbackID", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            bucket.AddFieldPersistenceInfo("SiteID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "SiteID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // TargetUser allows 70 characters, more than the 64 allowed for CommentingUserId.
            bucket.AddFieldPersistenceInfo("TargetUser", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "TargetUser", true, (int)System.Data.OleDb.OleDbType.VarWChar, 70, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            // Tries is a nullable integer; no default or range is set in the mapping.
            bucket.AddFieldPersistenceInfo("Tries", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "Feedbacks", "Tries", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // Returns the 19-entry Feedbacks bucket.
            return bucket;
        }
        /// <summary>
        /// Builds the mapping for the ItemImages table, with 7 fields. ID is the only identity and
        /// the only non-nullable column.
        /// </summary>
        private static PersistenceInfoFactory.PersistenceInfoBucket CreateItemImagesEntityBucket()
        {
            // Fresh bucket, as in the other methods.
            PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();
            // Same identity mapping as the other ID columns, retrieved with "@@IDENTITY".
            bucket.AddFieldPersistenceInfo("ID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ItemImages", "ID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), true, "@@IDENTITY", null, typeof(int)));
            // ItemID here is a nullable integer, unlike the 20-character text ItemId in Feedbacks,
            // so the two columns hold different types.
            bucket.AddFieldPersistenceInfo("ItemID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ItemImages", "ItemID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("ItemImageID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ItemImages", "ItemImageID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            bucket.AddFieldPersistenceInfo("ImageUrl", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ItemImages", "ImageUrl", true, (int)System.Data.OleDb.OleDbType.VarWChar, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string)));
            // ImageLength is an independent nullable integer; the mapping itself does not tie it
            // to the size of ImageData.
            bucket.AddFieldPersistenceInfo("ImageLength", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ItemImages", "ImageLength", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // LongVarBinary read as byte[] with max length 1073741823, which is 2^30 − 1. This is
            // the only binary column in these mappings.
            bucket.AddFieldPersistenceInfo("ImageData", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ItemImages", "ImageData", true, (int)System.Data.OleDb.OleDbType.LongVarBinary, 1073741823, ((byte)(0)), ((byte)(0)), false, "", null, typeof(byte[])));
            // ImageFlags is a plain nullable integer; its meaning is not defined by this mapping.
            bucket.AddFieldPersistenceInfo("ImageFlags", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "ItemImages", "ImageFlags", true, (int)System.Data.OleDb.OleDbType.Integer, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int)));
            // Returns the 7-entry ItemImages bucket.
            return bucket;
        }
    }
}
