/*
 * One policy qualifier copied from a native record: the qualifier identifier becomes an Oid, and
 * the qualifier body is kept as a raw, undecoded byte copy.
 */
namespace jallaTia.Security.Cryptography.Certificates.Extensions {
	public class CertificatePolicyQualifier {
		internal Oid m_policyQualifierId;
		internal byte[] m_supplementalData;

		public CertificatePolicyQualifier() {}

		internal CertificatePolicyQualifier(CAPICertPolicyQualifierInfo policyQualifier) {
			m_policyQualifierId = new Oid(policyQualifier.pszPolicyQualifierId);
			m_supplementalData = policyQualifier.Qualifier.ToArray();
		}

		public Oid PolicyQualifierId {
			get { return(m_policyQualifierId); }
		}

		public byte[] SupplementalData {
			get { return(m_supplementalData); }
		}
	}
}
