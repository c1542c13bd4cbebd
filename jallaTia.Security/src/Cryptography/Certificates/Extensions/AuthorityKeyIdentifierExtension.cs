using System;
using jallaTia.Security.Cryptography.Certificates.Extensions;

namespace jallaTia.Security.Cryptography.Certificates.Extensions {
	public class AuthorityKeyIdentifierExtension : CertificateExtension {
		internal byte[] m_keyId;
		internal byte[] m_serialNumber;
		internal RDNAttribute[] m_certIssuerAttributes;
		internal AlternateNameEntry[] m_certIssuerAlternateNames;

		public AuthorityKeyIdentifierExtension() : base() {}

		internal AuthorityKeyIdentifierExtension(CAPICertExtension certExt, IntPtr decodedValue, int decodedSize) : base(certExt, decodedValue, decodedSize) {}

		public byte[] KeyId {
			get { return(m_keyId); }
		}

		public string KeyIdString {
			get { return(CertUtils.BytesToString(KeyId)); }
		}

		public byte[] SerialNumber {
			get { return(m_serialNumber); }
		}

		public string SerialNumberString {
			get { return(CertUtils.BytesToString(SerialNumber)); }
		}

		public RDNAttribute[] IssuerAttributes {
			get { return(m_certIssuerAttributes); }
		}

		public AlternateNameEntry[] IssuerAlternateNames {
			get { return(m_certIssuerAlternateNames); }
		}

		internal override void Decode(IntPtr decodedValue) {
			switch (m_oid.m_oid)
			{
				case "2.5.29.35":
					Initialize(CAPICertAuthorityKeyId2Info.FromIntPtr(decodedValue));
					break;

				default:
					Initialize(CAPICertAuthorityKeyIdInfo.FromIntPtr(decodedValue));
					break;
			}
		}

		internal void Initialize(CAPICertAuthorityKeyIdInfo authKeyIdInfo) {
			m_keyId = authKeyIdInfo.KeyId.ToArray();
			m_serialNumber = authKeyIdInfo.CertSerialNumber.ToArray();
			m_certIssuerAttributes = RDNAttribute.GetRDNAttributes(authKeyIdInfo.CertIssuer.ToArray());
			// This layout has no alternative-name issuer, so an empty array stands in for it.
			m_certIssuerAlternateNames = new AlternateNameEntry[0];
		}

		internal void Initialize(CAPICertAuthorityKeyId2Info authKeyIdInfo) {
			m_keyId = authKeyIdInfo.KeyId.ToArray();
			m_serialNumber = authKeyIdInfo.CertSerialNumber.ToArray();
			// This layout has no RDN issuer, so an empty array stands in for it.
			m_certIssuerAttributes = new RDNAttribute[0];
			m_certIssuerAlternateNames = authKeyIdInfo.CertIssuer.GetNameEntries();
		}
	}
}
