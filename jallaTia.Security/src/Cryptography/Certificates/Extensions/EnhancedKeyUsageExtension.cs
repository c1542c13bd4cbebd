/*
 * Enhanced key usage extension whose Decode, run by the base constructor, turns the decoded native
 * usage list into an OidCollection; the public constructor leaves KeyUsages null.
 */
using System;
using jallaTia.Security.Cryptography.Certificates.Extensions;

namespace jallaTia.Security.Cryptography.Certificates.Extensions {
	public class EnhancedKeyUsageExtension : CertificateExtension {
		internal OidCollection m_keyUsages;

		public EnhancedKeyUsageExtension() : base() {}

		internal EnhancedKeyUsageExtension(CAPICertExtension certExt, IntPtr decodedValue, int decodedSize) : base(certExt, decodedValue, decodedSize) {}

		public OidCollection KeyUsages {
			get { return(m_keyUsages); }
		}

		internal override void Decode(IntPtr decodedValue) {
			m_keyUsages = CAPICertTrustListUsage.FromIntPtr(decodedValue).ToOidCollection();
		}
	}
}
