using System;
using System.Text;
using System.Collections;
using System.Runtime.InteropServices;

using jallaTia.Security.Utils;
using jallaTia.Security.Cryptography.Unmanaged;
using jallaTia.Security.Cryptography.CMS;

namespace jallaTia.Security.Cryptography.Certificates {
	/// <summary>
	/// The class encapsulates a CAPI certificate store.
	/// </summary>
	/// <remarks>
	/// The certificate stores are collections of certificates.
	/// The CertificateStore class represents a read-write cursors to the certificates stores.
	/// </remarks>
	public class CertificateStore : IDisposable {
		/// <summary>
		/// Encoding type passed to most calls: X.509 certificates and PKCS #7 messages are both
		/// accepted.
		/// </summary>
		internal const int X509_OR_PKCS7 = (CAPI.X509_ASN_ENCODING | CAPI.PKCS_7_ASN_ENCODING);

		private const int CERT_STORE_PROV_MSG = 1;
		private const int CERT_STORE_PROV_FILENAME_A = 7;
		private const int CERT_CLOSE_STORE_CHECK_FLAG = 2;
		private const int CERT_FIND_SUBJECT_CERT = 0xB0000;
		private const int EXPORT_PRIVATE_KEYS = 4;

		public const string CAStore = "CA";
		public const string MyStore = "My";
		public const string RootStore = "Root";
		public const string TrustStore = "Trust";
		public const string UnTrustedStore = "Disallowed";
		public const string SoftwarePublisherStore = "SPC";
		public const string AddressBookStore = "AddressBook";
		public const string AuthRootStore = "AuthRoot";
		public const string TrustedPeopleStore = "TrustedPeople";
		public const string TrustedPublisherStore = "TrustedPublisher";

		internal IntPtr	m_handle;

		public CertificateStore(CertificateStore existingStore) {
			if (existingStore == null)
				throw new ArgumentNullException("existingStore");

			// The handle is duplicated, so disposing either store leaves the other usable.
			InitializeStore(existingStore.m_handle, true);
		}

		/// <summary>
		/// The handle is not duplicated: this object takes ownership and closes it on Dispose.
		/// </summary>
		public CertificateStore(IntPtr certHandle)
			: this(certHandle, false)
		{
		}

		public CertificateStore(IntPtr certHandle, bool duplicateStore) {
			InitializeStore(certHandle, duplicateStore);
		}

		/// <summary>
		/// Initializes an empty certificate store.
		/// </summary>
		public CertificateStore() {
			// An in-memory store that starts empty and is not backed by any file or registry
			// location.
			m_handle = CAPI.CertOpenStore(
				new IntPtr(CAPI.CERT_STORE_PROV_MEMORY),
				CertificateStore.X509_OR_PKCS7,
				IntPtr.Zero,
				0,
				null);

			if (m_handle == IntPtr.Zero) {
				throw new CertificateException("An error occurs while creating the temporary store.");
			}
		}

		public CertificateStore(Certificate[] certificates)
			:
			this(certificates, false)
		{ }

		public CertificateStore(Certificate[] certificates, bool AddAsLink)
			:
			this()
		{
			// A null or empty array leaves the memory store empty.
			if ((certificates != null) && (certificates.Length > 0)) {
				foreach (Certificate cert in certificates) {
					// With AddAsLink the store holds links to the given contexts instead of copies
					// of them.
					if (AddAsLink)
						AddLink(cert);
					else
						Add(cert);
				}
			}
		}

		public CertificateStore(CertificateCollection certificates)
			:
			this(certificates, false)
		{}

		public CertificateStore(CertificateCollection certificates, bool AddAsLink)
			:
			this()
		{
			// The object cast keeps the null test a reference comparison, so an overloaded
			// equality operator on the collection is not used.
			if (((object) certificates != null) && (certificates.Count > 0)) {
				foreach (Certificate cert in certificates) {
					if (AddAsLink)
						AddLink(cert);
					else
						Add(cert);
				}
			}
		}

		/// <summary>
		/// Used as helper to create an empty collection
		/// </summary>
		internal CertificateStore(object dummyForCollection) {
			// The parameter only gives this constructor a distinct signature. It opens an empty
			// collection store with no encoding type.
			IntPtr	pStore =  CAPI.CertOpenStore(
						new IntPtr(CAPI.CERT_STORE_PROV_COLLECTION),
						0,
						IntPtr.Zero,
						0, null
						);
			// construct the store from the new handle
			InitializeStore(pStore, false);
		}

		public CertificateStore(byte[] storeBlob, CertificateStoreAs bufferAs) {
			if (storeBlob == null)
				throw new ArgumentNullException("storeBlob");

			// pin the array in memory
			GCHandle pinnedBlob = GCHandle.Alloc(storeBlob, GCHandleType.Pinned);

			// prepare the CAPIBlob structure
			CAPIBlob blob = new CAPIBlob(
				storeBlob.Length,
				pinnedBlob.AddrOfPinnedObject()
				);

			// open the store
			IntPtr	storeType = new IntPtr(
							(bufferAs==CertificateStoreAs.PKCS7)
								? CAPI.CERT_STORE_PROV_PKCS7
								: CAPI.CERT_STORE_PROV_SERIALIZED
							);
			m_handle = CAPI.CertOpenStore(
				storeType,
				CertificateStore.X509_OR_PKCS7,
				IntPtr.Zero,
				0,
				ref blob
				);

			// release the GC
			pinnedBlob.Free();

			if (m_handle == IntPtr.Zero) {
				throw new CertificateException("An error occurs while opening the store from the BLOB.");
			}
		}

