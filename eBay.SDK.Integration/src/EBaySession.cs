/*
 * Keeps one app user's working copy of listings, buyers, sales and feedback in a local OLE DB
 * database, and sets up the API session used to talk to eBay. The constructor takes credentials
 * and the database helper from the user's environment and configures the API session. It then
 * builds the order, checkout and synchronizer helpers, which share this session. Most queries are
 * scoped by the cached environment id and app user id. SaveItem, SaveSale and SaveFeedback insert
 * when the local key is 0 and update by key otherwise, with values laid out in the order of the
 * column lists near the top. Items also own property-mapping rows, checkout details and images in
 * other tables, which SaveItem, LoadItemDetails and the clone paths read and rewrite by AppItemId.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;
using System.Text;
using eBay.SDK.API;
using eBay.SDK.Util;
using eBay.SDK.Model;
using eBay.SDK.Model.Attributes;
using eBay.SDK.Model.Sale;
using eBay.SDK.Model.Item;
using eBay.SDK.Model.User;
using eBay.SDK.Model.Feedback;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// Each instance is bound to a single IAppUser for its whole life. The environment id and user
	/// id are copied once in the constructor, so a session never switches user or environment.
	/// Every database call goes through the DBKit taken from that user's environment, and every API
	/// call goes through the ApiSession configured here.
	/// </summary>
	public class EBaySession : IEBaySession
	{
		/// <summary>
		/// Assigned to the API session in the constructor. The checkout details manager and
		/// ShippingDetails.ToXml both read the level back from the session rather than from this
		/// constant, so the session value is what reaches all three.
		/// </summary>
		internal const int DEFAULT_CL = 373;

        #region class fields
        /// <summary>
        /// Created in the constructor around this session and replaceable through the
        /// EBaySynchronizer setter. CalculateListingFees forwards to whatever instance is held here
        /// at call time.
        /// </summary>
        private IEBaySynchronizer mSync = null;
        /// <summary>
        /// The SDK call session. The constructor fills in credentials, user id, token or password
        /// and server URL. SetAppStatus reads its EBayTimeAdjusted clock to decide whether a
        /// listing has ended.
        /// </summary>
        private eBay.SDK.API.IApiSession mgr = null;
        private IEnvironment mAppEnv;
        /// <summary>
        /// Copied from the environment at construction. It is bound into most WHERE clauses and
        /// written into every saved item, sale, buyer and feedback row, which keeps one
        /// environment's rows apart from another's in a shared database.
        /// </summary>
        private int mAppEnvId;
        /// <summary>
        /// Obtained by casting the user's Environment to EnvironmentImpl. Any other IEnvironment
        /// implementation makes the constructor throw InvalidCastException before anything else is
        /// set up.
        /// </summary>
        private DBKit mDBKit = null;
        /// <summary>
        /// The local app user id, used alongside mAppEnvId to filter loads and stamped onto saved
        /// buyers, sales and feedback. SaveItem instead writes the item's own AppData.AppUserId.
        /// </summary>
        private int mAppUserId;
        /// <summary>
        /// Created with the instance rather than in the constructor, so it exists even before the
        /// API session is configured. This class only hands it out through StatusPublisher.
        /// </summary>
        private IStatusPublisher mStatusPublisher = new StatusPublisherImpl();
        private IAppUser mAppUser = null;

        /// <summary>
        /// The three managers below are created once in the constructor and only exposed through
        /// read-only properties near the end of the class. Item and sale code here reaches checkout
        /// details only through CheckoutDetailsManager.
        /// </summary>
        private IOrdersManager mOrdersManager = null;
        private ICheckoutDetailsManager mCheckoutDetailsManager = null;
        private ICheckoutStatusManager mCheckoutStatusManager = null;

        private IAppSettings mAppSettings = null;
        /// <summary>
        /// Built over the same DBKit. CloneItemInDS uses it through ImageManager to copy an item's
        /// images to the clone's AppItemId.
        /// </summary>
        private IImageManager mItemImageManager = null;
        #endregion

        /// <summary>
        /// Other code in this class reads ApiCallCommon.CompatibilityLevel through this property,
        /// for the checkout details manager and for shipping details XML.
        /// </summary>
        public eBay.SDK.API.IApiSession ApiCallSession
        {
            get {
                return mgr;
            }
        }

        /// <summary>
        /// The setter lets callers swap the synchronizer after construction. Because
        /// CalculateListingFees reads mSync at call time, a swap takes effect on the next call.
        /// </summary>
        public IEBaySynchronizer EBaySynchronizer {
            get {
                return mSync;
            }
            set {
                mSync = value;
            }
        }

       public IAppUser AppUser {
            get {
                return mAppUser;
            }
        }

        public IEnvironment Environment {
            get {
                return this.mAppEnv;
            }
        }

        public IStatusPublisher StatusPublisher {
            get {
                return this.mStatusPublisher;
            }
        }
        
        public IImageManager ImageManager {
            get {
                return mItemImageManager;
            }
        }

        /// <summary>
        /// The order here sets the placeholder order of INSERT_ITEM and UPDATE_ITEM. SaveItem's
        /// parms array and PopulateSaveItemFromDSParameters must list values at the same positions,
        /// with AppModDate appended last. A column added or moved here must be mirrored in both
        /// places, or values land in the wrong columns without any error.
        /// </summary>
        private static readonly string[] ITEMS_COLUMNS = {
				"ApplicationData",
				"BidCount",
				"BidIncrement",
				"BuyItNowPrice",
				"CategoryId",
				"Category2Id",
				"CheckoutStatuseBayPaymentStatus",
				"CheckoutStatusIncompleteState",
				"CheckoutStatusLastTimeModified",
				"CheckoutStatusPaymentMethodUsed",
				"CheckoutStatusStatusIs",
				"ConvertedPrice",
				"HitCounter",
				"Country",
				"ItemCurrency",
				"CurrencyId",
				"CurrentPrice",
				"Description",
				"Duration",
				"EndTime",
				"GalleryUrl",
				"GiftIcon",
				"HighBidderUserId",
				"ItemId",
				"ItemRevised",
				"ItemLocation",
				"MinimumToBid",
				"PhotoCount",
				"PhotoDisplayType",
				"PhotoUrl",
				"PrivateAuction",
				"Quantity",
                "LotSize",
				"QuantitySold",
				"Region",
				"RegionId",
				"RelistId",
				"ReservePrice",
				"SellerUserId",
				"ShippingOption",
				"SiteCurrency",
				"SiteId",
				"StartPrice",
				"StartTime",
				"StorefrontItem",
				"Title",
				"SubTitle",
				"TitleBarImage",
				"ItemType",
				"Uuid",
				"Zip",
				"StoreCategory",
				"PayPalEmailAddress",
				"FinanceOfferId",
				"VATPercent",
				"RestrictedToBusiness",
				"NowAndNew",
				"AppStatus",
				"AppError",
				"AppSku",
				"AppNotes",
				"AppUserId",
				"EstimatedFees",
				"EstimatedFeesCurrency",
                "AppEnvId",
                "Attributes",
                "WhoPaysShipping",
                "ShippingType",
                "ShippingDetails",
                "SecondChanceEligible",
                "OriginalItemId",
                "AppOriginalItemId",
                "RecipientUserId",
                "AppRecipientUserId",
                "CopyEmailToSeller",
                "ProductId",
                "IncludeStockPhotoURL",
                "IncludePrefilledItemInformation",
                "UseStockPhotoURLAsGallery",
				"ScheduleTime",
				"ThemeId",
				"LayoutId",
				"AppCheckoutDetailsId",
				"ShipToLocations"
				};

		/// <summary>
		/// Sets the positional order for SaveBuyer's parms. INSERT_BUYER appends AppUserType as one
		/// more column. UPDATE_BUYER uses these columns alone in its SET list and puts AppUserType
		/// and eBayUserAppId in its WHERE clause. BillpointRegistered is always written as a
		/// literal 0 by SaveBuyer.
		/// </summary>
		private static readonly string[] USERS_COLUMNS = {
                "AboutMe",
                "AllowPaymentEdit",
                "BillpointRegistered",
                "CheckoutEnabled",
                "EIAS",
                "Email",
                "FeedbackPrivate",
                "FeedbackScore",
				"IdVerified",
                "RegDate",
                "SellerLevel",
                "SiteId",
                "Star",
                "UserStatus",
                "StoreOwner",
                "NewUser",
                "UserIdChanged",
				"StoreLocation",
				"VATBusinessAvailable",
				"MerchandisingPref",
				"eBayGoodStanding",
				"VATStatus",
				"UserId",
				"UserIdLastChanged",
                "BillingAddrCity",
                "BillingAddrCompany",
                "BillingAddrCountry",
                "BillingAddrName",
                "BillingAddrPhone",
                "BillingAddrStateOrProvince",
                "BillingAddrStreet1",
                "BillingAddrStreet2",
                "BillingAddrZip",
                "ShippingAddrCity",
                "ShippingAddrCompany",
                "ShippingAddrCountry",
                "ShippingAddrName",
                "ShippingAddrPhone",
                "ShippingAddrStateOrProvince",
                "ShippingAddrStreet1",
                "ShippingAddrStreet2",
                "ShippingAddrZip",
                "AppNotes",
                "AppUserId",
				"AppEnvId" };

		/// <summary>
		/// Sets the positional order for SaveSale's parms. UPDATE_SALE appends AppModDate to this
		/// list but INSERT_SALE does not, so the two statements take different parameter counts.
		/// </summary>
		private static readonly string[] SALES_COLUMNS = {
				"AmountPaid",
				"BuyerUserId",
				"CheckoutStatuseBayPaymentStatus",
				"CheckoutStatusIncompleteState",
				"CheckoutStatusLastTimeModified",
				"CheckoutStatusPaymentMethodUsed",
				"CheckoutStatusStatusIs",
				"ItemId",
				"QuantityPurchased",
				"SaleDate",
				"SalePrice",
				"Title",
				"TransactionId",
				"AppItemId",
				"AppNotes",
				"AppPaymentStatus",
				"AppPaymentType",
				"AppPaymentReceived",
				"AppPaymentCleared",
				"AppShippingDate",
				"AppShippingCarrier",
				"AppShippingTrackingNumber",
				"AppSku",
				"AppStatus",
				"AppUserId",
				"AppEnvId",
                "AppSiteId",
                "AppItemType",
                "AppCurrencyId",
				"CheckoutStatusPaymentEdit",
				"CheckoutStatusShippingAddress",
				"CheckoutStatusInsuranceWanted",
				"CheckoutStatusInsuranceTotal",
				"CheckoutStatusSalesTaxAmount",
				"CheckoutStatusShippingFee",
				"AppCheckoutDetailsId",
				"AppBuyerId",
				"CheckoutStatusShippingServiceSelected" ,
				"CheckoutStatusShippingServiceSelectedCost",
				"CheckoutStatusInsuranceSelectedCost" ,
				"CheckoutStatusAdjustmentAmount" };

		/// <summary>
		/// Sets the order that SaveFeedback's parms and PopulateSaveFeedbackFromDSParameters both
		/// follow. AppFeedbackId is not a column here, because it is the identity key, used only in
		/// UPDATE_FEEDBACK's WHERE clause.
		/// </summary>
		private static readonly string[] FEEDBACKS_COLUMNS = 
				{	"CommentText",  
					"CommentType",  
					"CommentingUserId",  
					"FeedbackRole",  
					"Followup",  
					"ItemId", 
					"Response", 
					"TimeOfComment",  
					"TransactionId",  
					"AppSaleId", 
					"AppPending", 
					"AppError", 
					"AppUserId",
					"AppEnvId"
				};

        #region EBay Sales Insert Update Delete
        /// <summary>
        /// Static readonly initializers run in textual order, so the column arrays above must stay
        /// declared before these statements. If they moved below, BuildInsertQuery would see null
        /// while the type is initialized.
        /// </summary>
        internal static readonly string INSERT_ITEM = DBUtil.BuildInsertQuery("Items", DBUtil.AppendStrings(ITEMS_COLUMNS, "AppModDate"));
        /// <summary>
        /// Parameters bind as every ITEMS_COLUMNS value, then AppModDate, then AppItemId for the
        /// WHERE clause. SaveItem and SaveItemsFromDS's update command both supply exactly that
        /// sequence.
        /// </summary>
        internal static readonly string UPDATE_ITEM = DBUtil.BuildUpdateQuery("Items", DBUtil.AppendStrings(ITEMS_COLUMNS, "AppModDate"), new string[] { "AppItemId" });
        internal static readonly string INSERT_BUYER = DBUtil.BuildInsertQuery("Users", DBUtil.AppendStrings(USERS_COLUMNS, "AppUserType"));
        /// <summary>
        /// The SET list here lacks AppUserType, but the WHERE clause starts with it. SaveBuyer's
        /// parms, built for the insert, already end with the user type, so appending eBayUserAppId
        /// lines up both WHERE placeholders.
        /// </summary>
        internal static readonly string UPDATE_BUYER = DBUtil.BuildUpdateQuery("Users", USERS_COLUMNS, new string[] { "AppUserType", "eBayUserAppId" });
        /// <summary>
        /// No AppModDate on insert, unlike UPDATE_SALE below. SaveSale therefore appends a fresh
        /// timestamp only on its update path.
        /// </summary>
        internal static readonly string INSERT_SALE = DBUtil.BuildInsertQuery("Sales", SALES_COLUMNS);
        internal static readonly string UPDATE_SALE = DBUtil.BuildUpdateQuery("Sales", DBUtil.AppendStrings(SALES_COLUMNS, "AppModDate"), new string[] { "AppSaleId" });
        internal static readonly string INSERT_FEEDBACK = DBUtil.BuildInsertQuery("Feedbacks", FEEDBACKS_COLUMNS);
        /// <summary>
        /// Keyed by AppFeedbackId. SaveFeedback and SaveFeedbacksFromDS append that id as the last
        /// parameter.
        /// </summary>
        internal static readonly string UPDATE_FEEDBACK = DBUtil.BuildUpdateQuery("Feedbacks", FEEDBACKS_COLUMNS, new string[] { "AppFeedbackId" });
        #endregion

        /// <summary>
        /// Used by SaveSale for the payment-received, payment-cleared and shipping dates. A real
        /// date is passed wrapped with OleDbType.Date so it binds as a date parameter.
        /// </summary>
        internal static object DateValue(DateTime date)
        {
            // NULL_TIME is stored as database NULL instead of as a date.
            if (date != SDKUtil.NULL_TIME)
            {
                return new DBParam(OleDbType.Date, date);
            }
            return DBNull.Value;
        }

        /// <summary>
        /// Setup order matters. mDBKit must exist before the settings, image and order managers
        /// that take it. The compatibility level must be set on mgr before the checkout details
        /// manager reads it back. The synchronizer is created last, so it receives a session whose
        /// fields are all assigned.
        /// </summary>
        public EBaySession(IAppUser appUser)
		{
            mAppUser = appUser;
			mAppUserId = appUser.AppUserId;

			mAppEnv = appUser.Environment;
			mAppEnvId = appUser.Environment.AppEnvId;
            
			// The helper is taken from the environment instead of being created here. Sessions for
			// users in the same environment therefore use that environment's database helper.
			mDBKit = ((EnvironmentImpl)(appUser.Environment)).DbHelper;

            mAppSettings = new AppSettingsImpl(mDBKit);
            mItemImageManager = new ItemImageManager(mDBKit);
			
            mgr = new eBay.SDK.API.ApiSession();

            // Set before EBayCheckoutDetailsManager is constructed below, which reads this value
            // through ApiCallSession.
            mgr.ApiCallCommon.CompatibilityLevel = DEFAULT_CL;

            mgr.LogCallXml = true;
			mgr.Application = appUser.Environment.Application;
			mgr.Developer = appUser.Environment.Developer;
			mgr.Certificate = appUser.Environment.Certificate;
			// The user's eBay user id is sent as the requesting user. The token or the password
			// below is then attached to match it.
			mgr.RequestUserId = appUser.EBayUserId;

            eBay.SDK.Model.IApiToken token = appUser.ApiToken;
			// A non-empty token is used for authentication when present. Otherwise the session
			// falls back to the user's password.
			if (token != null && token.Token != null && token.Token.Length > 0)
			{
				mgr.Token = token;
			}
			else
			{
				mgr.Token = null;
				mgr.RequestPassword = appUser.Password;
			}

			// The server URL comes from the environment, so one environment's sessions all target
			// the same endpoint.
			mgr.Url = appUser.Environment.ApiServerUrl;

			// The orders manager gets this session as well as the database helper, so it can use
			// the API session and the shared ids.
			mOrdersManager = new EBayOrdersManager(mDBKit, this);
            // The level passed here is the one assigned to ApiCallCommon a few lines above.
            mCheckoutDetailsManager = new EBayCheckoutDetailsManager(mDBKit, ApiCallSession.ApiCallCommon.CompatibilityLevel);
            mCheckoutStatusManager = new EBayCheckoutStatusManager(mDBKit);
            // Constructed with this session as its context, which is why it is built only after
            // every other field is assigned.
            mSync = new EBaySynchronizerImpl(this);
		}

        #region Find Item By EBayId
        /// <summary>
        /// Filtered by environment only, not by app user. A listing stored under another app user
        /// in the same environment is found as well.
        /// </summary>
        private const string FIND_ITEM_BYEBAYID = "SELECT AppItemId FROM Items WHERE ItemId=? AND AppEnvId=?";

        /// <summary>
        /// Returns every local AppItemId whose ItemId equals the given eBay id, as a collection
        /// that is empty when there is no match. The connection is closed and disposed in finally,
        /// even if the query throws.
        /// </summary>
        public IIntCollection FindItemsByEBayId(string eBayItemId)
        {
            IIntCollection appItemIds = new IntCollection();

            OleDbConnection conn = null;
            try
            {
                conn = mDBKit.GetConnection();
                conn.Open();
                // Parameters bind positionally, so the item id comes first and the environment id
                // second, matching the two "?" in the query.
                IDataReader drItems = mDBKit.RunSelect(conn, FIND_ITEM_BYEBAYID, new object[] { eBayItemId, mAppEnvId });
                while (drItems.Read())
                {
                    int appItemId = drItems.GetInt32(0);
                    appItemIds.Add(appItemId);
                }
                drItems.Close();
                drItems.Dispose();
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
            }
            return appItemIds;
        }
        #endregion

        #region Loading Items from DB
        /// <summary>
        /// Writes only QuantitySold, leaving AppModDate and every other column untouched.
        /// </summary>
        private const string UPDATE_ITEM_QUANTITYSOLD = "UPDATE Items SET QuantitySold=? WHERE AppItemId=?";
        private const string FIND_PROPERTY_ID = "SELECT PropertyId FROM Properties WHERE GroupName=? AND PropertyName=?";
        /// <summary>
        /// One row per set property flag. SaveItemProperties inserts into this table, and
        /// LoadItemProperties joins it back to Properties by PropertyId.
        /// </summary>
        private const string INSERT_PROPERTY = "INSERT INTO ItemPropertiesMapping (AppItemId, PropertyId)                           VALUES (?, ?)";

        /// <summary>
        /// A format template. {0} is "Description, " or empty and {1} is a WHERE fragment with its
        /// own "?" placeholders. ORDER BY AppItemId makes data set row i the i-th smallest id.
        /// Besides the ITEMS_COLUMNS fields it selects AppItemId and AppModDate, which the
        /// adapter-based save needs as source columns.
        /// </summary>
        private const string LOAD_ITEM = "SELECT ApplicationData, BidCount, BidIncrement, BuyItNowPrice,       CategoryId, Category2Id,        CheckoutStatuseBayPaymentStatus,       CheckoutStatusIncompleteState, CheckoutStatusLastTimeModified,       CheckoutStatusPaymentMethodUsed, CheckoutStatusStatusIs,       ConvertedPrice, HitCounter, Country, ItemCurrency, CurrencyId,       CurrentPrice, {0} Duration, EndTime, GalleryUrl,       GiftIcon, HighBidderUserId, ItemId, ItemRevised, ItemLocation,       MinimumToBid, PhotoCount, PhotoDisplayType, PhotoUrl,       PrivateAuction, Quantity, LotSize, QuantitySold, Region, RegionId,       RelistId, ReservePrice, SellerUserId, ShippingOption,       SiteCurrency, SiteId, StartPrice, StartTime, StorefrontItem,       Title, SubTitle, TitleBarImage, ItemType, Uuid, Zip, StoreCategory, PayPalEmailAddress,       FinanceOfferId, VATPercent, RestrictedToBusiness, NowAndNew,       AppItemId, AppModDate, AppStatus, AppError, AppSku, AppNotes, AppUserId,       EstimatedFees, EstimatedFeesCurrency, AppEnvId, Attributes,        WhoPaysShipping, ShippingType, ShippingDetails,        SecondChanceEligible, OriginalItemId,        AppOriginalItemId, RecipientUserId, AppRecipientUserId, CopyEmailToSeller,        ProductId, IncludeStockPhotoURL, IncludePrefilledItemInformation, UseStockPhotoURLAsGallery, \t\tScheduleTime, ThemeId, LayoutId, AppCheckoutDetailsId, ShipToLocations FROM Items WHERE {1} ORDER BY AppItemId";

        private const string LOAD_ITEM_DESCRIPTION = "SELECT Description FROM Items WHERE AppItemId=?";

        private const string LOAD_ITEM_FINANCE_OPTION_ID = "SELECT FinanceOfferId FROM Items WHERE AppItemId=?";

        /// <summary>
        /// Returns ids in ascending order for one status, environment and app user.
        /// GetAppItemIdList binds the status as its int value.
        /// </summary>
        private const string GET_APPITEMID_WITH_STATUS = "SELECT AppItemId FROM Items WHERE AppStatus=? AND AppEnvId=? AND AppUserId=? ORDER BY AppItemId";

        /// <summary>
        /// Joins mapping rows to their property names within a single group, so the same name in
        /// another group is not returned.
        /// </summary>
        private const string LOAD_ITEM_PROPERTIES = "SELECT PropertyName FROM Properties, ItemPropertiesMapping " +
            "WHERE Properties.PropertyId=ItemPropertiesMapping.PropertyId " +
            " AND ItemPropertiesMapping.AppItemId=? " +
            " AND Properties.GroupName=?";

        private const string LOAD_PAYPAL_EMAIL = "SELECT PayPalEmailAddress FROM Items WHERE AppItemId=?";

        /// <summary>
        /// Two status placeholders, so one query counts both pending states. GetPendingItemsCount
        /// supplies PendingAdd and PendingRelist in that order.
        /// </summary>
        private const string COUNT_PENDING_ITEMS = "SELECT COUNT(*) FROM Items WHERE (AppStatus=? OR AppStatus=?) AND AppEnvId=? AND AppUserId=?";
#endregion

        #region Get the collection of AppItemIds
        /// <summary>
        /// Returns the AppItemIds of this user's items in the given status, in ascending order, or
        /// an empty collection when none match.
        /// </summary>
        public IIntCollection GetAppItemIdList(AppStatusEnum status)
        {
            IIntCollection appItemIds = new IntCollection();
            OleDbConnection conn = mDBKit.GetConnection();
            conn.Open();
            IDataReader reader = mDBKit.RunSelect(conn, GET_APPITEMID_WITH_STATUS, new object[] { (int)status, mAppEnvId, mAppUserId });
            while (reader.Read())
            {
                int appItemId = reader.GetInt32(0);
                appItemIds.Add(appItemId);
            }
            reader.Close();
            conn.Close();

            return appItemIds;
        }

        #endregion

#region Load Items
        /// <summary>
        /// The item id is the second parameter because it fills the WHERE placeholder after
        /// QuantitySold.
        /// </summary>
        internal void UpdateQuantitySoldToDB(int appItemId, int quantitySold)
        {
            mDBKit.RunUpdate(UPDATE_ITEM_QUANTITYSOLD, new object[] { quantitySold, appItemId });
        }

        /// <summary>
        /// Detects whether the optional Description column was selected. LOAD_ITEM includes it only
        /// when LoadDescription is set. The check works by catching the exception thrown for an
        /// unknown column.
        /// </summary>
        private bool ContainsColumn(DataRow row, string columnName)
        {
            // The row indexer throws ArgumentException for a column the table lacks. Only the
            // catch path leaves ret false.
            bool ret = false;
            try
            {
                object o = row[columnName];
                ret = true;
            }
            catch (System.Exception)
            {
            }
            return ret;
        }

        /// <summary>
        /// Scans the categories in order and returns the first whose CS has the given CSId.
        /// Categories with a null CS are skipped, and null is returned when none match.
        /// </summary>
        internal static ICategory FindCategoryByCSId(ICategoryCollection cats, int csId)
        {
            foreach (ICategory cat in cats)
            {
                if (cat.CS != null)
                {
                    if (cat.CS.CSId == csId)
                    {
                        return cat;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Fills in the category id of the first attribute set that has CategoryId 0 and the
        /// category's CSId. Returns false when cat is null or no set matches. Assumes cat.CS is not
        /// null.
        /// </summary>
        internal static bool FillCategoryId(IAttributeSetCollection attrs, ICategory cat)
        {
            bool ret = false;
            if (cat != null)
            {
                foreach (IAttributeSet attr in attrs)
                {
                    if (attr.CategoryId == 0)
                    {
                        if (attr.CSId == cat.CS.CSId)
                        {
                            attr.CategoryId = cat.CategoryId;
                            ret = true;
                            break;
                        }
                    }
                }


            }

            return ret;

        }

        /// <summary>
        /// Builds an IItem from one row of a data set filled by LOAD_ITEM. Columns cast directly,
        /// such as ItemId, Title and AppError, must not be DBNull, or the cast throws
        /// InvalidCastException. Nullable columns go through DBUtil helpers or IsNull checks
        /// instead. After the row is mapped, LoadItemDetails may run further queries per item
        /// depending on options.
        /// </summary>
        public IItem ExtractItemFromDS(DataSet ds, int dsRow, ILoadItemOptions options)
        {
            // The table name "Items" is the one LoadItemToDS, LoadItemsWithStatusToDS and
            // LoadItemSetToDS pass to LoadIntoDataSet. dsRow must be a valid index into that
            // table.
            DataRow row = ds.Tables["Items"].Rows[dsRow];

            IItem item = new Item();
			item.AppData =  new ItemAppData();

            item.ItemId = (string)row["ItemId"];
            item.ApplicationData = (string)row["ApplicationData"];
            item.BuyItNowPrice = (decimal)row["BuyItNowPrice"];
            item.CategoryId = (int)row["CategoryId"];
            item.Category2Id = (int)row["Category2Id"];
            item.StoreCategory = DBUtil.DB_Int(row["StoreCategory"]);
            item.Counter = (HitCounterEnum)row["HitCounter"];
            item.Country = (string)row["Country"];
            item.Currency = (CurrencyEnum)row["ItemCurrency"];
            // When the query left Description out, the item gets null here. LoadItemDetails
            // replaces it later if options.LoadDescription is set.
            item.Description = ContainsColumn(row, "Description") ? DBUtil.DB_String(row["Description"]) : null;
            item.BidCount = (int)row["BidCount"];
            item.CurrentPrice = (decimal)row["CurrentPrice"];
            item.StartPrice = (decimal)row["StartPrice"];
            item.Duration = (int)row["Duration"];
            item.EstimatedFees = (decimal)row["EstimatedFees"];
            item.EstimatedFeesCurrency = (CurrencyEnum)row["EstimatedFeesCurrency"];
            item.GalleryUrl = (string)row["GalleryUrl"];
            item.GiftOptions = GiftUtil.FromInt((int)row["GiftIcon"]);
            item.Location = (string)row["ItemLocation"];
            item.MinimumToBid = (decimal)row["MinimumToBid"];
            item.PhotoCount = (int)row["PhotoCount"];
            item.PhotoDisplayType = (PhotoDisplayOptions)row["PhotoDisplayType"];
            item.PhotoUrl = DBUtil.DB_String(row["PhotoUrl"]);
            item.PrivateAuction = DBUtil.DB_Bool(row["PrivateAuction"]);
            item.Quantity = (int)row["Quantity"];
            // A NULL LotSize becomes 0 rather than failing the int cast.
            item.LotSize = row.IsNull("LotSize") ? 0 : (int)row["LotSize"];
            item.QuantitySold = (int)row["QuantitySold"];
            item.RegionId = (int)row["RegionId"];
            item.RelistId = (string)row["RelistId"];
            item.ReservePrice = (decimal)row["ReservePrice"];
            item.ShippingOptions.ShippingRange = (ShippingRangeEnum)row["ShippingOption"];
            // A NULL WhoPaysShipping defaults to BUYER.
            item.ShippingOptions.WhoPaysShipping = row.IsNull("WhoPaysShipping") ? WhoPayShippingEnum.BUYER : (WhoPayShippingEnum)row["WhoPaysShipping"];
            item.SiteId = (SiteIdEnum)row["SiteId"];
            item.Title = (string)row["Title"];
            item.SubTitle = DBUtil.DB_String(row["SubTitle"]);
            item.TitleBarImage = DBUtil.DB_Bool(row["TitleBarImage"]);
            item.Type = (ItemTypes)row["ItemType"];
            // With a NULL Uuid, the item keeps whatever Uuid the Item constructor gave it.
            if (!row.IsNull("Uuid"))
            {
                item.Uuid = new Uuid((string)row["Uuid"]);
            }
            if (!row.IsNull("Zip"))
            {
                item.Zip = (string)row["Zip"];
            }
            item.StartTime = DBUtil.DB_DateTime(row["StartTime"]);
            item.EndTime = DBUtil.DB_DateTime(row["EndTime"]);
            item.ScheduleTime = DBUtil.DB_DateTime(row["ScheduleTime"]);
            if (!row.IsNull("VATPercent"))
            {
                // Unboxing needs the exact boxed type, so the value is unboxed as decimal first
                // and then converted. A direct (double) cast of the boxed decimal would throw
                // InvalidCastException.
                item.VATPercent = (double)(decimal)row["VATPercent"];
            }
            item.RestrictedToBusiness = DBUtil.DB_Bool(row["RestrictedToBusiness"]);
            item.NowAndNew = DBUtil.DB_Bool(row["NowAndNew"]);

            int themeId = DBUtil.DB_Int(row["ThemeId"]);
			int layoutId = DBUtil.DB_Int(row["LayoutId"]);
			// A designer is attached only if either id is nonzero. For example, theme 0 with
			// layout 5 still creates one, while 0 and 0 leave ListingDesigner as the Item default.
			if ( themeId!=0 || layoutId!=0 )
			{
				item.ListingDesigner = new ListingDesigner();
				item.ListingDesigner.ThemeId = themeId;
				item.ListingDesigner.LayoutId = layoutId;
			}

            item.SecondChanceEligible = DBUtil.DB_Bool(row["SecondChanceEligible"]);
            item.OriginalItemId = DBUtil.DB_String(row["OriginalItemId"]);
            item.RecipientUserId = DBUtil.DB_String(row["RecipientUserId"]);
            // ProductInfo is always attached, even when every product column is empty. Callers
            // never see a null ProductInfo from this method.
            IProductInfo info = new ProductInfo();
            info.ProductId = DBUtil.DB_String(row["ProductId"]);
            info.IncludeStockPhotoURL = DBUtil.DB_Bool(row["IncludeStockPhotoURL"]);
            info.IncludePrefilledItemInformation = DBUtil.DB_Bool(row["IncludePrefilledItemInformation"]);
            info.UseStockPhotoURLAsGallery = DBUtil.DB_Bool(row["UseStockPhotoURLAsGallery"]);
            item.ProductInfo = info;
			
            int appItemId = (int)row["AppItemId"];
            IItemAppData appData = (IItemAppData)item.AppData;
            appData.AppError = (string)row["AppError"];
            appData.AppItemId = appItemId;
            appData.AppModDate = DBUtil.DB_DateTime(row["AppModDate"]);
            appData.AppNotes = (string)row["AppNotes"];
            appData.AppSku = (string)row["AppSku"];
            appData.AppStatus = (AppStatusEnum)row["AppStatus"];
            appData.AppUserId = (int)row["AppUserId"];
            appData.HighBidderUserId = (string)row["HighBidderUserId"];
            appData.AppOriginalItemId = DBUtil.DB_Int(row["AppOriginalItemId"]);
            appData.AppRecipientUserId = DBUtil.DB_Int(row["AppRecipientUserId"]);
            appData.CopyEmailToSeller = DBUtil.DB_Bool(row["CopyEmailToSeller"]);
            appData.AppCheckoutDetailsId = DBUtil.DB_Int(row["AppCheckoutDetailsId"]);
            if (appData is ItemAppData)
            {
                ((ItemAppData)appData).PayPalEmailAddress = DBUtil.DB_String(row["PayPalEmailAddress"]);
            }

			// A NULL AppEnvId, as on shared templates, leaves the app data's default environment
			// id.
			if (!row.IsNull("AppEnvId"))
			{
				appData.AppEnvId = (int)row["AppEnvId"];
			}

            // Reset first, so a NULL or empty Attributes column yields null. Only non-empty XML
            // produces an Attributes object.
            item.Attributes = null;
            if (!row.IsNull("Attributes"))
            {
                string attrsXml = (string)row["Attributes"];
                if (attrsXml != "")
                {
                    item.Attributes = new eBay.SDK.Model.Attributes.Attributes();
                    ((eBay.SDK.Model.Attributes.Attributes)item.Attributes).FromXml(attrsXml);

                    // hack to fill CategoryId for loaded products
                    IAttributeSetCollection attrSetColl = item.Attributes.AttributeSets;
                    if (attrSetColl != null && attrSetColl.Count > 0)
                    {
                        // Both primary and secondary categories are loaded for the item's site
                        // through the environment, and either lookup may return null.
                        ICategory cat1 = Environment.LoadCategory(item.SiteId, item.CategoryId);
                        ICategory cat2 = Environment.LoadCategory(item.SiteId, item.Category2Id);
                        // The primary category is tried first. The secondary is used only when the
                        // primary is null or matches no attribute set, so at most one set gets its
                        // CategoryId filled.
                        if (!FillCategoryId(attrSetColl, cat1))
                        {
                            FillCategoryId(attrSetColl, cat2);
                        }

                    }
                }
            }

            // SaveItem writes ";" when an item has no ship-to locations. The Length > 1 test below
            // makes that one-character value load back as no list, leaving ShipToLocations unset.
            if (!row.IsNull("ShipToLocations"))
            {
				string shipToLocations = (string)row["ShipToLocations"];
                // Values are ';'-separated. A trailing ';' is trimmed first so Split does not
                // yield an empty last entry. For example, "US;CA;" becomes ["US", "CA"].
                if (shipToLocations != null && shipToLocations.Length>1)
				{
					if (shipToLocations.EndsWith(";"))
					{
						shipToLocations = shipToLocations.Substring(0, shipToLocations.Length-1);
					}
                    string[] shipToLocationsArray = shipToLocations.Split(';');
					StringCollection shipToLocationsCollection = new StringCollection();
					for (int i=0; i<shipToLocationsArray.Length; i++)
					{
						shipToLocationsCollection.Add(shipToLocationsArray[i]);
					}

					item.ShipToLocations = shipToLocationsCollection;
                }
            }

            // Runs after AppData is fully populated, because LoadItemDetails keys its queries on
            // app.AppItemId and reads HighBidderUserId, PayPalEmailAddress and
            // AppCheckoutDetailsId from it.
            LoadItemDetails(item, options);

			return item;
        }

        /// <summary>
        /// Copies the single item row in ds as a new item and returns the new AppItemId. Checkout
        /// details, listing features, payment terms, shipping regions and images are duplicated
        /// under the new id. The caller may edit the row before calling, and those edits are
        /// carried into the copy.
        /// </summary>
        private int CloneItemInDS(DataSet ds, AppStatusEnum newStatus, int newAppUserId, CloneItemEnum option)
        {
            // A blank row with the Items schema is appended, so that index 1 exists to receive the
            // copy.
            ds.Tables["Items"].Rows.Add(ds.Tables["Items"].NewRow());
            // The new row is given the original's values, then the original row is removed, so row
            // 0 is left in Added state and the adapter update below runs INSERT_ITEM rather than
            // UPDATE_ITEM. This depends on the data set holding exactly one row on entry.
            ds.Tables["Items"].Rows[1].ItemArray = ds.Tables["Items"].Rows[0].ItemArray;
            ds.Tables["Items"].Rows.RemoveAt(0);

            DataRow row = ds.Tables["Items"].Rows[0];
            // The source id is read before AppItemId is overwritten. It is needed later to read
            // the source's property mappings and images.
            int appItemId = (int)row["AppItemId"];
            Guid newGuid = Guid.NewGuid();
            // A fresh Uuid keeps the clone from sharing an identity with the source listing.
            row["Uuid"] = newGuid.ToString();
             
            // Zero marks the row as new. The real key is written back by ItemUpdated after the
            // insert, and the read of AppItemId after SaveItemsFromDS depends on that.
            row["AppItemId"] = 0;
			row["AppStatus"] = newStatus;

			// DB_Int is used because the column may be NULL on older rows. A result of 0 means
			// there is nothing to copy.
			int appCheckoutDetailsId = DBUtil.DB_Int(row["AppCheckoutDetailsId"]);
			if ( appCheckoutDetailsId!=0 )
			{
				// The clone gets its own checkout details record. AppId is set to zero so that
				// SaveCheckoutDetails stores a new record instead of overwriting the source's, and
				// the new id goes onto the clone's row.
				ICheckoutDetailsData details = this.CheckoutDetailsManager.LoadCheckoutDetails(appCheckoutDetailsId);
				details.AppId = 0;
				// SaveCheckoutDetails returns the id it stored under. With AppId 0 that is a new
				// record, and its id goes into the clone's row before the row is saved.
				row["AppCheckoutDetailsId"] = this.CheckoutDetailsManager.SaveCheckoutDetails(details);
			}

            // Passing 0 keeps the source item's owner. RelistUnsoldItem and MakeSecondChanceOffer
            // both pass 0.
            if (newAppUserId != 0)
            {
                row["AppUserId"] = newAppUserId;
            }

            // Only ResetTime clears the three dates, to NULL_TIME. Any other option keeps the
            // source's start, end and schedule times.
            if (CloneItemEnum.ResetTime == option)
            {
                row["StartTime"] = SDKUtil.NULL_TIME;
                row["EndTime"] = SDKUtil.NULL_TIME;
                row["ScheduleTime"] = SDKUtil.NULL_TIME;
            }

            // The adapter issues INSERT_ITEM for the Added row, and the ItemUpdated handler writes
            // the identity value back into row["AppItemId"].
            SaveItemsFromDS(ds);

            // Reads the identity that ItemUpdated stored. If that readback failed, the column
            // holds DBNull and this cast throws InvalidCastException.
            int clonedAppItemId = (int)row["AppItemId"];

            // Listing features, payment terms, shipping regions and images live in separate tables
            // keyed by AppItemId, so they are read from the source id (appItemId) and written
            // under the cloned id.
            IListingFeatures feat = LoadListingFeatures(appItemId);
            SaveListingFeatures(clonedAppItemId, feat);

            // The copied row's email is passed in, so LoadPaymentTerms does not query the database
            // for it.
            string paypalEmail = DBUtil.DB_String(row["PayPalEmailAddress"]);
            IPaymentTerms terms = LoadPaymentTerms(appItemId, paypalEmail);
            // When PayPal is accepted, the email and finance offer are taken from the copied row,
            // so any change made to the row before cloning is kept.
            if (terms.PayPalAccepted)
            {
                terms.PayPalEmailAddress = DBUtil.DB_String(row["PayPalEmailAddress"]);
                terms.FinanceOfferId = DBUtil.DB_Int(row["FinanceOfferId"]);
            }
            SavePaymentTerms(clonedAppItemId, terms);


            IShippingRegions regions = LoadShippingRegions(appItemId);
            SaveShippingRegions(clonedAppItemId, regions);

			// Images are loaded under the source id, re-pointed one by one at the clone's id, and
			// saved through the image manager.
			IItemImageCollection coll = ImageManager.LoadItemImages(appItemId);
			foreach (IItemImage image in coll)
			{
				image.AppItemId = clonedAppItemId;
				this.ImageManager.SaveItemImage(image);
			}

            return clonedAppItemId;
        }

        /// <summary>
        /// The data set is loaded with LoadItemOptions(true) and handed to CloneItemInDS unchanged.
        /// The clone is therefore identical apart from status, owner, Uuid, time option and the
        /// side-table copies.
        /// </summary>
        public int CloneItem(int appItemId, AppStatusEnum newStatus, int newAppUserId, CloneItemEnum option)
        {
            DataSet ds = LoadItemToDS(appItemId, new LoadItemOptions(true));
            return CloneItemInDS(ds, newStatus, newAppUserId, option);
        }

        /// <summary>
        /// Clears bid and result fields so a copied listing does not carry the previous run's
        /// bidder, price, fees, error or sku.
        /// </summary>
        private void CleanItemRowFields(DataRow row)
        {
            row["HighBidderUserId"] = "";
            row["CurrentPrice"] = (decimal)0;
            row["EstimatedFees"] = (decimal)0;
            row["AppError"] = "";
            row["AppSku"] = "";
        }

        /// <summary>
        /// Returns the AppItemId of a new PendingRelist copy of an Unsold item. The original row
        /// stays in the database unchanged.
        /// </summary>
        public int RelistUnsoldItem(int appItemId)
        {
            DataSet ds = LoadItemToDS(appItemId, new LoadItemOptions(true));
            DataRow row = ds.Tables["Items"].Rows[0];
            // The boxed column is unboxed as int before converting to the enum. Unboxing straight
            // to the enum type would need the boxed value to be of that exact type.
            AppStatusEnum status = (AppStatusEnum)(int)row["AppStatus"];

            // Only Unsold items can be relisted. The copy is stored as PendingRelist with bid and
            // fee fields cleared and its times reset.
            if (status != AppStatusEnum.Unsold)
            {
                throw new APIException("Only unsold item can be relisted.");
            }
            CleanItemRowFields(row);

            // The new user id is 0, so the relisted copy keeps the original owner.
            return CloneItemInDS(ds, AppStatusEnum.PendingRelist, 0, CloneItemEnum.ResetTime);
        }

        /// <summary>
        /// Returns the AppItemId of a new PendingAdd SecondChanceOffer item built from a Sold item.
        /// The MarshalAs attribute makes COM callers pass buyItNowPrice as an OLE currency value.
        /// </summary>
        public int MakeSecondChanceOffer(
            int appItemId, 
            int duration,
            string recipientUserId, 
            bool copyEmailToSeller, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]decimal buyItNowPrice)
        {
            DataSet ds = LoadItemToDS(appItemId, new LoadItemOptions(true));
            DataRow row = ds.Tables["Items"].Rows[0];
            AppStatusEnum status = (AppStatusEnum)(int)row["AppStatus"];

            // A second chance offer starts from a sold item. The original eBay id moves to
            // OriginalItemId and ItemId is cleared before cloning as PendingAdd.
            if (status != AppStatusEnum.Sold)
            {
                throw new APIException("Second chance offer can only be made with sold item.");
            }

            // The caller's duration and Buy It Now price replace the sold item's values in the
            // copy only. The source row in the database is not updated.
            row["Duration"] = duration;
            row["BuyItNowPrice"] = buyItNowPrice;
            row["CopyEmailToSeller"] = DBUtil.BoolToInt(copyEmailToSeller);
            row["ItemType"] = (int)ItemTypes.SecondChanceOffer;
            // The eBay id is saved as OriginalItemId before ItemId is cleared a few lines below.
            // Reversing the order would store the cleared value instead.
            row["OriginalItemId"] = row["ItemId"];
            // Links the offer back to the sold item's local id, which ExtractItemFromDS reads into
            // AppOriginalItemId.
            row["AppOriginalItemId"] = appItemId;
            row["RecipientUserId"] = recipientUserId;
            // Only the eBay user id of the recipient is known here, so the local recipient link is
            // left 0.
            row["AppRecipientUserId"] = 0;
            CleanItemRowFields(row);
            row["ItemId"] = 0;
            
            return CloneItemInDS(ds, AppStatusEnum.PendingAdd, 0, CloneItemEnum.ResetTime);
        }

        #endregion

#region Save Items
        /// <summary>
        /// Joins the ids with commas and no spaces, for example [4, 12] gives "4,12". An empty
        /// collection gives "".
        /// </summary>
        public static string IntArrayToQueryString(IIntCollection idList)
        {
            StringBuilder sb = new StringBuilder("");
            for (int i = 0; i < idList.Count; i++)
            {
                sb.Append(idList[i].ToString());
                if (i != idList.Count - 1)
                {
                    sb.Append(",");
                }

            }
            return sb.ToString();
        }

        /// <summary>
        /// Status is bound as a parameter, but the ids are inlined as literals. No environment or
        /// user filter applies, and AppModDate is not changed.
        /// </summary>
        public void SetItemStatus(IIntCollection appItemIds, AppStatusEnum status)
        {
            // An empty list would produce "IN ()", so no update is run for it.
            if (appItemIds.Count > 0)
            {
                string qstr = "UPDATE Items SET AppStatus=? WHERE AppItemId IN " +
                    "(" + IntArrayToQueryString(appItemIds) + ")";

                mDBKit.RunUpdate(qstr, new object[] { (int)status });
            }
        }

        /// <summary>
        /// Each item is saved with its own statements and no surrounding transaction. A failure
        /// partway leaves the earlier items saved.
        /// </summary>
        public void SaveItems(IItemCollection items)
        {
            foreach (IItem item in items)
            {
                SaveItem(item);
            }
        }

        /// <summary>
        /// Inserts or updates one item and rebuilds its property mappings, then returns its
        /// AppItemId. After an insert, the new id is also written into the item's AppData, so a
        /// second call updates the same row.
        /// </summary>
        public int SaveItem(IItem item)
        {
            // AppData must be an IItemAppData, or this cast throws InvalidCastException. Its
            // AppItemId decides between insert and update below.
            IItemAppData aData = (IItemAppData)item.AppData;

			// Checkout details are saved first so their id can be stored on the item row. The
			// manager writes the resulting id back into Details.AppId, which is copied into aData.
			if ( item.Checkout!=null && item.Checkout.Details!=null )
			{
				item.Checkout.Details.AppId = aData.AppCheckoutDetailsId;
				this.CheckoutDetailsManager.SaveCheckoutDetails(item.Checkout.Details);
				aData.AppCheckoutDetailsId = item.Checkout.Details.AppId;
			}

            // obtain primitive values for DB_Param
            int gifts = GiftUtil.ToInt(item.GiftOptions);

            string attrsXml = "";
            string shippingXml = "";

            if (item.Attributes != null)
            {
                attrsXml = ((eBay.SDK.Model.Attributes.Attributes)item.Attributes).ToXml();
            }
            // Checkout is dereferenced here and Checkout.Status in parms without a null test, so
            // the item must carry both.
            if (item.Checkout.Details != null && item.Checkout.Details.ShippingDetails != null)
            {
                // Shipping details are serialized with the session's compatibility level, the same
                // value the checkout details manager was given.
                shippingXml = eBay.SDK.Model.Sale.ShippingDetails.ToXml(item.Checkout.Details.ShippingDetails, ApiCallSession.ApiCallCommon.CompatibilityLevel);
            }

            // info may be null. The product entries in parms then fall back to "" and 0 rather
            // than throwing.
            IProductInfo info = item.ProductInfo;

            // The order here is positional and must follow ITEMS_COLUMNS exactly, with AppModDate
            // last. Adding a column means adding a value at the same index.
            object[] parms = new Object[] { 
                item.ApplicationData,
                item.BidCount,
                item.BidIncrement,
                item.BuyItNowPrice,
                item.CategoryId,
                item.Category2Id,

                (int) item.Checkout.Status.EBayPaymentStatus,
                (int) item.Checkout.Status.IncompleteState,
                item.Checkout.Status.LastTimeModified,
                (int) item.Checkout.Status.PaymentMethodUsed,
                (int) item.Checkout.Status.StatusIs,


                item.ConvertedPrice,
                item.Counter,
                item.Country,
                item.Currency,
                item.CurrencyId,
                item.CurrentPrice,
                item.Description,
                item.Duration,
                new DBParam(OleDbType.Date, item.EndTime),
                item.GalleryUrl,
                gifts,
                item.HighBidder!=null ? item.HighBidder.UserId : "",
                item.ItemId,
                DBUtil.BoolToInt(item.ItemRevised),
                item.Location,
                item.MinimumToBid,
                item.PhotoCount,
                (int) item.PhotoDisplayType,
                item.PhotoUrl,
                item.PrivateAuction,
                item.Quantity,
                item.LotSize,
                item.QuantitySold,
                item.Region,
                item.RegionId,
                item.RelistId,
                item.ReservePrice,
                item.Seller!=null ? item.Seller.UserId : "",
                item.ShippingOptions.ShippingRange, 
                item.SiteCurrency,
                item.SiteId,
                item.StartPrice,
                new DBParam(OleDbType.Date, item.StartTime),
                DBUtil.BoolToInt(item.StorefrontItem),
                item.Title,
                item.SubTitle,
                DBUtil.BoolToInt(item.TitleBarImage),
                item.Type,
                item.Uuid.ToString(),
                item.Zip,
                item.StoreCategory,
                item.PaymentTerms.PayPalEmailAddress,
                item.PaymentTerms.FinanceOfferId,
                item.VATPercent,
                DBUtil.BoolToInt(item.RestrictedToBusiness),
                DBUtil.BoolToInt(item.NowAndNew),
                aData.AppStatus,
                aData.AppError,
                aData.AppSku,
                aData.AppNotes,
                aData.AppUserId,
                item.EstimatedFees,
                (int) item.EstimatedFeesCurrency,
                mAppEnvId,
                attrsXml,
                (int) item.ShippingOptions.WhoPaysShipping,
                item.Checkout.Details != null ? (int) item.Checkout.Details.ShippingRateType : 0,
                shippingXml,
                item.SecondChanceEligible,
                item.OriginalItemId,
                aData.AppOriginalItemId,
                item.RecipientUserId,
                aData.AppRecipientUserId,
                aData.CopyEmailToSeller,
                info!=null ? info.ProductId : "",
                info!=null ? DBUtil.BoolToInt(info.IncludeStockPhotoURL) : 0,
                info!=null ? DBUtil.BoolToInt(info.IncludePrefilledItemInformation) : 0,
                info!=null ? DBUtil.BoolToInt(info.UseStockPhotoURLAsGallery) : 0,
				new DBParam(OleDbType.Date, item.ScheduleTime),
				item.ListingDesigner !=null ? item.ListingDesigner.ThemeId : 0,
                item.ListingDesigner !=null ? item.ListingDesigner.LayoutId : 0,
                aData.AppCheckoutDetailsId,
                 (item.ShipToLocations!=null && item.ShipToLocations.Count>0) ? item.ShipToLocations.ToString() : ";",
                new DBParam(OleDbType.Date, System.DateTime.Now)
            };
            
			// mAppEnvId is written regardless of the item's own environment id, so every save
			// stamps the session's environment. The last entry of parms is the current local time,
			// so AppModDate changes on every save.
			if (aData.AppItemId == 0)
			{
				// AppItemId 0 means the item has never been stored, so it is inserted and the new
				// identity is kept. Otherwise the row is updated by key.
				aData.AppItemId = mDBKit.RunInsertIntoIdentity(INSERT_ITEM, parms);
			}
			else
			{
				// append id
				object[] updateParms = DBUtil.AppendParams(parms, new Object[] { aData.AppItemId });
				// The update parameters are the full insert list plus AppItemId at the end,
				// matching UPDATE_ITEM's WHERE placeholder.
				mDBKit.RunUpdate(UPDATE_ITEM, updateParms);
			}

			// At this point the id is set for both new and existing items, and the property
			// rewrite below is keyed on it.
			int appId = aData.AppItemId;

			// All property mappings are deleted first, because each Save* below only inserts. The
			// three groups together rebuild the item's full property set.
			DeleteItemProperties(appId);
			SaveListingFeatures(appId, item.ListingFeatures);
			SavePaymentTerms(appId, item.PaymentTerms);
			SaveShippingRegions(appId, item.ShippingOptions.ShippingRegions);

			return appId;
        }

        /// <summary>
        /// Writes the Items table of ds back through a data adapter. Added rows run INSERT_ITEM and
        /// Modified rows run UPDATE_ITEM, with values taken from row columns by name. No
        /// DeleteCommand is set, so the table must not hold rows marked Deleted. Only the item row
        /// is written here; property mappings are not touched.
        /// </summary>
        public void SaveItemsFromDS(DataSet ds)
		{
			OleDbConnection conn = null;
			try
			{
				conn = mDBKit.GetConnection();
				conn.Open();

				OleDbDataAdapter da = new OleDbDataAdapter();

				// Both commands are bound to the connection opened above. ItemUpdated relies on
				// that when it reads @@IDENTITY from args.Command.Connection.
				da.InsertCommand = mDBKit.GetOleDbCommand(INSERT_ITEM, conn);
				da.InsertCommand.CommandType = CommandType.Text;
                PopulateSaveItemFromDSParameters(da.InsertCommand);

				da.UpdateCommand = mDBKit.GetOleDbCommand(UPDATE_ITEM, conn);
				da.UpdateCommand.CommandType = CommandType.Text;
                PopulateSaveItemFromDSParameters(da.UpdateCommand);
                // The update command gets the same column parameters as the insert, plus the row's
                // AppItemId last, which fills UPDATE_ITEM's WHERE placeholder.
                da.UpdateCommand.Parameters.Add("?", OleDbType.Integer, 0, "AppItemId");

				// The handler must be attached before Update runs, so each inserted row gets its
				// key written back as it is saved.
				da.RowUpdated += new OleDbRowUpdatedEventHandler(ItemUpdated);
				da.Update(ds, "Items");
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}
		}

        /// <summary>
        /// Parameters are positional ("?"), so this order has to match ITEMS_COLUMNS followed by
        /// AppModDate, which is the order BuildInsertQuery and BuildUpdateQuery were given. The
        /// update command then adds AppItemId as the final WHERE parameter.
        /// </summary>
        private void PopulateSaveItemFromDSParameters(OleDbCommand cmd)
        {
			// Each parameter names its source column, so the adapter fills it from the row's
			// column of that name. The row must therefore contain every column listed here,
			// including AppModDate.
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "ApplicationData");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "BidCount");
			cmd.Parameters.Add("?", OleDbType.Decimal, 0, "BidIncrement");
			cmd.Parameters.Add("?", OleDbType.Decimal, 0, "BuyItNowPrice");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "CategoryId");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "Category2Id");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "CheckoutStatuseBayPaymentStatus");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "CheckoutStatusIncompleteState");
			cmd.Parameters.Add("?", OleDbType.Date, 0, "CheckoutStatusLastTimeModified");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "CheckoutStatusPaymentMethodUsed");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "CheckoutStatusStatusIs");
			cmd.Parameters.Add("?", OleDbType.Decimal, 0, "ConvertedPrice");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "HitCounter");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "Country");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "ItemCurrency");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "CurrencyId");
			cmd.Parameters.Add("?", OleDbType.Decimal, 0, "CurrentPrice");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "Description");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "Duration");
			cmd.Parameters.Add("?", OleDbType.Date, 0, "EndTime");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "GalleryUrl");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "GiftIcon");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "HighBidderUserId");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "ItemId");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "ItemRevised");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "ItemLocation");
			cmd.Parameters.Add("?", OleDbType.Decimal, 0, "MinimumToBid");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "PhotoCount");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "PhotoDisplayType");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "PhotoUrl");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "PrivateAuction");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "Quantity");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "LotSize");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "QuantitySold");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "Region");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "RegionId");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "RelistId");
			cmd.Parameters.Add("?", OleDbType.Decimal, 0, "ReservePrice");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "SellerUserId");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "ShippingOption");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "SiteCurrency");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "SiteId");
			cmd.Parameters.Add("?", OleDbType.Decimal, 0, "StartPrice");
			cmd.Parameters.Add("?", OleDbType.Date, 0, "StartTime");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "StorefrontItem");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "Title");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "SubTitle");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "TitleBarImage");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "ItemType");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "Uuid");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "Zip");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "StoreCategory");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "PayPalEmailAddress");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "FinanceOfferId");
			cmd.Parameters.Add("?", OleDbType.Decimal, 0, "VATPercent");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "RestrictedToBusiness");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "NowAndNew");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "AppStatus");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "AppError");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "AppSku");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "AppNotes");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "AppUserId");
			cmd.Parameters.Add("?", OleDbType.Decimal, 0, "EstimatedFees");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "EstimatedFeesCurrency");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "AppEnvId");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "Attributes");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "WhoPaysShipping");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "ShippingType");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "ShippingDetails");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "SecondChanceEligible");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "OriginalItemId");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "AppOriginalItemId");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "RecipientUserId");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "AppRecipientUserId");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "CopyEmailToSeller");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "ProductId");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "IncludeStockPhotoURL");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "IncludePrefilledItemInformation");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "UseStockPhotoURLAsGallery");
			cmd.Parameters.Add("?", OleDbType.Date, 0, "ScheduleTime");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "ThemeId");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "LayoutId");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "AppCheckoutDetailsId");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "ShipToLocations");
			// AppModDate comes from the row's own value, not the current time as in SaveItem. A
			// cloned row therefore keeps the source's modification date.
			cmd.Parameters.Add("?", OleDbType.Date, 0, "AppModDate");
        }

        private void ItemUpdated(object sender, OleDbRowUpdatedEventArgs args)
        {
            // Updated rows already hold their key, so only inserts need the readback.
            if (args.StatementType == StatementType.Insert)
            {
                // The adapter's INSERT does not return the generated key, so it is fetched right
                // after each inserted row.
                OleDbCommand cmd = mDBKit.GetOleDbCommand("SELECT @@IDENTITY", args.Command.Connection);
                object id = null;
                try
                {
                    id = cmd.ExecuteScalar();
                }
                catch (System.Exception)
                {
                }
                // The id is read back on the same connection the adapter used, because @@IDENTITY
                // is scoped to a connection. If the query fails, id stays null and AppItemId gets
                // null.
                args.Row["AppItemId"] = id;
            }
        }
       
        /// <summary>
        /// Removes the item's mappings from all three property groups at once. SaveItem calls it
        /// before the three Save* calls, which only insert.
        /// </summary>
        private void DeleteItemProperties(int appItemId)
        {
            mDBKit.RunUpdate("DELETE FROM ItemPropertiesMapping WHERE AppItemId=?", new object[] { appItemId });
        }

        /// <summary>
        /// Maps each key of props to a Properties row in the given group and inserts one mapping
        /// per set key. Existing mappings are not removed, so calling it twice for the same item
        /// and group leaves duplicate mappings.
        /// </summary>
        private void SaveItemProperties(int appItemId, Hashtable props, string group)
        {
            OleDbConnection conn = null;

            try
            {
                conn = mDBKit.GetConnection();
                conn.Open();

                foreach (object key in props.Keys)
                {
                    // Properties whose value is "0" are left out, so only set flags get a mapping
                    // row. LoadItemProperties then reports every stored mapping as "1".
                    if ((string)props[key] != "0")
                    {
                        // The lookup runs on this method's open connection. The insert below goes
                        // through mDBKit.RunUpdate, which receives no connection.
                        IDataReader rs = DBUtil.RunSelect(conn, FIND_PROPERTY_ID, new object[] { group, key.ToString() });
                        // A property name with no match in Properties for this group is skipped
                        // without error.
                        if (rs.Read())
                        {
                            int propId = rs.GetInt32(0);
                            mDBKit.RunUpdate(INSERT_PROPERTY, new object[] { appItemId, propId });
                        }
                        rs.Close();
                        rs.Dispose();
                    }
                }

            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
            }
        }
        #endregion

        #region Load Items
        /// <summary>
        /// Callers read Rows[0] from the result. An AppItemId with no row makes that read throw
        /// IndexOutOfRangeException.
        /// </summary>
        private DataSet LoadItemToDS(int appItemId, ILoadItemOptions options)
        {
           // {0} inserts "Description, " or nothing, and {1} is the WHERE clause. The parameters
           // must match the "?" placeholders in {1}.
           string sql = string.Format(LOAD_ITEM, 
                options.LoadDescription ? "Description, " : "", 
                "AppItemId=?");

            return mDBKit.LoadIntoDataSet("Items", sql, new object[] { appItemId });
        }
        #endregion
        /// <summary>
        /// Returns the item mapped from the first row loaded for appItemId, with details loaded as
        /// options request.
        /// </summary>
        public IItem LoadItem(int appItemId, ILoadItemOptions options)
        {
            DataSet ds = LoadItemToDS(appItemId, options);
            IItem item = ExtractItemFromDS(ds, 0, options);
            return item;
        }

#region Load Items - Load a collection of items

        /// <summary>
        /// Uses default LoadItemOptions, so which details get loaded depends on that type's
        /// defaults.
        /// </summary>
        public IItemCollection LoadItems(AppStatusEnum status)
        {
            ILoadItemOptions options = new LoadItemOptions();
            
            IItemCollection coll = new ItemCollection();

            DataSet ds = LoadItemsWithStatusToDS(status, options);

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                IItem item = ExtractItemFromDS(ds, i, options);
                coll.Add(item);
            }

            return coll;
        }

        /// <summary>
        /// Same as LoadItems, but the caller chooses the options. They affect both the SELECT,
        /// through Description, and the extra detail queries.
        /// </summary>
        public IItemCollection LoadItemsEx(AppStatusEnum status, ILoadItemOptions options)
        {
            IItemCollection coll = new ItemCollection();
            DataSet ds = LoadItemsWithStatusToDS(status, options);

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                IItem item = ExtractItemFromDS(ds, i, options);
                coll.Add(item);
            }

            return coll;
        }

        /// <summary>
        /// Returns the items for the given ids that belong to this environment and user. The empty
        /// check returns before an "IN ()" query could be built, and ids owned by other users are
        /// silently left out.
        /// </summary>
        public IItemCollection LoadItemSet(IIntCollection appItemIdList)
        {
            ILoadItemOptions options = new LoadItemOptions();
            
            IItemCollection coll = new ItemCollection();
            if (appItemIdList.Count == 0)
            {
                return coll;
            }
            DataSet ds = LoadItemSetToDS(appItemIdList, options);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                IItem item = ExtractItemFromDS(ds, i, options);
                coll.Add(item);
            }
            return coll;
        }

        /// <summary>
        /// Each enabled option adds at least one query for this item. Loading many items with every
        /// option set costs several round trips per item.
        /// </summary>
        public void LoadItemDetails(IItem item, ILoadItemOptions options)
        {
            IItemAppData app = (IItemAppData)item.AppData;

            if (options.LoadDescription)
            {
                // The description is fetched by its own query even when LOAD_ITEM already selected
                // it. The value read here replaces the one ExtractItemFromDS set.
                DataSet ds = mDBKit.LoadIntoDataSet("Items", LOAD_ITEM_DESCRIPTION, new object[] { app.AppItemId });
                item.Description = DBUtil.DB_String(ds.Tables["Items"].Rows[0]["Description"]);
            }

            if (options.LoadListingFeatures)
            {
                item.ListingFeatures = LoadListingFeatures(app.AppItemId);
            }

            if (options.LoadPaymentTerms)
            {
                string paypalEmail = "";
                if(app is ItemAppData) {
                    paypalEmail = ((ItemAppData)app).PayPalEmailAddress;
                }

                // The email known from the item row is passed in, so LoadPaymentTerms does not
                // query for it again.
                item.PaymentTerms = LoadPaymentTerms(app.AppItemId, paypalEmail);
                if (item.PaymentTerms.PayPalAccepted)
                {
                    // This cast is unconditional. An AppData that is not ItemAppData makes this
                    // branch throw InvalidCastException whenever PayPal is accepted.
                    item.PaymentTerms.PayPalEmailAddress = ((ItemAppData)app).PayPalEmailAddress;
                    DataSet ds = mDBKit.LoadIntoDataSet("Items", LOAD_ITEM_FINANCE_OPTION_ID, new object[] { app.AppItemId });
                    item.PaymentTerms.FinanceOfferId = DBUtil.DB_Int(ds.Tables["Items"].Rows[0]["FinanceOfferId"]);
                }
            }

            if (options.LoadShippingRegions)
            {
                item.ShippingOptions.ShippingRegions = LoadShippingRegions(app.AppItemId);
            }


            if (options.LoadHighBidders)
            {
                // An empty HighBidderUserId means no high bidder. LoadBuyer can also return null
                // when that user is not stored as a buyer.
                if ("" != app.HighBidderUserId) 
                {
                    item.HighBidder = LoadBuyer(app.HighBidderUserId);
                } 
                else 
                {
                    item.HighBidder = null;
                }
            }

            // Details are loaded only when the item points at a record. An id of 0 leaves
            // Checkout.Details as the item's default.
            if (options.LoadCheckoutDetails && app.AppCheckoutDetailsId != 0)
            {
                item.Checkout.Details = this.CheckoutDetailsManager.LoadCheckoutDetails(app.AppCheckoutDetailsId);
            }
        }

        /// <summary>
        /// The parameter array is ordered environment, user, status, to match the three "?" in the
        /// WHERE fragment.
        /// </summary>
        public DataSet LoadItemsWithStatusToDS(AppStatusEnum status, ILoadItemOptions options)
        {
            string sql = string.Format(
                LOAD_ITEM,
                options.LoadDescription ? "Description, " : "",
                "AppEnvId=? AND AppUserId=? AND AppStatus=?");

            return mDBKit.LoadIntoDataSet("Items", sql, new object[] { mAppEnvId, mAppUserId, (int)status });
        }

		private DataSet LoadItemSetToDS(IIntCollection appItemIds, ILoadItemOptions options)
		{
            // The ids are concatenated as literals because an IN list cannot be bound as one OLE
            // DB parameter. For example, ids 3, 7, 9 give "IN (3,7,9)". An empty list gives "IN
            // ()".
            string subquery = "AppEnvId=? AND AppUserId=? AND AppItemId IN " + "(" + IntArrayToQueryString(appItemIds) + ")";

            string sql = string.Format(
                LOAD_ITEM,
                options.LoadDescription ? "Description, " : "",
                subquery);

            // Only the environment and user ids are bound here, because the item ids are already
            // inlined in the IN list.
            return mDBKit.LoadIntoDataSet("Items", sql, new object[] { mAppEnvId, mAppUserId });
		}

		/// <summary>
		/// Returns a table from property name to "1" for each mapping the item has in the group.
		/// The table is empty when the item has none.
		/// </summary>
		private Hashtable LoadItemProperties(int appItemId, string group)
		{
			Hashtable result = new Hashtable();

			OleDbConnection conn = null;
			try
			{
				conn = mDBKit.GetConnection();
				conn.Open();
				IDataReader rs = mDBKit.RunSelect(conn, LOAD_ITEM_PROPERTIES, new object[] { appItemId, group });
				while (rs.Read())
				{
					// Only properties that have a mapping row come back, all as "1". Absent keys
					// are left to the serializer's defaults.
					result[rs.GetString(0)] = "1";
				}
				rs.Close();
				rs.Dispose();
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}

			return result;
		}

        /// <summary>
        /// Writes "" when no row matches, so callers always receive a non-null string unless the
        /// stored value itself is NULL.
        /// </summary>
        private void GetPaypalEmail(int appItemId, out string paypalEmail)
        {
            OleDbConnection conn = null;

            paypalEmail = "";

            try
            {
                conn = mDBKit.GetConnection();
                conn.Open();
                IDataReader rs = mDBKit.RunSelect(conn,
                    LOAD_PAYPAL_EMAIL,
                    new object[] { appItemId });
                if (rs.Read())
                {
                    paypalEmail = rs.GetString(0);
                }
                rs.Close();
                rs.Dispose();
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// A non-empty paypalEmail from the caller avoids a query. An empty one makes this method
        /// fetch the email itself with GetPaypalEmail, but only when the loaded terms accept
        /// PayPal.
        /// </summary>
        private IPaymentTerms LoadPaymentTerms(int appItemId, string paypalEmail)
        {
			Hashtable h = LoadItemProperties(appItemId, "Payment Terms");
			PaymentTerms p = new PaymentTerms();
			PaymentTermsSerializer s = new PaymentTermsSerializer(p);
			s.FromHashtable(h);

            if (p.PayPalAccepted)
            {
                // retrieve payapl email address
                if (paypalEmail != "")
                {
                    p.PayPalEmailAddress = paypalEmail;
                }
                else
                {
                    string email;
                    GetPaypalEmail(appItemId, out email);
                    p.PayPalEmailAddress = email;
                }
            }

            return p;        
		}

		/// <summary>
		/// Serializes the terms and appends their mappings under the "Payment Terms" group. Callers
		/// must first remove old mappings, as SaveItem does, or target a fresh id, as CloneItemInDS
		/// does.
		/// </summary>
		private void SavePaymentTerms(int appItemId, IPaymentTerms terms)
		{
			PaymentTermsSerializer s = new PaymentTermsSerializer(terms);
			Hashtable h = s.ToHashtable();
			SaveItemProperties(appItemId, h, "Payment Terms");
		}

        /// <summary>
        /// The group names used by these loaders and savers must equal the GroupName values in the
        /// Properties table. A mismatch loads empty settings, and saving skips each unknown name
        /// without error.
        /// </summary>
        private IShippingRegions LoadShippingRegions(int appItemId)
        {
			Hashtable h = LoadItemProperties(appItemId, "Shipping Regions");
			IShippingRegions regions = new ShippingRegions();
			ShippingRegionsSerializer s = new ShippingRegionsSerializer(regions);
			s.FromHashtable(h);
			return regions;
        }

		private void SaveShippingRegions(int appItemId, IShippingRegions regions)
		{
			ShippingRegionsSerializer s = new ShippingRegionsSerializer(regions);
			Hashtable h = s.ToHashtable();
			SaveItemProperties(appItemId, h, "Shipping Regions");
		}

		private IListingFeatures LoadListingFeatures(int appItemId)
		{     
			Hashtable h = LoadItemProperties(appItemId, "Listing Features");
			IListingFeatures feat = new ListingFeatures();
			ListingFeaturesSerializer s = new ListingFeaturesSerializer(feat);
			s.FromHashtable(h);
			return feat;
		}

		private void SaveListingFeatures(int appItemId, IListingFeatures features)
		{
			ListingFeaturesSerializer s = new ListingFeaturesSerializer(features);
			Hashtable h = s.ToHashtable();
			SaveItemProperties(appItemId, h, "Listing Features");
		}
		#endregion 

        #region Load Items
        /// <summary>
        /// Templates also match rows with no environment or with AppUserId 0, so shared templates
        /// show up for every user.
        /// </summary>
        private const string LOAD_ITEM_TEMPLATES = "SELECT AppItemId, Title, ItemType FROM Items WHERE AppStatus=? AND (AppEnvId=? OR AppEnvId IS NULL) AND (AppUserId=? OR AppUserId=0) ORDER BY AppItemId";
        /// <summary>
        /// Returns lightweight entries with only id, title and type for each template. A full
        /// template item has to be loaded separately, for example with LoadItem.
        /// </summary>
        public ITemplateCollection LoadItemTemplates()
        {
            ITemplateCollection coll = new TemplateCollection();
            OleDbConnection conn = null;
            try
            {
                conn = mDBKit.GetConnection();
                conn.Open();
                IDataReader rs = mDBKit.RunSelect(conn, LOAD_ITEM_TEMPLATES, new object[] { AppStatusEnum.Template, mAppEnvId, mAppUserId });
                while (rs.Read())
                {
                    ITemplate template = new Template();
                    template.AppItemId = rs.GetInt32(0);
                    template.Title = rs.GetString(1);
                    template.Type = (ItemTypes)rs.GetInt32(2);
                    coll.Add(template);
                }
                rs.Close();
                rs.Dispose();
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
            }

            return coll;
        }

        /// <summary>
        /// Returns how many of this user's items are PendingAdd or PendingRelist in this
        /// environment.
        /// </summary>
        public int GetPendingItemsCount()
        {
            int count = 0;
            OleDbConnection conn = null;
            try
            {
                conn = mDBKit.GetConnection();
                conn.Open();
                IDataReader rs = mDBKit.RunSelect(conn,
                    COUNT_PENDING_ITEMS,
                    new object[] { AppStatusEnum.PendingAdd, AppStatusEnum.PendingRelist, mAppEnvId, mAppUserId });
                // COUNT(*) always returns exactly one row, so the result of Read is not checked
                // before GetInt32.
                rs.Read();
                count = rs.GetInt32(0);
                rs.Close();
                rs.Dispose();
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
            }

            return count;
        }

        /// <summary>
        /// Returns the number of this user's items in the given status. Templates are counted with
        /// the shared-row rules described below.
        /// </summary>
        public int GetItemsCount(AppStatusEnum status)
        {
            int count = 0;
            OleDbConnection conn = null;
            try
            {
                conn = mDBKit.GetConnection();
                conn.Open();
                // Template counts use the same shared-row rules as LoadItemTemplates.
                string sql = status == AppStatusEnum.Template ?
                    "SELECT COUNT(*) FROM Items WHERE AppStatus=? AND (AppEnvId=? OR AppEnvId IS NULL) AND (AppUserId=? OR AppUserId=0) " :
                    "SELECT COUNT(*) FROM Items WHERE AppStatus=? AND AppEnvId=? AND AppUserId=?";
                IDataReader rs = mDBKit.RunSelect(conn, sql, new object[] { status, mAppEnvId, mAppUserId });
                rs.Read();
                count = rs.GetInt32(0);
                rs.Close();
                rs.Dispose();
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
            }

            return count;
        }

        #endregion


        #region Users Insert Update Delete

        /// <summary>
        /// Maps one Users row to an IUser with BuyerAppData. AppBuyerId comes from eBayUserAppId,
        /// the table's key. UserId, eBayUserAppId and AppUserId are cast directly, so they must not
        /// be NULL.
        /// </summary>
        private IUser ExtractBuyerFromRow(DataRow row)
        {
            IUser user = new User();
			
			IBuyerAppData buyerAppData = new BuyerAppData();
			user.AppData = buyerAppData;

            user.AboutMe = DBUtil.DB_Bool(row["AboutMe"]); 
            user.AllowPaymentEdit = DBUtil.DB_Bool(row["AllowPaymentEdit"]);
            user.CheckoutEnabled = DBUtil.DB_Bool(row["CheckoutEnabled"]);
            user.EIAS = DBUtil.DB_String(row["EIAS"]);
            user.Email = DBUtil.DB_String(row["Email"]);
            user.FeedbackPrivate = DBUtil.DB_Bool(row["FeedbackPrivate"]);
            user.FeedbackScore = DBUtil.DB_Int(row["FeedbackScore"]);
            user.IdVerified = DBUtil.DB_Bool(row["IdVerified"]);
            user.RegDate = DBUtil.DB_DateTime(row["RegDate"]);
            user.SellerLevel = DBUtil.DB_Int(row["SellerLevel"]);
            user.SiteId = (SiteIdEnum)DBUtil.DB_Int(row["SiteId"]);
            user.Star = (UserStarEnum)DBUtil.DB_Int(row["Star"]);
            user.Status = (UserStatusEnum)DBUtil.DB_Int(row["UserStatus"]);
            user.StoreOwner = DBUtil.DB_Bool(row["StoreOwner"]);
            user.IsNewUser = DBUtil.DB_Bool(row["NewUser"]);
            user.UserIdChanged = DBUtil.DB_Bool(row["UserIdChanged"]);
            user.StoreLocation = DBUtil.DB_String(row["StoreLocation"]);
            user.VATBusinessAvailable = DBUtil.DB_Bool(row["VATBusinessAvailable"]);
            user.MerchandisingPref = (MerchandisingPrefEnum)DBUtil.DB_Int(row["MerchandisingPref"]);
            user.eBayGoodStanding = DBUtil.DB_Bool(row["eBayGoodStanding"]);
            user.VATStatus = (VATStatusEnum)DBUtil.DB_Int(row["VATStatus"]);
            user.UserId = (string)row["UserId"];
            user.UserIdLastChanged = DBUtil.DB_DateTime(row["UserIdLastChanged"]);

            buyerAppData.BillingAddress.City = DBUtil.DB_String(row["BillingAddrCity"]);
            buyerAppData.BillingAddress.Company = DBUtil.DB_String(row["BillingAddrCompany"]);
            buyerAppData.BillingAddress.Country = DBUtil.DB_String(row["BillingAddrCountry"]);
            buyerAppData.BillingAddress.Name = DBUtil.DB_String(row["BillingAddrName"]);
            buyerAppData.BillingAddress.Phone = DBUtil.DB_String(row["BillingAddrPhone"]);
            buyerAppData.BillingAddress.StateOrProvince = DBUtil.DB_String(row["BillingAddrStateOrProvince"]);
            buyerAppData.BillingAddress.Street1 = DBUtil.DB_String(row["BillingAddrStreet1"]);
            buyerAppData.BillingAddress.Street2 = DBUtil.DB_String(row["BillingAddrStreet2"]);
            buyerAppData.BillingAddress.Zip = DBUtil.DB_String(row["BillingAddrZip"]);

			buyerAppData.ShippingAddress.City = DBUtil.DB_String(row["ShippingAddrCity"]);
			buyerAppData.ShippingAddress.Company = DBUtil.DB_String(row["ShippingAddrCompany"]);
			buyerAppData.ShippingAddress.Country = DBUtil.DB_String(row["ShippingAddrCountry"]);
			buyerAppData.ShippingAddress.Name = DBUtil.DB_String(row["ShippingAddrName"]);
			buyerAppData.ShippingAddress.Phone = DBUtil.DB_String(row["ShippingAddrPhone"]);
            buyerAppData.ShippingAddress.StateOrProvince = DBUtil.DB_String(row["ShippingAddrStateOrProvince"]);
            buyerAppData.ShippingAddress.Street1 = DBUtil.DB_String(row["ShippingAddrStreet1"]);
			buyerAppData.ShippingAddress.Street2 = DBUtil.DB_String(row["ShippingAddrStreet2"]);
            buyerAppData.ShippingAddress.Zip = DBUtil.DB_String(row["ShippingAddrZip"]);

            // This key is what LoadBuyerById searches on and what UPDATE_BUYER uses in its WHERE
            // clause.
            buyerAppData.AppBuyerId = (int) row["eBayUserAppId"];
            buyerAppData.AppNotes = DBUtil.DB_String(row["AppNotes"]);
            buyerAppData.AppUserId = (int)row["AppUserId"];

            return user;
        }
#endregion
#region Load Buyers

        /// <summary>
        /// Not filtered by AppUserId, so it can return a buyer stored by another app user in the
        /// same environment. SaveBuyer checks the returned AppUserId for this reason.
        /// </summary>
        private const string LOAD_ONE_BUYER = "SELECT * FROM Users WHERE UserId=? AND AppEnvId=? AND AppUserType=?";

        /// <summary>
        /// Filtered by environment, app user and buyer type. LoadBuyers and GetBuyerIdList both
        /// scope to this session's user.
        /// </summary>
        private const string LOAD_BUYERS = "SELECT * FROM Users WHERE AppEnvId=? AND AppUserId=? AND AppUserType=?";

        /// <summary>
        /// Returns null when no buyer row matches. If several app users stored the same buyer, the
        /// first row returned is used, and the query sets no order.
        /// </summary>
        public IUser LoadBuyer(string eBayUserId)
        {
            DataSet ds = mDBKit.LoadIntoDataSet(
                "Users",
                LOAD_ONE_BUYER,
                new object[] { eBayUserId, mAppEnvId, (int)ApiRoleEnum.Buyer });

            if (ds.Tables["Users"].Rows.Count == 0)
            {
                return null;
            }
            
            DataRow row = ds.Tables["Users"].Rows[0];

            IUser user = ExtractBuyerFromRow(row);

            return user;
        }

        /// <summary>
        /// Looks up by local key within this environment, returning null when none is found.
        /// ExtractSaleFromRow tries this before falling back to LoadBuyer.
        /// </summary>
        public IUser LoadBuyerById(int appBuyerId)
        {
            DataSet ds = mDBKit.LoadIntoDataSet(
                    "Users",
                    "SELECT * FROM Users WHERE eBayUserAppId=? AND AppEnvId=? AND AppUserType=?",
                    new object[] { appBuyerId, mAppEnvId, (int)ApiRoleEnum.Buyer });

            if (ds.Tables["Users"].Rows.Count == 0)
            {
                return null;
            }

            DataRow row = ds.Tables["Users"].Rows[0];
            IUser user = ExtractBuyerFromRow(row);

            return user;
        }

        /// <summary>
        /// Returns an empty collection when the user has no stored buyers.
        /// </summary>
        public IUserCollection LoadBuyers()
        {
            UserCollection ret = new UserCollection();

            DataSet ds = mDBKit.LoadIntoDataSet(
                "Users",
                LOAD_BUYERS,
                new object[] { mAppEnvId, mAppUserId, (int)ApiRoleEnum.Buyer });

            foreach (DataRow row in ds.Tables["Users"].Rows)
            {
                IUser user  = ExtractBuyerFromRow(row);
                ret.Add(user);
            }

            return ret;
        }

        private const string GET_BUYER_ID = "SELECT UserId FROM Users WHERE AppEnvId=? AND AppUserId=? AND AppUserType=?";

        /// <summary>
        /// Returns the eBay user ids of this user's buyers, with no particular order, because the
        /// query has no ORDER BY.
        /// </summary>
        public StringCollection GetBuyerIdList()
        {
            StringCollection strcoll = new StringCollection();
            OleDbConnection conn = mDBKit.GetConnection();
            conn.Open();
            IDataReader reader = mDBKit.RunSelect(conn, GET_BUYER_ID, new object[] { mAppEnvId, mAppUserId, (int)ApiRoleEnum.Buyer });
            while (reader.Read())
            {
                string userId = reader.GetString(0);
                strcoll.Add(userId);
            }
            reader.Close();
            conn.Close();

            return strcoll;
        }

		/// <summary>
		/// Unlike LOAD_ONE_BUYER, this lookup is limited to the current app user. A buyer stored
		/// only by another user therefore leads to an insert of a separate row.
		/// </summary>
		private const string CHECK_FOR_BUYER = "SELECT Email, eBayUserAppId, AppNotes FROM Users WHERE UserId=? AND AppEnvId=? AND AppUserId=? AND AppUserType=?";

        /// <summary>
        /// Inserts or updates this user's copy of a buyer and returns its local AppBuyerId. Whether
        /// it is an insert or an update is decided by CHECK_FOR_BUYER, not by the caller's
        /// AppBuyerId alone.
        /// </summary>
        public int SaveBuyer(IUser user)
        {
			// Without buyer app data, the stored record of this user's buyer is used when present,
			// otherwise a blank BuyerAppData with AppBuyerId 0. The lookup below decides between
			// insert and update.
			IBuyerAppData buyerAppData = user.AppData is IBuyerAppData ? (IBuyerAppData) user.AppData : new BuyerAppData();
			if (user.AppData == null)
			{
				IUser storedUser = LoadBuyer(user.UserId);
				if (storedUser != null && ((IBuyerAppData) storedUser.AppData).AppUserId == mAppUserId)
				{
					buyerAppData = (IBuyerAppData) storedUser.AppData;
				}
			}

            OleDbConnection conn = null;

            try
            {
				string eIAS = user.EIAS;
				// An empty EIAS is stored as a single space instead of empty.
				if (eIAS == null || eIAS.Length == 0)
				{
					eIAS = " ";
				}

				// The order follows USERS_COLUMNS, then AppUserType for INSERT_BUYER. The literal
				// 0 fills BillpointRegistered, and the session's user and environment ids are
				// written instead of any ids carried in the buyer app data.
				object[] parms = new Object[] { 
                    DBUtil.BoolToInt(user.AboutMe), 
                    DBUtil.BoolToInt(user.AllowPaymentEdit),
					0,
                    DBUtil.BoolToInt(user.CheckoutEnabled), 
                    eIAS,
                    user.Email,
                    DBUtil.BoolToInt(user.FeedbackPrivate),
                    user.FeedbackScore, 
                    DBUtil.BoolToInt(user.IdVerified),
                    user.RegDate,
                    user.SellerLevel,
                    user.SiteId,
                    (int)user.Star,
                    (int)user.Status,
                    DBUtil.BoolToInt(user.StoreOwner),
                    DBUtil.BoolToInt(user.IsNewUser), 
                    DBUtil.BoolToInt(user.UserIdChanged),
					user.StoreLocation,
					DBUtil.BoolToInt(user.VATBusinessAvailable),
					(int)user.MerchandisingPref,
					DBUtil.BoolToInt(user.eBayGoodStanding),
					(int)user.VATStatus,
					user.UserId,
					user.UserIdLastChanged,
				
                    buyerAppData.BillingAddress.City,
                    buyerAppData.BillingAddress.Company,
                    buyerAppData.BillingAddress.Country,
                    buyerAppData.BillingAddress.Name,
                    buyerAppData.BillingAddress.Phone,
                    buyerAppData.BillingAddress.StateOrProvince,
                    buyerAppData.BillingAddress.Street1,
                    buyerAppData.BillingAddress.Street2,
                    buyerAppData.BillingAddress.Zip,
					
                    buyerAppData.ShippingAddress.City,
					buyerAppData.ShippingAddress.Company,
					buyerAppData.ShippingAddress.Country,
					buyerAppData.ShippingAddress.Name,
					buyerAppData.ShippingAddress.Phone,
					buyerAppData.ShippingAddress.StateOrProvince,
					buyerAppData.ShippingAddress.Street1,
					buyerAppData.ShippingAddress.Street2,
					buyerAppData.ShippingAddress.Zip,

					buyerAppData.AppNotes,
                    mAppUserId,
					mAppEnvId,
                    (int)ApiRoleEnum.Buyer
                };

                conn = mDBKit.GetConnection();
                conn.Open();

				// One connection is shared by the lookup, insert or update, so the identity
				// readback in RunInsertIntoIdentity runs on the connection that did the insert.
				IDataReader rs = mDBKit.RunSelect(conn, 
					CHECK_FOR_BUYER, 
					new object[] {user.UserId, mAppEnvId, mAppUserId, (int)ApiRoleEnum.Buyer});
				
				// there exist as app buyer record
				if (rs.Read())
				{
					string eMail = rs.GetString(0);
					// last email address
					buyerAppData.AppBuyerId = rs.GetInt32(1);
				}

				rs.Close();
                // A matching buyer row under this user and environment supplies AppBuyerId, and
                // then the row is updated instead of inserted.
                if (buyerAppData.AppBuyerId == 0)
                {
                    buyerAppData.AppBuyerId = mDBKit.RunInsertIntoIdentity(conn, INSERT_BUYER, parms);
                }
                else
                {
                    if (user.AppData == null)
                    {
                        IUser dbUser = LoadBuyer(user.UserId);
						buyerAppData = (IBuyerAppData) dbUser.AppData;
                    }
                    // UPDATE_BUYER's WHERE uses AppUserType and eBayUserAppId. INSERT_BUYER
                    // appends AppUserType as a column, so parms already ends with the user type
                    // and only the buyer id is appended.
                    object[] updateParms = DBUtil.AppendParams(parms, new Object[] { buyerAppData.AppBuyerId });
                    // The update runs on the same open connection as the lookup.
                    mDBKit.RunUpdate(conn, UPDATE_BUYER, updateParms);
                }

                rs.Close();
                rs.Dispose();
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
            }

            // Both branches leave the key in buyerAppData.AppBuyerId: either the new identity or
            // the id found by the lookup.
            return buyerAppData.AppBuyerId;
        }

        #endregion

#region Loading Sales
        private const string GET_APPSALEID = "SELECT AppSaleId FROM Sales WHERE AppEnvId=? AND AppUserId=?";

        /// <summary>
        /// {0} is a WHERE fragment whose "?" placeholders match each caller's parameter array. The
        /// two correlated subqueries add the feedback ids for the Recipient and Commentor roles,
        /// with the enum values fixed into the text as integers. Each subquery must find at most
        /// one row per sale and role for the query to succeed.
        /// </summary>
        private readonly string LOAD_SALE = "SELECT AmountPaid, BuyerUserId,        CheckoutStatuseBayPaymentStatus,       CheckoutStatusIncompleteState, CheckoutStatusLastTimeModified,       CheckoutStatusPaymentMethodUsed, CheckoutStatusStatusIs,       ItemId, QuantityPurchased, SaleDate, SalePrice, Title, TransactionId,       AppItemId, AppModDate, AppNotes, AppPaymentStatus,       AppPaymentType, AppPaymentReceived, AppPaymentCleared, AppSaleId,       AppShippingDate, AppShippingCarrier, AppShippingTrackingNumber,       AppSku, AppStatus, AppUserId, AppEnvId, AppSiteId, AppItemType,       AppCurrencyId, CheckoutStatusPaymentEdit, CheckoutStatusShippingAddress, CheckoutStatusInsuranceWanted,       CheckoutStatusInsuranceTotal, CheckoutStatusSalesTaxAmount, CheckoutStatusShippingFee, AppCheckoutDetailsId, AppBuyerId, \t\tCheckoutStatusShippingServiceSelected , CheckoutStatusShippingServiceSelectedCost, CheckoutStatusInsuranceSelectedCost, CheckoutStatusAdjustmentAmount,        (SELECT AppFeedbackId FROM Feedbacks WHERE Feedbacks.AppSaleId=Sales.AppSaleId AND FeedbackRole=" + (int)FeedbackRoleEnum.Recipient + ") AS FeedbackToBuyer,        " +
       "(SELECT AppFeedbackId FROM Feedbacks WHERE Feedbacks.AppSaleId=Sales.AppSaleId AND FeedbackRole=" + (int)FeedbackRoleEnum.Commentor + ") AS FeedbackToSeller " +
       "FROM Sales WHERE {0}";

        /// <summary>
        /// Maps one LOAD_SALE row to an ISale. With loadBuyer set, up to two buyer queries run per
        /// sale. A nonzero AppCheckoutDetailsId always adds a details query.
        /// </summary>
        private ISale ExtractSaleFromRow(DataRow row, bool loadBuyer)
        {
            ISale sale = new Sale();
            
			ISaleAppData appData = new SaleAppData();
			sale.AppData = appData;
			appData.SaleDate = (DateTime)row["SaleDate"];
            appData.Title = (string)row["Title"];
            
			appData.AppItemId =  (int)row["AppItemId"]; 
            appData.AppNotes = (string)row["AppNotes"];
            appData.AppModDate = DBUtil.DB_DateTime(row["AppModDate"]);
            appData.AppPaymentStatus = (int)row["AppPaymentStatus"];
			appData.AppPaymentType = (int)row["AppPaymentType"];
			appData.AppPaymentReceived =  DBUtil.DB_DateTime(row["AppPaymentReceived"]);
            appData.AppPaymentCleared =  DBUtil.DB_DateTime(row["AppPaymentCleared"]);
			appData.AppSaleId = (int)row["AppSaleId"];
            appData.AppShippingDate =  DBUtil.DB_DateTime(row["AppShippingDate"]);
            appData.AppShippingCarrier = (int)row["AppShippingCarrier"];
            appData.AppShippingTrackingNumber = (string)row["AppShippingTrackingNumber"];
            appData.AppSku = (string)row["AppSku"];
            appData.AppStatus = (int)row["AppStatus"];
            appData.AppUserId = (int)row["AppUserId"];
            appData.AppCheckoutDetailsId = DBUtil.DB_Int(row["AppCheckoutDetailsId"]);
            appData.AppSiteId = (SiteIdEnum)row["AppSiteId"];
            appData.AppItemType = (ItemTypes)row["AppItemType"];
            appData.AppCurrencyId = (CurrencyEnum)row["AppCurrencyId"];
            // The subquery columns are NULL when no feedback exists for that role, which DB_Int is
            // used for, and 0 is taken as "none".
            appData.FeedbackIdToBuyer = DBUtil.DB_Int(row["FeedbackToBuyer"]);
            appData.FeedbackIdToSeller = DBUtil.DB_Int(row["FeedbackToSeller"]);

			sale.AmountPaid = (decimal)row["AmountPaid"];
			appData.BuyerUserId = (string)row["BuyerUserId"];
			appData.AppBuyerId = DBUtil.DB_Int(row["AppBuyerId"]);

			if ( loadBuyer )
			{
				// The buyer is looked up by app id first. If none is found, it falls back to the
				// eBay user id, which covers sales saved without AppBuyerId.
				sale.Buyer = LoadBuyerById(appData.AppBuyerId);

				if ( sale.Buyer==null )
				{
					sale.Buyer = LoadBuyer(appData.BuyerUserId);
				}
			}
			if (appData.AppCheckoutDetailsId != 0)
			{
				sale.Checkout.Details = this.CheckoutDetailsManager.LoadCheckoutDetails(appData.AppCheckoutDetailsId);
			}

			ICheckoutStatusData status = sale.Checkout.Status;
			status.EBayPaymentStatus = (PaymentStatusEnum)row["CheckoutStatuseBayPaymentStatus"];
            status.IncompleteState = (CheckoutIncompleteState)row["CheckoutStatusIncompleteState"];
            status.LastTimeModified = (DateTime)row["CheckoutStatusLastTimeModified"];
            status.PaymentMethodUsed = (CheckoutPaymentMethod)row["CheckoutStatusPaymentMethodUsed"];
            status.StatusIs = (CheckoutStatus)row["CheckoutStatusStatusIs"];
			status.BuyerEditedPayment = DBUtil.DB_Bool(row["CheckoutStatusPaymentEdit"]);
			string shipAddr = DBUtil.DB_String(row["CheckoutStatusShippingAddress"]); 
            status.ShippingAddress = eBay.SDK.Model.Address.FromXml(shipAddr);
			status.InsuranceWanted = DBUtil.DB_Bool(row["CheckoutStatusInsuranceWanted"]);
			status.InsuranceTotal = DBUtil.DB_decimal(row["CheckoutStatusInsuranceTotal"]);
            status.SalesTaxAmount = DBUtil.DB_decimal(row["CheckoutStatusSalesTaxAmount"]);
			status.ShippingFee = DBUtil.DB_decimal(row["CheckoutStatusShippingFee"]);
			status.ShippingServiceSelected = DBUtil.DB_Int(row["CheckoutStatusShippingServiceSelected"]);
			status.ShippingServiceSelectedCost = DBUtil.DB_decimal(row["CheckoutStatusShippingServiceSelectedCost"]);
			status.InsuranceSelectedCost = DBUtil.DB_decimal(row["CheckoutStatusInsuranceSelectedCost"]);
			status.AdjustmentAmount = DBUtil.DB_decimal(row["CheckoutStatusAdjustmentAmount"]);
			sale.ItemId = (string)row["ItemId"];
            sale.QuantityPurchased = (int)row["QuantityPurchased"];
            sale.Price = (decimal)row["SalePrice"];
            sale.TransactionId = (string)row["TransactionId"];



			return sale;
        }

        /// <summary>
        /// Returns null when no sale has the given id. Otherwise the sale comes with its buyer
        /// loaded.
        /// </summary>
        public ISale LoadSale(int saleId)
        {
            ISale sale = null;

            string sql = string.Format(LOAD_SALE, "AppSaleId=? ");
			DataSet ds = mDBKit.LoadIntoDataSet(
				"Sales",
				sql,
				new object[] { saleId });

			if (ds.Tables["Sales"].Rows.Count != 0)
			{
				DataRow row = ds.Tables["Sales"].Rows[0];
				sale = ExtractSaleFromRow(row, true);
			}

            return sale;
        }

		/// <summary>
		/// List loads pass false, so Buyer stays unset and no per-row buyer queries run. Checkout
		/// details are still loaded for sales that reference them.
		/// </summary>
		public ISaleCollection LoadSales()
		{		
			ISaleCollection coll =  new SaleCollection();

			string sql = string.Format(LOAD_SALE, "AppEnvId=? AND AppUserId=? ");
			DataSet ds = mDBKit.LoadIntoDataSet(
				"Sales",
				sql,
				new object[] { mAppEnvId, mAppUserId });

			foreach (DataRow row in ds.Tables["Sales"].Rows)
			{
				ISale sale = ExtractSaleFromRow(row, false);
				coll.Add(sale);
			}

			return coll;		
		}

		/// <summary>
		/// Filters on the local AppBuyerId, so sales saved with AppBuyerId 0 are not returned for
		/// any buyer.
		/// </summary>
		public ISaleCollection LoadSalesOfBuyer(int appBuyerId)
		{		
			ISaleCollection coll =  new SaleCollection();

			string sql = string.Format(LOAD_SALE, "AppEnvId=? AND AppUserId=? AND AppBuyerId=? ");

			DataSet ds = mDBKit.LoadIntoDataSet(
				"Sales",
				sql,
				new object[] { mAppEnvId, mAppUserId, appBuyerId });

			foreach (DataRow row in ds.Tables["Sales"].Rows)
			{
				ISale sale = ExtractSaleFromRow(row, false);
				coll.Add(sale);
			}

			return coll;		
		}

        /// <summary>
        /// Unlike LoadSales, this loads each sale's buyer too, so every row can add up to two buyer
        /// queries.
        /// </summary>
        public ISaleCollection LoadItemSales(int appItemId)
        {
            ISaleCollection coll = new SaleCollection();

            string sql = string.Format(LOAD_SALE, "AppItemId=? AND AppEnvId=? AND AppUserId=? ");

            DataSet ds = mDBKit.LoadIntoDataSet(
                "Sales",
                sql,
                new object[] { appItemId, mAppEnvId, mAppUserId });

            foreach (DataRow row in ds.Tables["Sales"].Rows)
            {
                ISale sale = ExtractSaleFromRow(row, true);
                coll.Add(sale);
            }

            return coll;		
        }
        /// <summary>
        /// Filters by eBay item id rather than the local AppItemId, so sales of every local row
        /// sharing that eBay id are returned.
        /// </summary>
        public ISaleCollection LoadItemSalesByEBayId(string eBayItemId)
        {
            ISaleCollection coll = new SaleCollection();

            string sql = string.Format(LOAD_SALE, "ItemId=? AND AppEnvId=? AND AppUserId=? ");

            DataSet ds = mDBKit.LoadIntoDataSet(
                "Sales",
                sql,
                new object[] { eBayItemId, mAppEnvId, mAppUserId });

            foreach (DataRow row in ds.Tables["Sales"].Rows)
            {
                ISale sale = ExtractSaleFromRow(row, true);
                coll.Add(sale);
            }

            return coll;		
        }



		/// <summary>
		/// Returns the ids of this user's sales in this environment, in no particular order.
		/// </summary>
		public IIntCollection GetSaleIdList()
		{
			IIntCollection saleIds = new IntCollection();
            OleDbConnection conn = mDBKit.GetConnection();
            conn.Open();
            IDataReader reader = mDBKit.RunSelect(conn, GET_APPSALEID, new object[] { mAppEnvId, mAppUserId });
            while (reader.Read())
            {
                int saleId = reader.GetInt32(0);
                saleIds.Add(saleId);
            }
            reader.Close();
            conn.Close();

            return saleIds;
		}
        #endregion

#region Save Sales

        /// <summary>
        /// Inserts or updates one sale, saving its checkout details first so their id can be stored
        /// with it. sale.Buyer must be non-null, because its UserId is read into parms.
        /// </summary>
        public void SaveSale(ISale sale)
        {
            ISaleAppData appData = sale.AppData is ISaleAppData ? (ISaleAppData)sale.AppData : new SaleAppData();
			eBay.SDK.Model.Sale.ICheckoutDetailsData details = sale.Checkout.Details;
			eBay.SDK.Model.Sale.ICheckoutStatusData status = sale.Checkout.Status;

			if ( details!=null )
			{
				// When details already exist, the shipping rate type is taken from the stored
				// record. Shipping service lists are filled from it only where the incoming lists
				// are empty, so a sparse update keeps the stored options.
				int appCheckoutDetailsId = appData.AppCheckoutDetailsId;
				if (appCheckoutDetailsId != 0)
				{
					// Pointing the incoming details at the stored record makes SaveCheckoutDetails
					// update that record instead of creating another.
					details.AppId = appCheckoutDetailsId;
					ICheckoutDetailsData cdd = this.CheckoutDetailsManager.LoadCheckoutDetails(appCheckoutDetailsId);
					if ( cdd!=null )
					{
						details.ShippingRateType = cdd.ShippingRateType;
						if ( details.ShippingServiceOptions==null || details.ShippingServiceOptions.Count==0 )
						{
							if ( cdd.ShippingServiceOptions!=null )
							{
								details.ShippingServiceOptions = cdd.ShippingServiceOptions;
							}
						}
						if ( details.InternationalShippingServiceOptions==null || details.InternationalShippingServiceOptions.Count==0 )
						{
							if ( cdd.InternationalShippingServiceOptions!=null )
							{
								details.InternationalShippingServiceOptions = cdd.InternationalShippingServiceOptions;
							}
						}

					}
				}
				// The returned id is written back onto the sale's app data before parms is built,
				// so the row always references the details just saved.
				appData.AppCheckoutDetailsId = this.CheckoutDetailsManager.SaveCheckoutDetails(details);				
			}
			string shipAddrXml = "";
			if ( sale.Checkout.Status.ShippingAddress!=null )
			{
				shipAddrXml = eBay.SDK.Model.Address.ToXml(sale.Checkout.Status.ShippingAddress);
			}

			// The order follows SALES_COLUMNS exactly. The three optional app dates go through
			// DateValue so NULL_TIME becomes NULL, while SaleDate and LastTimeModified are bound
			// as plain DateTime values.
			object[] parms = new Object[] { 
                sale.AmountPaid,
				sale.Buyer.UserId,
                (int)status.EBayPaymentStatus,
				(int)status.IncompleteState,
                status.LastTimeModified,
				(int)status.PaymentMethodUsed,
				(int)status.StatusIs,

				sale.ItemId,
				sale.QuantityPurchased,
				appData.SaleDate,
				sale.Price,
				appData.Title,
				sale.TransactionId,

				appData.AppItemId,
				appData.AppNotes,
				appData.AppPaymentStatus, 
				appData.AppPaymentType, 
				DateValue(appData.AppPaymentReceived), 
				DateValue(appData.AppPaymentCleared),
				DateValue(appData.AppShippingDate), 
				appData.AppShippingCarrier, 
				appData.AppShippingTrackingNumber, 
				appData.AppSku, 
				appData.AppStatus,
				mAppUserId,
				mAppEnvId,
                appData.AppSiteId,
                appData.AppItemType,
                appData.AppCurrencyId,

				status.BuyerEditedPayment,
				shipAddrXml,
				status.InsuranceWanted, 
				status.InsuranceTotal,
				status.SalesTaxAmount,
				status.ShippingFee,
				appData.AppCheckoutDetailsId, 
				appData.AppBuyerId,
				status.ShippingServiceSelected ,
				status.ShippingServiceSelectedCost, 
				status.InsuranceSelectedCost,
				status.AdjustmentAmount
			};

			if (appData.AppSaleId == 0)
			{
				// The new identity is written back to the app data, so a later save of the same
				// object updates this row.
				appData.AppSaleId = mDBKit.RunInsertIntoIdentity(INSERT_SALE, parms);
				
			}
			else
			{
				// UPDATE_SALE has AppModDate after the sale columns, so the modification time and
				// then the key are appended. The insert leaves AppModDate out.
				object[] updateParms = DBUtil.AppendParams(parms, 
					new Object[] { new DBParam(OleDbType.Date, System.DateTime.Now), appData.AppSaleId });
				mDBKit.RunUpdate(UPDATE_SALE, updateParms);
			}
        }
#endregion

#region Load Feedbacks

		/// <summary>
		/// Builds one IFeedback per row of the Feedbacks table, in row order. AppEnvId is selected
		/// by LOAD_FEEDBACK but not copied onto the app data.
		/// </summary>
		public IFeedbackCollection ExtractFeedbackFromDS(DataSet ds)
		{
			IFeedbackCollection coll = new FeedbackCollection();

			int n = ds.Tables["Feedbacks"].Rows.Count;
			for (int i=0; i<n; i++)
			{
				DataRow row = ds.Tables["Feedbacks"].Rows[i];
				IFeedback feedback = new Feedback();
				IFeedbackAppData appData = new FeedbackAppData();
				feedback.AppData = appData;

				feedback.CommentingUserId = (string)row["CommentingUserId"];
				feedback.CommentText = (string)row["CommentText"];
				feedback.CommentType = (CommentTypes)row["CommentType"];
				feedback.FeedbackRole = (FeedbackRoleEnum)row["FeedbackRole"];
				feedback.Followup = (string)row["Followup"];
				feedback.ItemId = (string)row["ItemId"];
				feedback.Response = (string)row["Response"];
				feedback.TimeOfComment = (DateTime)row["TimeOfComment"];
				feedback.TransactionId = (string)row["TransactionId"];

				appData.AppError = (string)row["AppError"];
				appData.AppFeedbackId = (int)row["AppFeedbackId"];
				appData.AppPending = DBUtil.DB_Bool(row["AppPending"]);
				appData.AppSaleId = (int)row["AppSaleId"];
				appData.AppUserId = (int)row["AppUserId"];

				coll.Add(feedback);
			}

			return coll;
		}

		/// <summary>
		/// {0} is either empty or "AND FeedbackRole=?". The caller's parameter array must have one
		/// or two entries to match.
		/// </summary>
		private const string LOAD_FEEDBACK = "SELECT CommentText, CommentType, CommentingUserId, FeedbackRole, Followup, \t\tItemId,  Response, TimeOfComment, TransactionId, AppFeedbackId,        AppSaleId, AppUserId, AppPending, AppError, AppEnvId FROM Feedbacks WHERE AppSaleId=? {0}";
		/// <summary>
		/// Returns the first feedback found for the sale and role, or null when there is none. The
		/// query has no ORDER BY, so with several matches which one comes first is not fixed.
		/// </summary>
		public IFeedback LoadFeedback(int appSaleId, FeedbackRoleEnum role)
		{
			string sql = string.Format(LOAD_FEEDBACK, "AND FeedbackRole=?");
			DataSet ds = mDBKit.LoadIntoDataSet("Feedbacks", sql, new object[] {appSaleId, (int)role});
			IFeedbackCollection feedbacks = ExtractFeedbackFromDS(ds);

			if ( feedbacks.Count!=0 )
			{
				return feedbacks[0];
			}

			return null;
		}

		/// <summary>
		/// Returns every feedback for the sale, in either role.
		/// </summary>
		public IFeedbackCollection LoadBothFeedbacks(int appSaleId)
		{
			string sql = string.Format(LOAD_FEEDBACK, "");
			DataSet ds = mDBKit.LoadIntoDataSet("Feedbacks", sql, new object[] {appSaleId});
			IFeedbackCollection feedbacks = ExtractFeedbackFromDS(ds);
			return feedbacks;
		}
#endregion

		#region Save Feedbacks
		#region Load Appdata sales and feedbacks from the database
        private const string FIND_FEEDBACK = "SELECT AppFeedbackId FROM Feedbacks WHERE CommentingUserId=? AND FeedbackRole=? AND ItemId=?  AND AppEnvId=? AND AppUserId=?";

        /// <summary>
        /// Returns the AppFeedbackId of the first feedback matching the commenter, role and item
        /// for this user and environment, or 0 when there is none.
        /// </summary>
        public int FindFeedback(
			string eBayUserId, 
			FeedbackRoleEnum role, 
			string itemId)
		{ 
			int ret = 0;

			OleDbConnection conn = null;
			try
			{
				conn = mDBKit.GetConnection();
				conn.Open();

				IDataReader r = mDBKit.RunSelect(
					conn,
					FIND_FEEDBACK,
					new object[] { eBayUserId, role, itemId, mAppEnvId, mAppUserId});
				if (r.Read())
				{
					ret = r.GetInt32(0);
				}
				r.Close();
				r.Dispose();
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}
			return ret;
		}
    

        /// <summary>
        /// Returns every matching sale id, because one buyer can have several sales of the same
        /// item.
        /// </summary>
        public IIntCollection FindSaleOfBuyer(string buyerUserId, string itemId)
        {
            IIntCollection appSaleIds = new IntCollection();

            OleDbConnection conn = null;
            try
            {
                conn = mDBKit.GetConnection();
                conn.Open();
                IDataReader dr = mDBKit.RunSelect(
                    conn, 
                    "SELECT AppSaleId FROM Sales WHERE BuyerUserId=? AND ItemId=? AND AppEnvId=? AND AppUserId=?", 
                    new object[] { buyerUserId, itemId, mAppEnvId, mAppUserId});
                while (dr.Read())
                {
                    int appSaleId = dr.GetInt32(0);
                    appSaleIds.Add(appSaleId);
                }
                dr.Close();
                dr.Dispose();
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
            }
            return appSaleIds;
        }

        /// <summary>
        /// Scoped by environment but not by app user. Returns the first matching sale id, or 0 when
        /// none exists.
        /// </summary>
        public int FindSale(string itemId, string transactionId)
        {
            int saleId = 0;

            OleDbConnection conn = null;
            try
            {
                conn = mDBKit.GetConnection();
                conn.Open();
                IDataReader dr = mDBKit.RunSelect(
                    conn, 
                    "SELECT AppSaleId FROM Sales WHERE ItemId=? AND TransactionId=? AND AppEnvId=?", 
                    new object[] { itemId, transactionId, mAppEnvId});
                if (dr.Read())
                {
                    saleId = dr.GetInt32(0);
                }
                dr.Close();
                dr.Dispose();
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
            }
            return saleId;
        }

        /// <summary>
        /// Inserts or updates one feedback. The order of parms follows FEEDBACKS_COLUMNS, ending
        /// with the session's user and environment ids. AppData must be an IFeedbackAppData, or the
        /// cast throws.
        /// </summary>
        public void SaveFeedback(IFeedback feedback)
        {
			IFeedbackAppData appData = (IFeedbackAppData) feedback.AppData;

            object[] parms = new Object[] {
				                              feedback.CommentText,
					                          feedback.CommentType,
					                          feedback.CommentingUserId,
					                          feedback.FeedbackRole,
					                          feedback.Followup,
					                          feedback.ItemId,
					                          feedback.Response,
					                          new DBParam(OleDbType.Date, feedback.TimeOfComment),
					                          feedback.TransactionId,

					                          appData.AppSaleId,
					                          DBUtil.BoolToInt(appData.AppPending),
					                          appData.AppError,

					                          mAppUserId,
					                          mAppEnvId
				                          };

			// AppFeedbackId 0 means the feedback has not been stored yet. Otherwise it is updated
			// in place.
			if (appData.AppFeedbackId == 0)
			{
				appData.AppFeedbackId = mDBKit.RunInsertIntoIdentity(INSERT_FEEDBACK, parms);
			}
			else
			{
				object[] updateParms = DBUtil.AppendParams(parms, new Object[] { appData.AppFeedbackId });
				mDBKit.RunUpdate(UPDATE_FEEDBACK, updateParms);
			}
		}

		private void FeedbackUpdated(object sender, OleDbRowUpdatedEventArgs args)
		{
			if (args.StatementType == StatementType.Insert)
			{
				// The same key readback as ItemUpdated, but a failure here is not caught and
				// propagates out of Update.
				OleDbCommand cmd = mDBKit.GetOleDbCommand("SELECT @@IDENTITY", args.Command.Connection);
				object id = cmd.ExecuteScalar();
				args.Row["AppFeedbackId"] = id;
			}
		}

        /// <summary>
        /// The order must match FEEDBACKS_COLUMNS. The update command then appends AppFeedbackId
        /// for UPDATE_FEEDBACK's WHERE clause.
        /// </summary>
        private void PopulateSaveFeedbackFromDSParameters(OleDbCommand cmd)
        {
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "CommentText");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "CommentType");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "CommentingUserId");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "FeedbackRole");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "Followup");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "ItemId");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "Response");
			cmd.Parameters.Add("?", OleDbType.Date, 0, "TimeOfComment");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "TransactionId");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "AppSaleId");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "AppPending");
			cmd.Parameters.Add("?", OleDbType.VarWChar, 0, "AppError");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "AppUserId");
			cmd.Parameters.Add("?", OleDbType.Integer, 0, "AppEnvId");
        }

        /// <summary>
        /// Adapter-based counterpart of SaveFeedback. It works like SaveItemsFromDS, including the
        /// lack of a DeleteCommand, with FeedbackUpdated writing new keys back into each inserted
        /// row.
        /// </summary>
        public void SaveFeedbacksFromDS(DataSet ds)
		{
			OleDbConnection conn = null;
			try
			{
				conn = mDBKit.GetConnection();
				conn.Open();

				OleDbDataAdapter da = new OleDbDataAdapter();

				da.InsertCommand = mDBKit.GetOleDbCommand(INSERT_FEEDBACK, conn);
				da.InsertCommand.CommandType = CommandType.Text;
                PopulateSaveFeedbackFromDSParameters(da.InsertCommand);

				da.UpdateCommand = mDBKit.GetOleDbCommand(UPDATE_FEEDBACK, conn);
				da.UpdateCommand.CommandType = CommandType.Text;
                PopulateSaveFeedbackFromDSParameters(da.UpdateCommand);
                da.UpdateCommand.Parameters.Add("?", OleDbType.Integer, 0, "AppFeedbackId");

				da.RowUpdated += new OleDbRowUpdatedEventHandler(FeedbackUpdated);
				da.Update(ds, "Feedbacks");
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}
		}

        public int LeaveFeedbackToBuyer(int appSaleId, string commentText, CommentTypes commentType)
        {
            // This reuses an existing feedback to the buyer for the sale, so there is at most one.
            // A new one is marked pending and takes item and transaction ids from the sale.
            IFeedback feedback = LoadFeedback(appSaleId, FeedbackRoleEnum.Recipient);
			if ( feedback==null )
			{
				feedback = new Feedback();
				feedback.CommentingUserId = mAppUser.EBayUserId;
				feedback.FeedbackRole = FeedbackRoleEnum.Recipient;
				// The comment time is stored as UTC, converted from the local clock.
				feedback.TimeOfComment = System.DateTime.Now.ToUniversalTime();
				IFeedbackAppData ad = new FeedbackAppData();
				ad.AppPending = true;
				feedback.AppData = ad;

				// LoadSale returns null for an unknown id, so the next line throws
				// NullReferenceException when the sale does not exist.
				ISale sale = this.LoadSale(appSaleId);
				feedback.ItemId = sale.ItemId;
				feedback.TransactionId = sale.TransactionId;
				ad.AppSaleId = appSaleId;
			}
			// Text and type are set on both new and reused feedback. A reused feedback keeps the
			// AppPending value it was loaded with.
			feedback.CommentText = commentText;
			feedback.CommentType = commentType;
			SaveFeedback(feedback);
            return ((IFeedbackAppData)feedback.AppData).AppFeedbackId;
        }

        /// <summary>
        /// Deletes the pending feedback to the buyer for a sale. It throws SdkException when there
        /// is no such feedback or it is no longer pending.
        /// </summary>
        public void DeleteFeedbackToBuyer(int appSaleId)
        {
			IFeedback feedback =  LoadFeedback(appSaleId, FeedbackRoleEnum.Recipient);
			if ( feedback!=null )
			{
				IFeedbackAppData ad = (IFeedbackAppData) feedback.AppData;

				// Feedback is removed only while it is still pending, meaning it has not been
				// sent.
				if ( ad.AppPending==false )
				{
					throw new SdkException("Can't delete feedback that has already been sent to eBay.");
				}

				mDBKit.RunUpdate("DELETE FROM Feedbacks WHERE AppFeedbackId=?", new object[]{ad.AppFeedbackId});
			}
			else
			{
				throw new SdkException(string.Format("No feedback found for {0}", appSaleId));
			}
        }

        /// <summary>
        /// Expects a Feedbacks table with a SaleTransactionId column. LOAD_FEEDBACK selects
        /// TransactionId instead, so its data sets make the row indexer throw ArgumentException
        /// here.
        /// </summary>
        public static Feedback ExtractFeedbackFromDS(DataSet ds, int i)
        {
            DataRow row = ds.Tables["Feedbacks"].Rows[i];

            Feedback feedback = new Feedback();
            feedback.CommentingUserId = (string)row["CommentingUserId"];
            feedback.CommentText = (string)row["CommentText"];
            feedback.CommentType = (CommentTypes)row["CommentType"];
            feedback.ItemId = (string)row["ItemId"];
            feedback.TransactionId = (string)row["SaleTransactionId"];

            return feedback;
        }
        #endregion
        #endregion

#region Load/Save Finance Offers
        /// <summary>
        /// Opens its own connection from the connection string rather than through GetConnection.
        /// Returns null when no offer matches the environment, site and id. The stored rate factor
        /// is read as decimal and converted to double.
        /// </summary>
        public FinanceOffer GetFinanceOffer(SiteIdEnum siteID, int financeOfferID)
        {
            OleDbConnection conn = null;
            IDataReader dr = null;
            FinanceOffer financeOffer = null;

            try
            {
                conn = new OleDbConnection(mDBKit.ConnectionString);
                conn.Open();

                dr = DBUtil.RunSelect(conn,
                    "SELECT Priority, RateFactor, MinimumAmount, StartDate,  " +
                    "LastModifiedDate, SellerTerms, BuyerTerms FROM FinanceOffers WHERE AppEnvId=? AND AppSiteId=? AND FinanceOfferId=?",
                    new object[] { mAppEnvId, siteID, financeOfferID });

                if (dr.Read())
                {
                    financeOffer = new FinanceOffer();
                    financeOffer.FinanceOfferId = financeOfferID;
                    financeOffer.Priority = dr.GetInt32(0);
                    financeOffer.RateFactor = (double) dr.GetDecimal(1);
                    financeOffer.MinimumAmount = dr.GetDecimal(2);
                    financeOffer.StartDate = dr.GetDateTime(3);
                    financeOffer.LastModifiedDate = dr.GetDateTime(4);
                    financeOffer.SellerTerms = dr.GetString(5);
                    financeOffer.BuyerTerms = dr.GetString(6);
                }
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (conn != null)
                    conn.Close();
            }

            return financeOffer;
        }

        /// <summary>
        /// Returns the category's own finance offer ids followed by the site's global offers.
        /// </summary>
        public IIntCollection GetFinanceOfferIDs(SiteIdEnum siteID, int categoryID)
        {
            IntCollection ret = new IntCollection();
            OleDbConnection conn = null;
            IDataReader dr = null;

            try
            {
                conn = new OleDbConnection(mDBKit.ConnectionString);
                conn.Open();
                dr = DBUtil.RunSelect(conn,
                    "SELECT FinanceOfferIds FROM Categories WHERE AppEnvId = ? AND AppSiteId = ? AND CategoryId = ?",
                    new object[] {mAppEnvId, siteID, categoryID});
                // FinanceOfferIds holds comma-separated ids, for example "5,9" gives 5 and 9.
                // Global offers for the site are then added, so an id can appear twice.
                if (dr.Read() && false == dr.IsDBNull(0))
                {
                    string IdsStr = dr.GetString(0);
                    if (null != IdsStr && string.Empty != IdsStr)
                    {
                        string [] FinanceOfferIDs = IdsStr.Split(',');
                        foreach(string id in FinanceOfferIDs)
                        {
                            // A trailing comma, as in "5,", yields an empty entry that int.Parse
                            // rejects with FormatException. Spaces around an id, as in "5, 9",
                            // still parse.
                            ret.Add(int.Parse(id));
                        }
                    }
                }
                // The first reader is closed before the connection is reused for the second query.
                dr.Close();

                dr = DBUtil.RunSelect(conn,
                    "SELECT FinanceOfferId FROM FinanceOffers WHERE AppEnvId = ? AND AppSiteId = ? AND GlobalOffer = 1",
                    new object[] {mAppEnvId, siteID});
                while (dr.Read())
                {
                    int id = dr.GetInt32(0);
                    ret.Add(id);
                }    
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (conn != null)
                    conn.Close();
            }

            return ret;
        }

        #endregion

        #region Status Setting
        /// <summary>
        /// Only sets in-memory status on each item. Nothing is written to the database until the
        /// items are saved.
        /// </summary>
        public void SetAppStatus(IItemCollection items)
        {
            foreach (IItem item in items)
            {
                SetAppStatus(item);
            }
        }

        public void SetAppStatus(IItem item)
        {
            if (item.AppData == null)
            {
                item.AppData = new ItemAppData();
            }
            IItemAppData appData = (IItemAppData)item.AppData;

            // The end time is compared with eBay's adjusted clock instead of local time. Any later
            // end time means the listing is still active.
            DateTime adjusted = mgr.EBayTimeAdjusted;
            DateTime endTime = item.EndTime;
            if (endTime.CompareTo(adjusted) > 0)
            {
				appData.AppStatus= AppStatusEnum.Active;
                return;
            }

            // Fixed-price listings count as sold once any unit has sold.
            if (item.Type == ItemTypes.FixedPriceItem || item.Type == ItemTypes.StoresFixedPrice)
            {
                if (item.QuantitySold != 0)
                {
                    appData.AppStatus = AppStatusEnum.Sold;
                }
                else
                {
                    appData.AppStatus = AppStatusEnum.Unsold;
                }

            }
            else
            {
                // An auction counts as sold only with a high bidder and a current price at or
                // above the reserve. With a reserve of 0, any bidder is enough.
                if (item.HighBidder != null && item.CurrentPrice >= item.ReservePrice)
                {
                    appData.AppStatus = AppStatusEnum.Sold;
                }
                    
                else
                {
                    // For example, a reserve of 50 with a current price of 45 lands here even
                    // though there is a high bidder.
                    appData.AppStatus = AppStatusEnum.Unsold;
                }
            }
        }
#endregion //Status Setting

        /// <summary>
        /// Forwards to whatever synchronizer mSync holds at call time.
        /// </summary>
        public void CalculateListingFees(IItem item)
        {
          mSync.CalculateListingFees(item);
        }


        #region Operators
        public IOrdersManager OrdersManager
        {
            get { return mOrdersManager; }
        }

        public ICheckoutDetailsManager CheckoutDetailsManager
        {
            get { return mCheckoutDetailsManager; }
        }

        public ICheckoutStatusManager CheckoutStatusManager
        {
            get { return mCheckoutStatusManager; }
        }
        #endregion

        #region Generic Serialize DeSerialize
        /// <summary>
        /// SOAP-formatted text for an object. DeSerializeFromXml reads it back.
        /// </summary>
        internal static string SerializeToXml(object obj)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Runtime.Serialization.Formatters.Soap.SoapFormatter formatter = new System.Runtime.Serialization.Formatters.Soap.SoapFormatter();
            formatter.Serialize(ms, obj);
            // The stream is rewound after writing, so the reader starts at the first byte instead
            // of the end.
            ms.Seek(0, System.IO.SeekOrigin.Begin);
            System.IO.StreamReader sr = new System.IO.StreamReader(ms);
            string ret = sr.ReadToEnd();
            return ret;
        }

        /// <summary>
        /// Returns the object the SOAP formatter reads back from the text. Callers must cast it to
        /// the type they expect.
        /// </summary>
        internal static object DeSerializeFromXml(string xmlText)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // The text is encoded as UTF-8, matching the encoding SerializeToXml reads.
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(xmlText);
            ms.Write(bytes, 0, bytes.Length);
            ms.Seek(0, System.IO.SeekOrigin.Begin);
            System.Runtime.Serialization.Formatters.Soap.SoapFormatter formatter = new System.Runtime.Serialization.Formatters.Soap.SoapFormatter();
            object obj = formatter.Deserialize(ms);
            return obj;
        }
        #endregion
    }
}
