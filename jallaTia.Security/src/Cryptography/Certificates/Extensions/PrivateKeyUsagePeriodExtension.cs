/*
 * Holds the period in which a certificate's private key may be used. The constructor fills it by
 * parsing the extension's DER bytes, and Initialize fills it from a native validity record. Both
 * bounds start at DateTime.MinValue and keep that value when absent.
 */
using System;
using System.Globalization;
using System.Text;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography.Certificates.Extensions {
	/// <summary>
	/// The period the private key may be used in. Either bound may be missing (DateTime.MinValue).
	/// </summary>
	public class PrivateKeyUsagePeriodExtension : CertificateExtension {
		internal DateTime m_notBefore = DateTime.MinValue;
		internal DateTime m_notAfter = DateTime.MinValue;

		public PrivateKeyUsagePeriodExtension() : base() {}

		/// <summary>
		/// Reads SEQUENCE { [0] GeneralizedTime OPTIONAL, [1] GeneralizedTime OPTIONAL } from the
		/// encoded value.
		/// </summary>
		internal PrivateKeyUsagePeriodExtension(CAPICertExtension certExt) : base(certExt) {
			byte[] data = m_encodedValue;
			if (data == null || data.Length < 2 || data[0] != 0x30) {
				return;
			}
			// Skips a one-byte SEQUENCE tag and a one-byte length, so only a short-form length is
			// handled. Each element is then read as a tag, a single length byte and its contents.
			int pos = 2;
			while (pos + 2 <= data.Length) {
				int tag = data[pos];
				int length = data[pos + 1];
				if (pos + 2 + length > data.Length) {
					break;
				}
				DateTime time;
				// A value that is not the 14-digit UTC form ending in Z is skipped, and that bound
				// keeps MinValue. For a 15-byte time, pos moves on by 17.
				if (DateTime.TryParseExact(Encoding.ASCII.GetString(data, pos + 2, length), "yyyyMMddHHmmss'Z'", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out time)) {
					if (tag == 0x80) {
						m_notBefore = time;
					}
					else if (tag == 0x81) {
						m_notAfter = time;
					}
				}
				pos += 2 + length;
			}
		}

		internal void Initialize(CAPICertPrivateKeyValidity validity) {
			// The values are FILETIME ticks. A zeroed record, such as the one
			// GetPrivateKeyUsagePeriod returns for a null pointer, gives the FILETIME epoch, not
			// DateTime.MinValue.
			m_notBefore = DateTime.FromFileTimeUtc(validity.NotBefore);
			m_notAfter = DateTime.FromFileTimeUtc(validity.NotAfter);
		}

		public DateTime NotBefore {
			get { return(m_notBefore); }
		}

		public DateTime NotAfter {
			get { return(m_notAfter); }
		}
	}
}
