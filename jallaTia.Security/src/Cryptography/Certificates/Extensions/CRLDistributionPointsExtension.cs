/*
 * CRL distribution points extension. Its Decode, run by the base constructor, reads the decoded
 * native info structure and stores one CRLDistributionPoint per native entry.
 */
using System;
using jallaTia.Security.Cryptography.Certificates.Extensions;

namespace jallaTia.Security.Cryptography.Certificates.Extensions {
	public class CRLDistributionPointsExtension : CertificateExtension {
        internal CRLDistributionPoint[] m_distributionPoints;  

		public CRLDistributionPointsExtension() : base() {}

		internal CRLDistributionPointsExtension(CAPICertExtension certExt, IntPtr decodedValue, int decodedSize) : base(certExt, decodedValue, decodedSize) {}

        public CRLDistributionPoint[] DistributionPoints {
			get { return(m_distributionPoints); }
		}

		internal override void Decode(IntPtr decodedValue) {
			// Runs while the native buffer is still alive, so the points must be fully copied
			// here.
			m_distributionPoints = CAPICrlDistPointsInfo.FromIntPtr(decodedValue).GetDistributionPoints();
		}
	}
}
