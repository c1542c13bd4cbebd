#region
using System;
using System.Collections;
using System.Security.Cryptography.X509Certificates;

using jallaTia.Security.Cryptography.CMS;
using jallaTia.Security.Cryptography.Unmanaged;
#endregion

namespace jallaTia.Security.Cryptography.Certificates {
    /// <summary>
    /// Collection of certificates
    /// </summary>
    public class CertificateCollection : CollectionBase {
        /// <summary>
        /// Create a new ecpty instance of the certificate collection
        /// </summary>
        public CertificateCollection() {}

        /// <summary>
        /// Create a new instance of the certificate collection adding all
        /// certificates in the destination store
        /// </summary>
        /// <param name="store">Destination store</param>
        /// <exception cref="System.ArgumentNullException">If <b>store</b> is <b>null</b></exception>
        public CertificateCollection(CertificateStore store) {
            if (store == null)
                throw new ArgumentNullException("store");
            // Every certificate the store returns is added, so an empty store gives an empty
            // collection and not an exception.
            AddRange(store.GetCertificates());
        }

        /// <summary>
        /// Create a new instance of the certificate collection using another certificate collection
        /// </summary>
        /// <param name="certificates">A certificates collection</param>
        public CertificateCollection(CertificateCollection certificates) {
            // Unlike the store constructor, there is no explicit null check here; a null argument
            // fails inside AddRange.
            AddRange(certificates);
        }

        /// <summary>
        /// Create a new instance of the certificate collection using an array of certificates
        /// </summary>
        /// <param name="certificates">An array of certificates</param>
        public CertificateCollection(Certificate[] certificates) {
            AddRange(certificates);
        }

        /// <summary>
        /// Create a new instance of the certificate collection using an array of X509 certificates
        /// </summary>
        /// <param name="certificates">An array of certificates</param>
        public CertificateCollection(X509Certificate[] certificates) {
            // Each X509 certificate is wrapped in a new Certificate by the single-item Add, so the
            // list only ever holds Certificate objects.
            AddRange(certificates);
        }

        /// <summary>
        /// Get the indexed certificate
        /// </summary>
        public Certificate this[int index] {
            // The cast relies on every entry being a Certificate; the typed Add and AddRange
            // overloads keep that true.
            get { return (Certificate)InnerList[index];  }
            set { InnerList[index] = value; }
        }

        /// <summary>
        /// Add the certificate and return its index in the collection
        /// </summary>
        /// <param name="certificate">An certificate</param>
        /// <returns>The index of the certificate</returns>
        public int Add(Certificate certificate) {
            if (certificate == null )
                throw new ArgumentNullException("certificate");
            return InnerList.Add(certificate);
        }

        /// <summary>
        /// Add the X509 certificate and return its index in the collection
        /// </summary>
        /// <param name="certificate">An X509 certificate</param>
        /// <returns>The index of the certificate</returns>
        public int Add(X509Certificate certificate) {
            if (certificate == null)
                throw new ArgumentNullException("certificate");
            return InnerList.Add(new Certificate(certificate));
        }

        /// <summary>
        /// Add all certificates in store to the collection
        /// </summary>
        /// <param name="store">Destination store</param>
        /// <exception cref="System.ArgumentNullException">If <b>store</b> is <b>null</b></exception>
        public void Add(CertificateStore store) {
            if (store == null)
                throw new ArgumentNullException("store");
            AddRange(store.GetCertificates());
        }

        /// <summary>
        /// Add an array of certificates to the collection
        /// </summary>
        /// <param name="certificates">An array of certificates</param>
        public void AddRange(Certificate[] certificates) {
            if (certificates == null)
                throw new ArgumentNullException("certificates");
            // The array is copied as it is, so null entries inside it are not rejected here,
            // unlike the single Add.
            InnerList.AddRange(certificates);
        }

        /// <summary>
        /// Add the collection of certificates to the collection
        /// </summary>
        /// <param name="certificates">A collection of certificates</param>
        public void AddRange(CertificateCollection certificates) {
            if ( certificates == null)
                throw new ArgumentNullException("certificates");
            InnerList.AddRange(certificates);
        }

        /// <summary>
        /// Add an array of X509 certificates ot the collection
        /// </summary>
        /// <param name="certificates">An array of X509 certificates</param>
        public void AddRange(X509Certificate[] certificates) {
            if (certificates == null)
                throw new ArgumentNullException("certificates");
            // A null element in the array makes Add throw partway through, and the certificates
            // added before it stay in the collection.
            foreach (X509Certificate certificate in certificates)
                Add(certificate);
        }