		public CertificateStore(string certStore)
			:
			this(CertificateStoreLocation.CurrentUser, certStore)
		{}

		public CertificateStore(CertificateStoreLocation certLocation, string certStore) {
			if (certStore == null)
				throw new ArgumentNullException("certStore");

			m_handle = CAPI.CertOpenStore(
				new IntPtr(CAPI.CERT_STORE_PROV_SYSTEM),
				0,
				IntPtr.Zero,
				(int) certLocation,
				certStore
				);
			if (m_handle == IntPtr.Zero) {
				// The error code is formatted as eight hex digits.
				throw new CertificateException(String.Format(
					   "An error occurs while opening the specified certificate store. Error: {0:x8}",
					   Marshal.GetLastWin32Error()
					   ));
			}
		}

		public CertificateStore(CmsMessage message) {
			if (message == null)
				throw new ArgumentNullException("message");

			if (message.m_messageHandle == null || message.m_messageHandle.IsInvalid)
				throw new CertificateException("Cryptographic message is not open.");

			// The message store is built over an open cryptographic message handle, so a closed or
			// invalid handle is rejected first.
			m_handle = CAPI.CertOpenStore(
				new IntPtr(CERT_STORE_PROV_MSG),
				CertificateStore.X509_OR_PKCS7,
				IntPtr.Zero, 0, message.m_messageHandle.Handle
				);
			if (m_handle == IntPtr.Zero) {
				throw new CertificateException(String.Format(
					   "An error occurs while opening the specified certificate store. Error: {0}",
					   Marshal.GetLastWin32Error()
					   ));
			}
		}

		/// <summary>
		/// The destructor of the class.
		/// </summary>
		~CertificateStore() {
			// The finalizer also closes the native store when Dispose was never called.
			Dispose(false);
		}

		/// <summary>
		/// Returns an internal CAPI handle of the certificate store.
		/// </summary>
		public IntPtr Handle {
			get { return m_handle; }
		}

		/// <summary>
		/// Loads a certificate with the associated private key from a PFX file.
		/// </summary>
		/// <param name="filename">Name of the file containing PFX object.</param>
		/// <param name="password">Password that protects PFX. password must not be null.</param>
		/// <returns>Returns an initialized CertificateStore object if succeeded; otherwise throws an exception.</returns>
		public static CertificateStore CreateFromPFXFile(string filename, string password) {
			return (CreateFromPFXFile(filename, password, false, PFXPrivateKeysLocation.Default));
		}

		public static CertificateStore CreateFromPFXFile(string filename, string password, bool exportable) {
			return (CreateFromPFXFile(filename, password, exportable, PFXPrivateKeysLocation.Default));
		}

		public static CertificateStore CreateFromPFXFile(
					string filename,
					string password,
					bool exportable,
					PFXPrivateKeysLocation privateKeyLocation) {
			byte[] pkg = SecurityUtils.ReadFileContent(filename);

			return CreateFromPFXContent(pkg, password, exportable, privateKeyLocation);
		}

		public static CertificateStore CreateFromPFXFile(byte[] pfxPackage, string password) {
			return (CreateFromPFXContent(pfxPackage, password, false, PFXPrivateKeysLocation.Default));
		}

		public static CertificateStore CreateFromPFXFile(byte[] pfxPackage, string password, bool exportable) {
			return (CreateFromPFXContent(pfxPackage, password, exportable, PFXPrivateKeysLocation.Default));
		}

		/// <summary>
		/// Loads a certificate with the associated private key from a PFX file.
		/// </summary>
		/// <param name="pfxPackage">PFX package. pfxPackage must not be null.</param>
		/// <param name="password">password that protects PFX.</param>
		/// <returns>Returns an initialized CertificateStore object if succeeded; otherwise throws an exception.</returns>
		public static CertificateStore CreateFromPFXContent(
					byte[] pfxPackage,
					string password,
					bool exportable,
					PFXPrivateKeysLocation privateKeyLocation) {
			// A null password is rejected. An empty string is passed through unchanged.
			if (password == null)
				throw new ArgumentNullException("password");

			if (pfxPackage == null)
				throw new ArgumentNullException("pfxPackage");

			// The package stays pinned for every native call below and is freed in finally on all
			// paths, including the exceptions.
			GCHandle PinArray = GCHandle.Alloc(pfxPackage, GCHandleType.Pinned);
			CAPIBlob pfxBlob = new CAPIBlob(pfxPackage.Length, PinArray.AddrOfPinnedObject());

			try {
				//Verify if a file is in the PFX(PKCS12) BLOB
				//But doesn't verify if the pfx is valid.
				if (CAPI.PFXIsPFXBlob(ref pfxBlob) == true) {
					if (CAPI.PFXVerifyPassword(ref pfxBlob, password, 0) == true) {
						// The key location value and CRYPT_EXPORTABLE are combined into one import
						// flag set.
						int flag = (int) privateKeyLocation;

						if (exportable) {
							flag |= CAPI.CRYPT_EXPORTABLE;
						}

						IntPtr hStore = CAPI.PFXImportCertStore(
									ref pfxBlob,
									password,
									flag
									);

						if (hStore == IntPtr.Zero) {
							throw new Exception(String.Format("Unable to import certificate from PFX package. Error code: {0}", Marshal.GetLastWin32Error()));
						}

						// The imported store handle is taken over without duplication, so the
						// returned object closes it.
						return new CertificateStore(hStore);
					} else {
						throw new CertificateException("The specified password is invalid.");
					}
				} else {
					throw new CertificateException("The specified content is not a PFX file.");
				}
			} finally {
				PinArray.Free();
			}
		}

