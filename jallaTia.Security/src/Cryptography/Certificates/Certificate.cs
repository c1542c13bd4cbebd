/*
 * Wraps an unmanaged CryptoAPI certificate context: a handle that this object owns, plus copies of
 * the context and certificate-info structures read from it when the handle is set. Constructors
 * and Import all lead to either InitializeCertificate (existing handle) or LoadRawCertificate
 * (encoded bytes). Properties then read those copied structures, or query context properties and
 * name strings through the handle. The private key, extensions and enhanced key usages are cached
 * on first use and dropped by Clear, while Dispose, Clear and the finalizer free the handle once
 * and zero it. Static helpers build instances from PEM, CER and PFX input, verify chains and test
 * S/MIME suitability.
 */
namespace jallaTia.Security.Cryptography.Certificates {
	
	/// <summary>
	/// Implements and defines properties of certificates.
	/// </summary>
	public class Certificate : System.IDisposable, System.ICloneable {
		
		
		/// <summary>
		/// Passed as the encoding type to context creation, certificate comparison, name-to-string
		/// conversion and public key length calls.
		/// </summary>
		internal const int X509_OR_PKCS7 = 65537;
		
		
		/// <summary>
		/// Only the internal constructor sets this to a store; the other construction paths leave
		/// it null, and Store returns it as is.
		/// </summary>
		private CertificateStore m_store;
		
		
		/// <summary>
		/// Managed copy of the certificate-info structure the context points to, read when the
		/// handle is set rather than on each property access.
		/// </summary>
		internal CAPICertInfo m_certInfo;
		
		
		/// <summary>
		/// Managed copy of the context structure; its pCertInfo and encoded-data pointers refer to
		/// memory owned by m_handle, so they are usable only while that handle is alive.
		/// </summary>
		internal CAPICertContext m_context;
		
		
		/// <summary>
		/// Created on the first GetCertificateChain call and rebuilt, not replaced, on each later
		/// call.
		/// </summary>
		internal CertificateChain m_chain;
		
		
		/// <summary>
		/// Owned context handle: Dispose, Clear and the finalizer free it and set it back to zero,
		/// which is what the zero checks in this class test for.
		/// </summary>
		internal System.IntPtr m_handle = System.IntPtr.Zero;
		
		
		/// <summary>
		/// Cache filled by GetPrivateKey and reset to null by Clear.
		/// </summary>
		internal System.Security.Cryptography.AsymmetricAlgorithm m_privateKey = null;
		
		
		/// <summary>
		/// Cache filled by the Extensions getter; null means the extensions have not been decoded
		/// yet.
		/// </summary>
		internal CertificateExtension[] m_extensions = null;
		
		
		/// <summary>
		/// Cache filled by ExhancedKeyUsages and reset to null by Clear.
		/// </summary>
		internal OidCollection m_enhancedUsages = null;
		
		/// <summary>
		/// Leaves the handle zero and the structures at default values; Import loads a certificate
		/// into such an instance.
		/// </summary>
		public Certificate() {
		}
		
		/// <summary>
		/// Goes through the encoded bytes of the framework certificate, so the new instance creates
		/// its own context instead of sharing the source's handle.
		/// </summary>
		public Certificate(System.Security.Cryptography.X509Certificates.X509Certificate certificate) : 
				this(certificate.GetRawCertData()) {
		}
		
		/// <summary>
		/// LoadRaw detects the content type of the bytes and creates a context from them;
		/// unsupported content throws CertificateException.
		/// </summary>
		public Certificate(byte[] rawCertificate) {
			this.LoadRaw(rawCertificate);
		}
		
		/// <summary>
		/// Takes over the given handle without duplicating it and records the store it came from.
		/// </summary>
		internal Certificate(System.IntPtr certificateHandle, CertificateStore store) {
			this.InitializeCertificate(certificateHandle, false, store);
		}
		
		/// <summary>
		/// Takes over the caller's handle without duplicating it, so Dispose on this instance frees
		/// it.
		/// </summary>
		public Certificate(System.IntPtr certificateHandle) : 
				this(certificateHandle, false) {
		}
		
		/// <summary>
		/// With duplicateCertificate true a new reference is taken and the caller keeps its own;
		/// with false this instance frees the caller's handle on Dispose.
		/// </summary>
		public Certificate(System.IntPtr certificateHandle, bool duplicateCertificate) {
			this.InitializeCertificate(certificateHandle, duplicateCertificate, null);
		}
		
		/// <summary>
		/// Shares the same unmanaged certificate through a duplicated reference, so each instance
		/// can be disposed on its own.
		/// </summary>
		public Certificate(Certificate existingCertificate) {
			if ((existingCertificate == null)) {
				throw new System.ArgumentNullException("existingCertificate");
			}
			this.InitializeCertificate(existingCertificate.m_handle, true, null);
		}
		
		/// <summary>
		/// Frees the handle if Dispose was never called; Dispose suppresses this finalizer.
		/// </summary>
		~Certificate() {
			this.Dispose(false);
		}
		
		public System.IntPtr Handle {
			get {
				return this.m_handle;
			}
		}
		
		/// <summary>
		/// EffectiveDate and NotBefore return the same value; DateTime.FromFileTime converts the
		/// stored file time to local time.
		/// </summary>
		public System.DateTime EffectiveDate {
			get {
				return System.DateTime.FromFileTime(this.m_certInfo.NotBefore);
			}
		}
		
		/// <summary>
		/// Same value as NotAfter, converted to local time.
		/// </summary>
		public System.DateTime ExpirationDate {
			get {
				return System.DateTime.FromFileTime(this.m_certInfo.NotAfter);
			}
		}
		
		public System.DateTime NotBefore {
			get {
				return System.DateTime.FromFileTime(this.m_certInfo.NotBefore);
			}
		}
		
		public System.DateTime NotAfter {
			get {
				return System.DateTime.FromFileTime(this.m_certInfo.NotAfter);
			}
		}
		
		public bool IsCurrent {
			get {
				// With a zero time pointer the validity check uses the current system time; a zero
				// result means the current time lies inside the certificate's validity period.
				int lastError = jallaTia.Security.Cryptography.Unmanaged.CAPI.CertVerifyTimeValidity(System.IntPtr.Zero, this.m_context.pCertInfo);
				return (lastError == 0);
			}
		}
		
		public string SubjectFriendlyName {
			get {
				return this.GetSubjectFriendly();
			}
			// Null is turned into an empty string by the concatenation, and the text is stored as
			// UTF-16 bytes in context property 11 on the unmanaged context.
			set {
				if ((this.m_handle == System.IntPtr.Zero)) {
					throw new CertificateException("Invalid certificate context.");
				}
				// The blob handle holds unmanaged memory and is disposed in the finally block
				// whether or not the call succeeds.
				GlobalHandle propBlob = new jallaTia.Security.Cryptography.Unmanaged.CAPIBlob(System.Text.Encoding.Unicode.GetBytes((value + ""))).GetHandle();
				try {
					// A false result becomes an exception carrying the Win32 error code, so a
					// failed update is never silent.
					if (!(jallaTia.Security.Cryptography.Unmanaged.CAPI.CertSetCertificateContextProperty(this.m_handle, 11, 0, propBlob.Handle))) {
						throw new CertificateException(System.Runtime.InteropServices.Marshal.GetLastWin32Error());
					}
				}
				finally {
					if ((propBlob != null)) {
						((System.IDisposable)(propBlob)).Dispose();
					}
				}
			}
		}
		
		public string Subject {
			get {
				return this.GetSubjectSimple();
			}
		}
		
		public string SubjectX500 {
			get {
				// Combines SimpleName, OidName and Reverse into the parameter for GetSubjectRDN;
				// IssuerX500 uses the same flags, so both strings share one format.
				return this.GetSubjectRDN(CertificateNameToStringOptions.SimpleName | CertificateNameToStringOptions.OidName | CertificateNameToStringOptions.Reverse);
			}
		}
		
		public string SubjectEMail {
			get {
				return this.GetSubjectEMail();
			}
		}
		
		public string SubjectDns {
			get {
				return this.GetSubjectDns();
			}
		}
		
		public string SubjectUrl {
			get {
				return this.GetSubjectUrl();
			}
		}
		
		public string SubjectUpn {
			get {
				return this.GetSubjectUpn();
			}
		}
		
		public RDNAttribute[] SubjectDistinguishedNames {
			get {
				return this.GetSubjectRDNs();
			}
		}
		