        /// <summary>
        /// Test if the collection contains a certificate
        /// </summary>
        /// <param name="certificate">The certificate to test</param>
        /// <remarks>
        /// This method uses the <see cref="Certificate.Equals"/> method to check if
        /// the collection contains a certificate
        /// </remarks>
        public bool Contains(Certificate certificate) {
            // An empty collection returns false without calling Equals; entries are compared in
            // list order and the first match wins.
            foreach (Certificate c in InnerList) {
                if (c.Equals(certificate))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Return the collection as an array
        /// </summary>
        public Certificate[] ToArray() {
            // Passing the element type gives a typed Certificate array; an untyped ToArray would
            // return object[] and could not be cast.
            return (Certificate[])InnerList.ToArray(typeof(Certificate));
        }

        /// <summary>
        /// Create an in memory CertificateStore based on the collection content
        /// </summary>
        public CertificateStore MakeStore() {
            return new CertificateStore(ToArray());
        }

        /// <summary>
        /// Select one or more certificates from the collection
        /// </summary>
        /// <param name="title">Title</param>
        /// <param name="message">Message</param>
        /// <param name="selectionOption">Selection option</param>
        public CertificateCollection Select(string title,
                                            string message,
                                            CertificateSelectOption selectionOption) {
            return Select(title, message, selectionOption, IntPtr.Zero);
        }

        /// <summary>
        /// Select one or more certificates from the collection
        /// </summary>
        /// <param name="title">Title</param>
        /// <param name="message">Message</param>
        /// <param name="selectionOption">Selection option</param>
        /// <param name="hwndParent">Parent window's handle</param>
        public CertificateCollection Select(string title,
                                            string message,
                                            CertificateSelectOption selectionOption,
                                            IntPtr hwndParent) {
            // Only the two selection modes are accepted; any other value throws before a store is
            // built.
            switch (selectionOption) {
                case CertificateSelectOption.SingleSelecttion:
                case CertificateSelectOption.MultipleSelection:
                    // The dialog works on a store, so a temporary store is built from this
                    // collection's certificates.
                    CertificateStore store = new CertificateStore(this, true);
                    return new CertificateCollection(store.Select(title, message, selectionOption, hwndParent));
                default:
                    throw new ArgumentException("selectionOption");
            }
        }

        internal GlobalHandle MakeEncodedBlobs() {
            // An empty collection gives the null handle instead of a zero-byte allocation, so
            // callers must handle the null handle.
            if (Count == 0)
                return GlobalHandle.NullHandle;
            // Blobs are written back to back in one unmanaged block. For example, with three
            // certificates the third blob starts at handle + 2 * CAPIBlob.Size.
            int blobSize = CAPIBlob.Size;
            GlobalHandle handle = new GlobalHandle(Count * blobSize);
            for (int i = 0; i < Count; i++) {
                Certificate c = this[i];
                CAPIBlob blob;
                // Each blob points into the certificate context's encoded bytes rather than
                // copying them, so those certificates must stay alive while the block is in use.
                blob.pbData = c.m_context.pbCertEncoded;
                blob.cbData = c.m_context.cbCertEncoded;
                // The address is worked out in 64 bits so the offset is also correct on 64-bit
                // processes.
                blob.WriteTo(new IntPtr(handle.Handle.ToInt64() + i * blobSize));
            }
            return handle;
        }

        /// <summary>
        /// Search the collection for a certificate with the specified certificate identifier
        /// </summary>
        /// <param name="certId">A Certificate identifier</param>
        /// <remarks>
        /// The search returns all certificates with matching certificate identifier. If no certificates
        /// could be found the property returns a collection with 0 items
        /// </remarks>
        public CertificateCollection FindCertificateBy(CertificateId certId) {
            CertificateStore store = new CertificateStore(this, true);
            CertificateCollection collection = new CertificateCollection();
            Certificate cert = null;
            // Each search restarts after the certificate found last time; it stops when nothing
            // more matches, and the result may be empty.
            while (true) {
                cert = store.FindByCertificateId(certId, cert);
                if (cert == null)
                    break;
                collection.Add(cert);
            }
            return collection;
        }

        internal CertificateCollection FindCertificateBy(CAPICertID certID) {
            CertificateStore store = new CertificateStore(this, true);
            // The unmanaged identifier is released in the finally block even if the search throws.
            GlobalHandle handle = certID.GetHandle();
            CertificateCollection collection = new CertificateCollection();
            try {
                Certificate cert = null;
                while (true) {
                    cert = store.FindByCertId(handle.Handle, cert);
                    if (cert == null)
                        break;
                    collection.Add(cert);
                }
            }
            finally {
                handle.Dispose();
            }
            return collection;
        }

        /// <summary>
        /// Locate all certificates in a collection with the same email
        /// </summary>
        /// <param name="email">The email address to search for</param>
        /// <param name="options">Additional search criterias</param>
        /// <remarks>
        /// If no criterias are specified, this method will return all certificates with
        /// a matching email as specified in the subject name of the certificate.
        /// </remarks>
        public CertificateCollection FindSMimeCertificate(string email, params SMimeCertificateSearchOptions[] options) {
            CertificateCollection collection = new CertificateCollection();
            // Each certificate is tested by TestForSMime with the given options; matches keep
            // their original order.
            foreach (Certificate cert in this) {
                if (cert.TestForSMime(email, options))
                    collection.Add(cert);
            }
            return collection;
        }
    }
}