		/// <summary>
		/// Imports a serialized certificate store from a file.
		/// </summary>
		/// <param name="filename">The file name of the serialized certificate store.</param>
		/// <exception cref="ArgumentNullException"/>
		public static CertificateStore CreateFromCerFile(string filename) {
			if (filename == null)
				throw new ArgumentNullException("filename");

			IntPtr hStore = CAPI.CertOpenStore(
						new IntPtr(CERT_STORE_PROV_FILENAME_A),
						CertificateStore.X509_OR_PKCS7,
						IntPtr.Zero,
						0,
						filename
						);
			if (hStore == IntPtr.Zero) {
				throw new CertificateException("An error occurs while opening the specified store.");
			}

			return new CertificateStore(hStore);
		}

		/// <summary>
		/// Initializes a certificate store from the given native handle.
		/// </summary>
		/// <param name="certHandle">
		/// The native handle of the certificate store
		/// </param>
		/// <param name="duplicateStore">
		/// Specifies if the class must make a duplicate of the existing store handle.
		/// </param>
		protected void InitializeStore(IntPtr certHandle, bool duplicateStore) {
			// A zero handle is rejected before it could be stored or duplicated.
			if (certHandle == IntPtr.Zero) {
				throw new ArgumentException("Invalid certificate store handle!");
			}

			// Duplicating takes a separate reference, so this object and the handle's source each
			// close their own. Without it, this object takes ownership and closes the given handle
			// on Dispose.
			if (duplicateStore) {
				m_handle = CAPI.CertDuplicateStore(certHandle);
			} else {
				m_handle = certHandle;
			}
		}

		#region Methods for working with certificates

		#region IDisposable members
		public void Dispose() {
			Dispose(true);
			// After an explicit Dispose the finalizer is no longer needed.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Closes the native certificate store handle.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing) {
			// The handle is zeroed after closing, so a second Dispose or the finalizer does
			// nothing. The result of CertCloseStore is not checked.
			if (m_handle != IntPtr.Zero) {
				CAPI.CertCloseStore(m_handle, CERT_CLOSE_STORE_CHECK_FLAG);
				m_handle = IntPtr.Zero;
			}
		}
		#endregion


		/// <summary>
		/// Retrieves a first certificate in a certificate store.
		/// </summary>
		/// <returns>
		/// Returns a Certificate object representing the found certificate.
		/// </returns>
		public Certificate FindFirstCertificate() {
			return (FindNextCertificate(null));
		}

		/// <summary>
		/// Retrieves the next certificate in the certificate store.
		/// </summary>
		/// <param name="previousCertificate">
		/// Specify NULL for the method to return the first certificate in a store.
		/// Other begin the search with the certificate that follows, in the store, the one specified.
		/// </param>
		/// <returns>
		/// Returns a Certificate object representing the found certificate.
		/// </returns>
		public Certificate FindNextCertificate(Certificate previousCertificate) {
			// CertEnumCertificatesInStore frees the context passed as the previous one, so a
			// duplicate is handed over and the caller's certificate keeps a valid handle. The same
			// holds for every search below that takes a previous certificate.
			IntPtr previousCertPtr = (previousCertificate == null)
								   ? IntPtr.Zero
								   : CAPI.CertDuplicateCertificateContext(previousCertificate.m_handle);

			IntPtr certificateHandle = CAPI.CertEnumCertificatesInStore(m_handle, previousCertPtr);

			if (certificateHandle == IntPtr.Zero) {
				// A zero result with CRYPT_E_NOT_FOUND is the normal end of the enumeration and
				// gives null; any other error code is thrown.
				if (Marshal.GetLastWin32Error() != CAPI.CRYPT_E_NOT_FOUND) {
					Marshal.ThrowExceptionForHR(Marshal.GetLastWin32Error());
				}
				return null;
			}

			return new Certificate(certificateHandle, this);
		}

		/// <summary>
		/// Search in the store for a certificate.
		/// It must "chain to" a CTL with a specific key usage or enhanced key usage.
		/// </summary>
		/// <param name="ctlOIDs">
		/// List of usage identifiers (OIDs). 
		/// Certificate contexts must have a matching usage identifier
		/// to be found and returned by the CertFindCertificateInStore function.
		/// </param>
		/// <returns>
		/// Returns a Certificate object representing the found certificate.
		/// Returns null if certificate is not found.
		/// </returns>
		public Certificate FindByCertificateTrustListUsage(string[] ctlOIDs) {
			return (FindByCertificateTrustListUsage(ctlOIDs, null));
		}

