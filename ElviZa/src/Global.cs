/*
 * Starts the desktop application and holds its process-wide state in static members.
 * ApplicationOnStart reads this computer's settings file through LoadConfigFile. It then probes
 * the database server's port, opens a Firebird test connection, and also checks the app server for
 * network clients; any failure ends in ForceTerminateApplication with the message. Once the
 * database answers, the resolved connection string is put into the configuration's connection
 * strings, and the eBay app, configuration and session manager are built and shared with other
 * modules. After that the database settings load and a user must log in before the import/export
 * engines, the optional API host, the background tasks and the main window start. GlobalSettings
 * exposes the object that LoadConfigFile replaces and SaveConfigFile writes, so edits made through
 * it reach the file on the next save.
 */
using System;
using System.Xml;
using System.Security;
using System.Windows;
using System.Drawing;
using System.Collections;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Media;
using System.Runtime.CompilerServices;
using System.Net.Security;

using eBay.Service.Core.Sdk;
using eBay.Service.Util;
using eBay.Service.Call;

using SD.LLBLGen.Pro.ORMSupportClasses;

using FirebirdSql.Data.FirebirdClient;
using ElviZa.Config;
using ElviZa.Common;
using ElviZa.DAL;
using ElviZa.DAL.TypeClasses;
using ElviZa.Properties;
using Infragistics.Win;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.AppStyling.Runtime;
using FirebirdSql.Data.Isql;
using FirebirdSql.Data.Services;
using System.ServiceProcess;
using ElviZa.BLL;
using ElviZa.BLL.Misc;
using ElviZa.Helpers;
using ElviZa.BLL.Managers;
using eBay.SDK.Model;

namespace ElviZa
{
	[System.Xml.Serialization.XmlInclude(typeof(System.Drawing.Point)), System.Xml.Serialization.XmlInclude(typeof(System.Drawing.Size))]
	public sealed partial class Global : AuctionStudioBase
    {
		#region Fields and Properties

		/// <summary>
		/// Initialised on whichever thread first touches Global's static members.
		/// ApplicationOnStart then sets it again to the thread that runs the start and owns the
		/// splash and the forms.
		/// </summary>
		private static Thread _MainThread = System.Threading.Thread.CurrentThread;
		/// <summary>
		/// Set to true by ForceTerminateApplication before the process exits. There is no locking,
		/// so readers on other threads see a plain field value.
		/// </summary>
		private static bool _IsAppShuttingDown = false;
		/// <summary>
		/// Passed by ApplicationOnStart to LogStartupOrEnd as the kind of run being logged. All of
		/// these start out false.
		/// </summary>
		private static bool _RunBackupTool = false;
		private static bool _RunNetworkConfig = false;
		private static bool _RunDBMonitor = false;
		private static bool _RunAutoImport = false;
		private static bool _RunAutoExport = false;

		/// <summary>
		/// Process-wide tables shared by every caller. A Hashtable tolerates one writer with many
		/// readers; any other concurrent use needs the caller's own locking.
		/// </summary>
		public static Hashtable OpenItems = new Hashtable();
		public static Hashtable OpenSales = new Hashtable();
		public static Hashtable OpenBuyers = new Hashtable();
		public static Hashtable OpenOrders = new Hashtable();

		/// <summary>
		/// The settings of this computer (database and app server), as LoadConfigFile read them.
		/// </summary>
		private static GlobalSettings _GlobalSettings = new GlobalSettings();

		/// <summary>
		/// The settings of this computer that LoadConfigFile read and SaveConfigFile/SaveGlobalSettings write.
		/// </summary>
		public static GlobalSettings GlobalSettings => _GlobalSettings;

		/// <summary>
		/// EbayApp, EbaySessionMgr and EbayConfig are set by ApplicationOnStart once the database
		/// answers; the others are get-only and hold their defaults: null for references, 0 for
		/// EnvId and DbUserId, and the zero member for SiteId.
		/// </summary>
		public static MyEbayApp EbayApp { get; private set; }
		public static AppServerManager AppServerMgr { get; }
	    public static FeatureHelper FeatureManager { get; }
	    public static EbaySessionManager EbaySessionMgr { get; private set; }
	    public static EbayConfiguration EbayConfig { get; private set; }
		public static int EnvId { get; }
		public static string EbayUserID { get; }
		public static SiteIdEnum SiteId { get; }
		public static int DbUserId { get; }

		/// <summary>
		/// Plain wrapper over _IsAppShuttingDown, with no synchronization.
		/// ForceTerminateApplication is the setter shown here.
		/// </summary>
		public static bool IsAppShuttingDown
		{
			get
			{
				return _IsAppShuttingDown;
			}
			set
			{
				_IsAppShuttingDown = value;
			}
		}
        public static FeatureHelper Features { get; }

        #endregion

        #region Constructor
        public Global()
        {
        }
        #endregion

