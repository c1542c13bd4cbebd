/*
 * Defines the settings objects the program stores and reads back: eBay choices in SettingsEbay,
 * per-computer database and network settings in GlobalDbSettings, and a GlobalSettings wrapper
 * that owns one GlobalDbSettings. GlobalDbSettings feeds its resolved database file path, server
 * address, port, user name and password into a Firebird connection-string builder. It writes the
 * password to XML only in encrypted form, through DbServerPasswordEnc. KeysConfig and KeysTrace
 * hold static string fields used as lookup names, for example by ApiLogFile to read an application
 * setting. ShowTrayNotificationMessage is a small holder for a title, a message and a display
 * time.
 */
using System.Collections;
using System.Windows.Forms;
using System.Configuration;
using System.Net;
using Utils;
using eBay.SDK.Model;
using eBay.SDK.Integration;
using eBay.Service.Util;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Config.Data;
using Utils.DataManipulation;
using System.Xml.Serialization;
using System.Windows;
using System.Reflection;
using ElviZa.DAL;

using static eBay.SDK.Integration.EnvironmentEnum;
using SiteIdCode = eBay.SDK.Model.SiteIdEnum;

namespace ElviZa.Config
{
    public class ShowTrayNotificationMessage
    {
        /// <summary>
        /// TimeToStay is 0 when the caller omits it; this class gives that value no special
        /// meaning.
        /// </summary>
        public ShowTrayNotificationMessage(string x_Title, string x_Message, int x_TimeToStay = 0)
        {
            Title = x_Title;
            Message = x_Message;
            TimeToStay = x_TimeToStay;
        }

        public string Title { get; set; }
        public string Message { get; set; }
        public int TimeToStay { get; set; }
    }

    /// <summary>
    /// must not be obfuscated because it is referenced in ebayspecificsettings.xml
    /// </summary>
    [ObfuscationAttribute(Exclude = true, ApplyToMembers = true, Feature = "renaming", StripAfterObfuscation = true)]
    public class SettingsEbay
    {
        internal SettingsEbay()
        {
        }

        public SiteIdCode ErrorLanguage
        {
            // Only the first selected site matters: element 0 is unboxed to int and mapped through
            // EbayLogic.GetSiteIdEnum. A null or empty list falls back to US, and an element that
            // cannot be unboxed to int makes the cast throw.
            get {
                if (SelectedEbaySiteIds!=null && SelectedEbaySiteIds.Count > 0)
                    return (SiteIdCode)EbayLogic.GetSiteIdEnum((int)SelectedEbaySiteIds[0]);
                return SiteIdCode.US;
            }
        }

        /// <summary>
        /// A fixed value of 2, static so it can be read without an instance.
        /// </summary>
        public static int FeaturesVersion
        {
            get { return 2; }
        }

        public static string ApiLogFile
        {
            // The key into AppSettings is whatever string KeysConfig.LogEbayApiFilename holds when
            // the property is accessed.
            get { return System.Configuration.ConfigurationManager.AppSettings[KeysConfig.LogEbayApiFilename]; }
            set { System.Configuration.ConfigurationManager.AppSettings[KeysConfig.LogEbayApiFilename] = value; }
        }

        /// <summary>
        /// An untyped list, so any object can be added, but ErrorLanguage expects its first element
        /// to unbox to int.
        /// </summary>
        public ArrayList SelectedEbaySiteIds { get; set; }


        public int EnvironmentId { get; set; }

        public string GetAppRuname(EnvironmentEnum x_EnvId)
        {
            // Only SANDBOX takes the first branch; production and every other environment value
            // fall to the default.
            switch (x_EnvId)
            {
                case SANDBOX:
                    return "YOUR_SANDBOX_RUNAME";
                default:
                    return "YOUR_PRODUCTION_RUNAME";
            }
        }

        public EbayAccountActionCollection EbayAccountActions { 
            get;
            set;
        }
    }


    /// <summary>
    /// settings specific for this computer.
    /// must not be obfuscated because it is referenced in compconfig.xml
    /// </summary>
    [ObfuscationAttribute(Exclude = true, ApplyToMembers = true, Feature = "renaming", StripAfterObfuscation = true)]
    public class GlobalDbSettings : SerializeableObject
    {
        /// <summary>
        /// A new instance starts with the ports from DefaultPorts (5660 and 45660) and with the
        /// Firebird port that a fresh FbConnectionStringBuilder reports, so settings that never
        /// assign these keep those values.
        /// </summary>
        private int _AppServerCallbackPort = (int)DefaultPorts.AppServerCallback;
        private int _AppServerPort = (int)DefaultPorts.AppServer;
        /// <summary>
        /// Default Firebird login name, used until DbServerUsername is assigned.
        /// </summary>
        private string _DbServerUsername = "sysdba";
        private int _DbServerPort = new FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder().Port;
        private string _DatabaseFile;   // Keep this null by default to get proper error msg during DB connection

        public GlobalDbSettings()
        {
        }

        #region DataBaseFile connection string

        #region DataBaseFile

        public string CustomConnectionString
        {
            get;
            set;
        }
        public string DatabaseFile
        {
            get { return _DatabaseFile; }
            set { _DatabaseFile = value; }
        }

        /// <summary>
        /// returns _DatabaseFile or if it is relative the resolved absolute path to the db file
        /// by resolving tokens like {ApplicationRootPath} or {AppDataPath}
        /// </summary>
        [XmlIgnore]
        public string DatabaseFileResolved
        {
            get
            {
                return ConfigurationManager.ResolveAppRelativeFilePath(_DatabaseFile);
            }
        }
        #endregion

