using System;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography.Certificates.Extensions {
	/// <summary>
	/// The Netscape certificate type: a DER bit string whose first byte of bits holds the flags.
	/// </summary>
	public class NetscapeCertificateTypeExtension : CertificateExtension {
		internal NetscapeCertificateType m_certificateType;

		public NetscapeCertificateTypeExtension() : base() {}

		internal NetscapeCertificateTypeExtension(CAPICertExtension certExt) : base(certExt) {
			// 03 len unused-bits bits...
			if (m_encodedValue != null && m_encodedValue.Length >= 4 && m_encodedValue[0] == 0x03) {
				m_certificateType = (NetscapeCertificateType)m_encodedValue[3];
			}
		}

		public NetscapeCertificateType CertificateType {
			get { return(m_certificateType); }
		}
	}
}
