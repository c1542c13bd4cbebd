using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using ElviZa.DAL;
using FirebirdSql.Data.FirebirdClient;
using Utils;
using Utils.DataManipulation;
using Utils.Sys;
using ProcessCaller = Utils.Sys.ProcessCaller;
using System.Windows.Forms;
using System.Xml;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Infragistics.Win;

using System.Net.Sockets;

using FirebirdSql.Data.Isql;
using FirebirdSql.Data.Services;
using System.Security.Cryptography.X509Certificates;
using FirebirdSql.Data.Client.Native;
using System.Xml.Serialization;

namespace ElviZa.Helpers
{
    #region Helpers
    

    /// <summary>
    /// Main Program Backup Helper
    /// </summary>
    public class BackupHelper
    {
        #region Sub Classes
        /// <summary>
        /// Says whether progress is being worked out for a backup or for a restore. GetProgress
        /// takes it.
        /// </summary>
        private enum Task
        {
            Backup,
            Restore
        }
        /// <summary>
        /// Records a backup's folder and creation time. It is serializable, so it can be stored and
        /// read back.
        /// </summary>
        public class BackupInfo : SerializeableObject
        {
            #region Fields

            private string _BackupFolder;
            private DateTime _DateCreated;

            #endregion

            #region Properties

            public string BackupFolder
            {
                get { return null; }
                set { }
            }

            public DateTime DateCreated
            {
                get { return default(DateTime); }
                set { }
            }

            #endregion

            #region Methods

            [MethodImpl(MethodImplOptions.NoInlining)]
            public BackupInfo()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public BackupInfo(string x_BackupFolder, DateTime x_DateCreated)
            {
            }
            #endregion
        }

        #endregion

        #region Fields

        /// <summary>
        /// _DestFolder is set by the manual-backup constructor. _AutoBackupFolder and the number of
        /// backups to keep are set by the auto-backup constructor.
        /// </summary>
        private string _DestFolder;
        private string _AutoBackupFolder;
        private StatusPublisher _StatusPublisher;
        private int _LogId;
        private int _NumberOfAutoBackupsToKeep;
        /// <summary>
        /// Collects error texts during a run. It is public, so callers can read it after a backup
        /// finishes.
        /// </summary>
        public List<string> _ListBackupErrors;
        /// <summary>
        /// Nullable, so "not finished yet" can be told apart from success or failure.
        /// </summary>
        private bool? _Result;

        /// <summary>
        /// These counters pair a total with a done count. Progress is done divided by total, so a
        /// total of zero needs care.
        /// </summary>
        private int _DbProcessObjectCount;
        private int _ProcessedDbObjectCount;

        private int _FoldersCount;
        private int _ProcessedFoldersCount;

        private int _CompressionPercentDone;

        private StringBuilder _ExternalProcessOutput;
        private System.Diagnostics.TraceSwitch _TraceRestore;


        private bool _WithCompression;
        private bool _WriteStatusToBackupLog;
        private bool _IsLastRestoredBackupForeign;
        #endregion

        #region Properties
        