		public string IssuerFriendlyName {
			get {
				return this.GetIssuerFriendly();
			}
			// Same steps as the SubjectFriendlyName setter: null becomes an empty string, a failed
			// call throws with the Win32 error, and the blob is freed in finally.
			set {
				if ((this.m_handle == System.IntPtr.Zero)) {
					throw new CertificateException("Invalid certificate context.");
				}
				GlobalHandle propBlob = new jallaTia.Security.Cryptography.Unmanaged.CAPIBlob(System.Text.Encoding.Unicode.GetBytes((value + ""))).GetHandle();
				try {
					if (!(jallaTia.Security.Cryptography.Unmanaged.CAPI.CertSetCertificateContextProperty(this.m_handle, 11, 0, propBlob.Handle))) {
						throw new CertificateException(System.Runtime.InteropServices.Marshal.GetLastWin32Error());
					}
				}
				finally {
					if ((propBlob != null)) {
						((System.IDisposable)(propBlob)).Dispose();
					}
				}
			}
		}
		
		public string Issuer {
			get {
				return this.GetIssuerSimple();
			}
		}
		
		public string IssuerX500 {
			get {
				return this.GetIssuerRDN(CertificateNameToStringOptions.SimpleName | CertificateNameToStringOptions.OidName | CertificateNameToStringOptions.Reverse);
			}
		}
		
		public string IssuerEMail {
			get {
				return this.GetIssuerEMail();
			}
		}
		
		public string IssuerDns {
			get {
				return this.GetIssuerDns();
			}
		}
		
		public string IssuerUrl {
			get {
				return this.GetIssuerUrl();
			}
		}
		
		public string IssuerUpn {
			get {
				return this.GetIssuerUpn();
			}
		}
		
		public RDNAttribute[] IssuerDistinguishedNames {
			get {
				return this.GetIssuerRDNs();
			}
		}
		
		public byte[] PublicKey {
			get {
				// Bytes of the subject public key blob taken from the cached info structure;
				// PublicKeyString formats them with CertUtils.BytesToString.
				return this.m_certInfo.SubjectPublicKeyInfo.PublicKey.ToArray();
			}
		}
		
		public string PublicKeyString {
			get {
				return CertUtils.BytesToString(this.PublicKey);
			}
		}
		
		public PublicKeyInfo SubjectPublicKeyInfo {
			get {
				return new PublicKeyInfo(this.m_certInfo.SubjectPublicKeyInfo);
			}
		}
		
		public bool SupportsDataEncryption {
			get {
				// Needs both a private key and the usage bit tested by mask 16; when
				// CertGetIntendedKeyUsage fails, IntendedKeyUsages is None and this is false.
				return (this.HasPrivateKey && ((((int)(this.IntendedKeyUsages)) & 16) > 0));
			}
		}
		
		public bool SupportsDigitalSignature {
			get {
				// Same rule as SupportsDataEncryption, testing the usage bit under mask 128
				// instead.
				return (this.HasPrivateKey && ((((int)(this.IntendedKeyUsages)) & 128) > 0));
			}
		}
		
		public bool HasPrivateKey {
			get {
				// Delegates to the virtual CertificateHasPrivateKey, so a subclass override
				// changes this property and every check that uses it.
				return this.CertificateHasPrivateKey();
			}
		}
		
		public byte[] SerialNumber {
			get {
				return this.m_certInfo.SerialNumber.ToArray();
			}
		}
		
		public string SerialNumberString {
			get {
				return CertUtils.BytesToString(this.SerialNumber);
			}
		}
		
		public byte[] KeyIdentifier {
			get {
				return this.GetKeyIdentifier();
			}
		}
		
		public string KeyIdentifierString {
			get {
				return CertUtils.BytesToString(this.KeyIdentifier);
			}
		}
		
		public CertificateKeyUsage IntendedKeyUsages {
			get {
				// Four bytes receive the usage bits; the buffer is freed in finally on every path,
				// including the early return.
				System.IntPtr intendedKeyUsages = System.Runtime.InteropServices.Marshal.AllocHGlobal(4);
				try {
					// A false result returns None instead of throwing, so callers cannot tell a
					// failed query from a certificate with no usage bits.
					if (!(jallaTia.Security.Cryptography.Unmanaged.CAPI.CertGetIntendedKeyUsage(1, this.m_context.pCertInfo, intendedKeyUsages, 4))) {
						return CertificateKeyUsage.None;
					}
					// Only one 32-bit word is read from the buffer, so only usage bits within it
					// are reported.
					return ((CertificateKeyUsage)(System.Runtime.InteropServices.Marshal.ReadInt32(intendedKeyUsages)));
				}
				finally {
					System.Runtime.InteropServices.Marshal.FreeHGlobal(intendedKeyUsages);
				}
			}
		}
		
		public OidCollection ExhancedKeyUsages {
			get {
				// Computed once; if GetEnhancedKeyUsage throws, nothing is cached and the next
				// read tries again.
				if ((this.m_enhancedUsages == null)) {
					this.m_enhancedUsages = this.GetEnhancedKeyUsage();
				}
				return this.m_enhancedUsages;
			}
		}
		
		public CryptoAlgorithmIdentifier SignatureAlgorithm {
			get {
				return new CryptoAlgorithmIdentifier(this.m_certInfo.SignatureAlgorithm);
			}
		}
		
		public CertificateHashType SignatureHashAlgorithm {
			get {
				// Each of the three hash types is reached from two signature-algorithm OIDs; any
				// OID not listed, whatever algorithm it names, reports SHA1.
				switch (this.SignatureAlgorithm.m_oid.m_oid) {
					case "1.2.840.113549.2.2":
					case "1.2.840.113549.1.1.2":
						return CertificateHashType.MD2;
					case "1.2.840.113549.2.4":
					case "1.2.840.113549.1.1.3":
						return CertificateHashType.MD4;
					case "1.2.840.113549.2.5":
					case "1.2.840.113549.1.1.4":
						return CertificateHashType.MD5;
					default:
						return CertificateHashType.SHA1;
				}
			}
		}
		
		public byte[] SignatureHash {
			get {
				// Context property 15, read through GetCertificateContextProperty, which returns
				// an empty array for the two error codes it treats as no data.
				return this.GetCertificateContextProperty(15);
			}
		}
		
		public string SignatureHashString {
			get {
				return CertUtils.BytesToString(this.SignatureHash);
			}
		}
		
		public CertificateExtension[] Extensions {
			get {
				// Decoded on first access and kept until Clear.
				if ((this.m_extensions == null)) {
					this.m_extensions = this.GetExtensions();
				}
				return this.m_extensions;
			}
		}
		
		public CertificateHashType ThumbPrintAlgorithm {
			get {
				// Always SHA1, so ThumbPrint reads the same context property (3) as the
				// parameterless GetCertHash.
				return CertificateHashType.SHA1;
			}
		}
		
		public byte[] ThumbPrint {
			get {
				return this.GetCertHash(this.ThumbPrintAlgorithm);
			}
		}
		
		public string ThumbPrintString {
			get {
				return CertUtils.BytesToString(this.ThumbPrint);
			}
		}
		
		/// <summary>
		/// Constant: every instance reports X509, including ones loaded from PKCS #7 content.
		/// </summary>
		public string Format {
			get {
				return "X509";
			}
		}
		
		public bool Archived {
			get {
				// Checked before the query so a released certificate throws instead of passing a
				// zero handle to CryptoAPI.
				if ((this.m_handle == System.IntPtr.Zero)) {
					throw new CertificateException("Invalid Handle");
				}
				int propBlobSize = 0;
				// Existence test only: with no data buffer the call asks just for the size, so it
				// succeeds when property 19 is set on the context and fails when it is not.
				return jallaTia.Security.Cryptography.Unmanaged.CAPI.CertGetCertificateContextProperty(this.m_handle, 19, System.IntPtr.Zero, ref propBlobSize);
			}
			set {
				// True attaches a zero-length blob, which is enough to make the property present;
				// false passes GlobalHandle.NullHandle instead of a blob.
				GlobalHandle propBlob = (value ? new jallaTia.Security.Cryptography.Unmanaged.CAPIBlob(0, System.IntPtr.Zero).GetHandle() : GlobalHandle.NullHandle);
				try {
					if (!(jallaTia.Security.Cryptography.Unmanaged.CAPI.CertSetCertificateContextProperty(this.m_handle, 19, 0, propBlob.Handle))) {
						throw new CertificateException(System.Runtime.InteropServices.Marshal.GetLastWin32Error());
					}
				}
				finally {
					if ((propBlob != null)) {
						((System.IDisposable)(propBlob)).Dispose();
					}
				}
			}
		}
		
		public int Version {
			get {
				// Raw version field from the certificate-info structure, returned without
				// adjustment.
				return this.m_certInfo.dwVersion;
			}
		}
		
