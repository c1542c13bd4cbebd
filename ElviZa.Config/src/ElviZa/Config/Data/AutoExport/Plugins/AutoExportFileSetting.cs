/*
 * Stores one auto-export setting: the export format and where the output goes, which can be a
 * local file, an e-mail, an FTP server or an upload URL, each switched on by its own flag. The
 * object is XML-serialized, and the FTP password is kept only in encrypted form. The explicit
 * IFTPConnectionSettings members forward to the Ftp* properties, so the same object can be passed
 * directly to code that takes FTP connection settings.
 */
using Utils;
using Utils.DataManipulation;
using System.Xml.Serialization;
using Utils.Sys;

namespace ElviZa.Config.Data.AutoExport.Plugins
{
    public class AutoExportFileSetting : SerializeableObject, IFTPConnectionSettings
    {
        public AutoExportFileSetting()
        {
        }

        public string Format { get; set; }

        public bool ExportFile { get; set; }

        public string FilePath { get; set; }

        public string Filename { get; set; }

        public bool FileOverwriteExisting { get; set; }


        public bool ExportEmail { get; set; }

        public string EMailTo { get; set; }

        public string EMailSubject { get; set; }

        public string EMailFilename { get; set; }

        public string EmailBody { get; set; }



        public bool ExportFtp { get; set; }

        public string FtpHost { get; set; }

        public string FtpUsername { get; set; }

        public string FtpDirName { get; set; }

        public string FtpFilename { get; set; }

        public FtpProtocol FtpProtocol { get; set; }
        /// <summary>
        /// Stored as given; no range check is applied to the port number.
        /// </summary>
        public int FtpPort { get; set; }

        /// <summary>
        /// Marked XmlIgnore so the clear-text password is never saved; FtpPasswordEnc holds it
        /// encrypted.
        /// </summary>
        [XmlIgnore]
        public string FtpPassword
        {
            get
            {
                return Utils.Strings.PwDecrypt(_FtpPasswordEnc);
            }
            set
            {
                _FtpPasswordEnc = Utils.Strings.PwEncrypt(value);
            }
        }

        /// <summary>
        /// Backing field shared by FtpPassword and FtpPasswordEnc, so setting either one replaces
        /// the value the other reads.
        /// </summary>
        private string _FtpPasswordEnc;
        /// <summary>
        /// Serialized, encrypted form of the FTP password.
        /// </summary>
        public string FtpPasswordEnc
        {
            get
            {
                return _FtpPasswordEnc;
            }
            // Assigns without encrypting, so a value loaded from XML must already be in encrypted
            // form.
            set
            {
                _FtpPasswordEnc = value;
            }
        }
        public bool UploadFile { get; set; }

        public string UploadFileUrl { get; set; }

        /// <summary>
        /// This explicit implementation is visible only through an IFTPConnectionSettings
        /// reference. It writes through to FtpHost, so both names always show the same value.
        /// </summary>
        string IFTPConnectionSettings.Host
        {
            get
            {
                return FtpHost;
            }
            set
            {
                FtpHost = value;
            }
        }

        int IFTPConnectionSettings.Port
        {
            get
            {
                return FtpPort;
            }
            set
            {
                FtpPort = value;
            }
        }

        FtpProtocol IFTPConnectionSettings.Protocol
        {
            get
            {
                return FtpProtocol;
            }
            set
            {
                FtpProtocol = value;
            }
        }

        string IFTPConnectionSettings.Username
        {
            get
            {
                return FtpUsername;
            }
            set
            {
                FtpUsername = value;
            }
        }

        /// <summary>
        /// Goes through FtpPassword, so it reads and writes the clear-text password that
        /// FtpPasswordEnc stores encrypted.
        /// </summary>
        string IFTPConnectionSettings.Password
        {
            get
            {
                return FtpPassword;
            }
            set
            {
                FtpPassword = value;
            }
        }
    }
}