		/// <summary>
		/// Search in the store for a certificate.
		/// It must "chain to" a CTL with a specific key usage or enhanced key usage.
		/// </summary>
		/// <param name="ctlOIDs">
		/// List of usage identifiers (OIDs). 
		/// Certificate contexts must have a matching usage identifier
		/// to be found and returned by the CertFindCertificateInStore function.
		/// </param>
		/// <param name="previousCertificate">
		/// Specify NULL for the method to begin the search with the first certificate in the store.
		/// Return a certificate with Duplicate to a previously found certificate by this method.
		/// The method finds the next certificate following this one in the store.
		/// When this parameter is not NULL the function frees the pPrevCertContext.
		/// </param>
		/// <returns>
		/// Returns a Certificate object representing the found certificate.
		/// Returns null if certificate is not found.
		/// </returns>
		public Certificate FindByCertificateTrustListUsage(string[] ctlOIDs, Certificate previousCertificate) {
			if (ctlOIDs == null)
				throw new ArgumentNullException("ctlOIDs");

			ArrayList	oids = new ArrayList();
			int			lengthOIDs = 0;
			for (int i = 0; i < ctlOIDs.Length; i++) {
				if ((ctlOIDs[i] != null) && (ctlOIDs[i].Length > 0)) {
					oids.Add(ctlOIDs[i]);
					// Each kept OID needs its characters plus one terminating zero byte in the
					// packed buffer. For "1.2.3" and "1.3" this is 6 + 4 = 10 bytes.
					lengthOIDs += ctlOIDs[i].Length + 1;
				}
			}
			// Null and empty entries are skipped, so an array with no usable OID gives null
			// without searching.
			if (oids.Count == 0) {
				return null;
			}

			//
			//Serialize OID array
			//
			ctlOIDs = (string[]) oids.ToArray(typeof(string));

			// One block holds all OID strings back to back, and a second block holds one pointer
			// per string. For two OIDs on a 64-bit process the pointer block is 2 * 8 = 16 bytes.
			IntPtr	hArrayOIDs = Marshal.AllocHGlobal(lengthOIDs);
			IntPtr	hPointersArray = Marshal.AllocHGlobal(IntPtr.Size * ctlOIDs.Length);

			IntPtr pOID = hArrayOIDs;
			for (int i = 0; i < ctlOIDs.Length; i++) {
				// ASCII encoding yields one byte per character, so Length + 1 bytes covers the
				// string and its appended zero.
				Marshal.Copy(
					Encoding.ASCII.GetBytes(ctlOIDs[i] + '\0'),
					0,
					pOID,
					ctlOIDs[i].Length + 1
					);

				Marshal.WriteIntPtr(hPointersArray, i * IntPtr.Size, pOID);

				// The next string starts right after this one's zero byte. With "1.2.3" then
				// "1.3", the second pointer is the buffer start plus 6.
				pOID = new IntPtr(pOID.ToInt64() + ctlOIDs[i].Length + 1);
			}

			CAPICertTrustListUsage SubjectUsage = new CAPICertTrustListUsage(ctlOIDs.Length, hPointersArray);

			//
			//Get a handle to the specified certificate duplicate
			//
			IntPtr hPrevCertPtr = (previousCertificate == null)
								 ? IntPtr.Zero
								 : CAPI.CertDuplicateCertificateContext(previousCertificate.m_handle);

			IntPtr hCert = CAPI.CertFindCertificateInStore(
							m_handle,
							CertificateStore.X509_OR_PKCS7,
							0,
							CAPI.CERT_FIND_CTL_USAGE,
							ref SubjectUsage,
							hPrevCertPtr
							);

			// Both blocks are needed only during the search call and are released before the
			// result is checked.
			Marshal.FreeHGlobal(hArrayOIDs);
			Marshal.FreeHGlobal(hPointersArray);

			if (hCert == IntPtr.Zero) {
				return null;
			}

			return new Certificate(hCert, this);
		}

		/// <summary>
		/// Search in the store for a certificate based on hash.
		/// </summary>
		/// <param name="certificateHash">The certificate hash.</param>
		/// <param name="hashType">Specifies the hash type(MD5 or SHA1).</param>
		/// <returns>
		/// Returns a Certificate object representing the found certificate.
		/// Returns null if certificate is not found.
		/// </returns>
		public Certificate FindByCertificateHash(byte[] certificateHash, CertificateHashType hashType) {
			int searchType;
			// Any hash type other than MD5 falls back to a SHA-1 search.
			switch (hashType) {
				case CertificateHashType.MD5:
					searchType = CAPI.CERT_FIND_MD5_HASH;
					break;

				case CertificateHashType.SHA1:
					searchType = CAPI.CERT_FIND_SHA1_HASH;
					break;

				default:
					searchType = CAPI.CERT_FIND_SHA1_HASH;
					break;
			}

			// The hash is pinned only for the duration of the search call.
			GCHandle pinnedBuffer = GCHandle.Alloc(certificateHash, GCHandleType.Pinned);
			CAPIBlob bufBlob = new CAPIBlob(
								certificateHash.Length,
								pinnedBuffer.AddrOfPinnedObject()
								);

			IntPtr hCert = CAPI.CertFindCertificateInStore(
								m_handle,
								CertificateStore.X509_OR_PKCS7,
								0,
								searchType,
								ref bufBlob,
								IntPtr.Zero
								);

			pinnedBuffer.Free();

			if (hCert == IntPtr.Zero) {
				return null;
			}

			return new Certificate(hCert, this);
		}

