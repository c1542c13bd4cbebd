/*
 * Wraps one SecureFTPConnection that lives as long as the wrapper: Connect sets the server, an
 * optional port and the login, then opens the connection. The folder methods change its working
 * directory, so they need Connect first.
 */
using EnterpriseDT.Net.Ftp;

namespace ElviZa.Modules.AutoImport
{
    /// <summary>
    /// An FTP connection for auto-import over edtFTPnet. AutoImportEngine is its only
    /// user.
    /// </summary>
    public class EdtFtpWrapper
    {
        private SecureFTPConnection _Connection = new SecureFTPConnection();

        public void Connect(string x_Host, int x_Port, string x_User, string x_Password)
        {
            _Connection.ServerAddress = x_Host;
            // A port of zero or less keeps the connection's default port.
            if (x_Port > 0)
                _Connection.ServerPort = x_Port;
            _Connection.UserName = x_User;
            _Connection.Password = x_Password;
            _Connection.Connect();
        }

        public void MoveToRootFolder()
        {
            _Connection.ChangeWorkingDirectory("/");
        }

        public void SetAsCurrentDirectory(string x_Directory)
        {
            _Connection.ChangeWorkingDirectory(x_Directory);
        }
    }
}
