/*
 * Turns native certificate chain data into managed objects. The collection reads a native
 * simple-chain record, walks its array of element pointers and builds one CertificateChainElement
 * per pointer, in native order. Each element copies its native record and its error and info
 * status words when it is built. It creates its Certificate wrapper only on first read, from the
 * stored context pointer. Initialize must run before any property is read, because every getter
 * depends on the copied record.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

namespace jallaTia.Security.Cryptography.Certificates {
	public class CertificateChainElement {
        internal CAPICertChainElement m_chainElement;
		internal Certificate m_certificate;
        internal CertificateChainErrorStatus m_chainErrorStatus;
        internal CertificateChainInfoStatus m_chainInfoStatus;

        internal CertificateChainElement(IntPtr chainElement) {
            Initialize(chainElement); 
        }

        public Certificate Certificate {
            get {
                if (m_certificate == null) {
					// The wrapper is built on first access and cached, so later reads return the
					// same instance rather than wrapping the context again.
					return(m_certificate = new Certificate(m_chainElement.pCertContext));
				}
				return(m_certificate);
            }
        }

		public CertificateChainErrorStatus ErrorStatus {
			get {
				return(m_chainErrorStatus);
			}
		}

		public CertificateChainInfoStatus InfoStatus {
			get {
				return(m_chainInfoStatus);
			}
		}

		internal void Initialize(IntPtr chainElement) {
			m_chainElement = CAPICertChainElement.FromIntPtr(chainElement);
			// The native status words are cast straight to the enums, so their flag bits pass
			// through unchanged and must line up with the native bit values.
			m_chainErrorStatus = (CertificateChainErrorStatus)m_chainElement.dwErrorStatus;
			m_chainInfoStatus = (CertificateChainInfoStatus)m_chainElement.dwInfoStatus;
		}
    }

    public class CertificateChainElementCollection : CollectionBase {
        internal CertificateChainElementCollection(IntPtr simpleChain) {
            Initialize(simpleChain);
        }
        /// <summary>
        /// Gives an empty collection that is filled only through the indexer or the CollectionBase
        /// members.
        /// </summary>
        public CertificateChainElementCollection() : base() {}

		public CertificateChainElement this[int index] {
			get {
				return((CertificateChainElement)(base.InnerList[index]));
			}
			set {
				base.InnerList[index] = value;
			}
		}

		internal void Initialize(IntPtr simpleChain) {
			CAPICertSimpleChain capiSimpleChain = CAPICertSimpleChain.FromIntPtr(simpleChain);
			// rgpElement points to an array of element pointers, so entry i is read at base + i *
			// IntPtr.Size; on a 64-bit process, i = 2 reads at byte offset 16. Widening to Int64
			// keeps the addition from overflowing a 64-bit address.
			for	(int i = 0; i < (int) capiSimpleChain.cElement; i++) {
				base.InnerList.Add(new CertificateChainElement(
					Marshal.ReadIntPtr(new IntPtr(capiSimpleChain.rgpElement.ToInt64() + i * IntPtr.Size))));
			}
		}
	}
}
