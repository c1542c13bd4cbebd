using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using System.ServiceProcess;

using FirebirdSql.Data;
using FirebirdSql.Data.Isql;
using FirebirdSql.Data.Services;
using FirebirdSql.Data.FirebirdClient;

using Utils.Sys;

using ElviZa.Config;
using ElviZa.Forms;
using ElviZa.Forms.NonMDI;

using Version = Utils.Sys.ProductVersion;

namespace ElviZa.Helpers
{
    /// <summary>
    /// Options for a database restore. The four-argument constructor does not set EncryptDatabase,
    /// so its backing field stays false unless the setter is used.
    /// </summary>
    public class DbRestoreOptions
    {
        private bool _DeleteOldDbFile;
        private bool _MakeLoginDataInvalid;
        private bool _DeactivateAutomatisms;
        private string _DecryptionPassword;
        private bool _EncryptDatabase;

        public DbRestoreOptions() { }
        /// <summary>
        /// The decryption password is stored as given, and may be null.
        /// </summary>
        public DbRestoreOptions(bool x_DeleteOldDbFile, bool x_MakeLoginDataInvalid, bool x_DeactivateAutomatisms, string x_DecryptionPassword)
        {
            _DeleteOldDbFile = x_DeleteOldDbFile;
            _MakeLoginDataInvalid = x_MakeLoginDataInvalid;
            _DeactivateAutomatisms = x_DeactivateAutomatisms;
            _DecryptionPassword = x_DecryptionPassword;
        }

        public bool DeleteOldDBFile { get { return _DeleteOldDbFile; } set { _DeleteOldDbFile = value; } }
        public bool MakeLoginDataInvalid { get { return _MakeLoginDataInvalid; } set { _MakeLoginDataInvalid = value; } }
        public bool DeactivateAutomatisms { get { return _DeactivateAutomatisms; } set { _DeactivateAutomatisms = value;} }
        public string DecryptionPassword {  get { return _DecryptionPassword; } set { _DecryptionPassword = value; } }
        public bool EncryptDatabase { get { return _EncryptDatabase; } set { _EncryptDatabase = value; } }
    }

    public partial class FirebirdConfigHelper
    {
        #region Private Members

        /// <summary>
        /// Gets the Root Directory where Firebird is installed at. 
        /// This is needed, as the default path from fbmgr is not correct.
        /// </summary>
        private string _RootDir = null;
        private string _ServiceName = null;
        private string _ServiceNameOld = null;

        private string _Alias = null;
        private string _AliasOld = null;
        private string _BinDir = null;
        private string _FirebirdAliasesConfigFile = null;

        /// <summary>
        /// This is a public const, so other assemblies copy its value in when they are compiled. If
        /// it changes, rebuild them too.
        /// </summary>
        public const string DbEncryptionKeyName = "EvretroKey";
        #endregion

        #region Constructors
        /// <summary>
        /// The root directory argument is not stored here, so _RootDir keeps its null default.
        /// </summary>
        public FirebirdConfigHelper(string x_RootDir) {}
        #endregion

        #region Properties
        public bool IsFirebirdInstalled { get { return true; } }
        public bool IsFirebird3 { get { return true; } }
        public bool EncryptionPluginLicenseExists { get { return true; } }
        public Utils.Sys.ProductVersion ProductVersion { get { return null; } }
        #endregion

        #region Methods

        #region Firebird Encryption
        public void InstallEncryptionPluginLicense(string x_SourcePath) { }
        #endregion

        #region Firebird Service
        private bool GetIsFirebirdInstalled(string x_ServiceName) { return true; }
        public void SetServiceStartmodeToAuto() { }

        public bool StartService() { return true; }
        public bool StopService() { return true; }


        public bool InstallService() { return true; }

        public bool UninstallService() { return true; }

        public bool IsFirebirdServerInstalledAtDefaultLocation() { return true; }
        #endregion

        #region Firebird DB File
        public void UpdateAlias(string x_DbFile) { }
        public void SetKeyHolderCryptKey(string x_CryptKey) { }
        public void SetUserPassword(string x_DatabasePath, string x_Username, string x_Password) { }
        #endregion

        #region Firebird Admin Dll
        public void UpdateGDS32DLL() { }
        private void CopyFileIfNotEqual(string x_SourceFile, string x_DestFile) { }
        #endregion

        #region Firebird Alias File (Path)
        public string DbAliasPathOld { get { return null; } }

        public string DbAliasPath  { get { return null; } set { } }

        private string RunScript(string x_ScriptFileName) { return null; }
        #endregion

        #region Firebird Upgrade

        public void DiscardFirebirdUpdate(string x_NewFirebirdVersionPath) { }
        public bool UpdateFirebird(string x_NewFirebirdVersionPath) { return true; }
        #endregion

        #region Init
        private void InitPathVariables() { }
        #endregion

        #endregion

        #region Statics
        public static readonly Utils.Sys.ProductVersion MinFirebirdProductVersion;

        /// <summary>
        /// A static constructor runs once per AppDomain, before the first access to any static
        /// member or the first instance.
        /// </summary>
        static FirebirdConfigHelper()
        {
            // This is the lowest accepted server version, built from its parts as major 2, minor
            // 5, build 9.
            MinFirebirdProductVersion = new Utils.Sys.ProductVersion(new int[] { 2, 5, 9 });
        }
        #endregion

        #region Firebird Db

        /// <summary>
        /// Returns the same DatabaseInfo type as the private LoadDatabaseInfos below, using the
        /// same settings argument.
        /// </summary>
        public FSelectDb.DatabaseInfo LoadDatabaseInfosAsync(GlobalDbSettings x_DbSettings) { return null; }

        private FSelectDb.DatabaseInfo LoadDatabaseInfos(GlobalDbSettings x_DbSettings) { return null; }
        #endregion


    }
}
