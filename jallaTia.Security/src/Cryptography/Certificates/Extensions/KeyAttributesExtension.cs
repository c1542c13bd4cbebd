using System;
using jallaTia.Security.Cryptography.Certificates.Extensions;

namespace jallaTia.Security.Cryptography.Certificates.Extensions {
	/// <summary>
	/// Key attributes extension that, when decoded, copies the key identifier, casts the
	/// intended-usage bit flags to CertificateKeyUsage, and wraps the embedded private-key usage
	/// period. KeyIdString formats the key identifier bytes through CertUtils.
	/// </summary>
	public class KeyAttributesExtension : CertificateExtension {
		internal byte[] m_keyId;
		internal CertificateKeyUsage m_keyUsage;
		internal PrivateKeyUsagePeriodExtension m_privateKeyUsagePeriod;

		public KeyAttributesExtension() : base() {}

		internal KeyAttributesExtension(CAPICertExtension certExt, IntPtr decodedValue, int decodedSize) : base(certExt, decodedValue, decodedSize) {}

		public byte[] KeyId {
			get { return(m_keyId); }
		}

		public string KeyIdString {
			get { return(CertUtils.BytesToString(KeyId)); }
		}

		public CertificateKeyUsage KeyUsage {
			get { return(m_keyUsage); }
		}

		public PrivateKeyUsagePeriodExtension PrivateKeyUsagePeriod {
			get { return(m_privateKeyUsagePeriod); }
		}

		internal override void Decode(IntPtr decodedValue) {
			Initialize(CAPICertKeyAttributesInfo.FromIntPtr(decodedValue));
		}

		internal void Initialize(CAPICertKeyAttributesInfo keyAttributesInfo) {
			m_keyId = keyAttributesInfo.KeyId.ToArray();
			m_keyUsage = (CertificateKeyUsage) keyAttributesInfo.IntendedKeyUsage.GetFlags32();
			// The period object comes from the public constructor plus Initialize, so it has no
			// OID, critical flag or encoded bytes of its own; only its period fields are filled.
			m_privateKeyUsagePeriod = new PrivateKeyUsagePeriodExtension();
			m_privateKeyUsagePeriod.Initialize(keyAttributesInfo.GetPrivateKeyUsagePeriod());
		}
	}
}
