/*
 * Alternative-name extension whose Decode is run by the base constructor. It turns the decoded
 * native name-info structure into AlternateNameEntry objects; the public constructor leaves Names
 * null.
 */
using System;
using jallaTia.Security.Cryptography.Certificates.Extensions;

namespace jallaTia.Security.Cryptography.Certificates.Extensions {
	public class AlternateNameExtension : CertificateExtension {
		internal AlternateNameEntry[] m_names;

		public AlternateNameExtension() : base() {}

		internal AlternateNameExtension(CAPICertExtension certExt, IntPtr decodedValue, int decodedSize) : base(certExt, decodedValue, decodedSize) {}

		public AlternateNameEntry[] Names {
			get { return(m_names); }
		}

		internal override void Decode(IntPtr decodedValue) {
			m_names = CAPICertAltNameInfo.FromIntPtr(decodedValue).GetNameEntries();
		}
	}
}
