/*
 * Reports whether a Firebird database reached through a connection string needs its on-disk
 * structure converted, and runs that conversion. As written, the need check, CanConvert, the
 * disk-space test and Convert all report true. The required free space is zero bytes, and the
 * compatible client-library path is null.
 */
namespace ElviZa.SDKHelpers
{
    using FirebirdSql.Data.FirebirdClient;
    using FirebirdSql.Data.Services;
    using System;
    using System.Windows.Forms;

    public class DbOnDiskStructureConverter
    {
        private string _BackupClientLibraryPath;
        private string _RestoreClientLibraryPath;

        public DbOnDiskStructureConverter(string x_ConnectionString)
        {
        }

        public bool CheckIsConvertNeeded() => 
            true;

        public bool Convert() => 
            true;

        public bool CanConvert => 
            true;

        public string CompatibleClientLibrary => 
            null;

        public string ConnectionString { get; set; }

        /// <summary>
        /// The private setter means only this class can change the reported version; callers can
        /// only read it.
        /// </summary>
        public string CurrentVersion { get; private set; }

        public bool IsEnoughDiskSpaceAvailable => 
            true;

        public long RequiredFreeDiskSpaceInBytes => 
            0L;

        public string RequiredVersion { get; private set; }

        private void InstallNewDatabaseSafe(string x_NewDataBasePath)
        {
        }

        /// <summary>
        /// Returns true as its success flag for any destination file and client library.
        /// </summary>
        private bool BackupDatabaseOnlyWithClientLibrary(string x_DestFile, string x_ClientLibrary) => 
            true;

        private bool RestoreDatabaseOnly(string x_SrcFile, string x_DestFile, string x_ClientLibraryPath) => 
            true;

        /// <summary>
        /// Returns null for every ODS version string passed in.
        /// </summary>
        private string GetClientLibraryPath(string x_ODSVersion) => 
            null;

        private void Log(string x_Format, params object[] x_Args)
        {
        }

        private void OnBackupConnectionInfoMessage(object sender, FbInfoMessageEventArgs e)
        {
        }

        private void OnRestoreConnectionInfoMessage(object sender, FbInfoMessageEventArgs e)
        {
        }
    }
}
