/*
 * A CryptographicException subtype whose constructors pass their arguments unchanged to the base.
 * Callers can catch certificate failures on their own while keeping the base message, inner
 * exception and HRESULT handling.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace jallaTia.Security.Cryptography.Certificates {
    public class CertificateException : CryptographicException { 
        public CertificateException() {
        }

        public CertificateException(string message) : base(message) {
            }

        public CertificateException(string message, Exception inner) : base(message, inner) {
            }

        public CertificateException(int hr) : base(hr) {
            }

        /// <summary>
        /// Needed so that serialized instances can be rebuilt.
        /// </summary>
        protected CertificateException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext) {
            }
    }
}
