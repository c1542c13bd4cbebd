/*
 * Holds one instance of each business manager for a single eBay session, so that the managers can
 * reach one another through this shared object. The constructor stores the eBay session,
 * connection string, configuration and status publisher, then runs Init, which builds every
 * manager except ShopConnectorMgr and passes most of them this object. Init reads the
 * configuration to pick the environment and the active DbUser ID. Its last step opens the lazily
 * created DBConnector, so the connection string must be set first. After that, the session's state
 * is mainly ActiveDBUserID, which SwitchUser changes, and EbayUser, which the eBay requester
 * derives its user from.
 */
using System.Data;
using System.Drawing.Imaging;

using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.Config;
using ElviZa.BLL.Managers;
using ElviZa.BLL.Engines;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.DatabaseSpecific;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Summary description for EbaySessionManager.
	/// </summary>
	public partial class EbaySessionManager
	{
		#region Class Member Declarations
		/// <summary>
		/// Init fills each manager field once, and a read/write property of the same role exposes
		/// it; replacing a manager through its setter does not rebuild the other managers, which
		/// were handed this object and not the replaced instance.
		/// </summary>
		private StockItemAssignmentManager _StockItemAssignmentMgr;
		private PlaceholderManager _PlaceholderMgr;
        private MemberMessageManager _MemberMsgMgr;
		private CategoryManager _CategoryMgr;
		private Utils.Sys.StatusPublisher _StatusPublisher;
		private EbaySiteManager _SiteMgr;
		private AuctionFolderMgr _FolderMgr;
		private DbResourceManager _DbResourceMgr;
		private UploadedImageManager _UploadedImageMgr;
		private TransactionManager _TransactionMgr;
		private PaymentManager _PaymentMgr;
		private PaymentImportManager _PaymentImportMgr;
		private OrderManager _OrderMgr;
		private ImageManager _ImageMgr;
		private ElviZa.BLL.IntegrationLibrary.ItemManager _ItemMgr;
		private FeedbackManager _FeedbackMgr;
		private EnvironmentManager _EnvironmentMgr;
		private EbayUserManager _EbayUserMgr;
		private DbUserManager _DbUserMgr;
		private AppSettingsManager _AppSettingsMgr;
		private StockItemManager _StockItemMgr;
        private SmartCategoryManager _SmartCategorieManager;
		private AppUsersManager _AppUsersManager;
        private NumberRangeManager _NumberRangeManager;
        private ManufacturerManager _ManufacturerManager;
		private TicketManager _TicketManager;
		private EbayConfiguration _EbayConfig;

		/// <summary>
		/// Read by DBConnector only when it first builds the connector; setting ConnectionString
		/// after that point leaves the existing connector on the old string.
		/// </summary>
		private string _strConnectionString;
		private DBConnector _DBConnector;
		private eBay.SDK.Integration.IEBaySession _EbaySession;
		private EmailMgr _EmailMgr;
		private AddressManager _AddressMgr;
		private ListingPlanManager _ListingPlanManager;
		private CommodityGroupManager _CommodityGroupManager;
		private CategoryFeatureManager _CategoryFeatureManager;
		private ShopConnectorManager _ShopConnectorManager;
		/// <summary>
		/// Unlike the other managers, this one is a public field with no property around it.
		/// </summary>
		public FilterManager FilterManager;
		private HistoryManager _HistoryMgr;
		private EmailRuleEngine _EmailRuleEngine;
		private StockManager _StockMgr;
		private PickListManager _PickListMgr;
		private CompanyInfoManager _CompanyInfoMgr;
		private TaxManager _taxMgr;
		private CustomerBlacklistManager _customerBlacklistManager;
		private TagManager _TagMgr;
		private BookStockManager _BookStockMgr;
		#endregion

		#region Internal Properties
		/// <summary>
		/// Init does not create this manager, so it is null until some caller assigns it.
		/// </summary>
		public ShopConnectorManager ShopConnectorMgr
		{
			get
			{
				return this._ShopConnectorManager;
			}
			set
			{
				this._ShopConnectorManager = value;
			}
		}
		#endregion

		#region Constructors and Destructors
		/// <summary>
		/// Constructor
		/// </summary>
		public EbaySessionManager()
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="x_EbaySession"></param>
		/// <param name="x_sConnectionString"></param>
		/// <param name="x_EbayConfig"></param>
		public EbaySessionManager(eBay.SDK.Integration.IEBaySession x_EbaySession, string x_sConnectionString, EbayConfiguration x_EbayConfig, Utils.Sys.StatusPublisher x_StatusPublisher)
		{
			// These assignments must come before Init, because Init reads _EbayConfig and, through
			// DBConnector, _strConnectionString.
			this._EbaySession = x_EbaySession;
			this._strConnectionString = x_sConnectionString;
			this._EbayConfig = x_EbayConfig;
			this._StatusPublisher = x_StatusPublisher;

			this.Init();
		}
		#endregion

		#region Misc. Methods
		/// <summary>
		/// Called only from the four-argument constructor; after the parameterless constructor
		/// every manager field stays null.
		/// </summary>
		private void Init()
		{
			// The environment and DbUser of the configuration (when it is loaded) are the session's.
			this._EnvironmentMgr = new EnvironmentManager();
			// Without a configuration, EnvironmentItem is left as a new EnvironmentManager has it
			// and ActiveDBUserID stays 0.
			if (this._EbayConfig != null)
			{
				this._EnvironmentMgr.EnvironmentItem = this._EbayConfig.Environment;
				if (this._EbayConfig.DbUser != null)
					this.ActiveDBUserID = this._EbayConfig.DbUser.User.ID;
			}

			// One of each manager for the session; ShopConnectorMgr is assigned by other code.
			this._AppSettingsMgr = new AppSettingsManager(this);
			this._DbUserMgr = new DbUserManager(this);
			this._EbayUserMgr = new EbayUserManager(this);
			this._AppUsersManager = new AppUsersManager(this);
			// SiteMgr starts from an empty list of selected site IDs.
			this._SiteMgr = new EbaySiteManager(new System.Collections.ArrayList(), this);
			this._DbResourceMgr = new DbResourceManager(this);
			this._CategoryMgr = new CategoryManager(this);
			this._CategoryFeatureManager = new CategoryFeatureManager(this);
			this._SmartCategorieManager = new SmartCategoryManager(this);
			this._CommodityGroupManager = new CommodityGroupManager(this);
			this._ManufacturerManager = new ManufacturerManager(this);
			this._ImageMgr = new ImageManager(this);
			// UploadedImageManager and EmailMgr are built without a reference to this session.
			this._UploadedImageMgr = new UploadedImageManager();
			this._ItemMgr = new ElviZa.BLL.IntegrationLibrary.ItemManager(this);
			this._StockItemMgr = new StockItemManager(this);
			this._StockItemAssignmentMgr = new StockItemAssignmentManager(this);
			this._StockMgr = new StockManager(this);
			this._BookStockMgr = new BookStockManager(this);
			// Obtained through GetInstance rather than constructed like its neighbours.
			this._ListingPlanManager = ListingPlanManager.GetInstance(this);
			this._PlaceholderMgr = new PlaceholderManager(this);
			this._TransactionMgr = new TransactionManager(this);
			this._OrderMgr = new OrderManager(this);
			this._PaymentMgr = new PaymentManager(this);
			this._PaymentImportMgr = new PaymentImportManager(this);
			this._AddressMgr = new AddressManager(this);
			this._customerBlacklistManager = new CustomerBlacklistManager(this);
			this._taxMgr = new TaxManager(this);
			this._CompanyInfoMgr = new CompanyInfoManager(this);
			this._NumberRangeManager = new NumberRangeManager(this);
			this._PickListMgr = new PickListManager(this);
			this._FeedbackMgr = new FeedbackManager(this);
			this._MemberMsgMgr = new MemberMessageManager(this);
			this._TicketManager = new TicketManager(this);
			this._HistoryMgr = new HistoryManager(this);
			this._TagMgr = new TagManager(this);
			this.FilterManager = new FilterManager(this);
			this._EmailMgr = new EmailMgr();
			this._EmailRuleEngine = new EmailRuleEngine(this);
			// Created last because it needs DBConnector.Adapter; reading DBConnector here creates
			// the connector from _strConnectionString if none exists yet.
			this._FolderMgr = new AuctionFolderMgr(this, this.DBConnector.Adapter);
		}

		/// <summary>
		/// Updates the MainForm's progessbar and Statustext; call it in a long going transaction to provide visual feedback to the user
		/// </summary>
		/// <param name="message"></param>
		/// <param name="percent"></param>
		public void UpdateStatus(string message, int percent)
		{
		}

		/// <summary>
		/// Updates the MainForm's progessbar and Statustext; call it in a long going transaction to provide visual feedback to the user
		/// </summary>
		/// <param name="message"></param>
		/// <param name="percent"></param>
		public void UpdateStatus(string message, int percent, Utils.Sys.StatusPublisherResult result, int id)
		{
		}

		/// <summary>
		/// Switch the current DbUser
		/// </summary>
		/// <param name="x_DbUserDBID"></param>
		public bool SwitchUser(int x_DbUserDBID)
		{
			// Loads the DbUser by its database ID and hands it to the entity overload, so a failed
			// lookup that yields null returns false.
			return this.SwitchUser(this.DbUserMgr.LoadDbUser(x_DbUserDBID));
		}


		/// <summary>
		/// Switch the current DbUser
		/// </summary>
		/// <param name="x_EbayUser"></param>
		public bool SwitchUser(string x_EbayUser)
		{
			// Loads the DbUser by eBay user name and then follows the same path as the ID
			// overload.
			return this.SwitchUser(this.DbUserMgr.LoadDbUser(x_EbayUser, true));
		}

		/// <summary>
		/// Switch the current DbUser
		/// </summary>
		/// <param name="x_DbUser"></param>
		public bool SwitchUser(DbuserEntity x_DbUser)
		{
			// False when there is no such DbUser; the current one stays then.
			if (x_DbUser == null)
				return false;
			// Only ActiveDBUserID changes; EbayConfig, EbayUser and the environment stay as they
			// were.
			this.ActiveDBUserID = x_DbUser.ID;
			return true;
		}

		public DbuserEntity GetFirstDBUsesrWithEbayOAuth()
		{
			return null;
		}

		/// <summary>
		/// eBay's OAuth consent page that the sign-in browser (FAquireTokenOAuth) opens: the URL set under
		/// "eBay.OAuth.LoginURL", its {0} the environment's application id and {1} its RuName; null while none is set.
		/// </summary>
		public string LoginURL
		{
			get
			{
				// With a setting of "x{0}y{1}", ApiApplication "A" and RuName "R", the result is
				// "xAyR"; with no configuration or environment, the unformatted setting is
				// returned as is.
				string url = System.Configuration.ConfigurationManager.AppSettings["eBay.OAuth.LoginURL"];
				EnvironmentEntity env = _EbayConfig?.Environment;
				// string.Format throws if the setting holds a placeholder above {1}, since only
				// two arguments are passed.
				return url == null || env == null ? url : string.Format(url, env.ApiApplication, env.RuName);
			}
		}
		#endregion

		#region Internal Properties
		public eBay.SDK.Integration.IEBaySession EbaySession
        {
			get
			{
				return this._EbaySession;
			}
			set
			{
				this._EbaySession = value;
			}
		}
		/// <summary>
		/// Made on first use from the session's connection string.
		/// </summary>
		public DBConnector DBConnector
		{
			get
			{
				// Built on the first read and kept for the life of the session; later reads return
				// the same connector.
				if (this._DBConnector == null)
					this._DBConnector = new DBConnector(this._strConnectionString);
				return this._DBConnector;
			}
		}
		public string ConnectionString
		{
			get
			{
				return this._strConnectionString;
			}
			// Affects DBConnector only if the connector has not been built yet.
			set
			{
				this._strConnectionString = value;
			}
		}
		public EbayConfiguration EbayConfig
		{
			get
			{
				return this._EbayConfig;
			}
			// Replacing the configuration does not update EnvironmentMgr or ActiveDBUserID,
			// because Init read those from the configuration only once.
			set
			{
				this._EbayConfig = value;
			}
		}
		public TagManager TagMgr
		{
			get
			{
				return this._TagMgr;
			}
			set
			{
				this._TagMgr = value;
			}
		}
		public AppSettingsManager AppSettingsMgr
		{
			get
			{
				return this._AppSettingsMgr;
			}
			set
			{
				this._AppSettingsMgr = value;
			}
		}
		public DbUserManager DbUserMgr
		{
			get
			{
				return this._DbUserMgr;
			}
			set
			{
				this._DbUserMgr = value;
			}
		}
		public EbayUserManager EbayUserMgr
		{
			get
			{
				return this._EbayUserMgr;
			}
			set
			{
				this._EbayUserMgr = value;
			}
		}
		public AddressManager AddressMgr
		{
			get
			{
				return this._AddressMgr;
			}
			set
			{
				this._AddressMgr = value;
			}
		}
		public EnvironmentManager EnvironmentMgr
		{
			get
			{
				return this._EnvironmentMgr;
			}
			set
			{
				this._EnvironmentMgr = value;
			}
		}
		public FeedbackManager FeedbackMgr
		{
			get
			{
				return this._FeedbackMgr;
			}
			set
			{
				this._FeedbackMgr = value;
			}
		}
		public ElviZa.BLL.IntegrationLibrary.ItemManager ItemMgr
		{
			get
			{
				return this._ItemMgr;
			}
			set
			{
				this._ItemMgr = value;
			}
		}
		public ImageManager ImageMgr
		{
			get
			{
				return this._ImageMgr;
			}
			set
			{
				this._ImageMgr = value;
			}
		}
		public OrderManager OrderMgr
		{
			get
			{
				return this._OrderMgr;
			}
			set
			{
				this._OrderMgr = value;
			}
		}
		public PaymentManager PaymentMgr
		{
			get
			{
				return this._PaymentMgr;
			}
			set
			{
				this._PaymentMgr = value;
			}
		}
		public PaymentImportManager PaymentImportMgr
		{
			get
			{
				return this._PaymentImportMgr;
			}
			set
			{
				this._PaymentImportMgr = value;
			}
		}
		public TransactionManager TransactionMgr
		{
			get
			{
				return this._TransactionMgr;
			}
			set
			{
				this._TransactionMgr = value;
			}
		}
		public UploadedImageManager UploadedImageMgr
		{
			get
			{
				return this._UploadedImageMgr;
			}
			set
			{
				this._UploadedImageMgr = value;
			}
		}
		public ListingPlanManager ListingPlanMgr
		{
			get
			{
				return this._ListingPlanManager;
			}
			set
			{
				this._ListingPlanManager = value;
			}
		}
		public DbResourceManager DbResourceMgr
		{
			get
			{
				return this._DbResourceMgr;
			}
			set
			{
				this._DbResourceMgr = value;
			}
		}
		public AuctionFolderMgr FolderMgr
		{
			get
			{
				return this._FolderMgr;
			}
			set
			{
				this._FolderMgr = value;
			}
		}
		public CommodityGroupManager CommodityGroupMgr
		{
			get
			{
				return this._CommodityGroupManager;
			}
			set
			{
				this._CommodityGroupManager = value;
			}
		}
		public EbaySiteManager SiteMgr
		{
			get
			{
				return this._SiteMgr;
			}
			set
			{
				this._SiteMgr = value;
			}
		}
		public Utils.Sys.StatusPublisher StatusPublisher
		{
			get
			{
				return this._StatusPublisher;
			}
			set
			{
				this._StatusPublisher = value;
			}
		}
		public CategoryFeatureManager CategoryFeatureMgr
		{
			get
			{
				return this._CategoryFeatureManager;
			}
			set
			{
				this._CategoryFeatureManager = value;
			}
		}
		public int EnvId
		{
			get
			{
				// Gives -1 when no environment item is set, so callers can test for a missing
				// environment without an exception.
				if(this._EnvironmentMgr.EnvironmentItem!=null)
					return this._EnvironmentMgr.EnvironmentItem.ID;
				else 
					return -1;
			}
		}
		public string EbayUserID
		{
			get
			{
				// Gives an empty string, not null, when EbayUserMgr has no active user.
				if(this._EbayUserMgr.ActiveUserItem!=null)
					return this._EbayUserMgr.ActiveUserItem.UserID;
				else
					return "";
			}
		}
		public BookStockManager BookStockMgr
		{
			get
			{
				return this._BookStockMgr;
			}
			set
			{
				this._BookStockMgr = value;
			}
		}
		public StockItemManager StockItemMgr
		{
			get
			{
				return this._StockItemMgr;
			}
			set
			{
				this._StockItemMgr = value;
			}
		}
		public EmailMgr EmailMgr
		{
			get 
			{
				return this._EmailMgr; 
			}
			set
			{
				this._EmailMgr = value;
			}
		}
		public SmartCategoryManager SmartCategorieMgr
		{
			get
			{
				return this._SmartCategorieManager; 
			}
			set
			{ 
				this._SmartCategorieManager = value; 
			}
		}
		public AppUsersManager AppUsersMgr
		{
			get
			{
				return this._AppUsersManager;
			}
			set
			{
				this._AppUsersManager = value;
			}
		}
		public NumberRangeManager NumberRangeMgr
		{
			get
			{
				return this._NumberRangeManager;
			}
			set
			{
				this._NumberRangeManager = value;
			}
		}
		public ManufacturerManager ManufacturerMgr
		{
			get
			{
				return this._ManufacturerManager;
			}
			set
			{
				this._ManufacturerManager = value;
			}
		}
		public TicketManager TicketMgr
		{
			get
			{
				return this._TicketManager;
			}
			set
			{
				this._TicketManager = value;
			}
		}
		public CategoryManager CategoryMgr
		{
			get
			{
				return this._CategoryMgr;
			}
			set
			{
				this._CategoryMgr = value;
			}
		}
        public MemberMessageManager MemberMsgMgr
        {
            get
            {
                return this._MemberMsgMgr;
            }
            set
            {
                this._MemberMsgMgr = value;
            }
        }
		public PlaceholderManager PlaceholderMgr
		{
			get
			{
				return this._PlaceholderMgr;
			}
			set
			{
				this._PlaceholderMgr = value;
			}
		}
		public StockItemAssignmentManager StockItemAssignmentMgr
		{
			get
			{
				return this._StockItemAssignmentMgr;
			}
			set
			{
				this._StockItemAssignmentMgr = value;
			}
		}
		public HistoryManager HistoryMgr
		{
			get
			{
				return this._HistoryMgr;
			}
			set
			{
				this._HistoryMgr = value;
			}
		}
		public EmailRuleEngine EmailRuleEngine
		{
			get
			{
				return this._EmailRuleEngine;
			}
			set
			{
				this._EmailRuleEngine = value;
			}
		}

		public StockManager StockManager
		{
			get 
			{ 
				return this._StockMgr; 
			}
			set 
			{ 
				this._StockMgr = value; 
			}
		}
		public PickListManager PickListMgr
		{
			get
			{
				return this._PickListMgr;
			}
			set
			{
				this._PickListMgr = value;
			}
		}
		public CompanyInfoManager CompanyInfoMgr
		{
			get
			{
				return this._CompanyInfoMgr;
			}
			set
			{
				this._CompanyInfoMgr = value;
			}
		}
		public TaxManager TaxMgr
		{
			get
			{
				return this._taxMgr;
			}
			set
			{
				this._taxMgr = value;
			}
		}
		public CustomerBlacklistManager CustomerBlacklistManager
		{
			get
			{
				return this._customerBlacklistManager;
			}
			set
			{
				this._customerBlacklistManager = value;
			}
		}
		/// <summary>
		/// Db-ID of the DbUser the session works for; 0 until one is set.
		/// </summary>
		public int ActiveDBUserID { get; set; }
		/// <summary>
		/// The session's own eBay user as eBay describes it (set when the session signs in); null
		/// before.
		/// </summary>
		public eBay.Service.Core.Soap.UserType EbayUser { get; set; }
		/// <summary>
		/// A text of the business layer's resources by its name (the program has no .resx: null).
		/// </summary>
		public string GetResourceString(string x_Name)
		{
			return LocRm.GetString("Resources", x_Name);
		}
		/// <summary>
		/// The eBay user the session's API requests go out as: its own eBay user, with the API
		/// context of the signed-in session.
		/// </summary>
		public EbayRequester ActiveRequester
		{
			// A new requester on every read; its user ID is null while EbayUser is unset, and its
			// API context comes from the shared EbayAPIWrapper instance, not from _EbaySession.
			get { return new EbayRequester(this.EbayUser?.UserID, Utilities.EBayUtils.EbayAPIWrapper.Instance.ApiContext); }
		}
		/// <summary>
		/// The eBay session of the given DbUser.
		/// </summary>
		public EbayUserSession GetEbaySession(int x_DbUserID)
		{
			// Creates a new EbayUserSession on each call; nothing is cached here and the active
			// DbUser is not changed.
			return new EbayUserSession(x_DbUserID);
		}
		/// <summary>
		/// The kind of the session's environment (production or sandbox); EnvironmentMgr and its
		/// EnvironmentItem have to be assigned before this property is read.
		/// </summary>
		public EnvironmentTypeTypeCode Env
		{
			get
			{
				// Casts the stored integer type to the enum without a null check, so this read
				// throws where EnvId would return -1.
				return (EnvironmentTypeTypeCode)this._EnvironmentMgr.EnvironmentItem.EnvironmentType;
			}
		}
		#endregion
	}
}
