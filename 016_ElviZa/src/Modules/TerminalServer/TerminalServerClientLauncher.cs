using ElviZa.Forms.NonMDI;
using System.Linq.Expressions;
using System.Runtime.Serialization.Json;
using System.Text;
using Utils;

namespace ElviZa.Modules.TerminalServer
{
    class TerminalServerClientLauncher
    {
        /// <summary>
        /// Starts the Auctionstudio Terminal Client logically.
        /// </summary>
        public void StartTerminalClient(FSplash x_fSplash)
        {
            // The splash form is kept in a field so that members called later can reach it without
            // a parameter.
            _SplashParent = x_fSplash;
            // Only a server install refreshes the terminal client installations, and it does so
            // before any client is launched.
            if (BLL.Config.Config.Instance.InstallType == BLL.Config.Config.InstallTypes.Server)
            {
                UpdateAllTerminalClientsIfNeccessary(x_fSplash);
            }

            // This runs for every install type, on a server only after the client update step has
            // returned.
            StartTerminalClientInternal();
        }

        internal void UpdateAllTerminalClientsIfNeccessary(FSplash x_fSplash)
        {
        }

        /// <summary>
        /// The three counts are kept apart so that successful, unneeded and failed client updates
        /// can be reported separately.
        /// </summary>
        private void ShowResultMessage(int x_SuccessfulClientUpdateCount, int x_NoUpdateNeededClientsCount, int x_FailedClientUpdatesCount)
        {
        }

        private ClientInstallState GetClientInstallState(string x_AuctionStudioExeFile)
        {
            return ClientInstallState.Error;
        }

        private void StartTerminalClientInternal()
        {
        }

        private void CreateOrUpdateTerminalClientInstallation(ClientInstallState x_ClientInstallState, StringBuilder x_sbError)
        {
        }

        private bool UpdateAuctionStudioSystemConfigForTerminalClient( string x_SystemConfigPath, StringBuilder x_sbError)
        {
            return true;
        }

        private int GetFirstAvailableServerCallbackPort(string x_SystemConfigPath)
        {
            return 0;
        }

        private void CreateNewTerminalClientInstallation(StringBuilder x_sbError)
        {
        }

        private void CopyAuctionStudioInstallation(string x_SourceDirName, string x_DestDirName)
        {
        }

        private bool UpdateTerminalClientInstallationAsync(string x_SourceDirName, string x_DestDirName, StringBuilder x_sbError)
        {
            return true;
        }

        private bool UpdateTerminalClientInstallation(string x_SourceDirName, string x_DestDirName, StringBuilder x_sbError)
        {
            return true;
        }

        private void CopyFiles(string[] x_FilesToCopy, string x_BaseDirName, string x_DestDirName)
        {
        }

        private bool MakeSureCopyIsPossible(string x_TerminalClientInstallFolder)
        {
            return true;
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
            // Reads the same config value as StartTerminalClient, so both agree on what counts as
            // a server install.
            return ElviZa.BLL.Config.Config.Instance.InstallType == ElviZa.BLL.Config.Config.InstallTypes.Server;
        }

        private bool CheckTerminalClientsExist()
        {
            return true;
        }

        internal bool IsTerminalClient()
        {
            // A terminal client install is a separate install type, so a false result here does
            // not imply a server install.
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

        /// <summary>
        /// Error is the first member, so it is also the default value of an unset
        /// ClientInstallState.
        /// </summary>
        enum ClientInstallState
        {
            Error,
            NotExisting,
            OutOfDate,
            UpToDate
        }
    }
}