		public CertificateStore Store {
			get {
				return this.m_store;
			}
		}
		
		public static implicit operator System.Security.Cryptography.X509Certificates.X509Certificate(Certificate certificate) {
			// A null or released certificate converts to null rather than throwing.
			if (((certificate == null) || (certificate.m_handle == System.IntPtr.Zero))) {
				return null;
			}
			return new System.Security.Cryptography.X509Certificates.X509Certificate(certificate.m_handle);
		}
		
		public static explicit operator Certificate(System.Security.Cryptography.X509Certificates.X509Certificate x509Certificate) {
			if ((x509Certificate == null)) {
				return null;
			}
			// Goes through the encoded bytes, so the result gets a new context unrelated to the
			// framework object's handle.
			return new Certificate(x509Certificate.GetRawCertData());
		}
		
		private void InitializeCertificate(System.IntPtr certificateHandle, bool duplicateCertificate, CertificateStore store) {
			// Checked first so neither PtrToStructure call below reads from address zero.
			if ((certificateHandle == System.IntPtr.Zero)) {
				throw new System.ArgumentException("Invalid certificate handle.");
			}
			if (duplicateCertificate) {
				// Takes an extra reference; the caller's handle stays valid and remains the
				// caller's to free.
				this.m_handle = jallaTia.Security.Cryptography.Unmanaged.CAPI.CertDuplicateCertificateContext(certificateHandle);
			}
			else {
				this.m_handle = certificateHandle;
			}
			// The info structure is reached through pCertInfo of the context read here, so the
			// context must be copied first.
			this.m_context = ((CAPICertContext)(System.Runtime.InteropServices.Marshal.PtrToStructure(this.m_handle, typeof(CAPICertContext))));
			this.m_certInfo = ((CAPICertInfo)(System.Runtime.InteropServices.Marshal.PtrToStructure(this.m_context.pCertInfo, typeof(CAPICertInfo))));
			// Assigned even when null, so the public constructors leave Store null.
			this.m_store = store;
		}
		
		public void Dispose() {
			// The handle is already released here, which makes the finalizer unnecessary; hence
			// SuppressFinalize after it.
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing) {
			// Zeroing after freeing makes repeated Dispose calls, and a Dispose after Clear,
			// no-ops; the disposing flag is not consulted because only the unmanaged handle is
			// released.
			if ((this.m_handle != System.IntPtr.Zero)) {
				jallaTia.Security.Cryptography.Unmanaged.CAPI.CertFreeCertificateContext(this.m_handle);
				this.m_handle = System.IntPtr.Zero;
			}
		}
		
		public object Clone() {
			// The duplicated reference goes to the constructor that takes a handle over without
			// duplicating again, so the clone and this instance each free one reference.
			return new Certificate(jallaTia.Security.Cryptography.Unmanaged.CAPI.CertDuplicateCertificateContext(this.m_handle));
		}
		
		public override int GetHashCode() {
			// Uses the first four bytes of context property 3, the same bytes as ThumbPrint;
			// shorter results are zero-padded. For hash bytes 12 34 56 78 9A..., BitConverter on a
			// little-endian machine returns 0x78563412, and an empty property result gives 0.
			byte[] hashBuffer = this.GetCertHash();
			byte[] temp = new byte[4];
			if ((hashBuffer.Length < temp.Length)) {
				System.Buffer.BlockCopy(hashBuffer, 0, temp, 0, hashBuffer.Length);
			}
			else {
				System.Buffer.BlockCopy(hashBuffer, 0, temp, 0, temp.Length);
			}
			return System.BitConverter.ToInt32(temp, 0);
		}
		
		public string ToString(bool verbose) {
			if (verbose) {
				// Verbose output is a fixed multi-line summary of friendly name, issuer, signature
				// algorithm OID and parameters, serial number and public key, each read at call
				// time.
				return (("CERTIFICATE:\r\n" + "        Format:  X509\r\n" 
							+ ("        Name:  " 
							+ (this.SubjectFriendlyName + ("\r\n" + "        Issuing CA:  " 
							+ (this.Issuer + ("\r\n" + "        Key Algorithm:  " 
							+ (this.SignatureAlgorithm.ObjectIdentifier + ("\r\n" + "        Serial Number:  " 
							+ (this.SerialNumberString + ("\r\n" + "        Key Alogrithm Parameters:  " 
							+ (CertUtils.BytesToString(this.SignatureAlgorithm.Parameters) + ("\r\n" + "        Public Key:  " 
							+ this.PublicKeyString)))))))))))));
			}
			// The class does not override the parameterless ToString, so this returns the type
			// name from object.ToString.
			return this.ToString();
		}
		
		public virtual bool Equals(Certificate otherCertificate) {
			if ((otherCertificate == null)) {
				return false;
			}
			// CertCompareCertificate compares the issuer names and serial numbers in the two info
			// structures rather than the whole encoded certificates.
			return jallaTia.Security.Cryptography.Unmanaged.CAPI.CertCompareCertificate(X509_OR_PKCS7, this.m_context.pCertInfo, otherCertificate.m_context.pCertInfo);
		}
		
		public virtual bool Equals(System.Security.Cryptography.X509Certificates.X509Certificate otherCertificate) {
			if ((otherCertificate == null)) {
				return false;
			}
			// Compares the framework's hash string with ThumbPrintString by exact, case-sensitive
			// string equality.
			return (otherCertificate.GetCertHashString() == this.ThumbPrintString);
		}
		
		public override bool Equals(object otherCertificate) {
			if ((otherCertificate == null)) {
				return false;
			}
			// A Certificate goes to the issuer-and-serial comparison, a framework certificate to
			// the thumbprint comparison, and any other type gives false.
			if ((otherCertificate is Certificate)) {
				return this.Equals(((Certificate)(otherCertificate)));
			}
			if ((otherCertificate is System.Security.Cryptography.X509Certificates.X509Certificate)) {
				return this.Equals(((System.Security.Cryptography.X509Certificates.X509Certificate)(otherCertificate)));
			}
			return false;
		}
		
		/// <summary>
		/// Releases the context like Dispose and also drops the three caches; the store and chain
		/// references are kept.
		/// </summary>
		public void Clear() {
			if ((this.m_handle != System.IntPtr.Zero)) {
				jallaTia.Security.Cryptography.Unmanaged.CAPI.CertFreeCertificateContext(this.m_handle);
				this.m_handle = System.IntPtr.Zero;
			}
			this.m_privateKey = null;
			this.m_extensions = null;
			this.m_enhancedUsages = null;
		}
		
		public virtual void Import(byte[] rawCertificate) {
			// Null or empty input throws ArgumentException before the current certificate is
			// touched.
			if (((rawCertificate == null) 
						|| (rawCertificate.Length == 0))) {
				throw new System.ArgumentException("rawCertificate");
			}
			this.LoadRaw(rawCertificate);
		}
		
		internal void LoadRaw(byte[] rawCert) {
			// Any earlier context is released first so an instance can be reloaded; if loading
			// then fails, the instance is left with a zero handle.
			this.Clear();
			// CertUtils decides the content type from the bytes alone; only plain certificates and
			// PKCS #7 content go on to context creation.
			CertificateContentType contentType = CertUtils.GetCertCTFromBlob(rawCert);
			switch (contentType) {
				case CertificateContentType.Certificate :
				case CertificateContentType.Pkcs7 :
					this.LoadRawCertificate(rawCert);
					return;
				default :
					throw new CertificateException("Unable to load the specified certificate.");
			}
		}
		
		internal void LoadRawCertificate(byte[] rawCert) {
			if ((rawCert == null)) {
				throw new CertificateException("rawCert");
			}
			// Pinned so the garbage collector cannot move the array while CryptoAPI reads it
			// through its address; the pin is released in finally.
			System.Runtime.InteropServices.GCHandle pinnedBuffer = System.Runtime.InteropServices.GCHandle.Alloc(rawCert, System.Runtime.InteropServices.GCHandleType.Pinned);
			try {
				// A zero handle from CryptoAPI means the bytes could not be turned into a
				// certificate context.
				this.m_handle = jallaTia.Security.Cryptography.Unmanaged.CAPI.CertCreateCertificateContext(X509_OR_PKCS7, pinnedBuffer.AddrOfPinnedObject(), rawCert.Length);
				if ((this.m_handle == System.IntPtr.Zero)) {
					throw new CertificateException("Unable to load the specified certificate.");
				}
				// Same two-step read as InitializeCertificate: the context first, then the info
				// structure it points to.
				this.m_context = ((CAPICertContext)(System.Runtime.InteropServices.Marshal.PtrToStructure(this.m_handle, typeof(CAPICertContext))));
				this.m_certInfo = ((CAPICertInfo)(System.Runtime.InteropServices.Marshal.PtrToStructure(this.m_context.pCertInfo, typeof(CAPICertInfo))));
			}
			finally {
				pinnedBuffer.Free();
			}
		}
		