        /// <summary>
        /// Builds the Firebird connection string from the resolved file path, the server address
        /// and port, user and password; CustomConnectionString is not used here.
        /// </summary>
        public string GetResolvedConnectionString()
        {
            // Each call resolves the file path again and reads the current property values, so a
            // changed address, port or credential takes effect on the next call.
            return Config.AdoConnectionString.GetFirebirdLocal(DatabaseFileResolved, DbServerAddress, DbServerPort, DbServerUsername, DbServerPassword);
        }

        #endregion

        #region Network

        public NetworkInstallType InstallType { get; set; }

        /// <summary>
        /// In NetworkServer we listen on this adress. If IPAddress.Any it binds to all (with wildcard address)
        /// In StandAlone and NetworkClient it is the address to connect to database server
        /// </summary>
        public string DbServerAddress { get; set; }
        public int DbServerPort
        {
            get
            {
                return _DbServerPort;
            }
            set
            {
                _DbServerPort = value;
            }
        }
        public string DbServerUsername
        {
            get { return _DbServerUsername; }
            set { _DbServerUsername = value; }
        }
        /// <summary>
        /// Kept out of the XML so the plain password is not written; DbServerPasswordEnc carries it
        /// instead.
        /// </summary>
        [XmlIgnore]
        public string DbServerPassword { get; set; }

        // Password in encrypted form
        public string DbServerPasswordEnc
        {
            // Serialization reads this getter, and loading calls the setter, which decrypts back
            // into DbServerPassword. The round trip gives the original password only if
            // StrString.Encrypt and Decrypt reverse each other.
            get => StrString.Encrypt(DbServerPassword);
            set => DbServerPassword = StrString.Decrypt(value);
        }

        public string AppServerAddress { get; set; }

        public int AppServerPort {
            get
            {
                return _AppServerPort;
            }
            set{
                _AppServerPort = value;
            }
        }

        public int AppServerCallbackPort {
            get
            {
                return _AppServerCallbackPort;
            }
            set
            {
                _AppServerCallbackPort = value;
            }
        }

        /// <summary>
        /// Has no initializer, so it is 0 until assigned.
        /// </summary>
        public int EvretroApiPort
        {
            get;
            set;
        }

        /// <summary>
        /// Starts as true, like EvretroApiSaveLogs, so settings that never assign it leave the API
        /// enabled.
        /// </summary>
        public bool EvretroApiEnabled
        {
            get;
            set;
        } = true;

        public bool EvretroApiSaveLogs
        {
            get;
            set;
        } = true;
        #endregion

        /// <summary>
        /// Always reports UTF8 and discards assignments; XmlIgnore keeps it out of the stored file.
        /// </summary>
        [XmlIgnore]
        public string Charset
        {
            get { return "UTF8"; }  // UTF-8 is not supported value in FirebirdSql.Data.FirebirdClient
            set { }
        }
    }
    public enum NetworkInstallType
    {
        /// <summary>
        /// As the first member, StandAlone is the value InstallType holds until something else is
        /// assigned.
        /// </summary>
        StandAlone,
        NetworkServer,  // just the server process
        NetworkClient,  // just the client process
    }

    public enum DefaultPorts
    {
        /// <summary>
        /// These values seed the AppServerPort and AppServerCallbackPort fields of
        /// GlobalDbSettings.
        /// </summary>
        AppServer = 5660,
        AppServerCallback = 45660,
    }

    [ObfuscationAttribute(Exclude = true, ApplyToMembers = true, Feature = "renaming", StripAfterObfuscation = true)]
    public class GlobalSettings : SerializeableObject
    {
        bool _UseSameDbForAllEbayAccounts = true;
        bool _UseSettingsForAllEbayAccounts = true;

        #region UnSerializable
        /// <summary>
        /// Initialized so DbSettings is not null right after construction; the setter still accepts
        /// any value, null included.
        /// </summary>
        private GlobalDbSettings _DbSettings = new GlobalDbSettings();
        public GlobalDbSettings DbSettings
        {
            get { return _DbSettings; }
            set { _DbSettings = value; }
        }
        #endregion

    }
    /// <summary>
    /// Static fields shared by the whole process and used as setting names, as ApiLogFile does with
    /// LogEbayApiFilename.
    /// </summary>
    public class KeysConfig
    {
        public static string LogEbayApiFilename ;
        public static string UrlAuctionStudioDesignElements ;
        public static string UrlGarmenix ;
        public static string GarmenixBackupUrl ;
        public static string AutoSwitchToBackupServer ;
        public static string LogAuthToken ;
        public static string LogPop3 ;
        public static string LogSmtp ;
        public static string LogPerformance ;
        public static string GarmenixTimeout ;
        public static string EbaySyncMultithreaded ;
        public static string SyncAllowSimultanEmailSendAndReceive ;
        public static string SyncMaxSimultanThreads ;
        public static string SyncEbayEnableCompression ;
        public static string SyncEbayPageSizeGetItemsAwaitingFeedback ;
        public static string SyncGarmenixMetaData ;
        public static string DbIgnoreLocking ;
        public static string CacheItemForm ;
        public static string CacheOrderForm ;
        public static string WebSmtpEngine ;
        public static string OrderAssignOrderNrOnCreateOrder;
    }

    /// <summary>
    /// Static string fields in the same style as KeysConfig, kept as a separate group of names.
    /// </summary>
    public class KeysTrace
    {
        public static string AddShippingService;
        public static string GarmenixResponse;
        public static string UpdateFeedbackInfo;
        public static string UpdateFees;
        public static string ListItemScheduler;
    }
}
