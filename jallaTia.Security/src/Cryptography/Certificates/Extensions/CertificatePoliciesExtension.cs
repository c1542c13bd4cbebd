/*
 * Certificate policies extension whose Decode, run during base construction, turns the decoded
 * native policies structure into CertificatePolicy objects; the public constructor leaves Policies
 * null.
 */
using System;
using jallaTia.Security.Cryptography.Certificates.Extensions;

namespace jallaTia.Security.Cryptography.Certificates.Extensions {
	public class CertificatePoliciesExtension : CertificateExtension {
		internal CertificatePolicy[] m_policies;

		public CertificatePoliciesExtension() : base() {}

		internal CertificatePoliciesExtension(CAPICertExtension certExt, IntPtr decodedValue, int decodedSize) : base(certExt, decodedValue, decodedSize) {}

		public CertificatePolicy[] Policies {
			get { return(m_policies); }
		}

		internal override void Decode(IntPtr decodedValue) {
			m_policies = CAPICertPoliciesInfo.FromIntPtr(decodedValue).GetPolicies();
		}
	}
}
