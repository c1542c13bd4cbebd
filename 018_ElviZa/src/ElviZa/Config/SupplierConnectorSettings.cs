using System.Xml.Serialization;
using Utils.DataManipulation;

namespace ElviZa.Config
{
    /// <summary>
    /// Common base for supplier connector settings, so that every connector's settings serialize
    /// through SerializeableObject.
    /// </summary>
    public class SupplierConnectorSettingsBase : SerializeableObject
    {
        public SupplierConnectorSettingsBase()
            : base()
        {            
        }

        /// <summary>Supplier orders per send batch (SupplierConnectorBase.SendPendingSupplierOrders); the default 100 is ours, the tree names none.</summary>
        public int PageSize { get; set; } = 100;
    }

    public class BratavanSupplierConnectorSettings : SupplierConnectorSettingsBase
    {
        public string FtpServer { get; set; }
        public string User { get; set; }
        public string PasswordEnc { get; set; }

        string m_sPassword { get; set; }

        /// <summary>
        /// Not written to XML; only PasswordEnc is persisted, and the plain password lives only in
        /// memory.
        /// </summary>
        [XmlIgnoreAttribute]
        public string Password
        {
            get
            {
                return m_sPassword;
            }
            set
            {
                m_sPassword = value;
            }
        }

        public string BuyerVDNr { get; set; }
        public string SupplierVDNr { get; set; }

        public BratavanSupplierConnectorSettings()
            : base()
        {            
        }
    }
}
