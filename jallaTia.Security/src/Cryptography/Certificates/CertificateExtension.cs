/*
 * Models one certificate extension and maps a native extension record onto the managed subclass
 * for its OID. DecodeExtension asks the native decoder to decode the raw value. If a structure
 * comes back, it picks a subclass by OID; that constructor copies the OID, critical flag, encoded
 * bytes and decoded bytes, then calls the virtual Decode so the subclass reads typed fields from
 * the decoded buffer. The buffer is disposed in finally once the object exists, so Decode must
 * copy everything it keeps.
 */
using System;
using System.Security.Cryptography;
using jallaTia.Security.Utils;
using jallaTia.Security.Cryptography.Certificates.Extensions;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography.Certificates {
	public class CertificateExtension {
		internal Oid m_oid;
		internal bool m_critical;
		internal byte[] m_encodedValue;
		internal byte[] m_decodedValue;

		public CertificateExtension() : base() {}

        /// <summary>
        /// Chaining to this(certExt) runs first, so m_oid is already set when Decode runs; several
        /// subclasses switch on m_oid inside Decode.
        /// </summary>
        internal CertificateExtension(CAPICertExtension certExt, IntPtr decodedValue, int decodedSize) : this(certExt) {
            m_decodedValue = SecurityUtils.MakeByteArray(decodedValue, decodedSize);
			Decode(decodedValue);
        }

		internal CertificateExtension(CAPICertExtension certExt) {
			m_oid = new Oid(certExt.pszObjId);
			m_critical = certExt.fCritical;
			m_encodedValue = certExt.Value.ToArray();
		}

		public Oid ObjectIdentifier {
			get { return(m_oid); }
		}

		public bool Critical {
			get { return(m_critical); }
		}

		public byte[] EncodedValue {
			get { return(m_encodedValue); }
		}

		public byte[] DecodedValue {
			get { return(m_decodedValue); }
		}

		public virtual byte[] Value {
			get { return(m_decodedValue); }
		}

		/// <summary>
		/// The base version keeps no typed fields, so an unrecognised OID exposes only the raw and
		/// decoded bytes.
		/// </summary>
		virtual internal void Decode(IntPtr decodedValue) {}

        internal static CertificateExtension DecodeExtension(IntPtr pCertExt) {
            if (pCertExt == IntPtr.Zero)
                throw new ArgumentException("pCertExt can not be a null pointer.");
            return(DecodeExtension(CAPICertExtension.FromIntPtr(pCertExt)));
        }

        internal static CertificateExtension DecodeExtension(CAPICertExtension certExt) {
            GlobalHandle pvStructInfo = null;
            int decodedSize;

            try {
                // decodedSize is passed by ref and receives the size of the decoded structure,
                // which is later copied into DecodedValue.
                decodedSize = 0;
                pvStructInfo = CAPI.DecodeASNStruct(certExt.Value.pbData, certExt.Value.cbData, certExt.pszObjId, ref decodedSize);
				// An invalid handle means decoding failed, so control skips to the OIDs that can
				// be built from the raw record alone.
				if (!pvStructInfo.IsInvalid) {
					switch(certExt.pszObjId) {
						case "2.5.29.14":
							return(new SubjectKeyIdentifierExtension(certExt, pvStructInfo.Handle, decodedSize));

						case "2.5.29.10":
						case "2.5.29.19":
							return(new BasicConstraintsExtension(certExt, pvStructInfo.Handle, decodedSize));

						case "2.5.29.37":
							return(new EnhancedKeyUsageExtension(certExt, pvStructInfo.Handle, decodedSize));

						case "2.5.29.15":
							return(new KeyUsageExtension(certExt, pvStructInfo.Handle, decodedSize));

						case "2.5.29.7":
						case "2.5.29.17":
						case "2.5.29.8":
						case "2.5.29.18":
						case "1.3.6.1.4.1.311.10.2":
							return(new AlternateNameExtension(certExt, pvStructInfo.Handle, decodedSize));

						case "2.5.29.2":
							return(new KeyAttributesExtension(certExt, pvStructInfo.Handle, decodedSize));

						case "2.5.29.1":
						case "2.5.29.35":
							return(new AuthorityKeyIdentifierExtension(certExt, pvStructInfo.Handle, decodedSize));

						case "2.5.29.32":
							return(new CertificatePoliciesExtension(certExt, pvStructInfo.Handle, decodedSize));

						case "2.5.29.31":
							return(new CRLDistributionPointsExtension(certExt, pvStructInfo.Handle, decodedSize));

						default:
							return(new CertificateExtension(certExt, pvStructInfo.Handle, decodedSize));
					}
				}

				switch(certExt.pszObjId) {
					case "2.5.29.16":
						return(new PrivateKeyUsagePeriodExtension(certExt));

					case "2.16.840.1.113730.1.1":
						return(new NetscapeCertificateTypeExtension(certExt));
				}
			}
			catch (Exception e) {
                // Any failure is printed and turned into null, so callers must be ready for a null
                // extension.
                System.Console.WriteLine(e);
				return(null);
			}
			finally {
                if (pvStructInfo != null) {
                    pvStructInfo.Dispose();
                }
			}
			// Final fallback: only the OID, critical flag and encoded bytes are set, and
			// DecodedValue stays null.
			return(new CertificateExtension(certExt));
		}
	}
}
