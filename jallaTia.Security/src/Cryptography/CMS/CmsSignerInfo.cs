/*
 * Wraps one signer of a signed CMS message. The signer is either a top-level signer read from the
 * message handle or a counter signer decoded from its parent's unsigned attributes. Identity,
 * attributes and the signing certificate are decoded on first access from the CMSGSignerInfo
 * structure and cached in fields. Verification first finds the signing certificate in the message
 * certificates or a caller-supplied collection. It then checks the signature through CAPI (a
 * message control call for top-level signers, encoded counter-signature verification for counter
 * signers) and optionally validates the certificate chain and key usage. AddCounterSignature
 * countersigns through the message handle and then reopens the message.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography.CMS
{
    // This class represent a SignerInfo structure.
    public class CmsSignerInfo
    {
        /// <summary>
        /// Cached result of SigningCertificate. It stays null while no matching certificate is
        /// found in the message, so the lookup repeats on each access.
        /// </summary>
        internal Certificate               m_signingCertifiate = null;
        /// <summary>
        /// Decoded signer info that every read-only property draws from. For top-level signers it
        /// comes from the native buffer in m_signerInfoHandle, and for counter signers from the
        /// decoded counter signer data.
        /// </summary>
        internal CMSGSignerInfo             m_signerInfo;
        
        internal SignedCmsMessage           m_message;
        /// <summary>
        /// Native buffer holding the signer info of a top-level signer; counter signers keep
        /// NullHandle.
        /// </summary>
        internal GlobalHandle               m_signerInfoHandle = GlobalHandle.NullHandle;
        internal bool                       m_isCounterSigner = false;
        /// <summary>
        /// For top-level signers this is the signer's position in the message, passed to the CAPI
        /// calls. For counter signers it is the position among the parent's counter signers.
        /// </summary>
        internal int                        m_signerIndex = 0;
        internal CertificateId              m_signerId = null;
        internal CryptoAttributeCollection  m_signedAttributes = null;
        internal CryptoAttributeCollection  m_unsignedAttributes = null;
        /// <summary>
        /// Set only for counter signers; Verify uses the parent's encoded signer info as the data
        /// that was countersigned.
        /// </summary>
        internal CmsSignerInfo              m_parent = null;
        /// <summary>
        /// Raw attribute value of a counter signer; its Data bytes are passed to counter-signature
        /// verification.
        /// </summary>
        internal AsnData                    m_counterSignerData = null;
        /// <summary>
        /// DER-encoded bytes of a top-level signer, read by its counter signers during Verify; the
        /// counter signer constructor leaves this null.
        /// </summary>
        internal byte[]                     m_encodedSignerInfo;

        internal CmsSignerInfo(SignedCmsMessage message, GlobalHandle signerInfoHandle, byte[] encodedSignerInfo, int signerIndex)
        {
            m_message = message;
            m_signerInfoHandle = signerInfoHandle;
            m_signerIndex = signerIndex;
            m_signerInfo = CMSGSignerInfo.FromIntPtr(signerInfoHandle.Handle);
            m_encodedSignerInfo = encodedSignerInfo;
        }

        internal CmsSignerInfo(SignedCmsMessage message, CmsSignerInfo parent, AsnData counterSignerData, int signerIndex)
        {
            m_message = message;
            m_isCounterSigner = true;
            m_parent = parent;
            m_counterSignerData = counterSignerData;
            m_signerIndex = signerIndex;
            // The decoded attribute value yields the same signer info structure as a top-level
            // signer, so all properties work the same way for both kinds.
            m_signerInfo = CMSGSignerInfo.FromByteArray(counterSignerData.GetDecodedData());
        }

        // The version of signer info.
        public int Version { get { return m_signerInfo.dwVersion; } }

        // Digest algorithm use by the signer.
        public Oid DigestAlgorithm { get { return new Oid(m_signerInfo.HashAlgorithm.pszObjId); } }

        // The identifier of the signer.
        public CertificateId SignerId { get {
            // Built once from the signer info and reused by both SigningCertificate and
            // GetSigningCertificate for their lookups.
            if (m_signerId == null) {
                m_signerId = new CertificateId(m_signerInfo);
            }
            return m_signerId;
        }}

        //
        // The signed attributes of the signer.
        //
        public CryptoAttributeCollection SignedAttributes { get { 
            if (m_signedAttributes == null) {
                m_signedAttributes = new CryptoAttributeCollection(m_signerInfo.AuthAttrs);
            }
            return m_signedAttributes; 
        }}

        //
        // The unsigned attributes of the signer.
        //
        public CryptoAttributeCollection UnsignedAttributes { get { 
            if (m_unsignedAttributes == null) {
                m_unsignedAttributes = new CryptoAttributeCollection(m_signerInfo.UnauthAttrs);
            }
            return m_unsignedAttributes; 
        }}


        // Get the certificate that signed the Signer.
        public Certificate SigningCertificate { get { 
            if (m_signingCertifiate == null) {
                // Searches only the message's own certificates and takes the first match;
                // GetSigningCertificate adds a fallback collection.
                CertificateCollection col = m_message.Certificates.FindCertificateBy(SignerId);
                if (col.Count > 0) {
                    m_signingCertifiate = col[0];
                }
            }
            return m_signingCertifiate; 
        }}


        // Get the counter signers associated with this signer.
        public CmsSignerInfoCollection CounterSigners { get {
            // A counter signer gets a new empty collection, so counter signers of counter signers
            // are not enumerated. Otherwise a fresh collection is built from this signer's
            // unsigned attributes on every access.
            if (m_isCounterSigner) {
                return new CmsSignerInfoCollection();
            }
            else {
                return new CmsSignerInfoCollection(m_message, this);
            }
        }}

        // The index of this signer.
        public int SignerIndex { get { return m_signerIndex; } }

        //
        // Control the hash value on the signer.
        //
        public void ControlHash() {
            // Verify parameters carry this signer's index and no public key; the check runs as
            // CMSG_CTRL_VERIFY_SIGNATURE_EX on the message handle.
            CMSGVerifySignatureExParams sigParams = 
                new CMSGVerifySignatureExParams(IntPtr.Zero, SignerIndex, 4, IntPtr.Zero);
            GlobalHandle sigParamsHandle = sigParams.GetHandle();

            try {
                if (!CAPI.CryptMsgControl(m_message.m_messageHandle.Handle, 0, (int) CMSGControlType.CMSG_CTRL_VERIFY_SIGNATURE_EX, sigParamsHandle.Handle))
                    throw new CryptographicException(string.Format(CultureInfo.InvariantCulture, "Unable to control signer hash. Error: {0:x8}", Marshal.GetLastWin32Error()));
            }
            finally {
                // The parameter buffer is freed whether the control call succeeds or throws.
                sigParamsHandle.Dispose();
            }
        }

        //
        // Verify the signature of the signer.
        //
        public void Verify(bool verifySigningCertificate) { 
            // The message's own certificates serve both to find the signer and as the extra store
            // for chain building.
            Verify(verifySigningCertificate, m_message.Certificates); 
        }

        public void Verify(bool verifySigningCertificate, CertificateStore extraStore) { 
            Verify(verifySigningCertificate, new CertificateCollection(extraStore)); 
        }
        
        public void Verify(bool verifySigningCertificate, CertificateCollection extraStore) {
            if (extraStore == null) {
                throw new ArgumentNullException("extraStore");
            }

            // Looks in the message certificates first, then in extraStore.
            Certificate signingCertificate = GetSigningCertificate(extraStore);
            if (signingCertificate == null) {
                throw new CryptographicException("Signer certificate could not be found.");
            }


            // Starts as NullHandle so the finally block can dispose it even when no DSS parameters
            // were fetched.
            GlobalHandle dssParamsHandle = GlobalHandle.NullHandle;
            try {

            // DSS certificates requires the algorithm parameters to be set in the context's SubjectPublicKeyInfo.
            // CryptMsgVerifyCountersignatureEncodedEx doesn't do that so we need to make sure parameters is there.
            if (CryptoUtils.GetOIDInfo(1, signingCertificate.m_certInfo.SubjectPublicKeyInfo.Algorithm.pszObjId).dwValue_AlgId_dwLength == (int) CryptoUtils.AlgorithmFlags.AlgorithmClassSignature + (int) CryptoUtils.AlgorithmFlags.AlgorithmTypeDssSign) {
                bool groupNeeded = false;
                
                // The parameters count as absent when they are empty, have no buffer, or start
                // with 5. In the last case only the first byte of the encoded parameters is read.
                if (signingCertificate.m_certInfo.SubjectPublicKeyInfo.Algorithm.Parameters.cbData == 0) {
                    groupNeeded = true;
                }
                else if (signingCertificate.m_certInfo.SubjectPublicKeyInfo.Algorithm.Parameters.pbData == IntPtr.Zero)
                {
                    groupNeeded = true;
                }
                else if (Marshal.ReadByte(signingCertificate.m_certInfo.SubjectPublicKeyInfo.Algorithm.Parameters.pbData) == 5)
                {
                    groupNeeded = true;
                }

                if (groupNeeded)
                {
                    // The chain is built before the DSS parameters property is read from the
                    // certificate context; the chain result itself is not inspected here.
                    CertificateChain chain                   = new CertificateChain();
                    chain.ChainOptions                       = CertificateChainOptions.Default;
                    chain.MakeChain(signingCertificate, false);

                    // Two-call pattern: the first call with a null buffer returns the required
                    // size in cbSize, and the second call fills a buffer of that size.
                    int cbSize = 0;
                    if ( !CAPI.CertGetCertificateContextProperty(
                        signingCertificate.m_handle, 
                        (int) ContextPropType.CERT_DSS_PARAMETERS_PROP_ID,
                        IntPtr.Zero, 
                        ref cbSize))                        
                        throw new CryptographicException(string.Format(CultureInfo.InvariantCulture, "Unable to get DSS certificate algorithm parameters. Error: {0:x8}", Marshal.GetLastWin32Error()));
                    if (cbSize > 0) {
                        dssParamsHandle = new GlobalHandle(cbSize);
                        if ( !CAPI.CertGetCertificateContextProperty(
                            signingCertificate.m_handle, 
                            (int) ContextPropType.CERT_DSS_PARAMETERS_PROP_ID,
                            dssParamsHandle.Handle, 
                            ref cbSize))                        
                            throw new CryptographicException(string.Format(CultureInfo.InvariantCulture, "Unable to get DSS certificate algorithm parameters. Error: {0:x8}", Marshal.GetLastWin32Error()));


                        // The certificate info now points at the fetched parameters, so the
                        // verification below sees them. The pointer refers into dssParamsHandle,
                        // which the finally block below releases.
                        signingCertificate.m_certInfo.SubjectPublicKeyInfo.Algorithm.Parameters.cbData = cbSize;
                        signingCertificate.m_certInfo.SubjectPublicKeyInfo.Algorithm.Parameters.pbData = dssParamsHandle.Handle;
                    }
                }
            }

            if (m_isCounterSigner) {
                // Both arrays are pinned so their addresses stay fixed while the native call reads
                // them, and both are freed in the finally block even when verification fails.
                GCHandle encSignerInfoHandle = GCHandle.Alloc(m_parent.m_encodedSignerInfo, GCHandleType.Pinned);
                byte[] counterSignerData = m_counterSignerData.Data;
                GCHandle encCounterSignerInfoHandle = GCHandle.Alloc(counterSignerData, GCHandleType.Pinned);

                try {
                    // Checks the counter signature against the parent's encoded signer info, which
                    // is the content it signed. The public key comes from the signing
                    // certificate's info.
                    if (!CAPI.CryptMsgVerifyCountersignatureEncoded(IntPtr.Zero, Defines.X509_ASN_ENCODING | Defines.PKCS_7_ASN_ENCODING, encSignerInfoHandle.AddrOfPinnedObject(), m_parent.m_encodedSignerInfo.Length, encCounterSignerInfoHandle.AddrOfPinnedObject(), counterSignerData.Length, signingCertificate.m_context.pCertInfo))
                        throw new CryptographicException(string.Format(CultureInfo.InvariantCulture, "Unable to verify counter signature. Error: {0:x8}", Marshal.GetLastWin32Error()));
                }
                finally {
                    encSignerInfoHandle.Free();
                    encCounterSignerInfoHandle.Free();
                }
            }
            else {
                // Verify signature.
                if (!CAPI.CryptMsgControl(m_message.m_messageHandle.Handle, 0, (int) CMSGControlType.CMSG_CTRL_VERIFY_SIGNATURE, signingCertificate.m_context.pCertInfo))
                    throw new CryptographicException(string.Format(CultureInfo.InvariantCulture, "Unable to verify signature. Error: {0:x8}", Marshal.GetLastWin32Error()));
            }

            }
            finally {
                // The DSS parameter buffer is released whether or not verification succeeds.
                dssParamsHandle.Dispose();
            }

            // Verify signing certificate.
            if (verifySigningCertificate) {
                // Chain checking here always uses online revocation and runs only after the
                // signature check has passed. Any nonzero status becomes an exception that carries
                // the code.
                int result = VerifySigningCertificateInternal(signingCertificate, true, extraStore);
                if (result != 0)
                    throw new CryptographicException(string.Format(CultureInfo.InvariantCulture, "Unable to verify signing certificate. Error: {0:x8}", result));
            }
        }

        //
        // Verify the signing certificate.
        //
        public bool VerifySigningCertificate(bool online) { 
            // Message certificates serve as the extra store.
            return VerifySigningCertificate(online, m_message.Certificates); 
        }

        public bool VerifySigningCertificate(bool online, CertificateCollection extraStore) {
            // The certificate found here is then verified with the same collection as its extra
            // store.
            Certificate signingCertificate = GetSigningCertificate(extraStore);
            if (signingCertificate == null) {
                throw new CryptographicException("Signer certificate could not be found.");
            }

            return VerifySigningCertificate(signingCertificate, online, extraStore);
        }

        public bool VerifySigningCertificate(Certificate signingCertificate, bool online, CertificateCollection extraStore) {
            // Maps the status code to a boolean: true only for 0.
            return VerifySigningCertificateInternal(signingCertificate, online, extraStore) == 0;
        }

        /// <summary>
        /// Returns 0 on success or a nonzero status code, so Verify can report the code and the
        /// public overloads can return a boolean.
        /// </summary>
        internal int VerifySigningCertificateInternal(Certificate signingCertificate, bool online, CertificateCollection extraStore) {
            if (signingCertificate == null) {
                throw new ArgumentNullException("signingCertificate");
            }

            // Checks the chain as of the current time with the Base policy and excludes the root
            // from revocation checking. When online is false, revocation is checked offline.
            int result = Certificate.VerifyCertificate(signingCertificate, null, null, (!online ? CertificateRevocationMode.Offline :  CertificateRevocationMode.Online), CertificateRevocationType.ExcludeRoot, DateTime.Now, new TimeSpan(0), extraStore, CertificatePredefinedPolicy.Base, IntPtr.Zero);
            if (result != 0) 
                return result;

            CertificateKeyUsage keyUsages = signingCertificate.IntendedKeyUsages;
            // An empty key usage set counts as unrestricted. Example: usages of only
            // KeyEncipherment fail, while DigitalSignature, NonRepudiation or no usages at all
            // pass.
            if ((keyUsages != 0) && ((keyUsages & CertificateKeyUsage.NonRepudiation) == 0) && ((keyUsages & CertificateKeyUsage.DigitalSignature) == 0)) {
                return unchecked((int) 0x80090349); //SEC_E_CERT_WRONG_USAGE
            }

            return 0;
        }
        
        //
        // Add a counter signature to this signer.
        //
        public void AddCounterSignature(CmsSigner signer) {
            // Only top-level signers can be countersigned, since the native call addresses the
            // signer by its index in the message.
            if (m_isCounterSigner) {
                throw new CryptographicException("You can not add counter signature to a countersigner.");
            }

            if (signer == null) {
                throw new ArgumentNullException("signer");
            }

            if (signer.SigningCertificate == null) {
                throw new InvalidOperationException("Signing Certificate could not be found.");
            }

            if (!signer.SigningCertificate.HasPrivateKey) {
                throw new CryptographicException("Signing certificate must have a private key.");
            } 

            // Converts the signer into native encode info; the finally block releases both it and
            // its handle after the native call.
            CMSGSignerEncodeInfo encodeSignerInfo = CMSGSignerEncodeInfo.FromCmsSigner(signer);
            GlobalHandle encodeSignerInfoHandle = encodeSignerInfo.GetHandle();

            try {
                // Adds exactly one counter signature, to the signer at SignerIndex.
                if (!CAPI.CryptMsgCountersign(m_message.m_messageHandle.Handle, SignerIndex, 1, encodeSignerInfoHandle.Handle))
                    throw new CryptographicException(string.Format(CultureInfo.InvariantCulture, "Signing certificate must have a private key. Error: {0:x8}", Marshal.GetLastWin32Error()));
                // Runs only after the native call succeeds and before the encode buffers are
                // freed.
                m_message.ReOpen();
            }
            finally {
                encodeSignerInfo.Free();
                encodeSignerInfoHandle.Dispose();
            }

            // Reached only after a successful countersign, since any earlier failure throws.
            m_message.AddSignerCertificates(signer);
        }


        /// <summary>
        /// Prefers a certificate from the message and searches extraStore only when the message has
        /// no match; the first match wins. Returns null when neither collection has one.
        /// </summary>
        internal Certificate GetSigningCertificate(CertificateCollection extraStore) {
            Certificate signingCertificate = SigningCertificate;
            if (signingCertificate == null) {
                CertificateCollection col = extraStore.FindCertificateBy(SignerId);
                if (col.Count > 0) {
                    signingCertificate = col[0];
                }
            }
            return signingCertificate;
        }
    }
}
