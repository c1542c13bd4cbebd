/*
 * Holds the settings of one mail account, with separate server, port and connection-security
 * values for sending over SMTP and receiving over POP3, and carries them to and from XML.
 * SerializeXml writes every field as an attribute of one element, and DeserializeXml reads the
 * same attribute names back into a new instance, so the two must keep matching names and text
 * formats. Clone gives a copy that callers can change without touching the original. The
 * properties read and write the fields directly, with no checks.
 */
using System.Xml;

namespace ElviZa.Config
{
    using Remotesoft;
    using System.Reflection;

    [Obfuscator(Obfuscate = false)]
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class EmailAccount
    {
        /// <summary>
        /// Each protocol has its own security setting, so SMTP and POP3 can be configured
        /// independently.
        /// </summary>
        private MailConnectionSecurity _Pop3ConnectionSecurity;
        private MailConnectionSecurity _SmtpConnectionSecurity;
        string _Name;
        string _EMail;
        string _Displayname;
        string _SmtpServer;
        string _Pop3Server;
        string _Username;
        /// <summary>
        /// The password field is read and written unchanged through the Password property.
        /// </summary>
        string _PasswordEnc;
        bool _IsDefault;
        bool _bDeleteReceivedEmailsFromServer;
        int _iSmtpServerPort;
        int _iPop3SeverPort;
        SmtpAuthenticationMode _AuthenticationMode;
        private string _SendBCCTo;
        private string _SendCCTo;

        public override string ToString()
        {
            return string.IsNullOrEmpty(_Name) ? _EMail : _Name;
        }

        /// <summary>
        /// Writes the account as the attributes of an "EmailAccount" element: a new child of n when
        /// bCreateNode is set, else onto n itself.
        /// </summary>
        public void SerializeXml(System.Xml.XmlNode n, bool bCreateNode)
        {
            // An XmlDocument's OwnerDocument is null, so when n is the document itself it is used
            // to create the element.
            XmlDocument doc = n as XmlDocument ?? n.OwnerDocument;
            // When bCreateNode is false, n must already be an XmlElement or the cast throws.
            XmlElement e = bCreateNode ? (XmlElement)n.AppendChild(doc.CreateElement("EmailAccount")) : (XmlElement)n;
            // Null strings are written as "", so after a round trip they come back as "" rather
            // than null.
            e.SetAttribute("Name", _Name ?? "");
            e.SetAttribute("EMail", _EMail ?? "");
            e.SetAttribute("Displayname", _Displayname ?? "");
            e.SetAttribute("SmtpServer", _SmtpServer ?? "");
            e.SetAttribute("SmtpServerPort", _iSmtpServerPort.ToString());
            e.SetAttribute("Pop3Server", _Pop3Server ?? "");
            e.SetAttribute("Pop3ServerPort", _iPop3SeverPort.ToString());
            e.SetAttribute("Username", _Username ?? "");
            e.SetAttribute("Password", _PasswordEnc ?? "");
            // bool and enum ToString produce "True"/"False" and member names, which the TryParse
            // calls in DeserializeXml read back.
            e.SetAttribute("IsDefault", _IsDefault.ToString());
            e.SetAttribute("DeleteReceivedEmailsFromServer", _bDeleteReceivedEmailsFromServer.ToString());
            e.SetAttribute("AuthenticationMode", _AuthenticationMode.ToString());
            e.SetAttribute("SmtpConnectionSecurity", _SmtpConnectionSecurity.ToString());
            e.SetAttribute("Pop3ConnectionSecurity", _Pop3ConnectionSecurity.ToString());
            e.SetAttribute("SendCCTo", _SendCCTo ?? "");
            e.SetAttribute("SendBCCTo", _SendBCCTo ?? "");
        }
        public static EmailAccount DeserializeXml(System.Xml.XmlNode x_Node)
        {
            // A null node or any node that is not an element gives null instead of an account.
            XmlElement e = x_Node as XmlElement;
            if (e == null)
                return null;
            int port;
            bool flag;
            EmailAccount a = new EmailAccount();
            a._Name = e.GetAttribute("Name");
            a._EMail = e.GetAttribute("EMail");
            a._Displayname = e.GetAttribute("Displayname");
            a._SmtpServer = e.GetAttribute("SmtpServer");
            // GetAttribute returns "" for a missing attribute, so an absent or non-numeric port
            // becomes 0, and an absent or unreadable flag becomes false.
            a._iSmtpServerPort = int.TryParse(e.GetAttribute("SmtpServerPort"), out port) ? port : 0;
            a._Pop3Server = e.GetAttribute("Pop3Server");
            a._iPop3SeverPort = int.TryParse(e.GetAttribute("Pop3ServerPort"), out port) ? port : 0;
            a._Username = e.GetAttribute("Username");
            a._PasswordEnc = e.GetAttribute("Password");
            a._IsDefault = bool.TryParse(e.GetAttribute("IsDefault"), out flag) && flag;
            a._bDeleteReceivedEmailsFromServer = bool.TryParse(e.GetAttribute("DeleteReceivedEmailsFromServer"), out flag) && flag;
            // The TryParse results are not checked, so an absent or unknown name leaves each
            // setting at its enum's default value.
            System.Enum.TryParse(e.GetAttribute("AuthenticationMode"), out a._AuthenticationMode);
            System.Enum.TryParse(e.GetAttribute("SmtpConnectionSecurity"), out a._SmtpConnectionSecurity);
            System.Enum.TryParse(e.GetAttribute("Pop3ConnectionSecurity"), out a._Pop3ConnectionSecurity);
            a._SendCCTo = e.GetAttribute("SendCCTo");
            a._SendBCCTo = e.GetAttribute("SendBCCTo");
            return a;
        }

        public static void ConvertToXml(string x_sKey, object x_Value, System.Xml.XmlNode x_ParentNode)
        {
        }

        public static object ConvertFromXml(System.Xml.XmlNode x_Node)
        {
            return null;
        }

        /// <summary>
        /// MemberwiseClone copies every field. All fields are immutable strings or value types, so
        /// changing a property on the copy never changes the original.
        /// </summary>
        public EmailAccount Clone()
        {
            return (EmailAccount)MemberwiseClone();
        }

        public string EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public string Displayname
        {
            get { return _Displayname; }
            set { _Displayname = value; }
        }
        public string SmtpServer
        {
            get { return _SmtpServer; }
            set { _SmtpServer = value; }
        }
        public int SmtpServerPort
        {
            get { return _iSmtpServerPort; }
            set { _iSmtpServerPort = value; }
        }

        public string Pop3Server
        {
            get { return _Pop3Server; }
            set { _Pop3Server = value; }
        }
        /// <summary>
        /// The property name keeps the "Sever" spelling, so callers must use that exact name.
        /// </summary>
        public int Pop3SeverPort
        {
            // In XML this value is stored under the attribute name "Pop3ServerPort", which is
            // spelled differently from this property.
            get { return _iPop3SeverPort; }
            set { _iPop3SeverPort = value; }
        }

        /// <summary>
        /// When true, received messages are meant to be removed from the POP3 server.
        /// </summary>
        public bool DeleteReceivedEmailsFromServer
        {
            get { return _bDeleteReceivedEmailsFromServer; }
            set { _bDeleteReceivedEmailsFromServer = value; }
        }

        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }
        public string Password
        {
            // Returns the stored value exactly as set, with no conversion in either direction.
            get { return _PasswordEnc; }
            set { _PasswordEnc = value; }
        }
        /// <summary>
        /// Nothing here stops several accounts from being marked as default at the same time.
        /// </summary>
        public bool IsDefault
        {
            get { return _IsDefault; }
            set { _IsDefault = value; }
        }

        public SmtpAuthenticationMode AuthenticationMode
        {
            get { return _AuthenticationMode; }
            set { _AuthenticationMode = value; }
        }

        /// <summary>
        /// SMTP and POP3 security are saved as separate attributes and restored by enum name, so
        /// renaming an enum member breaks reading older data.
        /// </summary>
        public MailConnectionSecurity SmtpConnectionSecurity
        {
            get { return _SmtpConnectionSecurity; }
            set { _SmtpConnectionSecurity = value; }
        }
        public MailConnectionSecurity Pop3ConnectionSecurity
        {
            get { return _Pop3ConnectionSecurity; }
            set { _Pop3ConnectionSecurity = value; }
        }

        /// <summary>
        /// A plain string is stored. Its address format is not checked here.
        /// </summary>
        public string SendCCTo
        {
            get { return _SendCCTo; }
            set { _SendCCTo = value; }
        }

        public string SendBCCTo
        {
            // Like SendCCTo, this value is stored as given. A null value is saved as an empty
            // attribute.
            get { return _SendBCCTo; }
            set { _SendBCCTo = value; }
        }
    }

}
