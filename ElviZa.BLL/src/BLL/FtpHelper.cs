/*
 * Mirrors a local folder tree onto an FTP server through the shared _Ftp wrapper and records
 * progress in the log, the status publisher and job-log rows. DuplicateLocalFolderToFtp delegates
 * to DuplicateLocalFolderToFtpEx, which uploads new or changed files, recurses into each
 * subfolder, and then deletes remote files and folders that have no local counterpart.
 * UploadLocalFolderToFtp is a flat, single-folder variant that skips unchanged files. The methods
 * depend on the wrapper's current folder: each one changes or sets it before listing, uploading or
 * deleting, so calls on one instance must not overlap. TestFtp, ListFtpFolders and the logging
 * helpers reuse the same connection and trace switch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Threading;

using PaxBLL = ElviZa.BLL;
using PaxBLW = ElviZa.BLL.Web;
using PaxBLM = ElviZa.BLL.Managers;

using PaxCFG = ElviZa.Config;
using PaxDAL = ElviZa.DAL;
using PaxDBSpecDAL = ElviZa.DAL.DatabaseSpecific;
using PaxTypeClasses = ElviZa.DAL.TypeClasses;

using Utils.Sys;
using Utils.DataTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Net.Sockets;

namespace ElviZa.BLL
{
    public class FtpHelper
    {

        #region Global Variables
        private bool _CompatiblyMode = false;
        PaxBLW.FtpWrapperBase _Ftp;

        /// <summary>
        /// Accumulates upload, skip and delete messages for this instance; it is only ever appended
        /// to, and most messages carry no line break, so entries run together.
        /// </summary>
        private string _sLog = "";

        private log4net.ILog log = UtilsBase.GetCurrentClassLogger();

        private ElviZa.BLL.Managers.UploadedImageManager _UploadedImgMgr = new BLL.Managers.UploadedImageManager();
        #endregion

        /// <summary>
        /// Gates most logging below; LogFtpSyncMessage raises its level to Verbose, after which the
        /// TraceInfo and TraceError checks pass.
        /// </summary>
        private System.Diagnostics.TraceSwitch _TraceFtp = new TraceSwitch("Ftp","Ftp Trace");

        #region Ftp Synchronization

        #region DuplicateLocalFolderToFtp

        /// <summary>
        /// Static, so it is shared by every instance; LogFtpSyncMessage only switches on AutoFlush
        /// when a writer is present.
        /// </summary>
        private static StreamWriter _LogStreamWriter = null;
        /// <summary>
        /// Static and overwritten with the lower-cased host name on every call of
        /// DuplicateLocalFolderToFtpEx, including each recursive call.
        /// </summary>
        private static string _FtpServerAddressUsedForLastRetrieveOfDirectoryStructure = "";
        public bool DuplicateLocalFolderToFtp(string x_sLocalFolder, string x_sRemoteFolder
            , DateTime x_LastSyncDate, bool x_bQuickCheck, StatusPublisher x_statusPublisher, int x_LogId, DataAccessAdapterBase x_Adapter, ICancelableObject x_CancelableObject = null)
        {
            // Starts the recursion at the root with a file count of 0 and maps a false result
            // straight through.
            if( DuplicateLocalFolderToFtpEx(x_sRemoteFolder, x_sLocalFolder
                                            , x_LastSyncDate, x_bQuickCheck, 0, x_statusPublisher, x_LogId, x_Adapter) == false )
                return false;
            return true;
        }

        /// <summary>
        /// Uploads the files directly inside one folder without recursing or deleting anything
        /// remote, and returns false if any upload reports failure.
        /// </summary>
        public bool UploadLocalFolderToFtp(
            string x_RemoteBaseFolder
            , string x_LocalBaseFolder 
            , string x_RelativeFolder 
            , DateTime x_LastSyncDate
            , StatusPublisherHelper x_Sph
            , ICancelableObject x_CancelableObject = null)
        {
            // Joins base and relative parts with exactly one separator, for example "C:\site\" and
            // "\img\" give "C:\site\img", while "/www/" and "img" give "/www/img"; nested
            // backslashes such as "a\b" become "a/b" on the remote side.
            string localFolder = x_LocalBaseFolder.TrimEnd('\\') + "\\" + x_RelativeFolder.Trim('\\');
            string remoteFolder = x_RemoteBaseFolder.TrimEnd('/') + "/" + x_RelativeFolder.Replace('\\', '/').Trim('/');

            bool bRetVal = true;

            // Create the folder if it doesnt exist ...
            try
            {
                // A failed create is only logged, because the folder may already exist; the
                // ChangeFolder call that follows is what decides whether work continues.
                _Ftp.CreateFolder(remoteFolder, false);
            }
            catch (Exception exc)
            {
                if (_TraceFtp.TraceError)
                {
                    log.Error(string.Format("FtpUpload[{0}]: Create folder '{1}'  exception: {2}", System.Threading.Thread.CurrentThread.ManagedThreadId, remoteFolder, exc.Message));
                    log.Error((exc));
                }
            }

            _Ftp.ChangeFolder(remoteFolder);

            // Remote files by name ...
            Dictionary<string, PaxBLW.FtpFileInfo> remoteFiles = _Ftp.GetFileInfos()
                .Where(item => !String.IsNullOrEmpty(item.Name) && !item.IsDirectory())
                .ToDictionary(item => item.Name, item => item);

            foreach (string file in Directory.GetFiles(localFolder))
            {
                FileInfo lfi = new FileInfo(file);

                // Skip files that are unchanged since the last sync ...
                PaxBLW.FtpFileInfo ftpFile;
                // A file is skipped only when all three conditions hold: the same name exists
                // remotely, the sizes match, and the local write time is before the last sync; a
                // missing remote file or any size change forces an upload.
                if (remoteFiles.TryGetValue(lfi.Name, out ftpFile) && ftpFile.Size == lfi.Length && lfi.LastWriteTime < x_LastSyncDate)
                    continue;

                bool bBackedUp;
                bool bSuccessful;
                // Upload is evaluated before the && so every file is attempted even after an
                // earlier failure.
                bRetVal = _Ftp.Upload(lfi.FullName, remoteFolder + "/" + lfi.Name, false, out bBackedUp, out bSuccessful) && bRetVal;
            }

            return bRetVal;
        }


        /// <summary>
        /// Assumes a connection has already been established
        /// </summary>
        public bool DuplicateLocalFolderToFtpEx(string x_sRemoteRootFolder, string x_sLocalFolder, DateTime x_LastSyncDate, bool x_bQuickCheck, int x_FilesCnt, StatusPublisher x_statusPublisher, int x_LogId, DataAccessAdapterBase x_Adapter)
        {
			if (_TraceFtp.TraceInfo) log.Info(String.Format("FtpSync[{0}]: '{1}' to '{2}'", System.Threading.Thread.CurrentThread.ManagedThreadId, x_sLocalFolder, x_sRemoteRootFolder));
           

            int originalFilesCnt = x_FilesCnt;

            // Records which server the directory structure was last read from.
            _FtpServerAddressUsedForLastRetrieveOfDirectoryStructure = _Ftp.Hostname.ToLower();

            bool bRetVal = true;

            // Normalises to forward slashes without a trailing slash so that child paths can be
            // built by appending "/" plus a name.
            string currentFtpFolder = x_sRemoteRootFolder.Replace("\\", "/").TrimEnd('/');

            // Create the folder if it doesnt exist ...
            try
            {
                // Creation errors are swallowed here as in the flat variant; an existing folder is
                // the normal case.
                _Ftp.CreateFolder(currentFtpFolder, false);
            }
            catch (Exception exc)
            {
                if (_TraceFtp.TraceError)
                {
                    log.Error(string.Format("FtpSync[{0}]: Create folder '{1}'  exception: {2}", System.Threading.Thread.CurrentThread.ManagedThreadId, currentFtpFolder, exc.Message));
                    log.Error((exc));
                }
            }

            try
            {
                // Everything after the folder change is inside one try, so any exception that
                // escapes ends the work for this folder and its subfolders. bRetVal is then
                // returned as false.
                _Ftp.ChangeFolder(currentFtpFolder);

                // Both listings are taken once before any upload, so files or folders added
                // locally during the run are not seen by the file loop.
                string[] arrAllFiles = Directory.GetFiles(x_sLocalFolder);
                List<string> liAllFiles = new List<string>(arrAllFiles);
                string[] arrAllDirs = Directory.GetDirectories(x_sLocalFolder);
                List<string> liAllDirs = new List<string>(arrAllDirs);

                // For each local file ..
                foreach (string file in liAllFiles)
                {
                    FileInfo lfi = new FileInfo(file);
                    string ftpDir = currentFtpFolder;
                    string serverFileName = ftpDir + "/" + lfi.Name;

                    // The existence check happens once per file and decides between the quick-mode
                    // direct upload and the detailed comparison below.
                    bool bFtpFileExists = _Ftp.Exists(new PaxBLW.FtpFileInfo(lfi.Name,ftpDir));

                    // In quick mode a file missing on the server is uploaded directly. The
                    // no-out-parameter Upload overload is used and its result is kept in bRetVal.
                    if (!bFtpFileExists && x_bQuickCheck)
                    {
                        x_FilesCnt += 1;
                        bRetVal = _Ftp.Upload(file, serverFileName, false) && bRetVal;
                    }
                    else
                    {
                        long lFtpFileSize;
                        DateTime dtFtpLastModifiedDate;

                        // Get the file info on the destination side ...
                        PaxBLW.FtpFileInfo ftpFile = _Ftp.GetFileInfo(lfi.Name, ftpDir);
                        lFtpFileSize = ftpFile.Size;
                        dtFtpLastModifiedDate = ftpFile.LastWriteTime;

                    
                        // See if the files are different by date/size ...
                        if ( x_bQuickCheck==false || bFtpFileExists == false ||(dtFtpLastModifiedDate != lfi.LastWriteTime || lFtpFileSize != lfi.Length ) )
                        {
                            // Files are different ..

                            // If modified dates are different,,, or date is older than the Last Sync Date ... sync the file ...
                            if ( x_bQuickCheck == false || dtFtpLastModifiedDate != lfi.LastWriteTime || dtFtpLastModifiedDate < x_LastSyncDate )
                            {
                                // Sync the file ..
                                try
                                {
                                    _sLog += String.Format("Uploading file '{0}'", lfi.FullName);
                                    // The count rises before the upload, so a failed upload still
                                    // counts as an updated file for the "No files updated" check
                                    // at the end.
                                    x_FilesCnt += 1;

                                    bool bBackedUp;
                                    bool bSuccessful;
                                    bool b = _Ftp.Upload(lfi.FullName, serverFileName, false, out bBackedUp, out bSuccessful);
                                    bRetVal = bRetVal && b;
                                }
                                catch (Exception e)
                                {
                                    // An upload exception is recorded in _sLog and sets bRetVal
                                    // to false.
                                    _sLog += String.Format("   ERROR Uploading file '{0}' to '{1}': {2} \n", file, ftpDir, e.Message);
                                    bRetVal = false;
                                }

                                // Job-log rows are written only when a publisher is given, using
                                // the caller's adapter, and only for uploaded files.
                                if (x_statusPublisher != null)
                                {

                                    PaxTypeClasses.JobsLogEntity logItem = new PaxTypeClasses.JobsLogEntity();
                                    logItem.LogId = x_LogId;
                                    logItem.Step = PaxTypeClasses.JobsLogEntity.FtpStep;
                                    logItem.Status = PaxTypeClasses.JobsLogEntity.FtpStatus_FileUploaded;
                                    // The path is cropped by the helper with a limit of 500 before
                                    // being stored.
                                    logItem.Description = fc.util.CropRight(file, 500);
                                    logItem.UpdateOriginalsFlags = false;
                                    logItem.Save(x_Adapter);

                                    string sText = "Uploading '" + lfi.FullName + "'";
                                    x_statusPublisher.UpdateStatus(new StatusPublisherResult(sText, 1, 1));
                                }
                            }
                            else
                            {
                                _sLog += String.Format("Skipping file '{0}' because DateLocal '{1}' != DateRemote '{2}' or '{3}' < LastSyncDate '{4}'"
                                                        , file, lfi.LastWriteTime, dtFtpLastModifiedDate, dtFtpLastModifiedDate, x_LastSyncDate);
                                if (x_statusPublisher != null)
                                {
                                    x_statusPublisher.UpdateStatus(new StatusPublisherResult("   Skipping " + lfi.FullName, 0, 0));
                                }
                            }
                        }
                        else
                        {
                            _sLog += String.Format("Skipping file '{0}' because it has not changed", file);
                            // Skipping files that have not changed ...
                            if (x_statusPublisher != null)
                            {

                                x_statusPublisher.UpdateStatus(new StatusPublisherResult("   No Changes: " + lfi.FullName, 0, 0));
                            }
                        }
                    }
                }

                string[] arrRemoteFiles;
                List<string> liMissingFiles = new List<string>();

                // Handle extra files on the remote side ..
                if (x_bQuickCheck == false)
                {
                    // Remote cleanup runs only in full mode; in quick mode extra remote files are
                    // left alone.
                    arrRemoteFiles = _Ftp.GetFiles();
                    List<string> liRemoteFiles = new List<string>(arrRemoteFiles);


                    // Find missing local files ..
                    liMissingFiles = new List<string>();
                    foreach (string sFtpFile in liRemoteFiles)
                    {
                        string sTempFtpFilename = sFtpFile.ToUpper();
                        bool bFound = false;
                        foreach (string sLocalFile2 in liAllFiles)
                        {
                            // A remote file counts as present when a local file has the same
                            // name, ignoring case.
                            if (Path.GetFileName(sLocalFile2).ToUpper() == Path.GetFileName(sTempFtpFilename))
                            {
                                bFound = true;
                                break;
                            }
                        }
                        if (!bFound)
                        {
                            // Only the name part of the remote entry is kept, because deletion
                            // happens in the current remote folder.
                            FileInfo fiLocalFile = new FileInfo(sFtpFile);
                            liMissingFiles.Add(fiLocalFile.Name);
                        }
                    }

                    // Delete missing local files ...
                    for (int i = liMissingFiles.Count - 1; i >= 0; i--)
                    {
                        string sMissingFile = liMissingFiles[i];
                        try
                        {
                            _Ftp.DeleteFile(sMissingFile);
                            _sLog += String.Format("FtpSync: Deleting file '{0}' because it was deleted from the local folder", sMissingFile);

                            if (x_statusPublisher != null)
                            {
                                x_statusPublisher.UpdateStatus(new StatusPublisherResult("   Local file deleted: " + sMissingFile, 0, 0));
                            }


                        }
                        catch (Exception exc)
                        {
                            if (_TraceFtp.TraceError)
                            {
                                log.Error(String.Format("FtpSync[{0}]: Exception deleting file '{1}': {2}", System.Threading.Thread.CurrentThread.ManagedThreadId, sMissingFile, exc.Message));
                                log.Error(exc);
                            }

                            if (x_statusPublisher != null)
                            {
                                x_statusPublisher.UpdateStatus(new StatusPublisherResult("   Exception: Deleting local file " + sMissingFile, 0, 0));
                            }


                        }

                    }

                }

                // For each local folder ..
                foreach (string localSubdir in liAllDirs)
                {
                    // recursion ...

                    DirectoryInfo di = new DirectoryInfo(localSubdir);
                    // The remote child path mirrors the local folder name under the current remote
                    // folder.
                    string ftpDir = currentFtpFolder + "/" + di.Name;

                    // Setting the current folder before and after the recursive call leaves the
                    // wrapper pointing at this level once the child returns, which the
                    // GetDirectories listing below relies on.
                    _Ftp.CurrentFolderName = ftpDir;

                    // Recursion is called left of && so every subfolder is processed even after a
                    // failure. ftpDir is passed as the remote folder.
                    bRetVal = DuplicateLocalFolderToFtpEx(ftpDir, localSubdir, x_LastSyncDate, x_bQuickCheck, x_FilesCnt, x_statusPublisher, x_LogId, x_Adapter) && bRetVal;


                    _Ftp.CurrentFolderName = currentFtpFolder;
                }

                _Ftp.CurrentFolderName = currentFtpFolder;

                // The local folder list is read again after recursion so the remote-folder
                // comparison uses the current local state.
                arrAllDirs = Directory.GetDirectories(x_sLocalFolder);
                liAllDirs = new List<string>(arrAllDirs);

                // Handle extra folders on the remote side
                string[] arrSubdirs = _Ftp.GetDirectories();
                List<string> liSubdirs = new List<string>(arrSubdirs);

                // Find missing local folders ..
                List<string> aMissingFolders = new List<string>();
                foreach (string sFtpFolder in liSubdirs)
                {
                    string sTempFtpFolder = sFtpFolder.ToUpper();
                    bool bFound = false;
                    foreach (string sLocalFolder2 in liAllDirs)
                    {
                        // The same case-insensitive name rule as for files applies to
                        // folders, checked against local folder names.
                        if (Path.GetFileName(sLocalFolder2).ToUpper() == Path.GetFileName(sTempFtpFolder.TrimEnd('/')))
                        {
                            bFound = true;
                            break;
                        }
                    }
                    if (!bFound)
                    {
                        DirectoryInfo fiLocalFolder = new DirectoryInfo(sFtpFolder);
                        aMissingFolders.Add(fiLocalFolder.Name);
                    }
                }

                // Delete missing local folders ...
                for (int i = aMissingFolders.Count - 1; i >= 0; i--)
                {
                    string sMissingFolder = aMissingFolders[i];
                    try
                    {
                        // Removal failures are logged only; they do not set bRetVal to false.
                        _Ftp.RemoveFolder(sMissingFolder, true);
                        _sLog += String.Format("FtpSync: Deleting folder '{0}' because it was deleted from the local folder", sMissingFolder);
                    }
                    catch (Exception exc)
                    {
                        if (_TraceFtp.TraceError)
                        {
                            log.Error(String.Format("FtpSync[{0}]: Exception deleting folder '{1}': {2}", System.Threading.Thread.CurrentThread.ManagedThreadId, sMissingFolder, exc.Message));
                            log.Error(exc);
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                // Any exception that escapes the try marks this folder as failed; the parent still
                // continues with its other subfolders because of how the recursive result is
                // combined.
                bRetVal = false;
                if (_TraceFtp.TraceError)
                {
                    log.Error(String.Format("FtpSync[{0}]: Exception duplicating folder: folder='{1}' x_sRemoteFolder='{2}' : {3}", System.Threading.Thread.CurrentThread.ManagedThreadId, x_sLocalFolder, x_sRemoteRootFolder, exc.Message));
                    log.Error(exc);
                }
            }

            if (x_statusPublisher != null)
            {

                // Compares against the count on entry, so only uploads counted in this folder's
                // own loop prevent the message.
                if (x_FilesCnt == originalFilesCnt)
                    x_statusPublisher.UpdateStatus(new StatusPublisherResult("   No files updated in this folder: " + x_sLocalFolder, 0, 0));

            }


            // True only when every upload in this folder and every recursive call succeeded and no
            // exception escaped.
            return bRetVal;
        }

        /// <summary>
        /// Only writes a trace message with the update flag and file name from the event arguments.
        /// </summary>
        private void _Ftp_FileSynchronized(object sender, PaxBLW.FtpWrapperBase.FileSynchronizedEventArgs e)
        {
            string sMessage = String.Format("FtpSync[{0}]: File Synchronized Event. Uploading {1} to '{2}'", System.Threading.Thread.CurrentThread.ManagedThreadId, e.Update, e.FileName);
            if (_TraceFtp.TraceInfo) log.Info((sMessage));
            
        }
        #endregion

        #region CheckFtpConnection
        /// <summary>
        /// Probes the connection with a file listing; on failure it logs and rethrows with the
        /// original stack, so callers see the wrapper's exception unchanged.
        /// </summary>
        private void CheckFtpConnection(string x_sCurrentFolder)
        {
            // Check to see if we are still connected ...
            try
            {
                this._Ftp.GetFiles();
            }
            catch (Exception exc)
            {
                if ( this._TraceFtp.TraceError ) log.Error(String.Format("FtpSync[{0}]: Lost FTP connection and unable to re-establish the connection. Message: {1}", System.Threading.Thread.CurrentThread.ManagedThreadId, exc.Message));
                throw;
            }


        }
        #endregion
        #endregion

        #region Public Methods

        #region TestFtp
        /// <summary>
        /// Uses a 60-second default timeout.
        /// </summary>
        public bool TestFtp(ref string x_sResult)
        {
            int iTimeoutSeconds = 60;

            return TestFtp(ref x_sResult, iTimeoutSeconds);
        }
        /// <summary>
        /// Checks write access by creating and then removing a test folder in the current remote
        /// folder.
        /// </summary>
        public bool TestFtp(ref string x_sResult, int iTimeoutSeconds)
        {
            bool bSuccess = true;
            // Starts with the success text; on an exception the message is put in front of it, so
            // the success text still appears at the end of the result.
            x_sResult = "Synchronization Successful.";

            if (_TraceFtp.TraceInfo)
            {
                log.Info(String.Format("TestFtp: Peforming basic connection operations.", System.Threading.Thread.CurrentThread.ManagedThreadId));
			}
            try
            {
                _Ftp.CreateFolder("korutestfolder");
                _Ftp.RemoveFolder("korutestfolder");
            }
            catch (Exception e)
            {
                x_sResult = "Exception occurred. " + e.Message + "\n\n" + x_sResult;
                bSuccess = false;
            }
            return bSuccess;
        }

        #endregion

        #region ListFtpFolders
        /// <summary>
        /// Builds an indented listing that starts at the wrapper's current folder, with at most 3
        /// nested levels below it and about 100 folders.
        /// </summary>
        private string ListFtpFolders()
        {
            // Get a list of folders ..
            StringBuilder sbDirList = new StringBuilder();
            int iLevel = 0;
            int iDirsCount = 0;

            log.Info("Getting root folder '" + this._Ftp.CurrentFolderName + "' list ...");
            // Both counters are passed by ref so that all recursive calls share the folder total
            // and the current depth.
            ListFtpFolders(this._Ftp.CurrentFolderName, sbDirList, ref iDirsCount, ref iLevel, 3, 100);
            log.Info("Root folder list Complete.");

            return sbDirList.ToString();
        }
        private void ListFtpFolders(string x_Dir, StringBuilder x_DirList, ref int x_DirsCount, ref int x_Level, int x_MaxLevels, int x_MaxDirs)
        {
            // Depth is checked on entry: with x_MaxLevels 3, folders at levels 0 to 3 are listed
            // and the call for level 4 returns at once.
            if (x_Level > x_MaxLevels)
                return;


            // The folder limit is checked only on entry, so the loop of a folder already being
            // listed can push the count past x_MaxDirs.
            if (x_DirsCount > x_MaxDirs)
                return;

            // Moves the wrapper's current folder as a side effect; it is not restored, so after
            // the call it points at the last folder visited.
            this._Ftp.CurrentFolderName = x_Dir;
            PaxBLW.FtpFileInfo[] fiFiles = this._Ftp.GetFileInfos();

            // Two spaces per level, for example level 2 gives four spaces.
            string sPad = new StringBuilder().Append(' ', x_Level * 2).ToString();

            foreach (PaxBLW.FtpFileInfo fileInfo in fiFiles)
            {
                if (fileInfo.Name == null || fileInfo.Name == "")
                    continue;
                string sFtpFileName = x_Dir + "/" + fileInfo.Name;
                // At the root the entry is used as a name relative to the current folder instead
                // of being prefixed with the folder path.
                if (x_Level == 0)
                    sFtpFileName = fileInfo.Name;

                string sTempDir = sFtpFileName.ToLower();
                // These filters match substrings of the full lower-cased path, so a folder is also
                // skipped, together with everything below it, whenever its path contains one of
                // these strings.
                if (sTempDir.Contains(".aspx") || sTempDir.Contains(".asp") || sTempDir.Contains(".txt") || sTempDir.Contains(".jpg") || sTempDir.Contains(".gif"))
                    continue;
                if (sTempDir.Contains("default.aspx") || sTempDir.Contains("layout.aspx") || sTempDir.Contains("config.txt"))
                    continue;
                if (sTempDir.Contains("error.asp") || sTempDir.Contains("error") || sTempDir.Contains("error1"))
                    continue;


                if (fileInfo.IsDirectory())
                {
                    x_DirList.Append(sPad + "'" + fileInfo.Name + "',\n");
                    x_DirsCount++;
                    // Depth is raised around the recursive call and lowered afterwards, so
                    // siblings stay at the same level.
                    x_Level += 1;
                    ListFtpFolders(sFtpFileName, x_DirList, ref x_DirsCount, ref x_Level, x_MaxLevels, x_MaxDirs);
                    x_Level--;
                }
                else
                {

                    x_DirList.Append(sPad + "'" + fileInfo.Name + "',\n");
                }


            }
        }
        #endregion

        #region Properties

        public bool CompatiblyMode
        {
            get { return _CompatiblyMode; }
            set { _CompatiblyMode = value; }
        }

        #endregion

        #region LogFtpSyncMessage
        public void LogFtpSyncMessage(bool x_bLog, string x_Message, string x_Message2)
        {
            bool bApplicationTrace = true;

            // The flag is fixed to true, so this always sets the switch to Verbose and turns on
            // all trace-gated logging for this instance.
            _TraceFtp.Level = bApplicationTrace ? System.Diagnostics.TraceLevel.Verbose : System.Diagnostics.TraceLevel.Off;
            
            if (_LogStreamWriter != null && !_LogStreamWriter.AutoFlush)
                _LogStreamWriter.AutoFlush = true;
            // Only the first message is appended to the accumulated log and sent to log4net; the
            // other two parameters are not read.
            this._sLog += x_Message;

            log.Info(String.Format("FtpSync[{0}]: {1}", System.Threading.Thread.CurrentThread.ManagedThreadId, x_Message));
			
		}
        /// <summary>
        /// Forwards unchanged to LogFtpSyncMessage.
        /// </summary>
        public void LogFtpMessage(bool x_bLog, string x_Message, string x_Message2)
        {
            LogFtpSyncMessage(x_bLog, x_Message, x_Message2);
        }
        #endregion

        #region UpdateStatusText
        /// <summary>
        /// Publishes the text if a publisher is given, logs it, and always saves an info row to the
        /// job log through a new SQL Server adapter that the using block disposes.
        /// </summary>
        private void UpdateStatusText(StatusPublisher x_StatusPublisher, string x_sText, int x_Percent, int x_LogId)
        {
            
            if (x_StatusPublisher != null )
            {
                x_StatusPublisher.UpdateStatus(new StatusPublisherResult(x_sText, x_Percent));
            }
            log.Info(String.Format("FtpSync[{0}]: {1}", System.Threading.Thread.CurrentThread.ManagedThreadId, x_sText));

            using (DataAccessAdapterBase adapter = DataAccessAdapterFactoryFactory.GetFactory(DataAccessAdapterFactoryFactory.DataAccessType.SqlServerDataAccessAdapter).GetDataAccessAdapter())
            {
                PaxTypeClasses.JobsLogEntity jle = new PaxTypeClasses.JobsLogEntity();
                jle.LogId = x_LogId;
                jle.Step = PaxTypeClasses.JobsLogEntity.FtpStep;
                jle.Status = PaxTypeClasses.JobsLogEntity.FtpStatus_Info;
                jle.Description = x_sText;

                jle.Save(adapter);
            }
        }
        /// <summary>
        /// Same as the overload above, except that a supplied result object is published instead of
        /// one built from the text and percent; the text is still what is logged and stored.
        /// </summary>
        private void UpdateStatusText(StatusPublisher x_StatusPublisher, string x_sText, int x_Percent, StatusPublisherResult x_Result, int x_LogId)
        {

            if (x_StatusPublisher != null)
            {

                x_StatusPublisher.UpdateStatus(x_Result ?? new StatusPublisherResult(x_sText, x_Percent));
            }
            log.Info(String.Format("FtpSync[{0}]: {1}", System.Threading.Thread.CurrentThread.ManagedThreadId, x_sText));

            using (DataAccessAdapterBase adapter = DataAccessAdapterFactoryFactory.GetFactory(DataAccessAdapterFactoryFactory.DataAccessType.SqlServerDataAccessAdapter).GetDataAccessAdapter())
            {
                PaxTypeClasses.JobsLogEntity jle = new PaxTypeClasses.JobsLogEntity();
                jle.LogId = x_LogId;
                jle.Step = PaxTypeClasses.JobsLogEntity.FtpStep;
                jle.Status = PaxTypeClasses.JobsLogEntity.FtpStatus_Info;
                jle.Description = x_sText;

                jle.Save(adapter);
            }

        }
        #endregion

        #endregion

    }
}