		/// <summary>
		/// Search in the store for a certificate based on Certificate Key Identifier.
		/// </summary>
		/// <param name="keyIdentifier">Certificate Key Identifier.</param>
		/// <returns>
		/// Returns a Certificate object representing the found certificate.
		/// Returns null if certificate is not found.
		/// </returns>
		public Certificate FindByCertificateKeyIdentifier(byte[] keyIdentifier) {
			// The identifier is pinned only for the duration of the search call.
			GCHandle pinnedBuffer = GCHandle.Alloc(keyIdentifier, GCHandleType.Pinned);
			CAPIBlob bufBlob = new CAPIBlob(
								keyIdentifier.Length,
								pinnedBuffer.AddrOfPinnedObject()
								);
			IntPtr hCert = CAPI.CertFindCertificateInStore(
								 m_handle,
								 CertificateStore.X509_OR_PKCS7,
								 0,
								 CAPI.CERT_FIND_KEY_IDENTIFIER,
								 ref bufBlob,
								 IntPtr.Zero
								 );

			pinnedBuffer.Free();

			if (hCert == IntPtr.Zero) {
				return null;
			}

			return new Certificate(hCert, this);
		}

		/// <summary>
		/// Search in the store for a certificate based on a subject name
		/// </summary>
		/// <param name="subject">Subject of the certificate</param>
		/// <param name="previousCertificate">Previous certificate to start the search with</param>
		/// <returns>
		/// Returns a Certificate object representing the found certificate.
		/// Returns null if certificate is not found.
		/// </returns>
		public Certificate FindByCertificateSubjectExact(string subject, Certificate previousCertificate) {
			if (subject == null)
				throw new ArgumentNullException("subject");

			if (subject.Length == 0)
				throw new ArgumentException("Argument \"subject\" can not be a zero length string.");

			IntPtr hPrevCertPtr = (previousCertificate == null)
								? IntPtr.Zero
								: CAPI.CertDuplicateCertificateContext(previousCertificate.m_handle);

			//Convert string presentation of an X.500 directory name into the encoded CERT_NAME_BLOB Structure.
			CAPIBlob NameString = new CAPIBlob(0, IntPtr.Zero);
			//
			// Preencode the name
			if (CAPI.CertStrToName(
					CertificateStore.X509_OR_PKCS7,
					subject,
					(int) CertStrToNameFlags.CERT_X500_NAME_STR,
					IntPtr.Zero,
					IntPtr.Zero,
					ref NameString.cbData,
					IntPtr.Zero
					) == false) {
				throw new CertificateException(String.Format(
					   "Could not encode the specified string \"{0}\"", subject
					   ));
			}

			try {
				NameString.pbData = Marshal.AllocHGlobal(NameString.cbData);

				// Second pass fills the buffer allocated with the size from the first pass. The
				// finally block frees it on every path.
				if (CAPI.CertStrToName(
						CertificateStore.X509_OR_PKCS7,
						subject,
						(int) CertStrToNameFlags.CERT_X500_NAME_STR,
						IntPtr.Zero,
						NameString.pbData,
						ref NameString.cbData,
						IntPtr.Zero
						) == false) {
					throw new CertificateException(String.Format(
						   "Could not encode the specified string \"{0}\"",
						   subject
						   ));
				}
				IntPtr hCert = CAPI.CertFindCertificateInStore(
							m_handle,
							CertificateStore.X509_OR_PKCS7,
							0,
							CAPI.CERT_FIND_SUBJECT_NAME,
							ref NameString,
							hPrevCertPtr
							);

				if (hCert == IntPtr.Zero) {
					return null;
				}

				return new Certificate(hCert, this);
			} finally {
				Marshal.FreeHGlobal(NameString.pbData);
			}
		}

		/// <summary>
		/// Search in the store for a certificate based on a string that exists in the subject name.
		/// </summary>
		/// <param name="subject">A Unicode string that must exist within the subject name of the certificate.</param>
		/// <param name="previousCertificate">Specify NULL for the method to begin the search.</param>
		/// <returns>
		/// Returns a Certificate object representing the found certificate.
		/// Returns null if certificate is not found.
		/// </returns>
		public Certificate FindByCertificateSubject(string subject, Certificate previousCertificate) {
			if (subject == null)
				throw new ArgumentNullException("subject");

			if (subject.Length == 0)
				throw new ArgumentException("Argument \"subject\" can not be a zero length string.");

			IntPtr hPrevCertPtr = (previousCertificate == null)
								 ? IntPtr.Zero
								 : CAPI.CertDuplicateCertificateContext(previousCertificate.m_handle);

			// CERT_FIND_SUBJECT_STR matches certificates whose subject contains the string, unlike
			// the exact encoded-name search above.
			IntPtr hCert = CAPI.CertFindCertificateInStore(
						 m_handle,
						 CertificateStore.X509_OR_PKCS7,
						 0,
						 CAPI.CERT_FIND_SUBJECT_STR,
						 subject, hPrevCertPtr
						 );

			if (hCert == IntPtr.Zero) {
				return null;
			}
			return new Certificate(hCert, this);
		}

		/// <summary>
		/// Search in the store for a certificate by a specified certificate identifier.
		/// </summary>
		/// <param name="certId">Certificate Id</param>
		/// <param name="previousCertificate"></param>
		/// <returns></returns>
		public Certificate FindByCertificateId(CertificateId certId, Certificate previousCertificate) {
			if (certId == null)
				throw new ArgumentNullException("certId");

			switch (certId.Choice) {
				// Only the issuer and serial number choice uses previousCertificate. The key
				// identifier and hash choices always search from the start of the store, and an
				// unknown choice gives null.
				case CertificateIdChoice.KeyIdentifier:
					return (FindByCertificateKeyIdentifier(certId.KeyIdentifier));

				case CertificateIdChoice.IssuerAndSerialNumber:
					Certificate cert = previousCertificate;
					// Search by issuer one match at a time, passing the last match back so each
					// call resumes after it. The loop ends at the first serial number match or
					// when no certificate with that issuer is left.
					while (true) {
						cert = this.FindByCertificateIssuer(certId.Issuer, cert);
						if (cert == null) {
							// no certificates meet the requirements;
							break;
						}

						if (SecurityUtils.CompareBytes(cert.SerialNumber, certId.SerialNumber) == 0) {
							// found the certificate with the requested serial number
							return cert;
						}
					}
					break;

				case CertificateIdChoice.Sha1Hash:
					return (FindByCertificateHash(certId.Sha1Hash, CertificateHashType.SHA1));
			}
			return null;
		}

