/*
 * Holds one alternative name copied from a native entry: the choice code becomes NameType, and
 * whatever the entry's GetValue returns is stored as an untyped object.
 */
namespace jallaTia.Security.Cryptography.Certificates.Extensions {
	public class AlternateNameEntry {
		internal CertificateAlternateNameType m_nameType;
		internal object m_value;

		public AlternateNameEntry() {}

		internal AlternateNameEntry(CAPICertAltNameEntry nameEntry) {
			m_nameType = nameEntry.dwAltNameChoice;
			m_value = nameEntry.GetValue();
		}

		public CertificateAlternateNameType NameType {
			get { return(m_nameType); }
		}

		public object Value {
			get { return(m_value); }
		}
	}
}
