using System;
using jallaTia.Security.Cryptography.Certificates.Extensions;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography.Certificates.Extensions {
	/// <summary>
	/// Key usage extension whose Decode, run by the base constructor, reads the decoded native bit
	/// blob and casts its first 32 flag bits straight to CertificateKeyUsage.
	/// </summary>
	public class KeyUsageExtension : CertificateExtension {
		internal CertificateKeyUsage m_keyUsage;

		public KeyUsageExtension() : base() {}

		internal KeyUsageExtension(CAPICertExtension certExt, IntPtr decodedValue, int decodedSize) : base(certExt, decodedValue, decodedSize) {}

		public CertificateKeyUsage KeyUsage {
			get { return(m_keyUsage); }
		}

		internal override void Decode(IntPtr decodedValue) {
			m_keyUsage = (CertificateKeyUsage)CAPIBitBlob.FromIntPtr(decodedValue).GetFlags32();
		}
	}
}