		public virtual string ToBase64String() {
			// Base64 of the encoded bytes copied from the context, on a single line without
			// wrapping.
			return System.Convert.ToBase64String(this.GetRawCertData());
		}
		
		public virtual byte[] GetPemContent() {
			// PEM text with CRLF line ends; the whole Base64 body sits on one line, and
			// ExtractCertificateContentFromPem can read it back because its pattern spans any
			// characters between the markers.
			return System.Text.Encoding.ASCII.GetBytes(("-----BEGIN CERTIFICATE-----\r\n" + (this.ToBase64String() + "\r\n-----END CERTIFICATE-----\r\n")));
		}
		
		public virtual byte[] GetRawCertData() {
			// Copies cbCertEncoded bytes from the context's encoded-data pointer, so it needs a
			// live handle; the returned array belongs to the caller.
			byte[] result = new byte[this.m_context.cbCertEncoded];
			System.Runtime.InteropServices.Marshal.Copy(this.m_context.pbCertEncoded, result, 0, this.m_context.cbCertEncoded);
			return result;
		}
		
		public virtual string GetRawCertDataString() {
			return CertUtils.BytesToString(this.GetRawCertData());
		}
		
		private byte[] GetCertificateContextProperty(int propID) {
			// Starts with a 1024-byte buffer, larger than the 20-byte SHA-1 or 16-byte MD5 hashes
			// read through here, so those take a single call.
			int resultSize = 1024;
			System.IntPtr resultBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(resultSize);
			try {
				// The size is passed by reference and updated by each call; on success it holds
				// the number of bytes written, and only those are copied below.
				while (!(jallaTia.Security.Cryptography.Unmanaged.CAPI.CertGetCertificateContextProperty(this.m_handle, propID, resultBuffer, ref resultSize))) {
					int lastError = System.Runtime.InteropServices.Marshal.GetLastWin32Error();
					// Error 234 is the only one that leads to a retry: the buffer is reallocated
					// to the size the call reported and the loop calls again.
					if ((lastError != 234)) {
						// Error 0 and the other listed code return an empty array instead of
						// throwing, which GetHashCode, SignatureHash and GetKeyIdentifier pass on
						// to their callers.
						if (((lastError == 0) 
									|| (lastError == -2146885628))) {
							return new byte[0];
						}
						throw new CertificateException("An error occurred while retrieving information from certificate context.");
					}
					// Freed before reallocating; the finally block frees whichever buffer is
					// current, so no allocation is left behind on any path.
					System.Runtime.InteropServices.Marshal.FreeHGlobal(resultBuffer);
					resultBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(resultSize);
				}
				// For a 20-byte property the first call succeeds, resultSize becomes 20 and a
				// 20-byte array is returned.
				byte[] result = new byte[resultSize];
				System.Runtime.InteropServices.Marshal.Copy(resultBuffer, result, 0, resultSize);
				return result;
			}
			finally {
				System.Runtime.InteropServices.Marshal.FreeHGlobal(resultBuffer);
			}
		}
		
		public virtual byte[] GetCertHash() {
			return this.GetCertificateContextProperty(3);
		}
		
		public virtual byte[] GetCertHash(CertificateHashType hashType) {
			// MD5 selects property 4; every other hash type, not only SHA1, selects property 3.
			return this.GetCertificateContextProperty(((hashType == CertificateHashType.MD5) ? 4 : 3));
		}
		
		internal RDNAttribute[] GetIssuerRDNs() {
			// Parses the encoded issuer name bytes from the cached info structure, without going
			// through the handle.
			return RDNAttribute.GetRDNAttributes(this.m_certInfo.Issuer.ToArray());
		}
		
		internal RDNAttribute[] GetSubjectRDNs() {
			return RDNAttribute.GetRDNAttributes(this.m_certInfo.Subject.ToArray());
		}
		
		private string GetCertificateNameString(int type, int flags, int typePara) {
			// The int is boxed and pinned so its address can be passed as the type parameter
			// CertGetNameString reads; the pin must last until the call returns, hence the
			// finally.
			System.Runtime.InteropServices.GCHandle convertParam = System.Runtime.InteropServices.GCHandle.Alloc(typePara, System.Runtime.InteropServices.GCHandleType.Pinned);
			try {
				return this.GetCertificateNameString(type, flags, convertParam.AddrOfPinnedObject());
			}
			finally {
				convertParam.Free();
			}
		}
		
		internal string GetCertificateNameString(int type, int flags, System.IntPtr typePara) {
			// The first call, with no buffer, returns the length needed in characters including
			// the terminator; zero or less is treated as failure.
			int propBufferSize = jallaTia.Security.Cryptography.Unmanaged.CAPI.CertGetNameString(this.m_handle, type, flags, typePara, System.IntPtr.Zero, 0);
			if ((propBufferSize <= 0)) {
				throw new CertificateException("An error occurred while extracting name from the certificate.");
			}
			// Twice the character count gives room for two-byte characters; a reported length of
			// 12 allocates 24 bytes, and PtrToStringAuto reads up to the terminator.
			System.IntPtr propData = System.Runtime.InteropServices.Marshal.AllocHGlobal((propBufferSize * 2));
			try {
				jallaTia.Security.Cryptography.Unmanaged.CAPI.CertGetNameString(this.m_handle, type, flags, typePara, propData, propBufferSize);
				return System.Runtime.InteropServices.Marshal.PtrToStringAuto(propData);
			}
			finally {
				System.Runtime.InteropServices.Marshal.FreeHGlobal(propData);
			}
		}
		
		internal static string CertificateNameToString(int flags, System.IntPtr nameBlob) {
			// Same two-call pattern as GetCertificateNameString, but it converts an encoded name
			// blob passed by pointer and needs no instance.
			int nameStrSize = jallaTia.Security.Cryptography.Unmanaged.CAPI.CertNameToStr(X509_OR_PKCS7, nameBlob, flags, System.IntPtr.Zero, 0);
			if ((nameStrSize <= 0)) {
				throw new CertificateException("An error occurred while converting certificate name to string.");
			}
			System.IntPtr nameStrBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal((nameStrSize * 2));
			try {
				jallaTia.Security.Cryptography.Unmanaged.CAPI.CertNameToStr(X509_OR_PKCS7, nameBlob, flags, nameStrBuffer, nameStrSize);
				return System.Runtime.InteropServices.Marshal.PtrToStringAuto(nameStrBuffer);
			}
			finally {
				System.Runtime.InteropServices.Marshal.FreeHGlobal(nameStrBuffer);
			}
		}
		
		internal string GetSubjectSimple() {
			// Each subject getter passes its own name type with flag 0; the matching issuer getter
			// passes the same type with flag 1.
			return this.GetCertificateNameString(4, 0, System.IntPtr.Zero);
		}
		
		internal string GetSubjectFriendly() {
			return this.GetCertificateNameString(5, 0, System.IntPtr.Zero);
		}
		
		internal string GetSubjectEMail() {
			return this.GetCertificateNameString(1, 0, System.IntPtr.Zero);
		}
		
		internal string GetSubjectDns() {
			return this.GetCertificateNameString(6, 0, System.IntPtr.Zero);
		}
		
		internal string GetSubjectUrl() {
			return this.GetCertificateNameString(7, 0, System.IntPtr.Zero);
		}
		
		internal string GetSubjectUpn() {
			return this.GetCertificateNameString(8, 0, System.IntPtr.Zero);
		}
		
		public string GetSubjectAttribute(string attributeOid) {
			// The OID is copied to unmanaged memory as a terminated string whose pointer becomes
			// the type parameter; it is freed in finally even if the lookup throws.
			System.IntPtr typePara = System.Runtime.InteropServices.Marshal.StringToHGlobalAuto(attributeOid);
			try {
				return this.GetCertificateNameString(3, 0, typePara);
			}
			finally {
				if ((typePara != System.IntPtr.Zero)) {
					System.Runtime.InteropServices.Marshal.FreeHGlobal(typePara);
				}
			}
		}
		
		public string GetSubjectRDN(CertificateNameToStringOptions options) {
			// The options value reaches CertGetNameString by address through the pinned-int
			// overload.
			return this.GetCertificateNameString(2, 0, ((int)(options)));
		}
		