		/// <summary>
		/// Search in the store for a certificate.
		/// </summary>
		/// <param name="issuer">Encoded CERT_NAME_BLOB of the certificate issuer.</param>
		/// <param name="previousCertificate">
		/// Specify NULL for the method to begin the search with the first certificate in the store.
		/// Return a certificate with Duplicate to a previously found certificate by this method.
		/// The method finds the next certificate following this one in the store.
		/// When this parameter is not NULL the function frees the pPrevCertContext.
		/// </param>
		/// <returns></returns>
		internal Certificate FindByCertificateIssuer(byte[] issuer, Certificate previousCertificate) {
			IntPtr previousCertPtr = (previousCertificate == null)
								   ? IntPtr.Zero
								   : CAPI.CertDuplicateCertificateContext(previousCertificate.m_handle);

			// The issuer bytes are copied to native memory for the call. Both the blob and its
			// handle are freed in finally.
			CAPIBlob blob = new CAPIBlob(issuer);
			GlobalHandle handle = blob.GetHandle();

			try {
				IntPtr hCert = CAPI.CertFindCertificateInStore(
							m_handle,
							CertificateStore.X509_OR_PKCS7,
							0,
							CAPI.CERT_FIND_ISSUER_NAME,
							handle.Handle,
							previousCertPtr
							);

				if (hCert == IntPtr.Zero) {
					return null;
				}

				return new Certificate(hCert, this);
			} finally {
				blob.Free();
				handle.Dispose();
			}
		}

		/// <summary>
		/// Search in the store for a certificate following a certificate info
		/// </summary>
		/// <param name="pCertInfo">
		/// If CERT_INFO_SUBJECT_FLAG is not set, the Issuer and SerialNumber fields are used to locate the certificate.
		/// If this flag is set, the Subject field is used instead and the Issuer is ignored.
		/// The Subject field must be encoded using the same encoding that was used in the certificate being searched for.
		/// The Subject field could be encoded using the string CertFindCertificateInStore.
		/// </param>
		/// <param name="previousCertificate">
		/// Specify NULL for the method to begin the search with the first certificate in the store.
		/// Return a certificate with Duplicate to a previously found certificate by this method.
		/// The method finds the next certificate following this one in the store.
		/// When this parameter is not NULL the function frees the pPrevCertContext.
		/// </param>
		/// <returns></returns>
		internal Certificate FindByCertificateInfo(IntPtr pCertInfo, Certificate previousCertificate) {
			IntPtr previousCertPtr = (previousCertificate == null)
								   ? IntPtr.Zero
								   : CAPI.CertDuplicateCertificateContext(previousCertificate.m_handle);

			IntPtr hCert = CAPI.CertFindCertificateInStore(
								m_handle,
								CertificateStore.X509_OR_PKCS7,
								0,
								CERT_FIND_SUBJECT_CERT,
								pCertInfo,
								previousCertPtr
								);
			if (hCert == IntPtr.Zero) {
				return null;
			}

			return new Certificate(hCert, this);
		}

		/// <summary>
		/// Search in the store for a certificate following a CERT_ID.
		/// </summary>
		/// <param name="pCertID">
		/// A CERT_ID structure using either the CertIdIssuerSerialNumber or CERT_ID_KEY_IDENTIFIER choice.
		/// </param>
		/// <param name="previousCertificate">
		/// Specify NULL for the method to begin the search with the first certificate in the store.
		/// Return a certificate with Duplicate to a previously found certificate by this method.
		/// The method finds the next certificate following this one in the store.
		/// When this parameter is not NULL the function frees the pPrevCertContext.
		/// </param>
		/// <returns></returns>
		internal Certificate FindByCertId(IntPtr pCertID, Certificate previousCertificate) {
			IntPtr previousCertPtr = (previousCertificate == null)
								   ? IntPtr.Zero
								   : CAPI.CertDuplicateCertificateContext(previousCertificate.m_handle);

			IntPtr hCert = CAPI.CertFindCertificateInStore(
								m_handle,
								CertificateStore.X509_OR_PKCS7,
								0,
								CAPI.CERT_FIND_CERT_ID,
								pCertID,
								previousCertPtr
								);
			if (hCert == IntPtr.Zero) {
				return null;
			}

			return new Certificate(hCert, this);
		}

		internal Certificate FindByCertificatePublicKeyInfo(IntPtr pCertPublicKeyInfo, Certificate previousCertificate) {
			IntPtr previousCertPtr = (previousCertificate == null)
								   ? IntPtr.Zero
								   : CAPI.CertDuplicateCertificateContext(previousCertificate.m_handle);
			IntPtr hCert = CAPI.CertFindCertificateInStore(
								m_handle,
								CertificateStore.X509_OR_PKCS7,
								0,
								CAPI.CERT_FIND_PUBLIC_KEY,
								pCertPublicKeyInfo,
								previousCertPtr
								);
			if (hCert == IntPtr.Zero) {
				return null;
			}

			return new Certificate(hCert, this);
		}

