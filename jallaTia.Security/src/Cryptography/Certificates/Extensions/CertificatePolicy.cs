/*
 * One certificate policy: its identifier string is wrapped in an Oid, and its qualifiers are built
 * from the native policy record when the object is constructed.
 */
namespace jallaTia.Security.Cryptography.Certificates.Extensions {
	public class CertificatePolicy {
		internal Oid m_policyIdentifier;
		internal CertificatePolicyQualifier[] m_policyQualifiers;

		public CertificatePolicy() {}

		internal CertificatePolicy(CAPICertPolicyInfo policy) {
			m_policyIdentifier = new Oid(policy.pszPolicyIdentifier);
			m_policyQualifiers = policy.GetCertificatePolicyQualifiers();
		}

		public Oid PolicyIdentifier {
			get { return(m_policyIdentifier); }
		}

		public CertificatePolicyQualifier[] PolicyQualifiers {
			get { return(m_policyQualifiers); }
		}
	}
}