		/// <summary>
		/// Flag 1 selects the issuer name where the subject getters pass 0.
		/// </summary>
		internal string GetIssuerSimple() {
			return this.GetCertificateNameString(4, 1, System.IntPtr.Zero);
		}
		
		internal string GetIssuerFriendly() {
			return this.GetCertificateNameString(5, 1, System.IntPtr.Zero);
		}
		
		internal string GetIssuerEMail() {
			return this.GetCertificateNameString(1, 1, System.IntPtr.Zero);
		}
		
		internal string GetIssuerDns() {
			return this.GetCertificateNameString(6, 1, System.IntPtr.Zero);
		}
		
		internal string GetIssuerUrl() {
			return this.GetCertificateNameString(7, 1, System.IntPtr.Zero);
		}
		
		internal string GetIssuerUpn() {
			return this.GetCertificateNameString(8, 1, System.IntPtr.Zero);
		}
		
		public string GetIssuerAttribute(string attributeOid) {
			System.IntPtr typePara = System.Runtime.InteropServices.Marshal.StringToHGlobalAuto(attributeOid);
			try {
				return this.GetCertificateNameString(3, 1, typePara);
			}
			finally {
				if ((typePara != System.IntPtr.Zero)) {
					System.Runtime.InteropServices.Marshal.FreeHGlobal(typePara);
				}
			}
		}
		
		public string GetIssuerRDN(CertificateNameToStringOptions options) {
			return this.GetCertificateNameString(2, 1, ((int)(options)));
		}
		
		internal bool GetCspParameters(ref System.Security.Cryptography.CspParameters parameters) {
			// Two-call pattern: a size query with no buffer, then the real read into a buffer of
			// that size.
			int propBufferSize = 0;
			int lastError = 0;
			if (!(jallaTia.Security.Cryptography.Unmanaged.CAPI.CertGetCertificateContextProperty(this.m_handle, 2, System.IntPtr.Zero, ref propBufferSize))) {
				lastError = System.Runtime.InteropServices.Marshal.GetLastWin32Error();
				// Only this one error code yields false; any other failure throws with the code
				// printed as eight hex digits.
				if ((lastError != -2146885628)) {
					throw new CertificateException(string.Format("Unable to query certificate key provider info. Error: {0:x8}", lastError));
				}
				return false;
			}
			GlobalHandle propData = new GlobalHandle(propBufferSize);
			try {
				if (!(jallaTia.Security.Cryptography.Unmanaged.CAPI.CertGetCertificateContextProperty(this.m_handle, 2, propData.Handle, ref propBufferSize))) {
					lastError = System.Runtime.InteropServices.Marshal.GetLastWin32Error();
					if ((lastError != -2146885628)) {
						throw new CertificateException(string.Format("Unable to query certificate key provider info. Error: {0:x8}", lastError));
					}
					return false;
				}
				// Container name, provider name, provider type and key spec are taken straight
				// from the provider information.
				jallaTia.Security.Cryptography.Unmanaged.CAPIKeyProviderInfo provInfo = jallaTia.Security.Cryptography.Unmanaged.CAPIKeyProviderInfo.FromIntPtr(propData.Handle);
				parameters.KeyContainerName = provInfo.pwszContainerName;
				parameters.ProviderName = provInfo.pwszProvName;
				parameters.ProviderType = provInfo.dwProvType;
				parameters.KeyNumber = provInfo.dwKeySpec;
				// Bit 32 of the provider flags turns on the machine key store; without it NoFlags
				// is set before UseExistingKey is added.
				parameters.Flags = (((provInfo.dwFlags & 32) 
							== 32) ? System.Security.Cryptography.CspProviderFlags.UseMachineKeyStore : System.Security.Cryptography.CspProviderFlags.NoFlags);
				// UseExistingKey is always added, so a provider built from these parameters opens
				// the existing key instead of generating a new one.
				parameters.Flags = (parameters.Flags | System.Security.Cryptography.CspProviderFlags.UseExistingKey);
				return true;
			}
			finally {
				// The property buffer is freed on every path, including the early false return.
				propData.Dispose();
			}
		}
		
		public System.Security.Cryptography.AsymmetricAlgorithm GetPrivateKey() {
			//Begin the process of acquiring the private key.
			if ((this.m_handle == System.IntPtr.Zero)) {
				throw new CertificateException("Invalid certificate handle");
			}
			// Determine if the certificate has a private key.
			if (!this.HasPrivateKey) {
				return null;
			}
			// Built once and cached; later calls return the same provider object until Clear.
			if ((this.m_privateKey == null)) {
				//Aquire the CSPParams
				System.Security.Cryptography.CspParameters cspParams = new System.Security.Cryptography.CspParameters();
				this.GetCspParameters(ref cspParams);
				// One algorithm OID selects RSACryptoServiceProvider; every other algorithm gets
				// DSACryptoServiceProvider.
				if ((this.SubjectPublicKeyInfo.AlgorithmOID.m_oid == "1.2.840.113549.1.1.1")) {
					this.m_privateKey = new System.Security.Cryptography.RSACryptoServiceProvider(cspParams);
				}
				else {
					this.m_privateKey = new System.Security.Cryptography.DSACryptoServiceProvider(cspParams);
				}
			}
			return this.m_privateKey;
		}
		
		public System.Security.Cryptography.AsymmetricAlgorithm GetPublicKey() {
			// A new PublicKeyInfo is built from the cached info structure on each call.
			return this.SubjectPublicKeyInfo.Key;
		}
		
		internal CertificateExtension[] GetExtensions() {
			System.Collections.ArrayList result = new System.Collections.ArrayList();
			// Extension structures lie one after another in unmanaged memory, so entry i starts at
			// rgExtension + i * Size; with Size S the third entry is at rgExtension + 2S.
			int extensionStructSize = CAPICertExtension.Size;
			// A zero array pointer ends the loop at once, so a nonzero count with no array gives
			// an empty result.
			for (int i = 0; ((i < this.m_certInfo.cExtension) 
						&& (this.m_certInfo.rgExtension != System.IntPtr.Zero)); i++) {
				result.Add(CertificateExtension.DecodeExtension(new System.IntPtr((((System.IntPtr)(this.m_certInfo.rgExtension)).ToInt64() + (i * extensionStructSize)))));
			}
			return ((CertificateExtension[])(result.ToArray(typeof(CertificateExtension))));
		}
		
		public CertificateExtension FindExtension(string extensionOid) {
			// A null or empty OID returns null without decoding the extensions.
			if (((extensionOid == null) 
						|| (extensionOid.Length == 0))) {
				return null;
			}
			if (((this.Extensions != null) 
						&& (this.Extensions.Length > 0))) {
				for (int i = 0; (i < this.Extensions.Length); i++) {
					// The comparison is case-sensitive; the first matching extension is returned,
					// so a later one with the same OID is never reached.
					if ((string.Compare(this.Extensions[i].ObjectIdentifier.Value, extensionOid) == 0)) {
						return this.Extensions[i];
					}
				}
			}
			return null;
		}
		
		public virtual int GetPublicKeyLength() {
			// Passes the address of the SubjectPublicKeyInfo member inside the unmanaged info
			// structure, pCertInfo plus the field offset from the managed CAPICertInfo layout, so
			// that layout must match the native one.
			return jallaTia.Security.Cryptography.Unmanaged.CAPI.CertGetPublicKeyLength(X509_OR_PKCS7, new System.IntPtr((((System.IntPtr)(this.m_context.pCertInfo)).ToInt64() + System.Runtime.InteropServices.Marshal.OffsetOf(typeof(CAPICertInfo), "SubjectPublicKeyInfo").ToInt64())));
		}
		
		internal virtual bool CertificateHasPrivateKey() {
			int propBufferSize = 0;
			// Only existence matters: a size query with no buffer succeeds when context property 2
			// is set. GetCspParameters reads the same property.
			return jallaTia.Security.Cryptography.Unmanaged.CAPI.CertGetCertificateContextProperty(this.m_handle, 2, System.IntPtr.Zero, ref propBufferSize);
		}
		
