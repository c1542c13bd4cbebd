// Stand-in for the edtFTPnet library: only the members this project calls, handed on to System.Net.FtpWebRequest.
using System;
using System.IO;
using System.Net;

namespace EnterpriseDT.Net.Ftp
{
    public enum FileTransferProtocol
    {
        FTP,
        SFTP
    }

    public enum FTPConnectMode
    {
        PASV,
        ACTIVE
    }

    /// <summary>
    /// A connection to an FTP server: the login is checked by listing the root folder, the working
    /// directory by listing it. SFTP is not available here.
    /// </summary>
    public class SecureFTPConnection
    {
        private string _WorkingDirectory = "/";

        public FileTransferProtocol Protocol { get; set; }
        public string ServerAddress { get; set; }
        public int ServerPort { get; set; } = 21;
        public string UserName { get; set; }
        public string Password { get; set; }
        public FTPConnectMode ConnectMode { get; set; } = FTPConnectMode.PASV;
        public bool IsConnected { get; private set; }

        public void Connect()
        {
            if (Protocol == FileTransferProtocol.SFTP)
                throw new NotSupportedException("SFTP is not available.");
            _WorkingDirectory = "/";
            List(_WorkingDirectory);
            IsConnected = true;
        }

        public void ChangeWorkingDirectory(string x_Directory)
        {
            string dir = x_Directory.StartsWith("/") ? x_Directory : _WorkingDirectory.TrimEnd('/') + "/" + x_Directory;
            List(dir);
            _WorkingDirectory = dir;
        }

        public void Close()
        {
            IsConnected = false;
        }

        private string List(string x_Directory)
        {
            var request = (FtpWebRequest)WebRequest.Create(new UriBuilder("ftp", ServerAddress, ServerPort, x_Directory).Uri);
            request.Method = WebRequestMethods.Ftp.ListDirectory;
            request.Credentials = new NetworkCredential(UserName ?? "anonymous", Password ?? "");
            request.UsePassive = ConnectMode == FTPConnectMode.PASV;
            using (var response = (FtpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }
    }
}

namespace EnterpriseDT.Util.Debug
{
    /// <summary>
    /// Receives the library's log output.
    /// </summary>
    public interface Appender
    {
        void Log(string msg);
        void Log(Exception t);
        void Close();
    }
}