        #region ApplicationOnStart
        public static void ApplicationOnStart(string[] args)
        {
            // The splash and every later form are created on this thread, so MainThread names the
            // UI thread for the rest of the run.
            MainThread = Thread.CurrentThread;
            // The first argument, true, marks this as a start entry rather than an end entry.
            LogStartupOrEnd(true, _RunBackupTool, _RunNetworkConfig, _RunDBMonitor);

            // The splash is the owner of the login dialog and the target of CheckDbServer's
            // argument, so it must exist before either runs.
            Forms.NonMDI.FSplash splash = new Forms.NonMDI.FSplash();
            splash.Show();
            // No message loop runs yet, so DoEvents lets the splash paint before the blocking
            // file, socket and database checks.
            System.Windows.Forms.Application.DoEvents();
            // The finally closes the splash on every way out: the early returns, a failed login
            // and any exception thrown by the start steps.
            try
            {
                // False only when the file exists but cannot be read, because a missing file
                // yields defaults. ForceTerminateApplication shows its message box and ends the
                // process with exit code 1.
                if (!LoadConfigFile(new Files().GlobalSettings))
                {
                    ForceTerminateApplication("");
                    return;
                }

                // CheckDb fills these through ref. Only sMsg is used afterwards, as the text shown
                // on failure.
                bool dbOk = false;
                bool appServerOk = false;
                string sMsg = "";
                // Never null here, because LoadConfigFile runs CheckGlobalSettings before it
                // stores the settings.
                GlobalDbSettings dbSettings = _GlobalSettings.DbSettings;
                // The database is tried even where its server does not answer on the port, so its error is the message shown.
                if (!CheckDbServer(splash) | !CheckDb(dbSettings, true, dbSettings.InstallType == NetworkInstallType.NetworkClient, ref dbOk, ref appServerOk, ref sMsg))
                {
                    // sMsg holds the message of the last exception CheckDb caught. For example,
                    // when both the database open and the app server connect fail, the app
                    // server's message overwrites the database's. When CheckDb caught nothing,
                    // sMsg keeps its initial value.
                    ForceTerminateApplication(sMsg);
                    return;
                }

                // This is the same resolved string CheckDb has just opened successfully, so the
                // adapters and the session manager use a connection known to work.
                string connectionString = dbSettings.GetResolvedConnectionString();
                // Must come before anything builds a DataAccessAdapter, because the adapters read
                // the string from the configuration under their key name.
                SetAdapterConnectionString(connectionString);
                EbayApp = new MyEbayApp();
                // Init runs before the next lines read EbayApp.StatusPublisher, which the session
                // manager and both engines take as their status channel.
                EbayApp.Init();
                EbayConfig = new EbayConfiguration();
                // Starts with a fresh EbayConfiguration. The if below may replace it with the
                // loaded configuration of the last environment.
                EbaySessionMgr = new EbaySessionManager(null, connectionString, EbayConfig, EbayApp.StatusPublisher);
                // The last environment's configuration (MyEbayApp.LoadConfig finds it through the session's
                // EnvironmentMgr and hands its environment and DbUser to the session). A database with no default
                // environment keeps the unloaded one.
                if (EbaySessionMgr.EnvironmentMgr.LoadDefaultEnvironment() != null && MyEbayApp.LoadConfig())
                    EbayConfig = EbayApp.EbayConfig;
                // The permission helper and the web layer get the same session objects, so users
                // and sessions are not built twice.
                AppUserPermissionIdentifiersHelper.AppUsersMgr = EbaySessionMgr.AppUsersMgr;
                Web.GlobalApp.SessionManager = EbaySessionMgr;
                // Must follow the creation of EbaySessionMgr, because LoadSettings skips the
                // database settings while the session is null. The argument 0 selects the settings
                // of every DbUser.
                LoadSettings(0);
                // The application user: the one logged in automatically (the auto-login user with no password), else the
                // one the login dialog logs in; where nobody logs in, the start ends here (StartUp finds no main window).
                if (!EbaySessionMgr.AppUsersMgr.TryAutoLoginUser() && !Forms.NonMDI.Admin.FLogin.ShowLoginDialog(splash, EbaySessionMgr.AppUsersMgr))
                    return;
                Modules.AutoImport.AutoImportEngine.Instance.Init(EbayApp.StatusPublisher, -1, 1);
                Modules.AutoExport.AutoExportEngine.Instance.Init(EbayApp.StatusPublisher, -1, 1);
                // The HTTP/WCF API: its label printing goes to the shipping connectors, and the host is
                // published on the database settings' port when they enable it and name one (0: none set).
                BLL.Api.V1.Services.EvretroApiServices.ParcelShippingLabelPrintNewDelegate = Helpers.Connectors.ShippingConnectorBase.EvretroApi_ParcelShippingLabelPrintNew;
                // Both conditions are needed: a port of 0 or less means none is set, even when the
                // API is enabled.
                if (dbSettings.EvretroApiEnabled && dbSettings.EvretroApiPort > 0)
                {
                    // CreateInstance must come before Instance is read. ApplicationOnTerminate
                    // later stops the host through Instance, using a null-conditional call for
                    // runs where no host was created.
                    BLL.Api.EvretroApiHost.CreateInstance(dbSettings.EvretroApiPort, dbSettings.EvretroApiSaveLogs, EbaySessionMgr);
                    BLL.Api.EvretroApiHost.Instance.Serve();
                }

                // The session's background tasks: its scheduler runs when "UsingScheduler" says so.
                new EbayTasks().LaunchStartupTasks();
                // The main window is made while the splash shows; StartUp then runs it (GetInstance(true)).
                Forms.FMdiMain.GetInstance(false);
            }
            finally
            {
                // Closes the splash before the wizard dialog opens, and also when an exception
                // escapes the try.
                splash.Close();
            }
            // The startup wizard, once the start has made the main window (a user logged in), until the user chooses not to see it again.
            if (Forms.FMdiMain.GetInstance(true) != null && !Properties.Settings.Default.Forms_FStartupWizzard_DontShowWizzard)
                using (Forms.NonMDI.FStartupWizzard wizard = Common.FormMgr.CreateStartupWizzardForm(EbaySessionMgr))
                    wizard.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Hands the connection string to the adapters, which read it from the configuration under
        /// DataAccessAdapter.ConnectionStringKeyName; it is kept in memory only, so the password is
        /// written to no file.
        /// </summary>
        private static void SetAdapterConnectionString(string x_ConnectionString)
        {
            // Under Mono, once System.Web is loaded (the API's host, the web services), the database client's next new
            // connection puts System.Web's configuration system in place, which drops a string added before: put it in place first.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(System.Web.HttpRuntime).TypeHandle);
            // Once the configuration has been loaded, this collection is read-only. The reflection
            // below clears that flag so that entries can be removed and added at run time.
            System.Configuration.ConnectionStringSettingsCollection settings = System.Configuration.ConfigurationManager.ConnectionStrings;
            // Looks up the private read-only field under one name, then under the other, and uses
            // whichever exists. When neither exists, readOnly is null and the SetValue call
            // throws, which stops the start.
            System.Reflection.FieldInfo readOnly = typeof(System.Configuration.ConfigurationElement).GetField("readOnly", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                ?? typeof(System.Configuration.ConfigurationElementCollection).GetField("bReadOnly", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // The flag is cleared on the collection object itself, which is both a
            // ConfigurationElement and a ConfigurationElementCollection, so either field found
            // applies to it.
            readOnly.SetValue(settings, false);
            // Removing before adding keeps a single entry under the adapter's key name, so a
            // repeated call replaces the string.
            settings.Remove(DAL.DatabaseSpecific.DataAccessAdapter.ConnectionStringKeyName);
            settings.Add(new System.Configuration.ConnectionStringSettings(DAL.DatabaseSpecific.DataAccessAdapter.ConnectionStringKeyName, x_ConnectionString));
        }

        #region CheckPIIEncryption

        private static bool CheckPIIEncryption(GlobalDbSettings x_DbSettings)
        {
            return true;
        }

        #endregion

        #region SetupSecurityProtocolType
        private static void SetupSecurityProtocolType()
        {
        }
        #endregion

        #region Login_CheckModuleRequested
        private static void Login_CheckModuleRequested(object sender, LicensingCheckModuleEventArgs e)
        {
        }
        #endregion

        #region ApplicationOnTerminate
        /// <summary>
        /// Only stops the API host; the null-conditional call skips runs where the host was never
        /// created.
        /// </summary>
        public static void ApplicationOnTerminate()
        {
            BLL.Api.EvretroApiHost.Instance?.Stop();
        }
        #endregion

        #region Settings
        /// <summary>
        /// Reads the settings stored in the database (Config.Settings, APPSETTINGS) for the session's
        /// environment: those for all users and the DbUser's (0: every DbUser's), and the auto exports
        /// kept with them. From then on a value set is stored at once.
        /// </summary>
        public static void LoadSettings(int x_UserDBID)
        {
            // Before ApplicationOnStart has created the session, this skips the database settings
            // and loads only the auto exports.
            if (EbaySessionMgr != null)
                ElviZa.Config.Settings.Default.Load(EbaySessionMgr.EnvId, x_UserDBID);
            // Runs with or without a session, so the auto sales exports reload on every call.
            ElviZa.BLL.BL_AutoSalesExport.LoadAutoSalesExports();
        }

        /// <summary>
        /// A settings file without a DbSettings element deserializes with a null there. Replacing
        /// it with defaults lets ApplicationOnStart and CheckDbServer read DbSettings without a
        /// null check.
        /// </summary>
        private static void CheckGlobalSettings(GlobalSettings x_Settings)
        {
            if (x_Settings.DbSettings == null)
                x_Settings.DbSettings = new GlobalDbSettings();
        }

        /// <summary>
        /// Writes the settings of this computer to this computer's settings file.
        /// </summary>
        public static void SaveGlobalSettings()
        {
            // Uses the same Files().GlobalSettings path that ApplicationOnStart passes to
            // LoadConfigFile, so the file written is the one read at the next start.
            SaveConfigFile(new Files().GlobalSettings);
        }

        /// <summary>
        /// Stores the settings not stored yet (set before LoadSettings, or not written at the time).
        /// </summary>
        public static void SaveSettings()
        {
            ElviZa.Config.Settings.Default.Save();
        }

        public static void MoveCategoryReplaceDataToAppSettings()
        {
        }
        #endregion

        #region CheckExternalApps
        public static bool CheckExternalApps()
        {
            return true;
        }
        #endregion

        #region ConfigFile
        public static bool LoadConfigFile(string x_sFile)
        {
            // Notes the file on the process-wide Config.Settings.Default instance.
            return LoadConfigFile(x_sFile, ElviZa.Config.Settings.Default);
        }

        /// <summary>
        /// Reads the settings of this computer from the file (a missing file gives the defaults)
        /// and notes the file as the settings location of x_Settings. False when the file cannot
        /// be read.
        /// </summary>
        public static bool LoadConfigFile(string x_sFile, ElviZa.Config.Settings x_Settings)
        {
            try
            {
                // A missing file gives a default GlobalSettings. A file that exists but does not
                // deserialize throws, and the catch below handles it.
                GlobalSettings settings = System.IO.File.Exists(x_sFile) ? Utils.DataManipulation.SerializeHelper.FromFile<GlobalSettings>(x_sFile) : new GlobalSettings();
                CheckGlobalSettings(settings);
                // Reached only after the file has been read and completed, so a failed read leaves
                // the previous _GlobalSettings in place.
                _GlobalSettings = settings;
                // Records the path as the settings location on the given Settings object, even
                // when the file did not exist and defaults were used.
                x_Settings.SmartSettings = x_sFile;
                return true;
            }
            catch (Exception ex)
            {
                // Logs the path along with the exception. The caller decides what to do with
                // false; ApplicationOnStart ends the process.
                log.Error(x_sFile, ex);
                return false;
            }
        }

        /// <summary>
        /// Writes the settings of this computer to the file (its folder made if missing); the database password goes
        /// in only encrypted (GlobalDbSettings.DbServerPasswordEnc).
        /// </summary>
        public static void SaveConfigFile(string x_sFile)
        {
            // CreateDirectory does nothing when the folder already exists, so repeated saves are
            // harmless.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(x_sFile));
            // Writes the object that LoadConfigFile stored, so changes made through the
            // GlobalSettings property are included. Exceptions from the write are not caught here.
            Utils.DataManipulation.SerializeHelper.Save(x_sFile, _GlobalSettings);
        }

        public static string PathExtend(string x_sFile)
        {
            return null;
        }
        #endregion

        #region Application_ThreadException
        private static void Application_ThreadException(object sender,System.Threading.ThreadExceptionEventArgs e)
        {
        }
        #endregion

        #region Application_ThreadExit
        private static void Application_ThreadExit(object sender,EventArgs e)
        {
        }
        #endregion

        #region Application_Idle
        private static void Application_Idle(object sender,System.EventArgs e)
        {
        }
        #endregion
        #region InitCache
        private static void InitCache()
        {
        }
        #endregion

        #region PreloadAssemblies
        private static bool PreloadAssembliesAsync()
        {
            return true;
        }

        private static bool PreloadAssemblies()
        {
            return true;
        }
        #endregion

        #region CustomizeInfragisticsResources
        public static void CustomizeInfragisticsResources()
        {

        }
        #endregion

        #region LogCriticalSettings
        public static void LogCriticalSettings()
        {
        }

        private static void LogFtpSettings()
        {
        }
        #endregion

        #region fbStat_ServiceOutput
        private static void fbStat_ServiceOutput(object sender, ServiceOutputEventArgs e)
        {
        }
        #endregion

        #region TestXceedComponents
        private static void TestXceedComponents()
        {

        }
        #endregion

        #region CheckDbSchema

        private static bool CheckDbSchema()
        {
            return true;
        }

        #endregion

        #region DoPendingDbSchemaFixes
        private static bool DoPendingDbSchemaFixes(Form x_WaitPanelParent)
        {
            return true;
        }

        #endregion

        #region FixInvalidCommodityGroupType
        private static void FixInvalidCommodityGroupType()
        {
        }
        #endregion

        #region FixResetCategoriesForCondition
        public static void FixResetCategoriesForCondition()
        {

        }
        #endregion

        #region FixMigrateCategoryInfoInSettings

        public static bool FixMigrateCategoryInfoInSettings()
        {
            return true;
        }
        #endregion

        #region FixPrintTemplatesRenameAuctionStudioToEvretro

        private static void FixPrintTemplatesRenameAuctionStudioToEvretro()
        {
        }
        #endregion

        #region FixFirebirdSchemaBug_1_129_FixAppUsersPermissionSaleHandlingInvoiceNrAndDate
        private static bool FixFirebirdSchemaBug_1_129_FixAppUsersPermissionSaleHandlingInvoiceNrAndDate()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_131_FixInternetmarkeProductList

        private static bool FixFirebirdSchemaBug_1_131_FixInternetmarkeProductList()
        {
            return true;
        }

        #endregion
        #region FixFirebirdSchemaBug_1_131_FixGenerateDocumentsHistoryEntries
        private static bool FixFirebirdSchemaBug_1_131_FixGenerateDocumentsHistoryEntries()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_131_FixCreditVatData
        private static bool FixFirebirdSchemaBug_1_131_FixCreditNoteVatData()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_131_FixOrdersVatAmount

        private static bool FixFirebirdSchemaBug_1_131_FixOrdersVatAmount()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_131_FixTransactionsShippingPriority
        private static bool FixFirebirdSchemaBug_1_131_FixTransactionsShippingPriorityClass()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_118_FixInitTaxClasses
        private static bool FixFirebirdSchemaBug_1_118_FixInitTaxClasses()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_121_FixMultipleImportedAmazonFBAOrders
        private static bool FixFirebirdSchemaBug_1_121_FixMultipleImportedAmazonFBAOrders()
        {
            return true;
        }
        #endregion
        #region FixFirebirdSchemaBug_1_118_FixStockItemHistoryReturnedOrderAction
        private static bool FixFirebirdSchemaBug_1_118_FixStockItemHistoryReturnedOrderAction()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_118_FixOrderSellerVatID
        private static bool FixFirebirdSchemaBug_1_118_FixOrderSellerVatID()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_123_FixDbUserAuthType
        private static bool FixFirebirdSchemaBug_1_123_FixDbUserAuthType()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_129_FixSaleHandlingStatisticPermissions
        private static bool FixFirebirdSchemaBug_1_129_FixSaleHandlingStatisticPermissions()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_129_FixChangedShippingAddressErrorMessagesInOrders
        private static bool FixFirebirdSchemaBug_1_129_FixChangedShippingAddressErrorMessagesInOrders()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_129_FixOrdersIsReadyForShipping
        private static bool FixFirebirdSchemaBug_1_129_FixOrdersIsReadyForShipping()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_131_FixAppUsersPermissionsInitWriteBillingAddressRight
        private static bool FixFirebirdSchemaBug_1_131_FixAppUsersPermissionsInitWriteBillingAddressRight()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_129_FixAppUsersPermissions
        private static bool FixFirebirdSchemaBug_1_129_FixAppUsersPermissions()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_127_FixCopyFieldSettingsIndexToName
        private static bool FixFirebirdSchemaBug_1_127_FixCopyFieldSettingsIndexToName()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_123_FixCurrencyRates
        private static bool FixFirebirdSchemaBug_1_123_FixCurrencyRates()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_131_FixMissingIncompleteBillingAddressesAppErrors
        private static bool FixFirebirdSchemaBug_1_131_FixMissingIncompleteBillingAddressesAppErrors()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_131_FixRelationEbayUserToDbUser
        private static bool FixFirebirdSchemaBug_1_131_FixRelationEbayUserToDbUser()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_122_FixTransactionDbUserDBIDs
        private static bool FixFirebirdSchemaBug_1_122_FixTransactionDbUserDBIDs()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchmemaBug_1_122_InitCompanyInfoCountryBaseValue
        private static bool FixFirebirdSchemaBug_1_122_InitCompanyInfoCountryBaseValue()
        {
            return true;
        }
        #endregion
        #region FixFirebirdSchemaBug_1_118_ConvertVatSetsToTaxClassesIfNecessary
        private static bool FixFirebirdSchemaBug_1_118_ConvertVatSetsToTaxClassesIfNecessary()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_048

        private static void FixFirebirdSchemaBug_1_048()
		{

		}
        #endregion
        #region FixFirebirdSchemaBug_1_053
        private static void FixFirebirdSchemaBug_1_053()
		{

		}
        #endregion

        #region FixFirebirdSchemaBug_1_053_ExportOrders

        private static void FixFirebirdSchemaBug_1_053_ExportOrders()
		{

		}
        #endregion
        #region FixFirebirdSchemaBug_1_053_CharacterSetId_OrderBuyerUserId

        private static void FixFirebirdSchemaBug_1_053_CharacterSetId_OrderBuyerUserId()
		{

		}
        #endregion

        #region FixFirebirdSchemaBug_1_053_IndexCategoryID
        private static void FixFirebirdSchemaBug_1_053_IndexCategoryID()
		{
		}

		#endregion

		/// <summary>
		/// One schema fix step, like FixCreateAdminUserAndAutoLogin: true when it succeeded.
		/// </summary>
		private delegate bool FixFirebirdSchmaBugDelegate();

		#region FixFirebirdSchemaBug_WithPanel
		private static bool FixFirebirdSchemaBug_WithPanel ( Form fSplash, FixFirebirdSchmaBugDelegate x_BugFixFunktion, string x_SettingFlagRunOnce, string x_WaitMessage, 
                                                                string x_ErrorMsg, bool x_IsLongRunning = false)
		{
			return true;
		}
		#endregion

		#region FixCreateAdminUserAndAutoLogin
		private static bool FixCreateAdminUserAndAutoLogin()
		{
			return true;
		}
		#endregion

		#region FixFirebirdSchemaBug_1_092_FixGenerateEmailSettings
		private static bool FixFirebirdSchemaBug_1_092_FixGenerateEmailSettings()
		{
			return true;
        }
        #endregion

        #region FixFirebirdSchmeaBug_1_094_FixAmazonUpdateStockForItemsWithoutExistingMapping
        private static bool FixFirebirdSchemaBug_1_094_FixAmazonUpdateStockForItemsWithoutExistingMapping()
		{
			return true;
        }
        #endregion

        #region FixFirebirdSchmeaBug_1_094_FixRakutenOrderType
        private static bool FixFirebirdSchemaBug_1_094_FixRakutenOrderType()
		{
			return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_094_FixStockItemPicRelPath

        private static bool FixFirebirdSchemaBug_1_094_FixStockItemPicRelPath()
		{
			return true;
        }
        #endregion

        #region FixFirebirdSchmeaBug_1_094_FixDuplicateShopConnectorMappings
        private static bool FixFirebirdSchemaBug_1_094_FixDuplicateShopConnectorMappings()
		{
			return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_094_FixAmazonSubmittedFeedSettings
        private static void FixFirebirdSchemaBug_1_094_FixAmazonSubmittedFeedSettings()
		{

		}
        #endregion
        #region FixFirebirdSchemaBug_1_094_FixStockItemDetailsCurrency
        private static bool FixFirebirdSchemaBug_1_094_FixStockItemDetailsCurrency()
		{
			return true;
        }
        #endregion

        #region FixFirebirdSchmeaBug_1_094_FixStockItemVariationParentStock
        private static bool FixFirebirdSchemaBug_1_094_FixStockItemVariationParentStock()
		{
			return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_092_FixDoublicateTransactionsInApOrderTransactionStock
        public static bool FixFirebirdSchemaBug_1_092_FixDoublicateTransactionsInApOrderTransactionsMapping()
		{
			return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_091_FixTransactionsStockBookedAndSourceType
        private static bool FixFirebirdSchemaBug_1_091_FixTransactionsStockBookedAndSourceType()
		{
			return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_091_FixStockItemHistoryInitialStock
        private static bool FixFirebirdSchemaBug_1_091_FixStockItemHistoryInitialStock()
		{
			return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_090_FixStockItemsVariationCount
        private static bool FixFirebirdSchemaBug_1_090_FixStockItemsVariationCount()
		{
			return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_090_FixMultibleManufactureres
        private static bool FixFirebirdSchemaBug_1_090_FixMultibleManufactureres()
		{
			return true;

		}
        #endregion

        #region FixFirebirdSchemaBug_1_090_FixMultibleLastStockUpdateSettings
        private static void FixFirebirdSchemaBug_1_090_FixMultibleLastStockUpdateSettings()
		{

		}
        #endregion

        #region FixFirebirdSchmeaBug_1_122_FixShippingConnectorsTransferBuyerEmails
        public static void FixFirebirdSchmeaBug_1_122_FixShippingConnectorsTransferBuyerEmails()
		{

		}
        #endregion
        #region FixFirebirdSchemaBug_1_131_FixOrdersVatAmount
        private static bool FixFirebirdSchemaBug_1_131_FixOrdersVatAmount(Form x_Splash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_131_FixInternetmarkeProductList
        private static bool FixFirebirdSchemaBug_1_131_FixInternetmarkeProductList(Form fSplash)
        {
            return true;
        }

        #endregion
        #region FixFirebirdSchemaBug_1_131_FixGenerateDocumentsHistoryEntries
        private static bool FixFirebirdSchemaBug_1_131_FixGenerateDocumentsHistoryEntriesWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_131_FixCreditVatData
        private static bool FixFirebirdSchemaBug_1_131_FixCreditNoteVatDataWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_131_FixTransactionsShippingPriority
        private static bool FixFirebirdSchemaBug_1_131_FixTransactionsShippingPriorityClassWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixInitializeStockManagementDataWithFWaitPanel
        private static bool FixInitializeStockManagementDataWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion
        #region FixInitializeCurrencyExchangeRatesWithFWaitPanel

        private static bool FixInitializeCurrencyExchangeRatesWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion
        #region FixFirebirdSchemaBug_1_129_FixOrdersIsReadyForShippingWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_129_FixOrdersIsReadyForShippingWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_123_FixCurrencyRatesWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_123_FixCurrencyRatesWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchmeaBug_1_122_FixTransactionsDbUserDBIDsWithFWaitPanel
        private static bool FixFirebirdSchmeaBug_1_122_FixTransactionsDbUserDBIDsWithFWaitPanel(Form fSplash)
        {
            return true;
        }

        #endregion

        #region FixFirebirdSchemaBug_1_121_FixMultipleImportedAmazonFBAOrdersWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_121_FixMultipleImportedAmazonFBAOrdersWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_118_FixStockItemHistoryReturnedOrderActionWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_118_FixStockItemHistoryReturnedOrderActionWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_118_FixOrderSellerVatIDWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_118_FixOrderSellerVatIDWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchmeaBug_1_094_FixRakutenOrderTypeWithFWaitPanel

        private static bool FixFirebirdSchemaBug_1_094_FixRakutenOrderTypeWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchmeaBug_1_094_FixStockItemPicRelPathWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_094_FixStockItemPicRelPathWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchmeaBug_1_094_FixDuplicateShopConnectorMappingsWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_094_FixDuplicateShopConnectorMappingsWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchmeaBug_1_094_FixStockItemDetailsCurrencyWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_094_FixStockItemDetailsCurrencyWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchmeaBug_1_094_FixStockItemVariationParentStockWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_094_FixStockItemVariationParentStockWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchmeaBug_1_092_FixDoublicateTransactionsInApOrderTransactionsMappingWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_092_FixDoublicateTransactionsInApOrderTransactionsMappingWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchmeaBug_1_091_FixTransactionsStockBookedAndSourceTypeWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_091_FixTransactionsStockBookedAndSourceTypeWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion
        #region FixFirebirdSchemaBug_1_091_FixStockItemHistoryInitialStockWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_091_FixStockItemHistoryInitialStockWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchmeaBug_1_090_FixStockItemsVariationCountWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_090_FixStockItemsVariationCountWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_090_FixMultibleManufacturersWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_090_FixMultibleManufacturersWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_087_FixMemberMessagesRepliedFlagWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_087_FixMemberMessagesRepliedFlagWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_087_FixCreditNoteSummariesAndTransactionQuantitiesWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_087_FixCreditNoteSummariesAndTransactionQuantitiesWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_078_FixEbayUserHasNoteWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_078_FixEbayUserHasNoteWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_073_PaymentFeesInTrasactionsWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_073_PaymentFeesInTrasactionsWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchmeaBug_1_073_VatPercentAdjustmentAmountWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_073_VatPercentAdjustmentAmountWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_067_TransactionTotalVatAmountWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_067_TransactionTotalVatAmountWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_067_TransactionOrderDBID_TransactionVat_StartOnceWithFWaitPanel

        private static bool FixFirebirdSchemaBug_1_067_TransactionOrderDBID_TransactionVat_StartOnceWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_115_FixSiteCodeForOffersAndManualOrdersWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_115_FixSiteCodeForOffersAndManualOrdersWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion
        #region FixFirebirdSchemaBug_1_115_FixSiteCodeForOffersAndManualOrders
        private static bool FixFirebirdSchemaBug_1_115_FixSiteCodeForOffersAndManualOrders()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_112_FixMultipleCompanyInfos
        private static void FixFirebirdSchemaBug_1_112_FixMultipleCompanyInfos()
        {

        }
        #endregion
        #region FixFirebirdSchemaBug_1_104_FixBookedStockInTransactionsWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_104_FixBookedStockInTransactionsWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_099_FixTransactionsIsCanceledFlagWithFWaitPanel
        private static bool FixFirebirdSchemaBug_1_099_FixTransactionsIsCanceledFlagWithFWaitPanel(Form fSplash)
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_073_PaymentFeesInTrasactions
        private static bool FixFirebirdSchemaBug_1_073_PaymentFeesInTrasactions()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_073_VatPercentAdjustmentAmount
        private static bool FixFirebirdSchemaBug_1_073_VatPercentAdjustmentAmount()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_067_TransactionTotalVatAmount
        private static bool FixFirebirdSchemaBug_1_067_TransactionTotalVatAmount()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_067_TransactionOrderDBID_TransactionVat
        private static bool FixFirebirdSchemaBug_1_067_TransactionOrderDBID_TransactionVat()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_087_FixMemberMessagesRepliedFlag
        private static bool FixFirebirdSchemaBug_1_087_FixMemberMessagesRepliedFlag()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_087_FixCreditNoteSummariesAndTransactionQuantities
        private static bool FixFirebirdSchemaBug_1_087_FixCreditNoteSummariesAndTransactionQuantities()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_078_FixEbayUserHasNotes
        private static bool FixFirebirdSchemaBug_1_078_FixEbayUserHasNotes()
        {
            return true;
        }
        #endregion

        #region FixInitializeCurrencyExchangeRates
        private static bool FixInitializeCurrencyExchangeRates()
        {
            return true;
        }
        #endregion

        #region FixInitializeStockManagementData
        private static bool FixInitializeStockManagementData()
        {
            return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_097_FixStockItemTemplatesBestOfferAndAutoRelistReset
        private static void FixFirebirdSchemaBug_1_097_FixStockItemTemplatesBestOfferAndAutoRelistReset()
		{
		}
		#endregion

        #region FixFirebirdSchemaBug_1_099_FixTransactionsIsCanceledFlag
        private static bool FixFirebirdSchemaBug_1_099_FixTransactionsIsCanceledFlag()
		{
			return true;
        }
        #endregion

        #region FixFirebirdSchemaBug_1_104_FixBookedStockInTransactions
        private static bool FixFirebirdSchemaBug_1_104_FixBookedStockInTransactions()
		{
			return true;
		}
		#endregion

		#region FixFirebirdSchemaBug_1_098_FixItemSITTransferProductCode
		private static void FixFirebirdSchemaBug_1_098_FixItemSITTransferProductCode()
		{

		}
		#endregion

		#region FixFirebirdSchemaBug_1_097_FixFilterTypeIDs
		private static void FixFirebirdSchemaBug_1_097_FixFilterTypeIDs()
		{
		}
		#endregion

		#region CheckFeatures
		private static void CheckFeatures()
		{
		}

        #endregion

        #region GetOfficialEbayTime
        public static DateTime GetOfficialEbayTime()
        {
            return default;
        }
        #endregion
        #region CleanDB
        private static void CleanDB()
		{
		}
		#endregion

		#region CheckDbServer
		/// <summary>
		/// True when the database server of the settings accepts connections on its port.
		/// </summary>
		private static bool CheckDbServer(Form x_Splash)
		{
			// Reads the settings that LoadConfigFile stored, so this check needs LoadConfigFile to
			// have run first.
			GlobalDbSettings dbSettings = _GlobalSettings.DbSettings;
			string server = string.IsNullOrEmpty(dbSettings.DbServerAddress) || dbSettings.DbServerAddress == System.Net.IPAddress.Any.ToString() ? "localhost" : dbSettings.DbServerAddress;
			try
			{
				using (System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient())
				{
					// Wait(5000) returns false after five seconds if no connection has been made,
					// and the using then disposes the client. A refused or failed connect makes
					// the task fault, and Wait throws, which the catch turns into false. Connected
					// is tested as well, so true means the socket is actually open.
					return client.ConnectAsync(server, dbSettings.DbServerPort).Wait(5000) && client.Connected;
				}
			}
			catch (Exception ex)
			{
				// Logs the host actually tried, such as "localhost" after the substitution above.
				log.Error(server, ex);
				return false;
			}
		}
		#endregion

		#region CheckDb
		private static bool CheckDb( GlobalDbSettings x_DbSettings, bool x_OpenTestConnection, bool x_AppServerConnectionRequired, ref bool x_DbOk, ref bool x_AppServerOk,
										ref string x_sMsg)
		{
			// When no test connection is asked for, the database counts as OK without being
			// touched.
			x_DbOk = !x_OpenTestConnection;
			if (x_OpenTestConnection)
			{
				try
				{
					// Opens the same resolved string that ApplicationOnStart later hands to the
					// adapters. The using closes the connection right after the test.
					using (FbConnection connection = new FbConnection(x_DbSettings.GetResolvedConnectionString()))
					{
						connection.Open();
						// Set only after Open returns, so any failure leaves x_DbOk false.
						x_DbOk = true;
					}
				}
				catch (Exception ex)
				{
					// Keeps the exception text for the caller to show. x_DbOk stays false, and the
					// app server is still checked.
					x_sMsg = ex.Message;
				}
			}
			// When the install type does not require an app server, it counts as reachable without
			// a connect.
			x_AppServerOk = !x_AppServerConnectionRequired;
			if (x_AppServerConnectionRequired)
			{
				try
				{
					using (System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient())
					{
						// Uses the app server address exactly as configured, with no localhost
						// substitution as in CheckDbServer. As there, the attempt has five seconds
						// and needs Connected to be true.
						x_AppServerOk = client.ConnectAsync(x_DbSettings.AppServerAddress, x_DbSettings.AppServerPort).Wait(5000) && client.Connected;
					}
				}
				catch (Exception ex)
				{
					// Overwrites any database message from above, so when both checks fail the app
					// server's text is the one returned.
					x_sMsg = ex.Message;
				}
			}
			// Both results are also left in the ref arguments, so a caller can tell which check
			// failed.
			return x_DbOk && x_AppServerOk;
		}
        #endregion

        #region GetAppDir
        public static string GetAppDir()
        {
            return null;
        }
        #endregion
        #region LogStratupOrEnd
        static void LogStartupOrEnd(bool x_IsStartup, bool x_IsBackupTool, bool x_IsNetworkConfig, bool x_IsDBMonitor)
        {

        }
        static void RenameLogFileIfFileIsBiggerThan(string x_File, int x_MaxSizeInMB)
        {

        }
        #endregion

        #region MainThread

        /// <summary>
        /// Public setter as well as getter, so any caller can change which thread counts as the
        /// main one; ApplicationOnStart sets it first.
        /// </summary>
        public static Thread MainThread
		{
			set
			{
				_MainThread = value;
			}
			get
			{
				return _MainThread;
			}
		}
        #endregion

        #region UpgradeSettings

        public static void UpgradeSettings()
		{
			try
			{
				// First Run and New Version Check to see if we need to merge the settings
				
				if (Properties.Settings.Default.Setting_UpgradeRequired == true)
				{
                    // Upgrade copies the user settings stored by the application's previous
                    // version into this version's settings. The flag is then cleared so the copy
                    // runs only once per version.
                    Properties.Settings.Default.Upgrade();
                    Properties.Settings.Default.Setting_UpgradeRequired = false;
				}

				// Now save the updated settings
				Properties.Settings.Default.Save();
			}
			catch (Exception)
			{
				// Eat exception, this is just upgrade logic don't crash on account of it.
			}
		}
        #endregion

        #region ForceTerminateApplication

        /// <summary>
        /// Every step runs in the calling thread, and the message box blocks until the user
        /// confirms. Environment.Exit(1) then ends the whole process with exit code 1, so code
        /// after a call here is not reached.
        /// </summary>
        public static void ForceTerminateApplication(string x_Message)
		{
			// Set first, so that code running while the message box is open can see the shutdown
			// in progress.
			IsAppShuttingDown = true;
			log.Error(x_Message);
			MessageBox.Show(x_Message, Config.Vars.MsgboxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			Environment.Exit(1);
		}
        #endregion

        #region DownloadGlobalSettingOverride

        public static void DownloadGlobalSystemSettingOverride()
        {
        }
        #endregion
    }
}