		public virtual byte[] ExportPrivateKey(string password) {
			// Throws before any unmanaged resource is acquired.
			if (!this.HasPrivateKey) {
				throw new CertificateException("The certificate does not have an associated private key.");
			}
			//Acquire a handle to a cryptographic service provider that gives access to the private key.
			int nFlags = 0;
			System.IntPtr cspHandle = System.IntPtr.Zero;
			int keySpec = 0;
			int fCallerOwnsKey = 0;
			System.IntPtr privateKeyHandle = System.IntPtr.Zero;
			System.IntPtr privateKeyExportBuffer = System.IntPtr.Zero;
			try {
				//Acquire a handle ( pki) to access the private key.
				if (!(jallaTia.Security.Cryptography.Unmanaged.CAPI.CryptAcquireCertificatePrivateKey(this.m_handle, nFlags, System.IntPtr.Zero, ref cspHandle, ref keySpec, ref fCallerOwnsKey))) {
					throw new CertificateException("An error occurred while acquiring private key.");
				}
				//Get the user key from the cryptographic service provider (CSP).
				if (!(jallaTia.Security.Cryptography.Unmanaged.CAPI.CryptGetUserKey(cspHandle, keySpec, ref privateKeyHandle))) {
					throw new CertificateException("Could not retrieve a handle of the private key.");
				}
				int exportKeySize = 0;
				// first get the size of the buffer required
				if (!(jallaTia.Security.Cryptography.Unmanaged.CAPI.CryptExportKey(privateKeyHandle, 0, 7, 0, System.IntPtr.Zero, ref exportKeySize))) {
					throw new CertificateException("Could not export the private key.");
				}
				//Allocate buffer for export data request
				privateKeyExportBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(exportKeySize);
				//Export the private key from the key store into the allocated buffer
				if (!(jallaTia.Security.Cryptography.Unmanaged.CAPI.CryptExportKey(privateKeyHandle, 0, 7, 0, privateKeyExportBuffer, ref exportKeySize))) {
					throw new CertificateException("Could not export the private key.");
				}
				// Copied out so the managed copy can be encrypted and written while the unmanaged
				// buffer is freed in finally.
				byte[] exportBlob = new byte[exportKeySize];
				System.Runtime.InteropServices.Marshal.Copy(privateKeyExportBuffer, exportBlob, 0, exportKeySize);
				// header = [dword magic] [dword reserved, must be zero] [dword KeySpec] [dword encrypt] [dword saltLength] [dword keyLength] [bytes saltData] [keyvalueblobdata]
				uint PVK_MAGIC = 0xB0B5F11E;
				int reserved = 0;
				int encryptFlag = 0;
				byte[] salt = new byte[0];
				// The capacity is only a starting size; the stream grows as needed.
				System.IO.MemoryStream pvkData = new System.IO.MemoryStream((exportKeySize + 512));
				System.IO.BinaryWriter buffWriter = new System.IO.BinaryWriter(pvkData);
				// A null password writes an unencrypted blob with flag 0 and no salt; an empty
				// string still encrypts, with a key derived from the salt alone.
				if ((password != null)) {
					encryptFlag = 1;
					salt = new byte[16];
					// Sixteen random salt bytes, written after the header so the same key can be
					// derived again from the password.
					new System.Security.Cryptography.RNGCryptoServiceProvider().GetBytes(salt);
					byte[] pwdBytes = System.Text.Encoding.ASCII.GetBytes(password);
					System.Security.Cryptography.SHA1 sha1 = System.Security.Cryptography.SHA1.Create();
					// The hash input is the salt followed by the password's ASCII bytes;
					// Encoding.ASCII replaces characters outside ASCII with '?'.
					sha1.TransformBlock(salt, 0, salt.Length, salt, 0);
					sha1.TransformFinalBlock(pwdBytes, 0, pwdBytes.Length);
					//Get a 128 bit (16 byte) key
					pwdBytes = new byte[16];
					// The key is the first 16 of the 20 SHA-1 hash bytes.
					System.Buffer.BlockCopy(sha1.Hash, 0, pwdBytes, 0, pwdBytes.Length);
					//Encrypt the key data using RC4 stream cipher
					System.Security.Cryptography.ICryptoTransform enc = RC4.Create().CreateEncryptor(pwdBytes, null);
					// Encrypts in place from byte 8 onward, so the first eight bytes of the
					// exported blob stay unencrypted.
					enc.TransformBlock(exportBlob, 8, (exportBlob.Length - 8), exportBlob, 8);
					enc.Dispose();
					//W wipe out the password hash
					sha1.Clear();
				}
				//Write the header
				buffWriter.Write(PVK_MAGIC);
				// Six 4-byte fields make a 24-byte header; with a password the output is 24 + 16 +
				// exportKeySize bytes, without one 24 + exportKeySize.
				buffWriter.Write(reserved);
				buffWriter.Write(keySpec);
				buffWriter.Write(encryptFlag);
				buffWriter.Write(salt.Length);
				// The stored length is the key blob size, which encryption does not change because
				// RC4 output is as long as its input.
				buffWriter.Write(exportKeySize);
				if ((salt.Length > 0)) {
					buffWriter.Write(salt);
				}
				//Then exported valut
				buffWriter.Write(exportBlob);
				// Closing the writer flushes it; MemoryStream.ToArray still works on a closed
				// stream.
				buffWriter.Close();
				return pvkData.ToArray();
			}
			finally {
				// Free the buffer
				if ((privateKeyExportBuffer != System.IntPtr.Zero)) {
					System.Runtime.InteropServices.Marshal.FreeHGlobal(privateKeyExportBuffer);
				}
				if ((privateKeyHandle != System.IntPtr.Zero)) {
					jallaTia.Security.Cryptography.Unmanaged.CAPI.CryptDestroyKey(privateKeyHandle);
				}
				// The provider is released only when the acquire call reported that the caller
				// owns it; otherwise it stays with the certificate context.
				if (((fCallerOwnsKey != 0) 
							&& (cspHandle != System.IntPtr.Zero))) {
					jallaTia.Security.Cryptography.Unmanaged.CAPI.CryptReleaseContext(cspHandle, 0);
				}
			}
		}
		
		public virtual string GetKeyFilename() {
			System.IntPtr cspHandle = System.IntPtr.Zero;
			int nKeySpec = 0;
			int nCallerFreeProvOrNCryptKey = 0;
			System.IntPtr pProvParamData = System.IntPtr.Zero;
			try {
				// Acquire the private key's handle to access the private key
				if (!(jallaTia.Security.Cryptography.Unmanaged.CAPI.CryptAcquireCertificatePrivateKey(this.m_handle, 0, System.IntPtr.Zero, ref cspHandle, ref nKeySpec, ref nCallerFreeProvOrNCryptKey))) {
					throw new CertificateException("An error occurred while acquiring private key.");
				}
				int pProvParamDataSize = 0;
				// Provider parameter 36 is read with the two-call pattern: size first, then into a
				// buffer of that size.
				if (jallaTia.Security.Cryptography.Unmanaged.CAPI.CryptGetProvParam(cspHandle, 36, System.IntPtr.Zero, ref pProvParamDataSize, 0)) {
					pProvParamData = System.Runtime.InteropServices.Marshal.AllocHGlobal(pProvParamDataSize);
					if (jallaTia.Security.Cryptography.Unmanaged.CAPI.CryptGetProvParam(cspHandle, 36, pProvParamData, ref pProvParamDataSize, 0)) {
						byte[] keyFilename = new byte[pProvParamDataSize];
						System.Runtime.InteropServices.Marshal.Copy(pProvParamData, keyFilename, 0, pProvParamDataSize);
						// Bytes are read as ASCII and trailing NUL characters trimmed.
						return System.Text.Encoding.ASCII.GetString(keyFilename).TrimEnd('\0');
					}
				}
				return null;
			}
			finally {
				if ((pProvParamData != System.IntPtr.Zero)) {
					System.Runtime.InteropServices.Marshal.FreeHGlobal(pProvParamData);
				}
				// Same ownership rule as in ExportPrivateKey: release only what the acquire call
				// handed to the caller.
				if (((nCallerFreeProvOrNCryptKey != 0) 
							&& (cspHandle != System.IntPtr.Zero))) {
					jallaTia.Security.Cryptography.Unmanaged.CAPI.CryptReleaseContext(cspHandle, 0);
				}
			}
		}
		
		public virtual string GetKeyLocation(string keyFileName) {
			// The machine key folder under ALLUSERSPROFILE is searched first and is returned if it
			// holds the file.
			string allUserProfile = System.Environment.GetEnvironmentVariable("ALLUSERSPROFILE");
			string machineKeyPath = (allUserProfile + "\\Application Data\\Microsoft\\Crypto\\RSA\\MachineKeys");
			// keyFileName is used as a search pattern, so wildcards in it can match other files;
			// Directory.GetFiles throws if the folder does not exist.
			string[] keyFiles = System.IO.Directory.GetFiles(machineKeyPath, keyFileName);
			if ((keyFiles.Length > 0)) {
				return machineKeyPath;
			}
			allUserProfile = System.Environment.GetEnvironmentVariable("USERPROFILE");
			// Each subfolder of the user RSA folder is then tried in order; the first one holding
			// the file is returned as a folder path, not a file path.
			string[] userFolders = System.IO.Directory.GetDirectories((allUserProfile + "\\Application Data\\Microsoft\\Crypto\\RSA"));
			foreach (string folder in userFolders) {
				keyFiles = System.IO.Directory.GetFiles(folder, keyFileName);
				if ((keyFiles.Length > 0)) {
					return folder;
				}
			}
			return null;
		}
		
