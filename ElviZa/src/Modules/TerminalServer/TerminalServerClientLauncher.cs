/*
 * Keeps a per-user copy of the running installation for terminal-service users and starts it. The
 * constructor points the launcher at the current user's folder. On a server install,
 * StartTerminalClient first walks every user folder and refreshes each stale copy, then restores
 * the current user's folder before creating or updating that copy and starting its exe.
 * SetTerminalClient rewrites the shared folder and exe fields, so every later method acts on
 * whichever folder was set last. A copy counts as current when its exe matches the installation's
 * exe in size and last write time. After each successful copy, the client's settings file is
 * rewritten with a network-client install type and a callback port that no other client holds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.Forms.NonMDI;
using System.Linq.Expressions;
using System.Runtime.Serialization.Json;
using System.Text;
using Utils;
using Utils.DataManipulation;
using GlobalSettings = ElviZa.Config.GlobalSettings;

namespace ElviZa.Modules.TerminalServer
{
    class TerminalServerClientLauncher
    {
        /// <summary>
        /// The installation is the folder this program runs from; each terminal user's client copy is a folder named
        /// after the user in the terminal service folder of the shared data folder.
        /// </summary>
        public TerminalServerClientLauncher()
        {
            _sTerminalServerFolder = Files.ApplicationRootPath;
            _sAuctionStudioTerminalServiceFolder = new Files().GetKnownFolderSubValue(ValraVex.FileSystem.KnownFolders.CommonApplicationData, new Files().ApplicationName, "TerminalService");
            // The logon name of the process's user picks the client folder, so each user on the
            // server gets a separate copy.
            _sUserName = Environment.UserName;
            SetTerminalClient(Path.Combine(_sAuctionStudioTerminalServiceFolder, _sUserName));
        }

        /// <summary>
        /// The client copy in the folder, with the exe of the same name as this program's.
        /// </summary>
        private void SetTerminalClient(string x_TerminalClientFolder)
        {
            _sTerminalClientFolder = x_TerminalClientFolder;
            _sTerminalClientExe = Path.Combine(x_TerminalClientFolder, Path.GetFileName(typeof(TerminalServerClientLauncher).Assembly.Location));
        }

        /// <summary>
        /// Starts the Auctionstudio Terminal Client logically.
        /// </summary>
        public void StartTerminalClient(FSplash x_fSplash)
        {
            _SplashParent = x_fSplash;
            // Only a server install refreshes every user's copy; other install types go straight
            // to their own copy.
            if (BLL.Config.Config.Instance.InstallType == BLL.Config.Config.InstallTypes.Server)
            {
                UpdateAllTerminalClientsIfNeccessary(x_fSplash);
            }

            StartTerminalClientInternal();
        }

        internal void UpdateAllTerminalClientsIfNeccessary(FSplash x_fSplash)
        {
            _SplashParent = x_fSplash;
            int successfulClientUpdateCount = 0, noUpdateNeededClientsCount = 0, failedClientUpdatesCount = 0;
            if (CheckTerminalClientsExist())
            {
                // Every subfolder counts as a client. SetTerminalClient repoints the shared
                // fields, so the state check and the copy below act on this folder.
                foreach (string terminalClientFolder in Directory.GetDirectories(_sAuctionStudioTerminalServiceFolder))
                {
                    SetTerminalClient(terminalClientFolder);
                    // An Error state is not up to date and ends in the failed count, because
                    // CreateOrUpdateTerminalClientInstallation writes a message for it.
                    ClientInstallState clientInstallState = GetClientInstallState(_sTerminalClientExe);
                    if (clientInstallState == ClientInstallState.UpToDate)
                    {
                        noUpdateNeededClientsCount++;
                        continue;
                    }
                    // A fresh builder for each client keeps one failure from marking later clients
                    // as failed.
                    StringBuilder sbError = new StringBuilder();
                    CreateOrUpdateTerminalClientInstallation(clientInstallState, sbError);
                    if (sbError.Length == 0)
                        successfulClientUpdateCount++;
                    else
                        failedClientUpdatesCount++;
                }
            }
            // The loop leaves the fields on the last folder it visited, so they are set back to
            // the current user's folder before StartTerminalClientInternal reads them.
            SetTerminalClient(Path.Combine(_sAuctionStudioTerminalServiceFolder, _sUserName));
            // The summary is shown even when no client folders exist; all three counts are then
            // zero.
            ShowResultMessage(successfulClientUpdateCount, noUpdateNeededClientsCount, failedClientUpdatesCount);
        }

        private void ShowResultMessage(int x_SuccessfulClientUpdateCount, int x_NoUpdateNeededClientsCount, int x_FailedClientUpdatesCount)
        {
            // Any failed client switches the icon to a warning.
            MessageBox.Show(_SplashParent, string.Format("", x_SuccessfulClientUpdateCount, x_NoUpdateNeededClientsCount, x_FailedClientUpdatesCount), Config.Vars.MsgboxTitle, MessageBoxButtons.OK, x_FailedClientUpdatesCount > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        /// <summary>
        /// The client's exe against the installation's one of the same name: the same size and time of the last
        /// change (the copy takes over the time; file systems keep it to different precision, FAT to 2 s) is up to date.
        /// </summary>
        private ClientInstallState GetClientInstallState(string x_AuctionStudioExeFile)
        {
            try
            {
                // A missing client exe means no copy exists yet. If the installation's exe is
                // missing, reading its Length throws and the result is Error.
                if (!File.Exists(x_AuctionStudioExeFile))
                    return ClientInstallState.NotExisting;
                FileInfo installationExe = new FileInfo(Path.Combine(_sTerminalServerFolder, Path.GetFileName(x_AuctionStudioExeFile)));
                FileInfo clientExe = new FileInfo(x_AuctionStudioExeFile);
                // Duration makes the time difference absolute. For example, equal sizes with times
                // 1.5 s apart give UpToDate, 3 s apart give OutOfDate, and any size difference
                // gives OutOfDate.
                return installationExe.Length == clientExe.Length && (installationExe.LastWriteTimeUtc - clientExe.LastWriteTimeUtc).Duration() < TimeSpan.FromSeconds(2) ? ClientInstallState.UpToDate : ClientInstallState.OutOfDate;
            }
            catch (Exception)
            {
                return ClientInstallState.Error;
            }
        }

        private void StartTerminalClientInternal()
        {
            ClientInstallState clientInstallState = GetClientInstallState(_sTerminalClientExe);
            // A missing or stale copy is created or updated before launch. On any error the
            // message is shown and nothing is started.
            if (clientInstallState != ClientInstallState.UpToDate)
            {
                StringBuilder sbError = new StringBuilder();
                CreateOrUpdateTerminalClientInstallation(clientInstallState, sbError);
                if (sbError.Length > 0)
                {
                    MessageBox.Show(_SplashParent, sbError.ToString(), Config.Vars.MsgboxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // With the client folder as working directory, relative paths in the started process
            // resolve against its own copy.
            Process.Start(new ProcessStartInfo(_sTerminalClientExe) { WorkingDirectory = _sTerminalClientFolder });
        }

        /// <summary>
        /// The client's system config is the settings file in its folder; it is set again after each copy.
        /// </summary>
        private void CreateOrUpdateTerminalClientInstallation(ClientInstallState x_ClientInstallState, StringBuilder x_sbError)
        {
            if (x_ClientInstallState == ClientInstallState.Error)
            {
                x_sbError.AppendLine(string.Format("", _sTerminalClientExe));
                return;
            }
            // NotExisting gets a full copy plus shortcuts. OutOfDate is copied over the existing
            // folder on a worker thread, after a check that the exe is not locked.
            if (x_ClientInstallState == ClientInstallState.NotExisting)
                CreateNewTerminalClientInstallation(x_sbError);
            else
                UpdateTerminalClientInstallationAsync(_sTerminalServerFolder, _sTerminalClientFolder, x_sbError);
            // The settings are written only after a successful copy, so a failed copy leaves the
            // old settings file untouched.
            if (x_sbError.Length == 0)
                UpdateAuctionStudioSystemConfigForTerminalClient(Path.Combine(_sTerminalClientFolder, Constants.FN_SETTINGS_FILE), x_sbError);
        }

        /// <summary>
        /// A new client starts from the settings of this computer (same database and app server). The settings file
        /// has no terminal-client install type: the copy runs as a client process of this machine's server, with a
        /// callback port of its own.
        /// </summary>
        private bool UpdateAuctionStudioSystemConfigForTerminalClient( string x_SystemConfigPath, StringBuilder x_sbError)
        {
            try
            {
                string serverSystemConfigPath = new Files().GlobalSettings;
                // Source order: the client's own settings, then this computer's global settings,
                // then defaults. An existing client keeps its settings except the two values
                // overwritten below.
                GlobalSettings settings = File.Exists(x_SystemConfigPath) ? SerializeHelper.FromFile<GlobalSettings>(x_SystemConfigPath)
                    : File.Exists(serverSystemConfigPath) ? SerializeHelper.FromFile<GlobalSettings>(serverSystemConfigPath) : new GlobalSettings();
                settings.DbSettings.InstallType = NetworkInstallType.NetworkClient;
                // The port is computed again on every update. A client can therefore move to a
                // lower port that another client has given up.
                settings.DbSettings.AppServerCallbackPort = GetFirstAvailableServerCallbackPort(x_SystemConfigPath);
                SerializeHelper.Save(x_SystemConfigPath, settings);
                return true;
            }
            catch (Exception ex)
            {
                x_sbError.AppendLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The lowest port from the default callback port on (the installation's own) that no other client's system
        /// config holds.
        /// </summary>
        private int GetFirstAvailableServerCallbackPort(string x_SystemConfigPath)
        {
            // The default port is marked as used from the start, so no client gets the
            // installation's own port.
            List<int> usedPorts = new List<int> { (int)DefaultPorts.AppServerCallback };
            foreach (string terminalClientFolder in Directory.GetDirectories(_sAuctionStudioTerminalServiceFolder))
            {
                string systemConfigPath = Path.Combine(terminalClientFolder, Constants.FN_SETTINGS_FILE);
                // The file about to be written is skipped so its old port does not block itself. A
                // settings file that cannot be read throws, and the caller adds the message to the
                // error text.
                if (File.Exists(systemConfigPath) && Path.GetFullPath(systemConfigPath) != Path.GetFullPath(x_SystemConfigPath))
                    usedPorts.Add(SerializeHelper.FromFile<GlobalSettings>(systemConfigPath).DbSettings.AppServerCallbackPort);
            }
            int port = (int)DefaultPorts.AppServerCallback;
            // Linear scan upward. For example, with default D and the other clients on D+1 and
            // D+3, the result is D+2.
            while (usedPorts.Contains(port))
                port++;
            return port;
        }

        private void CreateNewTerminalClientInstallation(StringBuilder x_sbError)
        {
            try
            {
                CopyAuctionStudioInstallation(_sTerminalServerFolder, _sTerminalClientFolder);
                CreateTerminalClientShortcutFiles(_sTerminalClientFolder);
            }
            catch (Exception ex)
            {
                x_sbError.AppendLine(ex.Message);
            }
        }

        private void CopyAuctionStudioInstallation(string x_SourceDirName, string x_DestDirName)
        {
            FileNamePatternContainer installationFiles = new FileNamePatternContainer(x_SourceDirName);
            // The pattern "*" takes every file the container matches under the installation
            // folder.
            installationFiles.AddFilePattern("*");
            CopyFiles(installationFiles.GetMatchingFilePaths().ToArray(), x_SourceDirName, x_DestDirName);
        }

        /// <summary>
        /// Runs the update on its own thread while the splash and wait panel go on painting.
        /// </summary>
        private bool UpdateTerminalClientInstallationAsync(string x_SourceDirName, string x_DestDirName, StringBuilder x_sbError)
        {
            bool result = false;
            // The worker thread writes result and the error builder. Both are read only after Join
            // has reported the thread finished.
            Thread updateThread = new Thread(() => result = UpdateTerminalClientInstallation(x_SourceDirName, x_DestDirName, x_sbError));
            updateThread.Start();
            // Join returns false after each 100 ms while the copy runs. DoEvents keeps the UI
            // thread handling its messages in the meantime.
            while (!updateThread.Join(100))
                Application.DoEvents();
            return result;
        }

        private bool UpdateTerminalClientInstallation(string x_SourceDirName, string x_DestDirName, StringBuilder x_sbError)
        {
            // A locked exe stops the update before any file is touched.
            if (!MakeSureCopyIsPossible(x_DestDirName))
            {
                x_sbError.AppendLine(string.Format("", x_DestDirName));
                return false;
            }
            try
            {
                CopyAuctionStudioInstallation(x_SourceDirName, x_DestDirName);
                return true;
            }
            catch (Exception ex)
            {
                x_sbError.AppendLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Each file goes to the same place below x_DestDirName as below x_BaseDirName, keeping its time of the last
        /// change.
        /// </summary>
        private void CopyFiles(string[] x_FilesToCopy, string x_BaseDirName, string x_DestDirName)
        {
            foreach (string fileToCopy in x_FilesToCopy)
            {
                // The source path minus the base folder, with leading separators trimmed, gives
                // the relative part. For example, base C:\App and file C:\App\de\res.dll give
                // de\res.dll under the destination. Each path must start with the base folder.
                string destFile = Path.Combine(x_DestDirName, fileToCopy.Substring(x_BaseDirName.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
                // Creates any missing subfolder before copying; it does nothing if the folder
                // already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(destFile));
                File.Copy(fileToCopy, destFile, true);
                // Carrying over the last write time lets GetClientInstallState report the copy as
                // up to date on the next check.
                File.SetLastWriteTimeUtc(destFile, File.GetLastWriteTimeUtc(fileToCopy));
            }
        }

        /// <summary>
        /// False while the client's exe is in use (a running client holds it open).
        /// </summary>
        private bool MakeSureCopyIsPossible(string x_TerminalClientInstallFolder)
        {
            string clientExe = Path.Combine(x_TerminalClientInstallFolder, Path.GetFileName(_sTerminalClientExe));
            if (!File.Exists(clientExe))
                return true;
            try
            {
                // An exclusive open throws IOException while another process holds the file. The
                // using block closes the stream at once.
                using (new FileStream(clientExe, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        private long GetRedundantFoldersTotalSize()
        {
            return 0;
        }

        private static string[] GetAdditionalFilesWithoutBackupProtection()
        {
            return null;
        }

        private bool CheckInstallTypeServer()
        {
            return ElviZa.BLL.Config.Config.Instance.InstallType == ElviZa.BLL.Config.Config.InstallTypes.Server;
        }

        private bool CheckTerminalClientsExist()
        {
            // A missing folder or one without subfolders gives false, so the update loop is
            // skipped.
            return Directory.Exists(_sAuctionStudioTerminalServiceFolder) && Directory.GetDirectories(_sAuctionStudioTerminalServiceFolder).Length > 0;
        }

        internal bool IsTerminalClient()
        {
            return BLL.Config.Config.Instance.InstallType == BLL.Config.Config.InstallTypes.TerminalClient;
        }

        private void CreateTerminalClientShortcutFiles(string x_TerminalClientInstallFolder)
        {
        }

        private string _sAuctionStudioTerminalServiceFolder;
        private string _sTerminalClientFolder;
        private string _sTerminalClientExe;
        private string _sTerminalServerFolder;
        private string _sUserName;
        private FSplash _SplashParent = null;

        enum ClientInstallState
        {
            Error,
            NotExisting,
            OutOfDate,
            UpToDate
        }
    }
}
