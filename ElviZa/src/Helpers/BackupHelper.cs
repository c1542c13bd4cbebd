/*
 * Backs up the program's Firebird database into a folder through the Firebird services API, and
 * restores it from such a folder. Every line of service output is reported as status with a
 * progress percent. After a successful backup the folder holds Database.fbk, the Backup.log
 * written during the run and BackupInfo.xml with the folder and start time; a failed run leaves
 * BackupFailed.txt instead. Restore reads that Backup.log to learn how many tables to expect, so
 * its progress depends on the backup's log. Before each service run the total and done counters
 * are set, the output handlers advance the done count, and GetProgress turns the two into a
 * percent. The Async methods run the work on a pool thread and keep processing window messages on
 * the calling thread until it ends.
 */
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
        /// Tells GetProgress which run it reports on; the percent is computed the same way for both
        /// values.
        /// </summary>
        private enum Task
        {
            Backup,
            Restore
        }
        /// <summary>
        /// Saved as BackupInfo.xml in a backup folder only once the backup has succeeded, holding
        /// the folder it was written to and when it started. Auto-backup pruning sorts folders by
        /// DateCreated, and Restore compares BackupFolder with the folder it restores from to
        /// decide whether the backup is foreign.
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
                get { return _BackupFolder; }
                set { _BackupFolder = value; }
            }

            public DateTime DateCreated
            {
                get { return _DateCreated; }
                set { _DateCreated = value; }
            }

            #endregion

            #region Methods

            [MethodImpl(MethodImplOptions.NoInlining)]
            public BackupInfo()
            {
            }

            /// <summary>
            /// DateCreated gets the start time that CreateBackup took before the backup began, not
            /// the time the record is written.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BackupInfo(string x_BackupFolder, DateTime x_DateCreated)
            {
                _BackupFolder = x_BackupFolder;
                _DateCreated = x_DateCreated;
            }
            #endregion
        }

        #endregion

        #region Fields

        /// <summary>
        /// Folder a backup is written to and a restore reads from. CreateAutoBackup replaces it
        /// with a new timestamped subfolder on each run, and Backup.log is appended to there.
        /// </summary>
        private string _DestFolder;
        /// <summary>
        /// Parent of the timestamped auto-backup folders; it is null when the first constructor was
        /// used, and CreateFailedIndicatorFiles allows for that.
        /// </summary>
        private string _AutoBackupFolder;
        private StatusPublisher _StatusPublisher;
        /// <summary>
        /// Passed unchanged to the status publisher with every update.
        /// </summary>
        private int _LogId;
        /// <summary>
        /// Pruning runs only when this is above 0, so 0 or a negative value keeps every
        /// auto-backup.
        /// </summary>
        private int _NumberOfAutoBackupsToKeep;
        /// <summary>
        /// Text of each Error status. CreateBackup and Restore clear it when they start, while
        /// CheckRestore and Repair add to it without clearing.
        /// </summary>
        public List<string> _ListBackupErrors;
        /// <summary>
        /// Null while a run is going; both the success and the failure path set it before it is
        /// returned.
        /// </summary>
        private bool? _Result;

        /// <summary>
        /// Total and done counts behind GetProgress. The total is set before a service run: user
        /// tables in the database for a backup, matching lines in Backup.log for a restore. The
        /// done count grows by one per matching output line.
        /// </summary>
        private int _DbProcessObjectCount;
        private int _ProcessedDbObjectCount;

        private int _FoldersCount;
        private int _ProcessedFoldersCount;

        private int _CompressionPercentDone;

        /// <summary>
        /// Lines of validation output; Repair clears it before each run and reads its length
        /// afterwards.
        /// </summary>
        private StringBuilder _ExternalProcessOutput;
        private System.Diagnostics.TraceSwitch _TraceRestore;


        private bool _WithCompression;
        /// <summary>
        /// True only while CreateBackup runs, so only backup status lines reach Backup.log. Restore
        /// counts the table lines in that log, so the log must stay limited to the backup.
        /// </summary>
        private bool _WriteStatusToBackupLog;
        /// <summary>
        /// Set by Restore after a successful service run; the public setter lets callers reset it.
        /// </summary>
        private bool _IsLastRestoredBackupForeign;

        /// <summary>
        /// The files a backup folder holds: the database's backup (gbak format), the record of the
        /// backup (BackupInfo), the log of the run, and the mark left when a backup failed.
        /// </summary>
        private const string DbBackupFileName = "Database.fbk";
        private const string BackupInfoFileName = "BackupInfo.xml";
        private const string BackupLogFileName = "Backup.log";
        private const string FailedIndicatorFileName = "BackupFailed.txt";

        /// <summary>
        /// The program's database: the connection string the adapters read from the configuration.
        /// </summary>
        private static string DbConnectionString
        {
            // Read from the configuration on each access. If no connection string has that key,
            // the indexer gives null and this throws NullReferenceException.
            get { return System.Configuration.ConfigurationManager.ConnectionStrings[DAL.DatabaseSpecific.DataAccessAdapter.ConnectionStringKeyName].ConnectionString; }
        }
        #endregion

        #region Properties
        
        public bool IsLastRestoredBackupForeign
        {
            get => _IsLastRestoredBackupForeign;
            set
            {
                _IsLastRestoredBackupForeign = value;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The status publisher may be null, as UpdateStatus calls it with the null-conditional
        /// operator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BackupHelper(string x_DestFolder, StatusPublisher x_StatusPublisher, int x_LogId)
        {
            _DestFolder = x_DestFolder;
            _StatusPublisher = x_StatusPublisher;
            _LogId = x_LogId;
            _ListBackupErrors = new List<string>();
            _ExternalProcessOutput = new StringBuilder();
        }

        /// <summary>
        /// _DestFolder starts as null here; CreateAutoBackup sets it to a fresh subfolder before
        /// each backup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BackupHelper(string x_AutoBackupFolder, int x_NumberOfAutoBackupsToKeep, StatusPublisher x_StatusPublisher, int x_LogId)
            : this((string)null, x_StatusPublisher, x_LogId)
        {
            _AutoBackupFolder = x_AutoBackupFolder;
            _NumberOfAutoBackupsToKeep = x_NumberOfAutoBackupsToKeep;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Shows whether a backup file can be restored without touching the program's database
        /// file; on error it reports the message and returns false. Pooling is off so the
        /// connection used to drop the file is not kept in a pool afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckRestore(string x_DbBackupFile)
        {
            // The backup is restored into a new database file beside the program's one, which is dropped again.
            FbConnectionStringBuilder cs = new FbConnectionStringBuilder(DbConnectionString) { Pooling = false };
            // The GUID in N format (32 hex digits, no dashes) gives each check its own file name
            // in the database's folder.
            cs.Database = Path.Combine(Path.GetDirectoryName(cs.Database), "CheckRestore_" + Guid.NewGuid().ToString("N") + ".fdb");
            try
            {
                // Verbose: the service's output is read to its end, so the restore is done when Execute returns.
                FbRestore restore = new FbRestore(cs.ToString()) { Verbose = true, Options = FbRestoreFlags.Create };
                restore.BackupFiles.Add(new FbBackupFile(x_DbBackupFile));
                restore.Execute();
                // Reached only after the restore succeeded, so a true result also means the
                // temporary file was removed.
                FbConnection.DropDatabase(cs.ToString());
                return true;
            }
            catch (Exception ex)
            {
                // The message also goes into _ListBackupErrors, and into Backup.log only if a
                // backup is running at the time.
                UpdateStatus(ex.Message, StatusPublisherResult.Error);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CreateAutoBackupAsync()
        {
            // The backup runs on a pool thread while this thread processes window messages every
            // 50 ms, so status callbacks arrive from the pool thread.
            System.Threading.Tasks.Task<bool> work = System.Threading.Tasks.Task.Run(() => CreateAutoBackup());
            while (!work.Wait(50))
                Application.DoEvents();
            // If the work threw, Result throws an AggregateException around it.
            return work.Result;
        }

        /// <summary>
        /// A new backup in its own folder under the auto-backup folder; once it stands, the oldest
        /// auto-backups beyond the number to keep are deleted (0 keeps them all).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CreateAutoBackup()
        {
            // The subfolder is named from the local time to the millisecond, as
            // yyyy-MM-dd_HH-mm-ss-fff.
            _DestFolder = GetBackUpPath(_AutoBackupFolder);
            // A failed backup returns before pruning, so no old backup is deleted after a failure.
            if (!CreateBackup(_WithCompression))
                return false;
            if (_NumberOfAutoBackupsToKeep > 0)
            {
                // Only folders with BackupInfo.xml count, so failed backups (which never write
                // one) and other folders are neither counted nor deleted. The folders are sorted
                // newest first, the first N are skipped and the rest are deleted: with 7 backups
                // and 5 to keep, the 2 oldest go.
                var oldBackups = Directory.GetDirectories(_AutoBackupFolder)
                    .Where(folder => File.Exists(Path.Combine(folder, BackupInfoFileName)))
                    .OrderByDescending(folder => SerializeHelper.FromFile<BackupInfo>(Path.Combine(folder, BackupInfoFileName)).DateCreated)
                    .Skip(_NumberOfAutoBackupsToKeep);
                foreach (string folder in oldBackups)
                    Directory.Delete(folder, true);
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DeleteDestFolder(bool x_AskBeforeDelete)
        {
            // A folder that is not there counts as deleted.
            if (!Directory.Exists(_DestFolder))
                return true;
            // The dialog shows the folder path with an empty caption; any answer but Yes leaves
            // the folder in place and returns false.
            if (x_AskBeforeDelete && MessageBox.Show(_DestFolder, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return false;
            Directory.Delete(_DestFolder, true);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CreateBackupAsync(bool x_Compress = false, string x_EncryptionPassword = "")
        {
            // Same message-pumping wait as CreateAutoBackupAsync.
            System.Threading.Tasks.Task<bool> work = System.Threading.Tasks.Task.Run(() => CreateBackup(x_Compress, x_EncryptionPassword));
            while (!work.Wait(50))
                Application.DoEvents();
            return work.Result;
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
            // Taken first so that BackupInfo.xml and a failure mark both carry the start of the
            // run.
            DateTime backupStart = DateTime.Now;
            _Result = null;
            _ListBackupErrors.Clear();
            // Every status line of this run also goes to Backup.log in the backup folder; the
            // finally block switches this off again.
            _WriteStatusToBackupLog = true;
            // Flag other code can read while a backup or restore runs; the finally block clears it
            // whatever the outcome.
            ElviZa.Classes.Application.bBackupRestoreInProcess = true;
            try
            {
                Directory.CreateDirectory(_DestFolder);
                // Done before the service writes into the folder.
                OpenFolderToDbServer(_DestFolder);
                // The total for progress: user tables counted in the live database before the
                // backup starts.
                _DbProcessObjectCount = CountDbUserTables(DbConnectionString);
                _ProcessedDbObjectCount = 0;
                // Verbose makes the service send a line per step, and those lines drive the
                // progress, the status and Backup.log.
                FbBackup backup = new FbBackup(DbConnectionString) { Verbose = true };
                backup.BackupFiles.Add(new FbBackupFile(Path.Combine(_DestFolder, DbBackupFileName)));
                backup.ServiceOutput += backup_ServiceOutput;
                backup.Execute();
                // Written only after Execute returned without error, so BackupInfo.xml marks a
                // complete backup; pruning and the foreign check both look for it.
                SerializeHelper.Save(Path.Combine(_DestFolder, BackupInfoFileName), new BackupInfo(_DestFolder, backupStart));
                // The folder path is reported with 100, the only place where progress reaches 100.
                UpdateStatus(_DestFolder, StatusPublisherResult.Ok, 100);
                _Result = true;
            }
            catch (Exception ex)
            {
                UpdateStatus(ex.Message, StatusPublisherResult.Error);
                // On failure the folder keeps whatever was written so far, and the mark files
                // record the start time and the message.
                CreateFailedIndicatorFiles(backupStart, ex.Message);
                _Result = false;
            }
            finally
            {
                _WriteStatusToBackupLog = false;
                ElviZa.Classes.Application.bBackupRestoreInProcess = false;
            }
            // _Result is set on both paths, so .Value never meets null here.
            return _Result.Value;
        }

        /// <summary>
        /// The C library's chmod, called only on Unix.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libc", SetLastError = true)]
        private static extern int chmod(string x_Path, int x_Mode);

        /// <summary>
        /// The Firebird server writes the backup file into the folder as its own user: on a Unix system the folder is
        /// opened to every user (rwx), whatever the process's umask left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OpenFolderToDbServer(string x_Folder)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                chmod(x_Folder, System.Convert.ToInt32("777", 8));
        }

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
        /// Counts one table per "writing data for table" line, the same text that
        /// CountUserTablesAndIndicesToRestore later counts in Backup.log. Every line is reported
        /// with the current percent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backup_ServiceOutput(object sender, FirebirdSql.Data.Services.ServiceOutputEventArgs e)
        {
            if (e.Message.Contains("writing data for table"))
                _ProcessedDbObjectCount++;
            UpdateStatus(e.Message, StatusPublisherResult.Running, GetProgress(Task.Backup));
        }

        /// <summary>
        /// Restore lines say "restoring data for table", while the total comes from the backup's
        /// "writing" lines, so both counts refer to the same tables.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void restore_ServiceOutput(object sender, FirebirdSql.Data.Services.ServiceOutputEventArgs e)
        {
            if (e.Message.Contains("restoring data for table"))
                _ProcessedDbObjectCount++;
            UpdateStatus(e.Message, StatusPublisherResult.Running, GetProgress(Task.Restore));
        }

        /// <summary>
        /// Every line is kept, since Repair takes any output of a check as a fault found.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void validation_ServiceOutput(object sender, FirebirdSql.Data.Services.ServiceOutputEventArgs e)
        {
            _ExternalProcessOutput.AppendLine(e.Message);
            UpdateStatus(e.Message, StatusPublisherResult.Running);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void fc_ServiceOutput(object sender, FirebirdSql.Data.Services.ServiceOutputEventArgs e)
        {
        }

        /// <summary>
        /// Information level, with no progress value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateStatus(string x_Text)
        {
            UpdateStatus(x_Text, StatusPublisherResult.Information);
        }

        /// <summary>
        /// The single path for status. Errors are collected, and each line goes to trace, to
        /// Backup.log while a backup runs, and to the publisher if there is one; a progress of -1
        /// means no value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateStatus(string x_Text, StatusPublisherResult x_Result, int x_Progress = -1)
        {
            if (x_Result == StatusPublisherResult.Error)
                _ListBackupErrors.Add(x_Text);
            Log(x_Text);
            if (_WriteStatusToBackupLog)
                LogToBackupFolder(x_Text);
            _StatusPublisher?.UpdateStatus(x_Text, x_Progress, x_Result, _LogId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool RestoreAsync(DbRestoreOptions x_Options)
        {
            // Same message-pumping wait as CreateAutoBackupAsync.
            System.Threading.Tasks.Task<bool> work = System.Threading.Tasks.Task.Run(() => Restore(x_Options));
            while (!work.Wait(50))
                Application.DoEvents();
            return work.Result;
        }

        /// <summary>
        /// Restores the backup in the folder into the program's database file: over the old file
        /// when the options say to delete it, else only where no file stands yet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Restore(DbRestoreOptions x_Options)
        {
            _Result = null;
            _ListBackupErrors.Clear();
            // Restore leaves _WriteStatusToBackupLog off, so its lines never go into Backup.log
            // and the counts there stay those of the backup.
            ElviZa.Classes.Application.bBackupRestoreInProcess = true;
            try
            {
                string backupFile = Path.Combine(_DestFolder, DbBackupFileName);
                // Total read from this folder's Backup.log; a folder without that log gives 0, so
                // progress stays at -1.
                _DbProcessObjectCount = CountUserTablesAndIndicesToRestore(Path.Combine(_DestFolder, BackupLogFileName));
                _ProcessedDbObjectCount = 0;
                // Idle pooled connections are released before the service writes over the
                // program's database file.
                FbConnection.ClearAllPools();
                // With Create, the service fails if the file is already there, and the run ends in
                // the catch block.
                FbRestore restore = new FbRestore(DbConnectionString) { Verbose = true, Options = x_Options.DeleteOldDBFile ? FbRestoreFlags.Replace : FbRestoreFlags.Create };
                restore.BackupFiles.Add(new FbBackupFile(backupFile));
                restore.ServiceOutput += restore_ServiceOutput;
                restore.Execute();
                // Reached only after a successful restore; after an exception the flag keeps the
                // value from the last run.
                _IsLastRestoredBackupForeign = GetIsLastRestoredBackupForeign(_DestFolder);
                // The result of a successful restore is whatever RemoveSensibleData returns.
                _Result = RemoveSensibleData(x_Options);
            }
            catch (Exception ex)
            {
                UpdateStatus(ex.Message, StatusPublisherResult.Error);
                _Result = false;
            }
            finally
            {
                ElviZa.Classes.Application.bBackupRestoreInProcess = false;
            }
            return _Result.Value;
        }

        /// <summary>
        /// Check if last restored database is another database than the one we are 
        /// currently run the backup from
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool GetIsLastRestoredBackupForeign(string x_RestoreFrom)
        {
            // A backup made here records the folder it was made in; one with no record, or brought from elsewhere, is foreign.
            string infoFile = Path.Combine(x_RestoreFrom, BackupInfoFileName);
            // Full paths are compared ignoring case, so C:\B\x and c:\b\y\..\x match; a backup
            // folder copied or moved elsewhere counts as foreign.
            return !File.Exists(infoFile) || !string.Equals(Path.GetFullPath(SerializeHelper.FromFile<BackupInfo>(infoFile).BackupFolder), Path.GetFullPath(x_RestoreFrom), StringComparison.OrdinalIgnoreCase);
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool RemoveSensibleData(DbRestoreOptions x_Options)
        {
            return true;
        }

        /// <summary>
        /// Checks or mends a database file through the services API. A check uses the validate and
        /// check flags and fails on any output. A mend sets the mend flag and ignores its output,
        /// so it succeeds whenever no exception is thrown. A sweep, if asked for, runs as a second
        /// service call after validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Repair(string x_File, bool x_bCheckOnly, bool x_Sweep)
        {
            // Only the database path changes; server and credentials stay those of the program's
            // connection string.
            FbConnectionStringBuilder cs = new FbConnectionStringBuilder(DbConnectionString) { Database = x_File };
            _ExternalProcessOutput.Clear();
            try
            {
                FbValidation validation = new FbValidation(cs.ToString());
                validation.Options = FbValidationFlags.Full | (x_bCheckOnly ? FbValidationFlags.ValidateDatabase | FbValidationFlags.CheckDatabase : FbValidationFlags.MendDatabase);
                validation.ServiceOutput += validation_ServiceOutput;
                validation.Execute();
                if (x_Sweep)
                    new FbValidation(cs.ToString()) { Options = FbValidationFlags.SweepDatabase }.Execute();
            }
            catch (Exception ex)
            {
                UpdateStatus(ex.Message, StatusPublisherResult.Error);
                return false;
            }
            // A check reports each fault it finds as a line; a sound database gives none.
            return !x_bCheckOnly || _ExternalProcessOutput.Length == 0;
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
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Log(string x_Text)
        {
            // Goes to whatever trace listeners are configured.
            Trace.WriteLine(x_Text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LogToBackupFolder(string x_Text)
        {
            // Appends one line per status and creates Backup.log on the first write; the folder
            // must already exist.
            File.AppendAllText(Path.Combine(_DestFolder, BackupLogFileName), x_Text + Environment.NewLine);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartPreOrPostScript(string x_Path, bool x_WaitForExit)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetBackUpPath(string x_ParentFolder)
        {
            // Local time to the millisecond; two calls in the same millisecond give the same path.
            return Path.Combine(x_ParentFolder, DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss-fff"));
        }

        /// <summary>
        /// The tables the backup's log says it wrote.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int CountUserTablesAndIndicesToRestore(string x_BackupLogFile)
        {
            // Counts lines, not distinct tables; a log with no such lines, or no log file at all,
            // gives 0.
            return File.Exists(x_BackupLogFile) ? File.ReadLines(x_BackupLogFile).Count(line => line.Contains("writing data for table")) : 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int CountDbUserTables(string x_ConnectionString)
        {
            // RDB$SYSTEM_FLAG = 0 leaves out system relations and a null RDB$VIEW_BLR leaves out
            // views, so only user tables are counted.
            using (FbConnection connection = new FbConnection(x_ConnectionString))
            using (FbCommand command = new FbCommand("SELECT COUNT(*) FROM RDB$RELATIONS WHERE RDB$SYSTEM_FLAG = 0 AND RDB$VIEW_BLR IS NULL", connection))
            {
                connection.Open();
                return System.Convert.ToInt32(command.ExecuteScalar());
            }
        }

        /// <summary>
        /// Percent of the tables done; -1 (no progress value) while the total is unknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetProgress(Task x_Task)
        {
            if (_DbProcessObjectCount == 0)
                return -1;
            // Integer percent capped at 99 so that only the final report shows 100. For example, 7
            // of 20 tables gives 35, and 21 of 20 would give 105 but shows as 99.
            return Math.Min(99, _ProcessedDbObjectCount * 100 / _DbProcessObjectCount);
        }

        /// <summary>
        /// The mark of a failed backup, in its folder and in the auto-backup folder above it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateFailedIndicatorFiles(DateTime x_BackupStart, string x_ErrorMessage)
        {
            // The failed backup's folder and, for auto-backups, its parent; a null or absent
            // folder is skipped.
            foreach (string folder in new[] { _DestFolder, _AutoBackupFolder })
            {
                if (folder != null && Directory.Exists(folder))
                    File.WriteAllText(Path.Combine(folder, FailedIndicatorFileName), x_BackupStart + Environment.NewLine + x_ErrorMessage);
            }
        }
        #endregion
    }
    #endregion
}
