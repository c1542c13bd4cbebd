/*
 * Transfer protocol: plain FTP, SFTP, or FTPS with explicit or implicit TLS.
 */
namespace ElviZa.Config
{
    public enum FtpProtocol
    {
        FTP = 0,
        SFTP = 1,
        FTPSExplicit = 2,
        FTPSImplicit = 3
    }
}
