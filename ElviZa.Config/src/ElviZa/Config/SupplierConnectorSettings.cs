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

        /// <summary>Supplier orders per send batch (SupplierConnectorBase.SendPendingSupplierOrders); 100 unless set otherwise.</summary>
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

        // The order file's fields that the Bratavan connector (ElviZa BratavanSupplierConnetor) writes from the settings.
        /// <summary>A folder the order files stay in instead of going to the FTP server; none: a new temp folder, sent.</summary>
        public string LocalIntermediateOrdersPath { get; set; }
        public string BratavanKundenschlüssel { get; set; }
        public string BratavanKundenNummer { get; set; }
        public string BratavanAuftraggeber { get; set; }
        public string Zusteller { get; set; }
        public string Lieferavis { get; set; }
        public string Zahlungskennzeichen { get; set; }
        public string Zusatzcode { get; set; }
        public string Zuteilung { get; set; }

        /// <summary>How the order's discount is read: as it is written, in the culture the program runs in.</summary>
        [XmlIgnore]
        public System.IFormatProvider NumberFormat => System.Globalization.CultureInfo.CurrentCulture;

        public BratavanSupplierConnectorSettings()
            : base()
        {            
        }
    }
}
