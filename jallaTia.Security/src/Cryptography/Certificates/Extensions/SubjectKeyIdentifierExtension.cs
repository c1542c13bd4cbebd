/*
 * Keeps the subject key identifier as a managed byte array, which Decode copies out of the blob
 * the native decoder produced. Until Decode runs, KeyIdentifier is null.
 */
using System;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography.Certificates.Extensions {
	/// <summary>
	/// Holds the subject key identifier, decoded from a native blob.
	/// </summary>
	public class SubjectKeyIdentifierExtension : CertificateExtension {
		internal byte[] m_keyIdentifier;

		public SubjectKeyIdentifierExtension() : base() {}

		internal SubjectKeyIdentifierExtension(CAPICertExtension certExt, IntPtr decodedValue, int decodedSize) : base(certExt, decodedValue, decodedSize) {}

		public byte[] KeyIdentifier {
			get { return(m_keyIdentifier); }
		}

		internal override void Decode(IntPtr decodedValue) {
			m_keyIdentifier = CAPIBlob.FromIntPtr(decodedValue).ToArray();
		}
	}
}