		internal OidCollection GetEnhancedKeyUsage() {
			int usageStructSize = 0;
			System.IntPtr usageStruct = System.IntPtr.Zero;
			// Get the size of the key usage structure
			if (!(jallaTia.Security.Cryptography.Unmanaged.CAPI.CertGetEnhancedKeyUsage(this.m_handle, 0, usageStruct, ref usageStructSize))) {
				throw new CertificateException("Could not acquire the EKUs (Enhanced Key Usage) for the certificate.");
			}
			try {
				//Allocate the memory for the EKU struct
				usageStruct = System.Runtime.InteropServices.Marshal.AllocHGlobal(usageStructSize);
				if (!(jallaTia.Security.Cryptography.Unmanaged.CAPI.CertGetEnhancedKeyUsage(this.m_handle, 0, usageStruct, ref usageStructSize))) {
					throw new CertificateException("Could not acquire the EKUs (Enhanced Key Usage) for the certificate.");
				}
				// The structure is read while its buffer is still allocated, and ToOidCollection
				// runs before the finally frees that buffer.
				CAPICertTrustListUsage certUsage = ((CAPICertTrustListUsage)(System.Runtime.InteropServices.Marshal.PtrToStructure(usageStruct, typeof(CAPICertTrustListUsage))));
				return certUsage.ToOidCollection();
			}
			finally {
				if ((usageStruct != System.IntPtr.Zero)) {
					System.Runtime.InteropServices.Marshal.FreeHGlobal(usageStruct);
				}
			}
		}
		
		public virtual byte[] GetKeyIdentifier() {
			// Context property 20, an empty array for the errors GetCertificateContextProperty
			// treats as no data.
			return this.GetCertificateContextProperty(20);
		}
		
		public CertificateChain GetCertificateChain() {
			// Reused across calls: each call rebuilds the same chain object, so a chain returned
			// earlier reflects the latest build.
			if ((this.m_chain == null)) {
				this.m_chain = new CertificateChain();
			}
			this.m_chain.MakeChain(this, false);
			return this.m_chain;
		}
		
		public bool Verify(bool online) {
			// Verifies at the current local time with the base policy, a zero timeout, no extra
			// store or requested policies, and revocation checked online or offline with the root
			// excluded; true only when the result is zero.
			return (Certificate.VerifyCertificate(this, null, null, (online ? CertificateRevocationMode.Online : CertificateRevocationMode.Offline), CertificateRevocationType.ExcludeRoot, System.DateTime.Now, new System.TimeSpan(0, 0, 0), null, CertificatePredefinedPolicy.Base, System.IntPtr.Zero) == 0);
		}
		
		public bool TestForSMime(string email, params SMimeCertificateSearchOptions[] options) {
			return Certificate.TestCertificateForSMime(this, email, options);
		}
		
		/// <summary>
		/// Creates certificate information from PKCS#12 package.
		/// </summary>
		public static Certificate CreateFromPFXFile(string fileName, string password, PFXPrivateKeysLocation privateKeyLocation) {
			// Opens the package as a store with keys not marked exportable and returns its first
			// certificate.
			return CertificateStore.CreateFromPFXFile(fileName, password, false, privateKeyLocation).FindFirstCertificate();
		}
		
		public static Certificate CreateFromPFXContent(byte[] pfxPackage, string password, bool exportable, PFXPrivateKeysLocation privateKeyLocation) {
			// Same as CreateFromPFXFile, with exportability chosen by the caller.
			return CertificateStore.CreateFromPFXContent(pfxPackage, password, exportable, privateKeyLocation).FindFirstCertificate();
		}
		
		public static Certificate CreateFromCerFile(string fileName) {
			// The whole file goes to the byte constructor, which accepts plain certificate or PKCS
			// #7 content and throws for anything else.
			return new Certificate(jallaTia.Security.Utils.SecurityUtils.ReadFileContent(fileName));
		}
		
		public static Certificate CreateFromPemFile(string fileName) {
			return Certificate.CreateFromPemContent(jallaTia.Security.Utils.SecurityUtils.ReadFileContent(fileName));
		}
		
		public static Certificate CreateFromPemContent(byte[] pemContent) {
			if ((pemContent == null)) {
				throw new System.ArgumentNullException("pemContent");
			}
			if ((pemContent.Length == 0)) {
				throw new System.ArgumentException("Array can not be empty.", "pemContent");
			}
			// The CERTIFICATE label is tried first; X509 CERTIFICATE is tried only when the first
			// finds nothing.
			string certificateContent = Certificate.ExtractCertificateContentFromPem(System.Text.Encoding.ASCII.GetString(pemContent), "CERT[Ii]F[Ii]CATE");
			// Concatenating with an empty string turns a null (no match) into length 0, so no
			// match and an empty body are both treated as missing.
			if (((certificateContent + "").Length == 0)) {
				certificateContent = Certificate.ExtractCertificateContentFromPem(System.Text.Encoding.ASCII.GetString(pemContent), "X509 CERT[Ii]F[Ii]CATE");
				if (((certificateContent + "").Length == 0)) {
					throw new CertificateException("There is no certificate content.");
				}
			}
			try {
				// Convert.FromBase64String ignores whitespace, so bodies wrapped over several
				// lines decode; any decode or load failure is wrapped in CertificateException with
				// the original as inner exception.
				return new Certificate(System.Convert.FromBase64String(certificateContent));
			}
			catch (System.Exception exc) {
				throw new CertificateException("Supplied pem content does not contain a valid certificate.", exc);
			}
		}
		
		private static string ExtractCertificateContentFromPem(string pemContent, string certificateType) {
			// Singleline lets the content group span line breaks and the lazy quantifier stops at
			// the first END marker, so only the first block is returned; BEGIN and END must carry
			// the same label.
			System.Text.RegularExpressions.Match pemData = System.Text.RegularExpressions.Regex.Match(pemContent, string.Format("-----BEGIN {0}-----\r?\n(?<content>.*?)\r?\n-----END {0}-----", certificateType), (System.Text.RegularExpressions.RegexOptions.Compiled 
							| System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline));
			if (pemData.Success) {
				return pemData.Groups["content"].Value;
			}
			return null;
		}
		
		public static string[] GetValidUsages(Certificate[] certificates) {
			if ((certificates == null)) {
				throw new System.ArgumentNullException("certificates");
			}
			// Null entries are skipped; if none remain the result is an empty array, not null.
			System.Collections.ArrayList handleList = new System.Collections.ArrayList();
			for (int i = 0; (i < certificates.Length); i++) {
				if ((certificates[i] != null)) {
					handleList.Add(certificates[i].m_handle);
				}
			}
			if ((handleList.Count == 0)) {
				return new string[0];
			}
			System.IntPtr[] handleArray = ((System.IntPtr[])(handleList.ToArray(typeof(System.IntPtr))));
			// The handle array is pinned for both CryptoAPI calls, which read it by address, and
			// unpinned in finally.
			System.Runtime.InteropServices.GCHandle pinnedBuffer = System.Runtime.InteropServices.GCHandle.Alloc(handleArray, System.Runtime.InteropServices.GCHandleType.Pinned);
			int usagesSize = 0;
			System.IntPtr usages = System.IntPtr.Zero;
			int usagesCount = 0;
			try {
				// The first call, with no output buffer, reports the count and the number of bytes
				// needed.
				if (!(jallaTia.Security.Cryptography.Unmanaged.CAPI.CertGetValidUsages(handleArray.Length, pinnedBuffer.AddrOfPinnedObject(), ref usagesCount, usages, ref usagesSize))) {
					throw new CertificateException("Unable to get the valid usages for the certificates.");
				}
				// A count of -1 returns null, unlike the empty array returned when no certificates
				// were given.
				if ((usagesCount == -1)) {
					return null;
				}
				usages = System.Runtime.InteropServices.Marshal.AllocHGlobal(usagesSize);
				if (!(jallaTia.Security.Cryptography.Unmanaged.CAPI.CertGetValidUsages(handleArray.Length, pinnedBuffer.AddrOfPinnedObject(), ref usagesCount, usages, ref usagesSize))) {
					throw new CertificateException("Unable to get the valid usages for the certificates.");
				}
				if ((usagesCount == -1)) {
					return null;
				}
				// handleList is reused to collect the usage strings.
				handleList.Clear();
				for (int i = 0; (i < usagesCount); i++) {
					// The buffer starts with an array of pointers to ANSI strings; pointer i is
					// read at offset i * IntPtr.Size, so with 8-byte pointers the third is at
					// offset 16.
					handleList.Add(System.Runtime.InteropServices.Marshal.PtrToStringAnsi(System.Runtime.InteropServices.Marshal.ReadIntPtr(usages, (i * System.IntPtr.Size))));
				}
				return ((string[])(handleList.ToArray(typeof(string))));
			}
			finally {
				pinnedBuffer.Free();
				if ((usages != System.IntPtr.Zero)) {
					System.Runtime.InteropServices.Marshal.FreeHGlobal(usages);
				}
			}
		}
		
