/*
 * One distribution point copied from a native record. The point's names and the CRL issuer names
 * become AlternateNameEntry arrays, and the reason bit flags are cast to CRLReason without
 * translation.
 */
namespace jallaTia.Security.Cryptography.Certificates.Extensions {
	public class CRLDistributionPoint {
		internal AlternateNameEntry[] m_name;
		internal CRLReason m_reason;
		internal AlternateNameEntry[] m_issuer;

		public CRLDistributionPoint() {}

		internal CRLDistributionPoint(CAPICrlDistPoint crlDistPoint) {
			m_name = crlDistPoint.DistPointName.GetNameEntries();
			m_reason = (CRLReason)crlDistPoint.ReasonFlags.GetFlags32();
			m_issuer = crlDistPoint.CRLIssuer.GetNameEntries();
		}

		public AlternateNameEntry[] Name {
			get { return(m_name); }
		}

		public CRLReason Reason {
			get { return(m_reason); }
		}

		public AlternateNameEntry[] Issuer {
			get { return(m_issuer); }
		}
	}
}
