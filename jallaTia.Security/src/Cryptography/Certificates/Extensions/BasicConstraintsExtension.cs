using System;
using System.Collections;
using jallaTia.Security.Cryptography.Certificates.Extensions;

namespace jallaTia.Security.Cryptography.Certificates.Extensions {
	public class BasicConstraintsExtension : CertificateExtension {
		internal CertificateSubjectType m_subjectType;
		internal bool m_pathLengthConstraint;
		internal int m_pathLength;
		internal RDNAttribute[][] m_subtreesConstraint;

		public BasicConstraintsExtension() : base() {}

		internal BasicConstraintsExtension(CAPICertExtension certExt, IntPtr decodedValue, int decodedSize) : base(certExt, decodedValue, decodedSize) {}

		public CertificateSubjectType SubjectType {
			get { return(m_subjectType); }
		}

		public bool PathLengthConstraint {
			get { return(m_pathLengthConstraint); }
		}

		public int PathLength {
			get { return(m_pathLength); }
		}

        [CLSCompliant(false)]
		public RDNAttribute[][] SubtreesConstraint {
			get { return(m_subtreesConstraint); }
		}

		internal override void Decode(IntPtr decodedValue) {
			switch (m_oid.m_oid)
			{
				case "2.5.29.19":
					Initialize(CAPICertBasicConstraints2.FromIntPtr(decodedValue));
					break;

				default:
					Initialize(CAPICertBasicConstraints.FromIntPtr(decodedValue));
					break;
			}
		}

		internal void Initialize(CAPICertBasicConstraints basicConstraints) {
			// The native bit flags are cast to the enum without translation.
			m_subjectType = (CertificateSubjectType)basicConstraints.SubjectType.GetFlags32();
			m_pathLengthConstraint = basicConstraints.fPathLenConstraint;
			m_pathLength = basicConstraints.dwPathLenConstraint;
			// Names are collected in native order, and ToArray with the RDNAttribute[] element
			// type produces the jagged array; for example, two name infos give an outer array of
			// length 2.
			ArrayList certRDNAttrArrArray = new ArrayList();
			CAPICertNameInfo[] certNameInfoArray = basicConstraints.GetNameInfos();
			foreach(CAPICertNameInfo certNameInfo in certNameInfoArray) {
				certRDNAttrArrArray.Add(RDNAttribute.GetRDNAttributes(certNameInfo));
			}
			m_subtreesConstraint = (RDNAttribute[][])certRDNAttrArrArray.ToArray(typeof(RDNAttribute[]));
		}

		internal void Initialize(CAPICertBasicConstraints2 basicConstraints) {
			// fCA maps to exactly two values: true gives CA and false gives EndCert.
			m_subjectType = (basicConstraints.fCA) ? CertificateSubjectType.CA : CertificateSubjectType.EndCert;
			m_pathLengthConstraint = basicConstraints.fPathLenConstraint;
			m_pathLength = basicConstraints.dwPathLenConstraint;
			// This layout carries no subtree names, so an empty jagged array is stored.
			m_subtreesConstraint = new RDNAttribute[0][];
		}
	}
}
