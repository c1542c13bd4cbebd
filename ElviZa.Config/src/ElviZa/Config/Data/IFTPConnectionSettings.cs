/*
 * Settings needed to open an FTP connection: host, port, username and password, and the
 * FtpProtocol, which selects plain FTP, SFTP, or explicit or implicit FTPS.
 */
namespace ElviZa.Config.Data
{
    public interface IFTPConnectionSettings
    {
        #region Properties (5)

        string Host
        {
            get;
            set;
        }

        string Password
        {
            get;
            set;
        }

        int Port
        {
            get;
            set;
        }

        FtpProtocol Protocol
        {
            get;
            set;
        }

        string Username
        {
            get;
            set;
        }

        #endregion Properties
    }
}
