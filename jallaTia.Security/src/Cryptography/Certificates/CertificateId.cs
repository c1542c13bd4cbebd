/*
 * Holds one certificate identifier in one of three forms (issuer plus serial number, key
 * identifier or SHA-1 hash), with the choice field telling which byte arrays matter. Public
 * constructors and properties set the fields directly, while the internal constructors fill them
 * from an unmanaged CAPICertID or a CMS signer info through the matching Initialize overload.
 * Check then reports whether the arrays needed by the current choice are present and non-empty.
 * Properties set each field on its own, so the choice and the filled arrays agree only as far as
 * callers keep them so.
 */
#region
using System;

using jallaTia.Security.Cryptography.Unmanaged;

using CMSGSignerInfo = jallaTia.Security.Cryptography.CMS.CMSGSignerInfo;
#endregion

namespace jallaTia.Security.Cryptography.Certificates {
    /// <summary>
    /// RFC3280 Certificate identifier
    /// </summary>
    public class CertificateId {

        /// <summary>
        /// Set only by Initialize(CAPICertID) in the code shown; ids built any other way leave it
        /// null.
        /// </summary>
        internal CAPICertID m_certID;
        internal byte[] m_issuer;
        internal byte[] m_serialNumber;
        internal byte[] m_keyIdentifier;
        internal byte[] m_sha1Hash;
        internal CertificateIdChoice m_choice;

        /// <summary>
        /// Create a new empty CertificateId
        /// </summary>
        public CertificateId() {
            // With no issuer or serial number set, Check returns false for this default until both
            // arrays are assigned.
            m_choice = CertificateIdChoice.IssuerAndSerialNumber;
        }

        /// <summary>
        /// Create a new certificate id using an issuer and serial number
        /// </summary>
        /// <param name="issuer">Issuer</param>
        /// <param name="serialNumber">Serial number</param>
        public CertificateId(byte[] issuer, byte[] serialNumber) {
            m_issuer = issuer;
            m_serialNumber = serialNumber;
            m_choice = CertificateIdChoice.IssuerAndSerialNumber;
        }

        /// <summary>
        /// Create a new certificate id using a key-identifier
        /// </summary>
        /// <param name="keyIdentifier">Key identifier</param>
        public CertificateId(byte[] keyIdentifier) {
            m_keyIdentifier = keyIdentifier;
            m_choice = CertificateIdChoice.KeyIdentifier;
        }

        internal CertificateId(CAPICertID certID) {
            Initialize(certID);
        }

        internal CertificateId(CMSGSignerInfo signerInfo) {
            Initialize(signerInfo);
        }

        /// <summary>
        /// Get/set the certificate issuer (ASN.1 encoded)
        /// </summary>
        public byte[] Issuer {
            get { return m_issuer; }
            set { m_issuer = value; }
        }

        /// <summary>
        /// Get/set the certificate serial number (ANS.1 encoded)
        /// </summary>
        public byte[] SerialNumber {
            get { return m_serialNumber; }
            set { m_serialNumber = value; }
        }

        /// <summary>
        /// Get/set the keyidentifier
        /// </summary>
        public byte[] KeyIdentifier {
            get { return m_keyIdentifier; }
            set { m_keyIdentifier = value; }
        }

        /// <summary>
        /// Get/set the SHA-1 hash of the encoded certificate
        /// </summary>
        public byte[] Sha1Hash {
            get { return m_sha1Hash; }
            set { m_sha1Hash = value; }
        }

        /// <summary>
        /// Get/set the certificate id choice
        /// </summary>
        public CertificateIdChoice Choice {
            get { return m_choice; }
            set { m_choice = value; }
        }

        internal void Initialize(CAPICertID certID) {
            m_certID = certID;
            // The unmanaged dwIdChoice is cast straight to the enum, so their values must line up;
            // a value outside the three cases leaves every byte array unchanged.
            m_choice = (CertificateIdChoice)certID.dwIdChoice;
            switch (m_choice) {
                case CertificateIdChoice.IssuerAndSerialNumber:
                    m_issuer = certID.IssuerSerialNumber.Issuer.ToArray();
                    m_serialNumber = certID.IssuerSerialNumber.SerialNumber.ToArray();
                    break;
                case CertificateIdChoice.KeyIdentifier:
                    m_keyIdentifier = certID.KeyId.ToArray();
                    break;
                case CertificateIdChoice.Sha1Hash:
                    m_sha1Hash = certID.HashId.ToArray();
                    break;
            }
        }

        /// <summary>
        /// A serial number made only of zero bytes, or an empty one since the loop then never runs,
        /// is taken to mean the signer is named by a key identifier in the issuer; for example
        /// {0x00, 0x00} takes the key-identifier path while {0x00, 0x01} keeps issuer and serial
        /// number.
        /// </summary>
        internal void Initialize(CMSGSignerInfo signerInfo) {
            bool isNull = true;
            byte[] serialNumber = signerInfo.SerialNumber.ToArray();
            for (int i = 0; i < serialNumber.Length; i++) {
                if (serialNumber[i] != 0) {
                    isNull = false;
                    break;
                }
            }
            if (isNull) {
                m_choice = CertificateIdChoice.KeyIdentifier;
                // Scans the issuer's RDN attributes for the fixed object identifier, compared
                // case-insensitively in the invariant culture, and the first match's raw value
                // becomes the key identifier.
                RDNAttribute[] attributes = RDNAttribute.GetRDNAttributes(signerInfo.Issuer.ToArray());
                foreach (RDNAttribute attribute in attributes) {
                    if (String.Compare(attribute.ObjectIdentifier.Value,
                                       "1.3.6.1.4.1.311.10.7.1",
                                       true,
                                       System.Globalization.CultureInfo.InvariantCulture) == 0) {
                        m_keyIdentifier = attribute.RawValue;
                        return;
                    }
                }
                // The choice has already been switched to KeyIdentifier when this throws.
                throw new CertificateException("Invalid issuer and/or serial number.");
            }
            m_choice = CertificateIdChoice.IssuerAndSerialNumber;
            m_issuer = signerInfo.Issuer.ToArray();
            m_serialNumber = serialNumber;
        }

        /// <summary>
        /// With checkOnlyFirstTwo true, any choice other than the first two, Sha1Hash included, is
        /// reported invalid whatever the hash holds.
        /// </summary>
        internal bool Check(bool checkOnlyFirstTwo) {
            switch (m_choice) {
                case CertificateIdChoice.IssuerAndSerialNumber:
                    return (m_issuer != null && m_issuer.Length > 0 && m_serialNumber != null && m_serialNumber.Length > 0);
                case CertificateIdChoice.KeyIdentifier:
                    return (m_keyIdentifier != null && m_keyIdentifier.Length > 0);
                default:
                    return (!checkOnlyFirstTwo && m_sha1Hash != null && m_sha1Hash.Length > 0);
            }
        }
    }
}