		internal static int VerifyCertificate(Certificate certificate, OidCollection requestedUsagePolicy, OidCollection requestedIssuencePolicy, CertificateRevocationMode revocationMode, CertificateRevocationType revocationType, System.DateTime verificationTime, System.TimeSpan timeout, CertificateCollection extraStore, CertificatePredefinedPolicy predefinedPolicy, System.IntPtr extraPolicyParam) {
			// A new chain is built on every call, so verifications share no state.
			CertificateChain chain = new CertificateChain();
			chain.RequestedIssuancePolicy = requestedIssuencePolicy;
			chain.RequestedUsagePolicy = requestedUsagePolicy;
			chain.AdditionalStore = extraStore;
			int retVal = chain.MakeChain(certificate, false, revocationMode, revocationType, verificationTime, timeout);
			// A nonzero result from building the chain is returned as is, and the policy check is
			// skipped.
			if ((retVal != 0)) {
				return retVal;
			}
			return chain.VerifyChain(predefinedPolicy, extraPolicyParam);
		}
		
		internal static bool TestCertificateForSMime(Certificate cert, string email, params SMimeCertificateSearchOptions[] options) {
			if ((cert == null)) {
				return false;
			}
			// No options means no restrictions, and a None entry anywhere accepts at once,
			// whatever the other entries ask.
			if (((options == null) 
						|| (options.Length == 0))) {
				return true;
			}
			foreach (SMimeCertificateSearchOptions option in options) {
				if ((option == SMimeCertificateSearchOptions.None)) {
					return true;
				}
			}
			// Each option is a separate candidate: the certificate passes if any one option passes
			// every check its bits request, and continue moves on to the next option.
			foreach (SMimeCertificateSearchOptions option in options) {
				// An option that asks for a private key fails at once when the certificate has
				// none.
				if (((cert.HasPrivateKey == false) 
							&& ((option & SMimeCertificateSearchOptions.MatchPrivateKey) 
							== SMimeCertificateSearchOptions.MatchPrivateKey))) {
					continue;
				}
				// E-mail and OID matching are checked only when the option has a bit inside this
				// mask.
				if (((((int)(option)) & 1879048192) > 0)) {
					// Try to match the email search option
					if ((((option & SMimeCertificateSearchOptions.MatchEmail) 
								== SMimeCertificateSearchOptions.MatchEmail) 
								&& (string.Compare(email, cert.SubjectEMail, true, jallaTia.Security.Utils.SecurityUtils.m_englishCulture) != 0))) {
						continue;
					}
					if (((option & SMimeCertificateSearchOptions.MatchOid) 
								== SMimeCertificateSearchOptions.MatchOid)) {
						// Names are gathered from both extensions looked up by OID below; either
						// may be missing.
						System.Collections.ArrayList nameList = new System.Collections.ArrayList();
						jallaTia.Security.Cryptography.Certificates.Extensions.AlternateNameExtension alternateNameExt = ((jallaTia.Security.Cryptography.Certificates.Extensions.AlternateNameExtension)(cert.FindExtension("2.5.29.7")));
						if (((alternateNameExt != null) 
									&& (alternateNameExt.Names != null))) {
							nameList.AddRange(alternateNameExt.Names);
						}
						alternateNameExt = ((jallaTia.Security.Cryptography.Certificates.Extensions.AlternateNameExtension)(cert.FindExtension("2.5.29.17")));
						if (((alternateNameExt != null) 
									&& (alternateNameExt.Names != null))) {
							nameList.AddRange(alternateNameExt.Names);
						}
						// With no alternate names at all, this option fails.
						if ((nameList.Count == 0)) {
							continue;
						}
						bool matchFound = false;
						foreach (jallaTia.Security.Cryptography.Certificates.Extensions.AlternateNameEntry alt in nameList) {
							// Only RFC 822 name entries with a string value can match, compared to
							// the e-mail without regard to case.
							if (((alt.NameType == CertificateAlternateNameType.Rfc822Name) 
										&& ((alt.Value is string) 
										&& (string.Compare(email, ((string)(alt.Value)), true, jallaTia.Security.Utils.SecurityUtils.m_englishCulture) == 0)))) {
								matchFound = true;
								break;
							}
						}
						if (!matchFound) {
							continue;
						}
					}
				}
				// Try for key usages
				if (((((int)(option)) & 255) > 0)) {
					if (!((((option & SMimeCertificateSearchOptions.KeyEncipherment) == 0) 
								|| ((cert.IntendedKeyUsages & CertificateKeyUsage.KeyEncipherment) == CertificateKeyUsage.KeyEncipherment)) 
								&& (((option & SMimeCertificateSearchOptions.KeyCertSign) == 0) 
								|| ((cert.IntendedKeyUsages & CertificateKeyUsage.KeyCertificateSign) == CertificateKeyUsage.KeyCertificateSign)) 
								&& (((option & SMimeCertificateSearchOptions.KeyAgreement) == 0) 
								|| ((cert.IntendedKeyUsages & CertificateKeyUsage.KeyAgreement) == CertificateKeyUsage.KeyAgreement)) 
								&& (((option & SMimeCertificateSearchOptions.DigitalSignature) == 0) 
								|| ((cert.IntendedKeyUsages & CertificateKeyUsage.DigitalSignature) == CertificateKeyUsage.DigitalSignature)) 
								&& (((option & SMimeCertificateSearchOptions.DataEncipherment) == 0) 
								|| ((cert.IntendedKeyUsages & CertificateKeyUsage.DataEncipherment) == CertificateKeyUsage.DataEncipherment)) 
								&& (((option & SMimeCertificateSearchOptions.Nonrepudiation) == 0) 
								|| ((cert.IntendedKeyUsages & CertificateKeyUsage.NonRepudiation) == CertificateKeyUsage.NonRepudiation)))) {
						continue;
					}
				}
				if (((((int)(option)) & 61440) > 0)) {
					// With any bit of this mask set, the certificate needs at least one enhanced
					// key usage, and SMimeKeyUsage further requires one specific OID in that list.
					if (((cert.ExhancedKeyUsages == null) 
								|| (cert.ExhancedKeyUsages.Count == 0) 
								|| (((option & SMimeCertificateSearchOptions.SMimeKeyUsage) 
								== SMimeCertificateSearchOptions.SMimeKeyUsage) 
								&& (cert.ExhancedKeyUsages.IndexOf("1.3.6.1.5.5.7.3.4") < 0)))) {
						continue;
					}
				}
				if (((((int)(option)) & 983040) > 0)) {
					// With any bit of this mask set, the NetscapeCertificateTypeExtension must be
					// present, and SMimeType and SMimeCA each require their matching type flag in
					// it.
					jallaTia.Security.Cryptography.Certificates.Extensions.NetscapeCertificateTypeExtension netExt = ((jallaTia.Security.Cryptography.Certificates.Extensions.NetscapeCertificateTypeExtension)(cert.FindExtension("2.16.840.1.113730.1.1")));
					if (((netExt == null) 
								|| ((((option & SMimeCertificateSearchOptions.SMimeType) 
								== SMimeCertificateSearchOptions.SMimeType) 
								&& ((netExt.CertificateType & jallaTia.Security.Cryptography.Certificates.Extensions.NetscapeCertificateType.SMime) 
								== 0)) 
								|| (((option & SMimeCertificateSearchOptions.SMimeCA) 
								== SMimeCertificateSearchOptions.SMimeCA) 
								&& ((netExt.CertificateType & jallaTia.Security.Cryptography.Certificates.Extensions.NetscapeCertificateType.SMimeCA) 
								== 0))))) {
						continue;
					}
				}
				// All other tests passed, return true
				return true;
			}
			// Reached only when every option failed one of its checks.
			return false;
		}
	}
}