        /// <summary>
        /// Says whether the last restore came from a database other than the one now running.
        /// GetIsLastRestoredBackupForeign works this out.
        /// </summary>
        public bool IsLastRestoredBackupForeign
        {
            get => true;
            set
            {
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// This constructor is for a manual backup into x_DestFolder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BackupHelper(string x_DestFolder, StatusPublisher x_StatusPublisher, int x_LogId)
        {
        }

        /// <summary>
        /// This constructor is for automatic backups. x_NumberOfAutoBackupsToKeep limits how many
        /// old auto-backups stay in the folder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BackupHelper(string x_AutoBackupFolder, int x_NumberOfAutoBackupsToKeep, StatusPublisher x_StatusPublisher, int x_LogId)
        {
        }
        #endregion

        #region Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckRestore(string x_DbBackupFile)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CreateAutoBackupAsync()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CreateAutoBackup()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DeleteDestFolder(bool x_AskBeforeDelete)
        {
            return true;
        }

        /// <summary>
        /// When no password is given, the default empty string is passed on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CreateBackupAsync(bool x_Compress = false, string x_EncryptionPassword = "")
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RebuildDatabase()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RebuildDatabase(string x_ConnectionString, string x_DataPath)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CreateBackup(bool x_Compress = false, string x_EncryptionPassword = "")
        {
            return true;

        }

        /// <summary>
        /// These handlers report compression and decompression progress. Their percent value feeds
        /// _CompressionPercentDone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void decompress_Progress(object sender, FileCompressorBase.ProgressEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void compression_Progress(object sender, FileCompressorBase.ProgressEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CopyFilesToBackupFolder(string x_RelPath, string x_Pattern, string[] x_ExcludeFiles, string[] x_ExcludeFolders)
        {
        }

        /// <summary>
        /// These Firebird service output handlers receive the text lines from backup, restore and
        /// validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backup_ServiceOutput(object sender, FirebirdSql.Data.Services.ServiceOutputEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void restore_ServiceOutput(object sender, FirebirdSql.Data.Services.ServiceOutputEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void validation_ServiceOutput(object sender, FirebirdSql.Data.Services.ServiceOutputEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void fc_ServiceOutput(object sender, FirebirdSql.Data.Services.ServiceOutputEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateStatus(string x_Text)
        {
        }

        /// <summary>
        /// A progress of -1 is the default and means "no progress value".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateStatus(string x_Text, StatusPublisherResult x_Result, int x_Progress = -1)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool RestoreAsync(DbRestoreOptions x_Options)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Restore(DbRestoreOptions x_Options)
        {
            return true;
        }

        /// <summary>
        /// Check if last restored database is another database than the one we are 
        /// currently run the backup from
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool GetIsLastRestoredBackupForeign(string x_RestoreFrom)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RestoreProcessStandardOutput(object sender, ProcessCaller.DataReceivedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RestoreProcessErrorOutput(object sender, ProcessCaller.DataReceivedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string LoadXmlFromAppSetting(FbConnection x_Connection, string x_AppSettingKey)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveXmlToAppSetting(FbConnection x_Connection, string x_AppSettingKey, string x_Xml)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeactivateSetting(XmlNode x_ParentNode, string x_NodeXPath, string x_DeactivateValue, string x_StatusMessageOnSuccess)
        {
        }

        /// <summary>
        /// Removes sensitive data from a restored database, according to the restore options.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool RemoveSensibleData(DbRestoreOptions x_Options)
        {
            return true;
        }

        /// <summary>
        /// x_bCheckOnly validates the database without repairing it. x_Sweep adds a sweep.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Repair(string x_File, bool x_bCheckOnly, bool x_Sweep)
        {
            return true;
        }

        /// <summary>
        /// The Uninstallation of Firebird Server will Uninstall the Framework of the Database Server. 
        /// This method Deletes the Entire Folder in Install Location where this Applicatoion calls 
        /// and asks to Return to Download the New Version Of Firebird.
        /// This Method Returns True if Db Server is Uninstalled otherwise Return False.
        /// </summary>
        /// <param name="x_removeDirectory">Give Input as True to Delete the Install Location Folder on Uninstall.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UninstallDataBaseServerAsync(bool x_removeDirectory)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool UninstallDataBaseServer(bool x_removeDirectory)
        {
            return true;
        }

        /// <summary>
        /// Processes backup paths and copies the source to the dest-folder
        /// </summary>
        /// <param name="x_BaseFolder">The BaseFolder</param>
        /// <param name="x_SourceFolder">Source Folder</param>
        /// <param name="x_Pattern">File Pattern</param>
        /// <param name="x_DestPath">Destination Path</param>
        /// <param name="x_ExcludeFiles">Exclude Files</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CopyFilesFromBackup(string x_BaseFolder, string x_SourceFolder, string x_Pattern, string x_DestPath, string[] x_ExcludeFiles)
        {
            // Returns a count from the copy.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Log(string x_Text)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LogToBackupFolder(string x_Text)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartPreOrPostScript(string x_Path, bool x_WaitForExit)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetBackUpPath(string x_ParentFolder)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int CountUserTablesAndIndicesToRestore(string x_BackupLogFile)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int CountDbUserTables(string x_ConnectionString)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetProgress(Task x_Task)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateFailedIndicatorFiles(DateTime x_BackupStart, string x_ErrorMessage)
        {
        }
        #endregion
    }
    #endregion
}