		/// <summary>
		/// Finds all S/MIME-compilant wertificates that match the specified email address.
		/// </summary>
		/// <param name="email"></param>
		/// <returns></returns>
		public CertificateCollection FindSMimeCertificate(string email, params SMimeCertificateSearchOptions[] options) {
			return (new CertificateCollection(this).FindSMimeCertificate(email, options));
		}

		/// <summary>
		/// Returns an array with all certificates contained by the current store.
		/// </summary>
		public Certificate[] GetCertificates() {
			ArrayList certCollection = new ArrayList();
			// Each found certificate is passed back as the previous one. Because
			// FindNextCertificate duplicates it first, every element of the returned array stays
			// valid.
			for (
					Certificate pCurrentCert = FindFirstCertificate();
					pCurrentCert != null;
					pCurrentCert = FindNextCertificate(pCurrentCert)) {
				certCollection.Add(pCurrentCert);
			}
			return ((Certificate[]) certCollection.ToArray(typeof(Certificate)));
		}
		#endregion

		#region Certificates exporting
		public void ExportAsPFXFile(string fileName, string password, bool exportPrivateKeys) {
			byte[] buffer = ExportAsPFX(password, exportPrivateKeys);
			SecurityUtils.SaveContentToFile(buffer, fileName);
		}

		/// <summary>
		/// Exports certificates from the certificate store into the PKCS #12 (*.pfx) BLOB.
		/// </summary>
		/// <param name="password">password.</param>
		/// <param name="exportPrivateKeys">If True the private keys will be exported too.</param>
		/// <returns></returns>
		public byte[] ExportAsPFX(string password, bool exportPrivateKeys) {
			if (password == null)
				throw new ArgumentNullException("password");

			CAPIBlob pfxBlob = new CAPIBlob(0, IntPtr.Zero);
			// First call with no buffer only reports the needed size in cbData. The second call,
			// after allocation, writes the PKCS #12 data.
			if (!CAPI.PFXExportCertStoreEx(
						m_handle,
						ref pfxBlob,
						password,
						IntPtr.Zero,
						exportPrivateKeys ? EXPORT_PRIVATE_KEYS : 0
						)) {
				throw new CertificateException(String.Format(
					   "An error occured while exporting certificate store. Error code: {0}",
					   Marshal.GetLastWin32Error()
					   ));
			}

			try {
				pfxBlob.pbData = Marshal.AllocHGlobal(pfxBlob.cbData);
				if (!CAPI.PFXExportCertStoreEx(
						m_handle,
						ref pfxBlob,
						password,
						IntPtr.Zero,
						exportPrivateKeys ? EXPORT_PRIVATE_KEYS : 0
						)) {
					throw new CertificateException(String.Format(
						   "An error occured while exporting certificate store. Error code: {0}",
						   Marshal.GetLastWin32Error()
						   ));
				}

				byte[]	buffer = new byte[pfxBlob.cbData];
				Marshal.Copy(pfxBlob.pbData, buffer, 0, pfxBlob.cbData);
				return buffer;
			} finally {
				Marshal.FreeHGlobal(pfxBlob.pbData);
			}
		}

		public void ExportAsCerFile(string fileName, CertificateStoreAs storeAs) {
			byte[] buffer = ExportAsCer(storeAs);
			SecurityUtils.SaveContentToFile(buffer, fileName);
		}

		/// <summary>
		/// Exports certificates from the certificate store.
		/// </summary>
		/// <returns></returns>
		public byte[] ExportAsCer(CertificateStoreAs storeAs) {
			CAPIBlob pfxBlob = new CAPIBlob(0, IntPtr.Zero);
			// Same two-call pattern as ExportAsPFX: first get the size, then save into an
			// allocated buffer. storeAs is passed as the save format.
			if (!CAPI.CertSaveStore(
						m_handle,
						CertificateStore.X509_OR_PKCS7,
						(int) storeAs,
						CAPI.CERT_STORE_SAVE_TO_MEMORY,
						ref pfxBlob,
						0
						)) {
				throw new CertificateException(String.Format(
					   "An error occured while exporting certificate store. Error code: {0}",
					   Marshal.GetLastWin32Error()
					   ));
			}

			try {
				pfxBlob.pbData = Marshal.AllocHGlobal(pfxBlob.cbData);
				if (!CAPI.CertSaveStore(
						m_handle,
						CertificateStore.X509_OR_PKCS7,
						(int) storeAs,
						CAPI.CERT_STORE_SAVE_TO_MEMORY,
						ref pfxBlob,
						0
						)) {
					throw new CertificateException(String.Format(
						   "An error occured while exporting certificate store. Error code: {0}",
						   Marshal.GetLastWin32Error()
						   ));
				}

				byte[]	buffer = new byte[pfxBlob.cbData];
				Marshal.Copy(pfxBlob.pbData, buffer, 0, pfxBlob.cbData);
				return buffer;
			} finally {
				Marshal.FreeHGlobal(pfxBlob.pbData);
			}
		}
		#endregion

