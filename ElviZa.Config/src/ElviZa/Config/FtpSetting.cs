using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Utils.DataManipulation;

namespace ElviZa.Config
{
    /// <summary>
    /// Binary serialization goes through ISerializable below, so its names must stay stable.
    /// </summary>
    [Serializable()]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    public class FtpSetting : SerializeableObject, ISerializable
    {
        private DateTime _datCreated;
        private bool _bValid;
        private DateTime _datLastCheck;
        private string _sUrlToFtpFolder;
        private string _sFtpFolder;
        private string _sPassword;
        private string _sUsername;
        private string _sFtpServer;

        /// <summary>
        /// Default-Konstruktor
        /// </summary>
        public FtpSetting()
            : this("", 21, "", "", "/", "", DateTime.MinValue, false, DateTime.Now)
        {
        }

        /// <summary>
        /// benutzerdefinierter Konstruktor
        /// </summary>
        /// <param name="x_sFtpServer">Ftp-Server</param>
        /// <param name="x_sUsername">Benutzername zum Einloggen</param>
        /// <param name="x_sPassword">Passwort; Passwort zum Einloggen</param>
        /// <param name="x_sFtpFolder">Ordnerpfad in welchem Bilder und Textdateien gesucht werden sollen
        /// (z.B.: hp/Buchangebote/Bilder/Fotos/)</param>
        /// <param name="x_sUrlToFolder">URL-Bestandteil ab Ordnerpfad in welchem Bilder und Textdateien gesucht werden sollen
        /// (z.B.: hp/Buchangebote/Bilder/Fotos/)</param>
        public FtpSetting(string x_sFtpServer, int x_FtpPort, string x_sUsername, string x_sPassword, string x_sFtpFolder, string x_sUrlToFolder,
            DateTime x_LastCheck, bool x_bValid, DateTime x_DateCreated)
        {
            // Every string argument must be non-null; null throws ArgumentNullException and leaves
            // the object half set.
            FtpServer = x_sFtpServer ?? throw new ArgumentNullException(nameof(x_sFtpServer));
            Port = x_FtpPort;
            Username = x_sUsername ?? throw new ArgumentNullException(nameof(x_sUsername));
            Password = x_sPassword ?? throw new ArgumentNullException(nameof(x_sPassword));
            FtpFolder = x_sFtpFolder ?? throw new ArgumentNullException(nameof(x_sFtpFolder));
            UrlToFtpFolder = x_sUrlToFolder ?? throw new ArgumentNullException(nameof(x_sUrlToFolder));
            LastCheck = x_LastCheck;
            Valid = x_bValid;
            Created = x_DateCreated;
        }
        #region Eigenschaften

        /// <summary>
        /// gibt den FTP-Server an
        /// </summary>
        public string FtpServer
        {
            get { return _sFtpServer; }
            set { _sFtpServer = value; }
        }

        /// <summary>
        /// Benutzername für Anmeldung am Server
        /// </summary>
        public string Username
        {
            get { return _sUsername; }
            set { _sUsername = value; }
        }
        /// <summary>
        /// Passwort für Anmeldung am Server
        /// </summary>
        public string Password
        {
            get { return _sPassword; }
            set { _sPassword = value; }
        }
        /// <summary>
        /// Ordner in welchem später Daten liegen sollen
        /// </summary>
        public string FtpFolder
        {
            get { return _sFtpFolder; }
            set { _sFtpFolder = value; }
        }
        /// <summary>
        /// URL zu <see href='FtpFolder'>FtpFolder</see>
        /// </summary>
        public string UrlToFtpFolder
        {
            get { return _sUrlToFtpFolder; }
            set { _sUrlToFtpFolder = value; }
        }
        /// <summary>
        /// Datum der letzten Prüfung auf Funktionsfähigkeit
        /// </summary>
        public DateTime LastCheck
        {
            get { return _datLastCheck; }
            set { _datLastCheck = value; }
        }
        /// <summary>
        /// Gibt an ob die angegebenen Daten valide waren.
        /// <example>
        ///<code>a.Valid=true</code>
        /// </example>
        /// </summary>
        public bool Valid
        {
            get { return _bValid; }
            set { _bValid = value; }
        }

        /// <summary>
        /// Port für Server (Standard 21)
        /// </summary>
        public int Port { get; set; }

        #endregion

        /// <summary>
        /// prüft anhand aller Eigenschaften ob sie gleich sind.
        /// </summary>
        /// <param name="x_FtpSetting">Klasse welche Verglichen werden soll</param>
        /// <returns></returns>
        public bool IsEqual(FtpSetting x_FtpSetting)
        {
            // LastCheck and Valid are left out, so two settings that differ only in their check
            // state count as equal. A null argument throws.
            return (this.FtpServer == x_FtpSetting.FtpServer &&
                    this.Port == x_FtpSetting.Port &&
                    this.Username == x_FtpSetting.Username &&
                    this.Password == x_FtpSetting.Password &&
                    this.FtpFolder == x_FtpSetting.FtpFolder &&
                    this.UrlToFtpFolder == x_FtpSetting.UrlToFtpFolder &&
                    this.Created == x_FtpSetting.Created);
        }

        /// <summary>
        /// Datum der Erstellung
        /// </summary>
        public DateTime Created
        {
            get { return _datCreated; }
            set { _datCreated = value; }
        }

        #region ISerializable Members

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand,
        SerializationFormatter = true)]
        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info
            , System.Runtime.Serialization.StreamingContext context)
        {
            // These key names form the stored format and must match the reading constructor
            // exactly, including "UserName" and "DateCreated", which differ from the property
            // names.
            info.AddValue("UserName", this.Username);
            info.AddValue("Password", this.Password);
            info.AddValue("DateCreated", this.Created);
            info.AddValue("Port", this.Port);
            info.AddValue("Valid", this.Valid);
            info.AddValue("LastCheck", this.LastCheck);
            info.AddValue("UrlToFtpFolder", this.UrlToFtpFolder);
            info.AddValue("FtpFolder", this.FtpFolder);
            info.AddValue("FtpServer", this.FtpServer);
        }

        /// <summary>
        /// Reads back the keys written by GetObjectData; a missing key throws
        /// SerializationException.
        /// </summary>
        protected FtpSetting(SerializationInfo info, StreamingContext context)
        {
            this.Username = (string)info.GetValue("UserName", typeof(string));
            this.Password = (string)info.GetValue("Password", typeof(string));
            this.Created = (DateTime)info.GetValue("DateCreated", typeof(DateTime));
            this.Port = (int)info.GetValue("Port", typeof(int));
            this.Valid = (bool)info.GetValue("Valid", typeof(bool));
            this.LastCheck = (DateTime)info.GetValue("LastCheck", typeof(DateTime));
            this.UrlToFtpFolder = (string)info.GetValue("UrlToFtpFolder", typeof(string));
            this.FtpFolder = (string)info.GetValue("FtpFolder", typeof(string));
            this.FtpServer = (string)info.GetValue("FtpServer", typeof(string));
        }
        #endregion
    }
}