		#region Methods for adding and removing certificates
		/// <summary>
		/// Adds a given certificate link to the certificate store.
		/// </summary>
		/// <param name="certificate">Local certificate</param>
		public Certificate AddLink(Certificate certificate) {
			if (certificate == null) {
				throw new ArgumentNullException("certificate");
			}

			IntPtr hCert = IntPtr.Zero;
			if (!CAPI.CertAddCertificateLinkToStore(
						m_handle,
						certificate.m_handle,
						CAPI.CERT_STORE_ADD_NEW,
						ref hCert
						)) {
				int error = Marshal.GetLastWin32Error();

				// ALREADY_EXISTS means that no actual adding occured,
				// the store contains very same certificate;
				// otherwise something went wrong
				if (error != CAPI.CRYPT_E_EXISTS) {
					throw new CertificateException("An error occurs while adding the certificate to the store.");
				}
			}

			return (hCert != IntPtr.Zero) ? new Certificate(hCert, this) : null;
		}

		/// <summary>
		/// Adds a given certificate to the certificate store.
		/// </summary>
		/// <param name="certificate">Local certificate</param>
		public Certificate Add(Certificate certificate) {
			if (certificate == null) {
				throw new ArgumentNullException("certificate");
			}

			IntPtr hCert = IntPtr.Zero;
			if (!CAPI.CertAddCertificateContextToStore(
						m_handle,
						certificate.m_handle,
						CAPI.CERT_STORE_ADD_NEW,
						ref hCert
						)) {
				int error = Marshal.GetLastWin32Error();

				// ALREADY_EXISTS means that no actual adding occured,
				// the store contains very same certificate;
				// otherwise something went wrong
				if (error != CAPI.CRYPT_E_EXISTS) {
					throw new CertificateException("An error occurs while adding the certificate to the store.");
				}
			}

			return (hCert != IntPtr.Zero) ? new Certificate(hCert, this) : null;
		}

		/// <summary>
		/// Deletes a given certificate from the certificate store.
		/// </summary>
		/// <param name="certificate">Certificate to remove</param>
		public void Delete(Certificate certificate) {
			if (certificate == null) {
				throw new ArgumentNullException("certificate");
			}
			// The search runs by SHA-1 hash so that the context deleted is the one held by this
			// store, not the caller's certificate, which may come from another store.
			Certificate c = FindByCertificateHash(certificate.GetCertHash(CertificateHashType.SHA1), CertificateHashType.SHA1);
			if (c == null) {
				throw new CertificateException("The certificate could not be found in the store.");
			}
			if (!CAPI.CertDeleteCertificateFromStore(c.m_handle)) {
				throw new CertificateException("An error occurs while removing the certificate from the store.");
			}
		}
		#endregion

		public CertificateStore Select(string title, string message, CertificateSelectOption selectionOption) {
			return Select(title, message, selectionOption, IntPtr.Zero);
		}

		/// <summary>
		/// Shows Crytp UI Dialog to select a certificate.
		/// </summary>
		/// <param name="title"></param>
		/// <param name="message"></param>
		/// <param name="selectionOption"></param>
		/// <param name="hwndParent"></param>
		/// <returns></returns>
		public CertificateStore Select(
							string title,
							string message,
							CertificateSelectOption selectionOption,
							IntPtr hwndParent
							) {
			// The selection dialog needs an interactive session, so it is refused before any
			// native call.
			if (!Environment.UserInteractive) {
				throw new InvalidOperationException("Environment is not user interactive.");
			}

			CertificateStore SelectedStore = new CertificateStore();

			CRYPTUISelectCertificateStruct cryptUISelStruct = new CRYPTUISelectCertificateStruct();

			cryptUISelStruct.dwSize = Marshal.SizeOf(typeof(CRYPTUISelectCertificateStruct));
			cryptUISelStruct.hwndParent = hwndParent;
			cryptUISelStruct.dwFlags = (int) selectionOption;
			cryptUISelStruct.szTitle = title;
			// Unused callbacks, extra stores and property pages are left zero.
			cryptUISelStruct.dwDontUseColumn = 0;
			cryptUISelStruct.szDisplayString = message;
			cryptUISelStruct.pFilterCallback = IntPtr.Zero;
			cryptUISelStruct.pDisplayCallback = IntPtr.Zero;
			cryptUISelStruct.pvCallbackData = IntPtr.Zero;

			//Certificates are taken from the current certificate store.
			cryptUISelStruct.cDisplayStores = 1;
			// Pinning the boxed handle value gives the address of a one-element array of store
			// handles, which is what rghDisplayStores expects with cDisplayStores = 1.
			GCHandle pinnedStoreHandle = GCHandle.Alloc(m_handle, GCHandleType.Pinned);
			cryptUISelStruct.rghDisplayStores = pinnedStoreHandle.AddrOfPinnedObject();
			cryptUISelStruct.cStores = 0;
			cryptUISelStruct.rghStores = IntPtr.Zero;
			cryptUISelStruct.cPropSheetPages = 0;
			cryptUISelStruct.rgPropSheetPages = IntPtr.Zero;
			// The dialog receives this memory store as its selected-certificate store. The
			// returned context is added to the same store afterwards.
			cryptUISelStruct.hSelectedCertStore = SelectedStore.m_handle;

			IntPtr pCertContext;
			// The pin is released in finally so it does not leak if the dialog call throws.
			try {
				pCertContext = CAPI.CryptUIDlgSelectCertificateW(cryptUISelStruct);
			} finally {
				pinnedStoreHandle.Free();
			}
			// A zero context means nothing was selected, and the returned memory store then stays
			// empty.
			if (pCertContext != IntPtr.Zero) {
				SelectedStore.Add(new Certificate(pCertContext));
			}

			return SelectedStore;
		}
	}
}
