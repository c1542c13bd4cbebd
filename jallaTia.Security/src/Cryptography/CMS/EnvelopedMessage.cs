/*
 * Builds and reads CMS EnvelopedData messages through native CryptoAPI message calls reached via
 * NativeBridge. To encrypt, a caller sets Recipients and ContentEncryptionAlgorithm, calls Encode
 * to check the recipients, build the algorithm parameters and open an encode handle, then calls
 * Encrypt to push the content and read back the encoded message. To decrypt, Decode opens a decode
 * handle, feeds it the whole message, checks that it is enveloped, and fills the algorithm fields
 * and Recipients from the message; Decrypt then opens the content with one recipient's private
 * key. The inherited mHandle is shared by every step, and State gates which call may come next.
 * Each public method catches every exception, passes it to the inherited Exception method, and
 * then either returns false or null or rethrows, depending on a flag. Recipient is the base type
 * for recipients and carries each one's index in a decoded message.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using jallaTia.Security.Cryptography.Certificates;
using CryptographicException = System.Security.Cryptography.CryptographicException;

namespace jallaTia.Security.Cryptography.CMS
{
    /// <summary>
    /// Represents Cryptographic Message Syntax EnvelopedData messages
    /// </summary>
    ///
    /// <dependencies>
    /// <reference path="System.dll" />
    /// </dependencies>
    ///
    public class EnvelopedMessage : CMSMessage
    {
        /// <summary>
        /// Starts as UnInitialized and is changed only by Encode, Encrypt, Decode and Decrypt.
        /// Encrypt requires InitializedForEncoding and Decrypt(recipient, index) requires
        /// ReadyForDecryption, so the value enforces the order of calls.
        /// </summary>
        private EnvelopedMessageState mMessageState = EnvelopedMessageState.UnInitialized;
        /// <summary>
        /// Set by the caller before Encode. Decode replaces it with objects built by
        /// BuildRecipients, and those carry their index in the message.
        /// </summary>
        private Recipient[] mRecipients;

        /// <summary>
        /// Chosen by the caller before Encode. After Decode it holds the algorithm matched from the
        /// message's content encryption OID and, for RC2, from the decoded version.
        /// </summary>
        internal ContentEncryptionAlgorithm mContentEncryptionAlg;
        /// <summary>
        /// During Encode it holds the 8 random bytes used as algorithm parameters. During Decode it
        /// is filled from the decoded parameters, or set to null when RC2 parameters carry no IV.
        /// </summary>
        internal byte[] mContentEncryptionKey;
        /// <summary>
        /// Holds the OID and the encoded parameters. Encode copies it into the native encode info,
        /// and GetContentEncryptionAlgorithm rebuilds it from a decoded message.
        /// </summary>
        internal CryptoAlgorithmIdentifier mContentEncryptionAlgorithmID;

        public EnvelopedMessage()
        {
        }

        /// <summary>
        /// Runs the inherited Dispose when the object is collected without an explicit disposal.
        /// </summary>
        ~EnvelopedMessage()
        {
            Dispose();
        }

        /// <summary>
        /// Read-only. Callers can check it to learn whether Encode or Decode succeeded before
        /// calling Encrypt or Decrypt.
        /// </summary>
        public EnvelopedMessageState State
        {
            get
            {
                return mMessageState;
            }
        }

        /// <summary>
        /// Stores and returns the array as given. Encode reads it and Decode overwrites it.
        /// </summary>
        public Recipient[] Recipients
        {
            get
            {
                return mRecipients;
            }
            set
            {
                mRecipients = value;
            }
        }

        /// <summary>
        /// Selects the branch Encode takes to build the algorithm identifier. After Decode it
        /// reports the detected algorithm, or UnKnown for an unmatched OID.
        /// </summary>
        public ContentEncryptionAlgorithm ContentEncryptionAlgorithm
        {
            get
            {
                return mContentEncryptionAlg;
            }
            set
            {
                mContentEncryptionAlg = value;
            }
        }

        /// <returns>success or failure</returns>
        ///
        public bool Encode()
        {
            // Validates the recipients, fills a native EnvelopedEncodeInfo and opens a new encode
            // handle in mHandle. The state moves to InitializedForEncoding, but no content is
            // encrypted yet, so Encrypt(byte[]) must follow. On any failure the exception goes to
            // Exception(e), and the method then returns false when bThrowExceptions is set or
            // rethrows otherwise.
            try
            {
                // A null or empty array fails here, before any native memory is allocated.
                if (mRecipients == null || mRecipients.Length == 0)
                    throw new CryptographicException("To create an enveloped-data CMS message, at least one recipient must be specified");

                // Collects only key transport and key agreement recipients, keeping their original
                // order. Other recipient types are skipped by the continue below, so an array
                // holding just a MailListRecipient ends in the "at least one certificate-based
                // recipient" error.
                ArrayList certRecipientList = new ArrayList();

                for (int i = 0; i < mRecipients.Length; i++)
                {
                    if (mRecipients[i] is KeyTransportRecipient)
                    {

                        KeyTransportRecipient keyTransRecip = ((KeyTransportRecipient)mRecipients[i]);

                        // A key transport recipient without a certificate is accepted only if it
                        // has a non-empty recipient ID and a public key with a non-null handle.
                        // The {0} in the messages is the recipient's position in the array.
                        if (keyTransRecip.mRecipientCert == null)
                        {
                            // recipient certificate was not specified.

                            if (keyTransRecip.mRecipientID == null || keyTransRecip.mRecipientID.IsEmpty(true))
                                throw new CryptographicException(string.Format("The recipient certificate was not specified for recipient \"{0}\". Recipient identifier type must be IssuerAndSerialNumber if certificate is missing.", i));

                            if (keyTransRecip.mRecipientPublicKey == null || keyTransRecip.mRecipientPublicKey.HasNullCertificateHandle())
                                throw new CryptographicException(string.Format("The recipient certificate and public key were not specified for recipient \"{0}\". Key Transport recipients must specify a public key or certificate.", i));
                            // in this case the public key cannot be null
                        }
                    }
                    else if (mRecipients[i] is KeyAgreementRecipient)
                    {
                        // no need to do any validation here.
                    }
                    else
                    {
                        // Skips the Add, so unsupported recipient types never reach the native
                        // encode info.
                        continue;
                    }

                    // Key agreement recipients reach this line without any checks.
                    certRecipientList.Add(mRecipients[i]);
                }

                if (certRecipientList.Count == 0)
                    throw new CryptographicException("At least one certificate-based recipient must be specified.");

                // Stays zero except on the RC2 path. The finally block frees it only when it is
                // non-zero.
                IntPtr pEncryptParams = IntPtr.Zero;

                // Both RC2 structures are initialized for every algorithm, but only the RC2 cases
                // fill them and put them to use.
                RC2AlgorithmInfo rc2CSP = new RC2AlgorithmInfo();
                rc2CSP.Initialize();
                CMSGContentEncryptAlgorithmInfo contentEncryptAlgInfo = new CMSGContentEncryptAlgorithmInfo();
                contentEncryptAlgInfo.Initialize();
                // Disposed in the finally block whether the open call succeeds or throws.
                CMSGEnvelopedEncodeInfo mEnvelopingInfo = new CMSGEnvelopedEncodeInfo();
                IntPtr pInfo = IntPtr.Zero;

                try
                {
                    // Each encoded message gets its own random initialization vector
                    mContentEncryptionKey = new byte[8];
                    // The 8 random bytes become the DES or TripleDES parameters, or the RC2 IV
                    // below. They are also kept in mContentEncryptionKey after Encode returns.
                    System.Security.Cryptography.RandomNumberGenerator.Create().GetBytes(mContentEncryptionKey);

                    // Set the output encryption algorithm
                    switch (mContentEncryptionAlg)
                    {
                        // If mContentEncryptionAlg matches none of the listed cases, no identifier
                        // is built here, and mContentEncryptionAlgorithmID keeps whatever an
                        // earlier Encode or Decode left in it.
                        case ContentEncryptionAlgorithm.DES:
                            mContentEncryptionAlgorithmID = new CryptoAlgorithmIdentifier();
                            mContentEncryptionAlgorithmID.pszObjId = new Oid(OIDs.szOID_OIWSEC_desCBC);
                            mContentEncryptionAlgorithmID.parameters = ConvertUtil.AlignHeapForDES(mContentEncryptionKey);
                            break;

                        // TripleDES differs from DES only in its OID. Both pass the same 8 random
                        // bytes through ConvertUtil.AlignHeapForDES.
                        case ContentEncryptionAlgorithm.TripleDES:
                            mContentEncryptionAlgorithmID = new CryptoAlgorithmIdentifier();
                            mContentEncryptionAlgorithmID.pszObjId = new Oid(OIDs.szOID_RSA_des_EDE3_CBC);
                            mContentEncryptionAlgorithmID.parameters = ConvertUtil.AlignHeapForDES(mContentEncryptionKey);
                            break;

                        // The four RC2 sizes share one OID. The inner switch then sets the version
                        // and the bit length to match the size.
                        case ContentEncryptionAlgorithm.RC2_40:
                        case ContentEncryptionAlgorithm.RC2_56:
                        case ContentEncryptionAlgorithm.RC2_64:
                        case ContentEncryptionAlgorithm.RC2_128:
                            mContentEncryptionAlgorithmID = new CryptoAlgorithmIdentifier();
                            mContentEncryptionAlgorithmID.pszObjId = new Oid(OIDs.szOID_RSA_RC2CBC);

                            switch (mContentEncryptionAlg)
                            {
                                // For example, RC2_128 sets dwVersion to RC2_VERSION_128 and
                                // dwBitLen to 128, and the bit length travels to the native call
                                // through pEncryptParams.
                                case ContentEncryptionAlgorithm.RC2_40:
                                    rc2CSP.dwVersion = (int)RC2_KeySizes.RC2_VERSION_40;
                                    contentEncryptAlgInfo.dwBitLen = 40;
                                    break;
                                case ContentEncryptionAlgorithm.RC2_56:
                                    rc2CSP.dwVersion = (int)RC2_KeySizes.RC2_VERSION_56;
                                    contentEncryptAlgInfo.dwBitLen = 56;
                                    break;
                                case ContentEncryptionAlgorithm.RC2_64:
                                    rc2CSP.dwVersion = (int)RC2_KeySizes.RC2_VERSION_64;
                                    contentEncryptAlgInfo.dwBitLen = 64;
                                    break;
                                case ContentEncryptionAlgorithm.RC2_128:
                                    rc2CSP.dwVersion = (int)RC2_KeySizes.RC2_VERSION_128;
                                    contentEncryptAlgInfo.dwBitLen = 128;
                                    break;
                            }

                            // Copies up to the first 8 random bytes into the IV. With the 8-byte
                            // array built above, all 8 are copied and read as one 64-bit integer
                            // in the machine's byte order, which is the form rgbIV stores.
                            if (mContentEncryptionKey != null && mContentEncryptionKey.Length > 0)
                            {
                                rc2CSP.fIV = true;
                                byte[] iv = new byte[8];
                                Buffer.BlockCopy(mContentEncryptionKey, 0, iv, 0, Math.Min(8, mContentEncryptionKey.Length));
                                rc2CSP.rgbIV = BitConverter.ToInt64(iv, 0);
                            }

                            // Marshals the bit-length structure to unmanaged memory. The outer
                            // finally block frees it with FreeHGlobal.
                            pEncryptParams = contentEncryptAlgInfo.ToIntPtr();
                            // Encodes the RC2 version and IV into the identifier's parameters, so
                            // a decoder can recover both from the message.
                            mContentEncryptionAlgorithmID.parameters = ConvertUtil.EncodeRC2Parameters(rc2CSP);

                            break;
                    }

                    // The algorithm identifier, the CSP parameters and the filtered recipients are
                    // all set before the structure is converted to unmanaged memory below.
                    mEnvelopingInfo.Initialize();
                    mEnvelopingInfo.contentEncryptionAlgorithm.Set(mContentEncryptionAlgorithmID);
                    mEnvelopingInfo.cspContentEncryptParams = pEncryptParams;
                    // Passes only the filtered key transport and key agreement recipients, as a
                    // typed Recipient array.
                    mEnvelopingInfo.SetKeyTransportRecipients((Recipient[])certRecipientList.ToArray(typeof(Recipient)));

                    pInfo = mEnvelopingInfo.ToIntPtr();

                    // Any handle from an earlier Encode or Decode goes through the inherited
                    // Dispose before mHandle is overwritten.
                    Dispose();

                    int dwEncodingFlags = 32784;
                    // Opens the handle with both encoding type flags and the unmanaged encode
                    // info. No content has been given yet, so the handle waits for the single
                    // CryptMsgUpdate call made in Encrypt.
                    mHandle = NativeBridge.CryptMsgOpenToEncode((int)(EncodingType.PKCS_7_ASN_ENCODING | EncodingType.CRYPT_ASN_ENCODING), dwEncodingFlags, 3, pInfo, IntPtr.Zero, IntPtr.Zero);

                    // A zero handle means the open failed. The last Win32 error code is formatted
                    // into the exception message.
                    if (mHandle == IntPtr.Zero)
                        throw new CryptographicException(string.Format(Resources.CryptMsgOpenToEncodeFailed, Marshal.GetLastWin32Error()));

                    // Set class member variables
                    //
                    mMessageState = EnvelopedMessageState.InitializedForEncoding;

                    // Returning from inside the try still runs the finally block, so the unmanaged
                    // buffers are freed on success as well.
                    return true;
                }
                finally
                {
                    // Frees the encode info and both unmanaged buffers on every path out of the
                    // block, including when the open call throws.
                    mEnvelopingInfo.Dispose();

                    if (pEncryptParams != IntPtr.Zero)
                        Marshal.FreeHGlobal(pEncryptParams);

                    if (pInfo != IntPtr.Zero)
                        Marshal.FreeHGlobal(pInfo);
                }
            }
            catch (Exception e)
            {
                // Validation errors and native failures from both the inner and the outer block
                // end up here.
                Exception(e);
                // When bThrowExceptions is set the method returns false; otherwise it rethrows the
                // exception.
                if (bThrowExceptions)
                    return false;
                else
                    throw e;
            }
        }

        public byte[] Encrypt(byte[] content)
        {
            // Feeds the whole content to the encode handle in one update marked final, then reads
            // the encoded message back with GetParam. Because the state moves to Encrypted, a
            // second call fails the state check until Encode is run again.
            try
            {
                // State must be valid
                if (mMessageState != EnvelopedMessageState.InitializedForEncoding)
                    throw new CryptographicException("The messages state must be EnvelopedMessageState.InitializedForEncoding in order to encrypt content for the message. This state is established by calling the Encode method");

                // content must not be null
                if (content == null)
                    throw new ArgumentNullException("content must not be null");

                // Pin the memory down for the operation
                GCHandle handle = GCHandle.Alloc(content, GCHandleType.Pinned);

                // The array is pinned so the garbage collector cannot move it while native code
                // reads its address. The handle is freed in the finally block even when the update
                // fails.
                try
                {
                    // The final flag is true, so the entire content must be passed in this one
                    // call.
                    if (!NativeBridge.CryptMsgUpdate(mHandle, handle.AddrOfPinnedObject(), content.Length, true))
                        throw new CryptographicException(string.Format(Resources.CryptMsgUpdateFailed, Marshal.GetLastWin32Error()));

                    // Set class member variables
                    //
                    mMessageState = EnvelopedMessageState.Encrypted;
                }
                finally
                {
                    handle.Free();
                }

                // The encoded message is read only after the pin is released, because the content
                // array is no longer needed at that point.
                return GetParam(mHandle, 2, 0);
            }
            catch (Exception e)
            {
                // Same handling as Encode, except that null stands for failure when
                // bThrowExceptions is set.
                Exception(e);
                if (bThrowExceptions)
                    return null;
                else
                    throw e;
            }
        }

        public byte[] Encrypt(byte[] content, ContentEncryptionAlgorithm contentEncryptionAlg, params Recipient[] recipients)
        {
            // Sets Recipients and ContentEncryptionAlgorithm on this instance, runs Encode, then
            // calls Encrypt(byte[]). The instance is therefore left configured with these values
            // afterwards.
            try
            {
                if (content == null)
                    throw new ArgumentNullException("content must not be null");

                // Calling the method with no recipient arguments gives an empty params array
                // rather than null. That case passes this check and is rejected by Encode.
                if (recipients == null)
                    throw new ArgumentNullException("recipients must not be null");

                mRecipients = recipients;
                mContentEncryptionAlg = contentEncryptionAlg;

                // Encode returns false only after catching an exception while bThrowExceptions is
                // set. In that case mOpenError is thrown here instead, and this method's own catch
                // handles it.
                if (!Encode())
                    throw mOpenError;

                byte[] result = Encrypt(content);

                // A null result likewise means the inner Encrypt caught an exception while
                // bThrowExceptions was set.
                if (result == null)
                    throw mOpenError;

                return result;
            }
            catch (Exception e)
            {
                Exception(e);
                if (bThrowExceptions)
                    return null;
                else
                    throw e;
            }
        }

        public bool Decode(byte[] envelopedMessage)
        {
            // Replaces any existing handle with a new decode handle, feeds it the entire encoded
            // message in one final update, checks the message type, and then fills the algorithm
            // fields and Recipients. This can be called again on the same instance, which discards
            // the earlier state.
            try
            {
                if (envelopedMessage == null)
                    throw new ArgumentNullException("envelopedMessage");

                // This method may be called on already initialized message state
                Dispose();

                int dwEncodingFlags = (int)EncodingType.PKCS_7_ASN_ENCODING | (int)EncodingType.CRYPT_ASN_ENCODING;
                int dwFlags = 0;

                // No message type or stream info is supplied, so the message type is read back
                // from the decoded data afterwards.
                mHandle = NativeBridge.CryptMsgOpenToDecode(dwEncodingFlags, dwFlags, 0, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
                if (mHandle == IntPtr.Zero)
                    throw new CryptographicException(string.Format(Resources.CryptMsgOpenToDecodeFailed, Marshal.GetLastWin32Error()));

                // If the update below throws, the state stays InitializedForDecoding, and
                // Decrypt(recipient, index) will refuse to run.
                mMessageState = EnvelopedMessageState.InitializedForDecoding;

                // Pin the memory down for the operation
                GCHandle handle = GCHandle.Alloc(envelopedMessage, GCHandleType.Pinned);

                try
                {
                    // The pinned array is read once with the final flag, so the whole encoded
                    // message must be in envelopedMessage.
                    if (!(NativeBridge.CryptMsgUpdate(mHandle, handle.AddrOfPinnedObject(), envelopedMessage.Length, true)))
                    {
                        throw new CryptographicException(string.Format(Resources.CryptMsgUpdateFailed, Marshal.GetLastWin32Error()));
                    }
                    mMessageState = EnvelopedMessageState.ReadyForDecryption;
                }
                finally
                {
                    handle.Free();
                }

                // Set class member variables
                //
                mMsgType = (MessageType)BitConverter.ToInt32(GetParam(mHandle, 1, 0), 0);
                // The type is taken from the first 4 bytes returned by GetParam. A message of any
                // other type throws here even though the state already reads ReadyForDecryption.
                if (mMsgType != MessageType.Enveloped)
                {
                    throw new CryptographicException(Resources.EnvelopedMessageInvalidType);
                }

                // assign the content encryption algorithm
                GetContentEncryptionAlgorithm();

                // build recipient data
                BuildRecipients();

                // GetContentEncryptionAlgorithm runs before BuildRecipients. An exception from
                // either one reaches the catch below, leaving mRecipients as it was before
                // BuildRecipients.
                return true;
            }
            catch (Exception e)
            {
                Exception(e);
                if (bThrowExceptions)
                    return false;
                else
                    throw e;
            }
        }

        public byte[] Decrypt(Recipient recipient, int encryptedKeyIndex)
        {
            // Requires ReadyForDecryption, which a successful Decode sets and a successful
            // decryption changes to Decrypted, so a decoded message can be opened once. The
            // recipient must come from the decoded Recipients. For key transport recipients
            // encryptedKeyIndex is ignored, and for key agreement recipients it picks one entry of
            // RecipientEncryptedKeys.
            try
            {
                if (mMessageState != EnvelopedMessageState.ReadyForDecryption)
                    throw new CryptographicException("The message must be decoded before any recipients can decrypt the encrypted contnet. Please call the EnvelopedMessage.Decode method prior to decrypting any content.");

                if (recipient == null)
                    throw new ArgumentNullException("The recipient cannot be NULL");

                // -1 is the default from the parameterless constructor. Only the indexed
                // constructor, used by BuildRecipients, gives a recipient a real message index.
                if (recipient.mRecipientIndex < 0)
                    throw new CryptographicException("The recipient parameter has no recipient index! Use EnvelopedMessage.GetRecipients() to get proper recipient object array.");

                // CryptAcquireCertificatePrivateKey fills these values. The outer finally block
                // releases the provider only when both the handle and dwAcquireFlags are non-zero.
                IntPtr hCryptProv = IntPtr.Zero;
                int dwKeySpec = 0;
                int dwAcquireFlags = 0;
                IntPtr pvPara = IntPtr.Zero;
                IntPtr pRecipientInfo = IntPtr.Zero;

                try
                {
                    if (recipient is KeyTransportRecipient)
                    {
                        KeyTransportRecipient keyTransRecip = (KeyTransportRecipient)recipient;

                        // The certificate is normally assigned by BuildRecipients when the
                        // message's store holds a match, and callers may also set it themselves.
                        if (keyTransRecip.mRecipientCert == null)
                            throw new CryptographicException("A recipient certificate must be assinged to Recipient.RecipientCert prior to calling Decrypt");

                        // A zero return means no private key could be reached for the certificate,
                        // for example when the key is not present on this machine.
                        if (NativeBridge.CryptAcquireCertificatePrivateKey(keyTransRecip.mRecipientCert.Handle, 0, IntPtr.Zero, ref hCryptProv, ref dwKeySpec, ref dwAcquireFlags) == 0)
                            throw new CertificateException("Unable to acquire private key for the key transport recipient");

                        // This pointer will be free'd when the current frame exits.
                        CryptKeyTransRecipientInfo allocInfo = new CryptKeyTransRecipientInfo();
                        // The recipient info is marshalled to unmanaged memory. The outer finally
                        // block frees the pointer, while the inner finally block disposes
                        // allocInfo.
                        allocInfo.Set(keyTransRecip);
                        pRecipientInfo = allocInfo.ToIntPtr();

                        CMSGKeyTransportDecryptParameters decrKeyTransDecMessagePara = new CMSGKeyTransportDecryptParameters();
                        // cbSize is the marshalled size of the managed structure, which the native
                        // side reads.
                        decrKeyTransDecMessagePara.cbSize = Marshal.SizeOf(typeof(CMSGKeyTransportDecryptParameters));
                        // The message index stored by BuildRecipients tells the native code which
                        // RecipientInfo to decrypt.
                        decrKeyTransDecMessagePara.dwRecipientIndex = recipient.mRecipientIndex;
                        decrKeyTransDecMessagePara.hCryptProv = hCryptProv;
                        decrKeyTransDecMessagePara.dwKeySpec = dwKeySpec;
                        decrKeyTransDecMessagePara.pKeyTrans = pRecipientInfo;
                        pvPara = decrKeyTransDecMessagePara.ToIntPtr();

                        try
                        {
                            // On success the decode handle yields plaintext from the content
                            // parameter. On failure the Win32 error code is placed in the message.
                            if (!NativeBridge.CryptMsgControl(mHandle, 0, 16, pvPara))
                                throw new CryptographicException(string.Format(Resources.CryptMsgControlDecryptFailed, Marshal.GetLastWin32Error()));

                            // The plaintext is kept in the inherited mContent and also returned.
                            // The state becomes Decrypted, which blocks further calls to this
                            // method.
                            mContent = GetParam(mHandle, 2, 0);
                            mMessageState = EnvelopedMessageState.Decrypted;
                            return mContent;
                        }
                        finally
                        {
                            allocInfo.Dispose();
                        }

                    }
                    else if (recipient is KeyAgreementRecipient)
                    {
                        KeyAgreementRecipient keyAgreeRecip = (KeyAgreementRecipient)recipient;

                        // For a recipient with two encrypted keys, only 0 and 1 are accepted; -1
                        // or 2 is rejected here.
                        if (encryptedKeyIndex < 0 || encryptedKeyIndex >= keyAgreeRecip.mRecipientEncryptedKeys.Length)
                            throw new ArgumentOutOfRangeException("encryptedKeyIndex is out of range");

                        // Each encrypted key carries its own certificate, which BuildRecipients
                        // looks up by that key's identifier.
                        RecipientEncryptedKey encrKey = keyAgreeRecip.mRecipientEncryptedKeys[encryptedKeyIndex];

                        if (encrKey.mRecipientCert == null)
                            throw new CryptographicException(string.Format("encryptedKeyIndex = {0}, No certificate has been assigned to RecipientEncryptedKey.RecipientCert", encryptedKeyIndex));

                        if (NativeBridge.CryptAcquireCertificatePrivateKey(encrKey.mRecipientCert.Handle, 0, IntPtr.Zero, ref hCryptProv, ref dwKeySpec, ref dwAcquireFlags) == 0)
                            throw new CertificateException("Unable to acquire private key for the key transport recipient");

                        // This pointer will be free'd when the current frame exits.
                        CryptKeyAgreeRecipientInfo allocInfo = new CryptKeyAgreeRecipientInfo();
                        // Same ownership as the key transport branch: allocInfo is disposed in the
                        // inner finally block and pRecipientInfo is freed in the outer one.
                        allocInfo.Set(keyAgreeRecip);
                        pRecipientInfo = allocInfo.ToIntPtr();

                        CryptDecryptMessageParaKeyAgree decrKeyAgreeDecMessagePara = new CryptDecryptMessageParaKeyAgree();
                        decrKeyAgreeDecMessagePara.cbSize = Marshal.SizeOf(typeof(CryptDecryptMessageParaKeyAgree));
                        // The native call needs both indexes: the RecipientInfo position in the
                        // message and the encrypted key within it.
                        decrKeyAgreeDecMessagePara.dwRecipientIndex = recipient.mRecipientIndex;
                        decrKeyAgreeDecMessagePara.hCryptProv = hCryptProv;
                        decrKeyAgreeDecMessagePara.dwKeySpec = dwKeySpec;
                        decrKeyAgreeDecMessagePara.dwRecipientEncryptedKeyIndex = encryptedKeyIndex;
                        decrKeyAgreeDecMessagePara.pKeyAgree = pRecipientInfo;

                        // The choice was decoded from the message. Values other than 1 and 2 leave
                        // pKeyAgreeOriginatorPublicKey at its default.
                        switch (keyAgreeRecip.mKeyAgreeRecipInfo.dwKeyChoice)
                        {
                            case 1: // originator certificate
                                {
                                    // This is null when BuildRecipients found no matching
                                    // certificate and the caller has not assigned one.
                                    if (keyAgreeRecip.mOriginatorCert == null)
                                        throw new CryptographicException("Recipient.OriginatorCert must be set prior to calling Decrypt");

                                    decrKeyAgreeDecMessagePara.pKeyAgreeOriginatorPublicKey = keyAgreeRecip.mOriginatorCert.mNativeCertContext.pNativeCertContextStruct.pCertInfo;
                                    break;
                                }

                            case 2: // originator public key
                                {
                                    decrKeyAgreeDecMessagePara.pKeyAgreeOriginatorPublicKey = keyAgreeRecip.mKeyAgreeRecipInfo.originatorPublicKey.pszPublicKeyObjId;
                                    break;
                                }
                        }

                        // Marshalled only after the originator field is set, so the unmanaged copy
                        // includes it.
                        pvPara = decrKeyAgreeDecMessagePara.ToIntPtr();

                        try
                        {
                            // Uses a different control code from the key transport branch, and
                            // error handling is the same.
                            if (!(NativeBridge.CryptMsgControl(mHandle, 0, 17, pvPara)))
                                throw new CryptographicException(string.Format(Resources.CryptMsgControlDecryptFailed, Marshal.GetLastWin32Error()));

                            mContent = GetParam(mHandle, 2, 0);
                            mMessageState = EnvelopedMessageState.Decrypted;
                            return mContent;
                        }
                        finally
                        {
                            allocInfo.Dispose();
                        }
                    }
                    else
                    {
                        // Mail list and any other recipient types return null without changing the
                        // state. The outer finally block still runs.
                        return null;
                    }
                }                
                finally
                {
                    // Frees the marshalled buffers for either branch, including when the control
                    // call threw.
                    if (pRecipientInfo != IntPtr.Zero)
                        Marshal.FreeHGlobal(pRecipientInfo);

                    if (pvPara != IntPtr.Zero)
                        Marshal.FreeHGlobal(pvPara);

                    if (hCryptProv != IntPtr.Zero && dwAcquireFlags != 0)
                        NativeBridge.CryptReleaseContext(hCryptProv, 0);
                }
            }
            catch (Exception e)
            {
                Exception(e);
                if (bThrowExceptions)
                    return null;
                else
                    throw e;
            }
        }

        public byte[] Decrypt(byte[] envelopedMessage)
        {
            // Decodes the message, then tries the decoded recipients in order until one yields
            // content, swallowing each failure. For example, with a key transport recipient whose
            // private key is absent and then a key agreement recipient with two keys where only
            // the second works, the first throws and is ignored, key 0 fails, key 1 returns
            // content, and both loops stop.
            try
            {
                // Decode returns false only after catching an exception while bThrowExceptions is
                // set. That exception, kept in mOpenError, becomes the inner exception here.
                if (!Decode(envelopedMessage))
                    throw new CryptographicException(Resources.CryptogMessageDecodeFailure, mOpenError);

                // After Decode this array is whatever BuildRecipients produced, so it is empty
                // when the message lists no recipients of a handled type.
                if (mRecipients == null || mRecipients.Length == 0)
                    throw new CryptographicException("No recipients have been created for the message or BuildRecopients must be called manually before attempting this operation");

                byte[] content = null;
                foreach (Recipient recipient in mRecipients)
                {
                    try
                    {
                        if (recipient is KeyTransportRecipient)
                        {
                            // The -1 is ignored on the key transport path.
                            content = Decrypt(recipient, -1);
                        }
                        else if (recipient is KeyAgreementRecipient)
                        {
                            RecipientEncryptedKey[] encrKeys = ((KeyAgreementRecipient)recipient).RecipientEncryptedKeys;

                            // A key agreement recipient with no encrypted keys cannot be tried, so
                            // it is skipped.
                            if (encrKeys == null || encrKeys.Length == 0)
                                continue;

                            for (int i = 0; i < encrKeys.Length; i++)
                            {
                                try
                                {
                                    content = Decrypt(recipient, i);
                                }
                                catch
                                {
                                    // no-op
                                }

                                // Stops at the first encrypted key that yields content.
                                if (content != null)
                                    break;
                            }
                        }
                        else
                        {
                            // Mail list and other recipient types are not tried.
                            continue;
                        }
                    }
                    catch 
                    {
                        // no-op
                    }

                    if (content != null)
                        break;                    
                }

                // Every recipient and key failed, or none could be tried.
                if (content == null)
                    throw new CryptographicException("Unable to successfully decrypt the message");

                return content;
            }
            catch (Exception e)
            {
                Exception(e);
                // This method decides between returning null and rethrowing with
                // bSuppressExceptions instead of bThrowExceptions.
                if (bSuppressExceptions)
                    return null;
                else
                    throw e;
            }
        }

        private void GetContentEncryptionAlgorithm()
        {
            // Each native query uses the two-call pattern: the first call with a zero buffer
            // reports the required size, and the second fills a buffer of that size. The OID is
            // matched against three known values, and RC2 is refined by its decoded version. An
            // unmatched OID leaves UnKnown, and mContentEncryptionKey is not touched.
            IntPtr pInfo = IntPtr.Zero;
            int size = 0;

            // +++++ Content Encryption Algorithm ID
            if (!NativeBridge.CryptMsgGetParam(mHandle, 15, 0, pInfo, ref size))
                throw new CryptographicException(string.Format(Resources.CryptMsgGetParamFailed, Marshal.GetLastWin32Error()));

            try
            {
                // The allocation is inside the try, so the finally block frees it. If the
                // allocation throws, pInfo stays zero and nothing is freed.
                pInfo = Marshal.AllocHGlobal(size);

                if (!NativeBridge.CryptMsgGetParam(mHandle, 15, 0, pInfo, ref size))
                    throw new CryptographicException(string.Format(Resources.CryptMsgGetParamFailed, Marshal.GetLastWin32Error()));

                // algorithmInfo reads from the same buffer, so its Parameters blob must be decoded
                // before the finally block frees pInfo.
                NativeAlgorithmIdentifier algorithmInfo = NativeAlgorithmIdentifier.Create(pInfo);

                mContentEncryptionAlgorithmID = new CryptoAlgorithmIdentifier(pInfo);
                mContentEncryptionAlg = ContentEncryptionAlgorithm.UnKnown;

                // The OID string from the decoded identifier is compared with each known OID
                // constant.
                if (mContentEncryptionAlgorithmID.pszObjId.szOIDValue == OIDs.szOID_RSA_des_EDE3_CBC)
                {
                    mContentEncryptionAlg = ContentEncryptionAlgorithm.TripleDES;
                }
                else if (mContentEncryptionAlgorithmID.pszObjId.szOIDValue == OIDs.szOID_OIWSEC_desCBC)
                {
                    mContentEncryptionAlg = ContentEncryptionAlgorithm.DES;
                }
                else if (mContentEncryptionAlgorithmID.pszObjId.szOIDValue == OIDs.szOID_RSA_RC2CBC)
                {
                    // RC2_40 is provisional. It routes control into the RC2 branch and is replaced
                    // by the decoded version there; if the version matches none of the four cases,
                    // RC2_40 remains.
                    mContentEncryptionAlg = ContentEncryptionAlgorithm.RC2_40;
                }

                // +++++ Content Encryption Algorithm 'Key'
                switch (mContentEncryptionAlg)
                {
                    case ContentEncryptionAlgorithm.DES:
                    case ContentEncryptionAlgorithm.TripleDES:
                        {
                            // size still holds the earlier buffer size here and is overwritten by
                            // the first decode call.
                            IntPtr pKeyInfoPrime = IntPtr.Zero;

                            try
                            {
                                // Must be called twice to get the actual size of the key parameter required
                                if (!NativeBridge.CryptDecodeObject(
                                    (int)(EncodingType.PKCS_7_ASN_ENCODING | EncodingType.CRYPT_ASN_ENCODING),
                                    new IntPtr(25),
                                    algorithmInfo.Parameters.pbData,
                                    algorithmInfo.Parameters.cbData,
                                    0,
                                    IntPtr.Zero,
                                    pKeyInfoPrime,
                                    ref size))
                                {
                                    throw new CryptographicException(string.Format(Resources.CertificateContext_CryptDecodeObjectFailed, Marshal.GetLastWin32Error()));
                                }

                                // Allocated with the size reported by the first call. The finally
                                // block frees it whether or not the second call succeeds.
                                pKeyInfoPrime = Marshal.AllocHGlobal(size);

                                if (!NativeBridge.CryptDecodeObject(
                                    (int)(EncodingType.PKCS_7_ASN_ENCODING | EncodingType.CRYPT_ASN_ENCODING),
                                    new IntPtr(25),
                                    algorithmInfo.Parameters.pbData,
                                    algorithmInfo.Parameters.cbData,
                                    0,
                                    IntPtr.Zero,
                                    pKeyInfoPrime,
                                    ref size))
                                {
                                    throw new CryptographicException(string.Format(Resources.CertificateContext_CryptDecodeObjectFailed, Marshal.GetLastWin32Error()));
                                }

                                CryptSignMessagePara signPara = CryptSignMessagePara.Create(pKeyInfoPrime);
                                // The key bytes are copied into a managed array before the finally
                                // block frees the decoded buffer.
                                mContentEncryptionKey = signPara.GetKeyAsByteArray();
                            }
                            finally
                            {
                                if (pKeyInfoPrime != IntPtr.Zero)
                                    Marshal.FreeHGlobal(pKeyInfoPrime);
                            }
                            break;
                        }

                    case ContentEncryptionAlgorithm.RC2_40:
                        {
                            // Same two-call pattern, but with a different structure type for the
                            // RC2 parameters.
                            IntPtr pRC2Info = IntPtr.Zero;

                            try
                            {
                                if (!NativeBridge.CryptDecodeObject(
                                        (int)(EncodingType.PKCS_7_ASN_ENCODING | EncodingType.CRYPT_ASN_ENCODING),
                                        new IntPtr(41),
                                        algorithmInfo.Parameters.pbData,
                                        algorithmInfo.Parameters.cbData,
                                        0,
                                        IntPtr.Zero,
                                        pRC2Info,
                                        ref size))
                                {
                                    throw new CryptographicException(string.Format(Resources.CertificateContext_CryptDecodeObjectFailed, Marshal.GetLastWin32Error()));
                                }

                                pRC2Info = Marshal.AllocHGlobal(size);

                                if (!NativeBridge.CryptDecodeObject(
                                        (int)(EncodingType.PKCS_7_ASN_ENCODING | EncodingType.CRYPT_ASN_ENCODING),
                                        new IntPtr(41),
                                        algorithmInfo.Parameters.pbData,
                                        algorithmInfo.Parameters.cbData,
                                        0,
                                        IntPtr.Zero,
                                        pRC2Info,
                                        ref size))
                                {
                                    throw new CryptographicException(string.Format(Resources.CertificateContext_CryptDecodeObjectFailed, Marshal.GetLastWin32Error()));
                                }

                                // Read into a managed structure while the buffer is still
                                // allocated.
                                RC2AlgorithmInfo rc2Info = RC2AlgorithmInfo.Create(pRC2Info);

                                // Turns the 64-bit IV back into 8 bytes in the machine's byte
                                // order, reversing the ToInt64 step in Encode. On the same
                                // machine, random bytes b0 through b7 come back as b0 through b7.
                                if (rc2Info.fIV)
                                    mContentEncryptionKey = BitConverter.GetBytes(rc2Info.rgbIV);
                                else
                                    mContentEncryptionKey = null;

                                // Version values other than these four keep the provisional
                                // RC2_40.
                                switch (rc2Info.dwVersion)
                                {
                                    case (int)RC2_KeySizes.RC2_VERSION_40: mContentEncryptionAlg = ContentEncryptionAlgorithm.RC2_40; break;
                                    case (int)RC2_KeySizes.RC2_VERSION_56: mContentEncryptionAlg = ContentEncryptionAlgorithm.RC2_56; break;
                                    case (int)RC2_KeySizes.RC2_VERSION_64: mContentEncryptionAlg = ContentEncryptionAlgorithm.RC2_64; break;
                                    case (int)RC2_KeySizes.RC2_VERSION_128: mContentEncryptionAlg = ContentEncryptionAlgorithm.RC2_128; break;
                                }
                            }
                            finally
                            {
                                if (pRC2Info != IntPtr.Zero)
                                    Marshal.FreeHGlobal(pRC2Info);
                            }

                            break;
                        }
                }
            }
            finally
            {
                if (pInfo != IntPtr.Zero)
                    Marshal.FreeHGlobal(pInfo);
            }
        }

        private void BuildRecipients()
        {
            // Reused as the buffer size for each recipient query. It is reset to zero for each
            // recipient so the first call reports the size.
            int exCode = 0;

            try
            {
                // The certificate store is built from this message before any GetCertificate
                // lookup below runs.
                mCertificateStore = new CertificateStore(this);
                mCertificates = mCertificateStore.GetCertificates();

                // The recipient count is read from the first 4 bytes returned by GetParam.
                int numCerts = BitConverter.ToInt32(GetParam(mHandle, 17, 0), 0);

                ArrayList recipientList = new ArrayList();
                // i is passed both to the native query and to each recipient constructor, so
                // RecipientIndex matches the message position that Decrypt later sends back.
                for (int i = 0; i < numCerts; i++)
                {
                    IntPtr pCMSGRCPTINFO = IntPtr.Zero;

                    exCode = 0;

                    try
                    {
                        // Failures raise a plain Exception without an error code. It leaves this
                        // method and is handled by Decode's catch.
                        if (!NativeBridge.CryptMsgGetParam(mHandle, 36, i, pCMSGRCPTINFO, ref exCode))
                            throw new Exception();

                        pCMSGRCPTINFO = Marshal.AllocHGlobal(exCode);
                        if (!NativeBridge.CryptMsgGetParam(mHandle, 36, i, pCMSGRCPTINFO, ref exCode))
                            throw new Exception();

                        // The structure is copied out of the native buffer. The recipient
                        // constructors receive pointers from it, and any memory those pointers
                        // reach inside this buffer is freed at the end of the iteration.
                        CMSGRecipientInfo envelopedInfo = (CMSGRecipientInfo)Marshal.PtrToStructure(pCMSGRCPTINFO, typeof(CMSGRecipientInfo));
                        Recipient recipient = null;

                        // Choices outside these three leave recipient null and are not added, so
                        // mRecipients can be shorter than the count while the indexes still follow
                        // message order.
                        switch ((RecipientType)envelopedInfo.dwRecipientChoice)
                        {
                            case RecipientType.KeyAgreement:
                            {
                                KeyAgreementRecipient keyAgreeRecip = new KeyAgreementRecipient(envelopedInfo.pKeyAgree, i);
                                recipient = keyAgreeRecip;

                                // The originator certificate is looked up according to the key
                                // choice. Other choices leave mOriginatorCert unset.
                                switch (keyAgreeRecip.mKeyAgreeRecipInfo.dwKeyChoice)
                                {
                                    case 1: // originator certificate
                                        {
                                            keyAgreeRecip.mOriginatorCert = GetCertificate(keyAgreeRecip.mKeyAgreeRecipInfo.originatorCertIdentifier);
                                            break;
                                        }

                                    case 2: // originator public key
                                        {
                                            keyAgreeRecip.mOriginatorCert = GetCertificate(keyAgreeRecip.mKeyAgreeRecipInfo.originatorPublicKey);
                                            break;
                                        }
                                }

                                RecipientEncryptedKey[] encrKeys = keyAgreeRecip.mRecipientEncryptedKeys;

                                if (encrKeys != null)
                                {
                                    // Each encrypted key gets its own certificate, found from that
                                    // key's identifier.
                                    foreach (RecipientEncryptedKey encrKey in encrKeys)
                                    {
                                        encrKey.mRecipientCert = GetCertificate(encrKey.recipientId.CertIdentifier);
                                    }
                                }

                                break;
                            }

                            case RecipientType.KeyTransport:
                            {
                                KeyTransportRecipient keyTransRecip = new KeyTransportRecipient(envelopedInfo.pKeyTrans, i);

                                recipient = keyTransRecip;

                                // The lookup uses the recipient identifier. The certificate stays
                                // unset when no match exists, and Decrypt then requires the caller
                                // to assign one.
                                keyTransRecip.mRecipientCert = GetCertificate(keyTransRecip.mKeyTransRecipInfo.RecipientID);

                                break;
                            }
                            case RecipientType.MailList:
                            {
                                // Kept in Recipients so the list mirrors the message, although
                                // Decrypt returns null for this type.
                                MailListRecipient mailRecip = new MailListRecipient(envelopedInfo.pMailList, i);
                                recipient = mailRecip;
                                break;
                            }
                        }

                        if (recipient != null)
                            recipientList.Add(recipient);
                    }
                    finally
                    {
                        if (pCMSGRCPTINFO != IntPtr.Zero)
                            Marshal.FreeHGlobal(pCMSGRCPTINFO);
                    }
                }

                // Replaced only after every recipient is read. If any step throws, mRecipients
                // keeps its previous value.
                mRecipients = (Recipient[])recipientList.ToArray(typeof(Recipient));
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }


    /// <summary>
    /// Base for the key transport, key agreement and mail list recipients. It holds the key
    /// encryption algorithm and the recipient's position in a decoded message.
    /// </summary>
    public abstract class Recipient
    {
        internal CryptoAlgorithmIdentifier KeyEncryptionAlgorithmID;
        /// <summary>
        /// -1 means the recipient did not come from a decoded message. Decrypt(recipient, index)
        /// rejects negative values.
        /// </summary>
        internal int mRecipientIndex = -1;

        /// <summary>
        /// Used for recipients built by callers for Encode, which leaves the index at -1.
        /// </summary>
        protected Recipient()
        {
        }

        /// <summary>
        /// Used by the subclasses that BuildRecipients constructs, which pass the message position.
        /// </summary>
        protected internal Recipient(int recipientIndex)
        {
            mRecipientIndex = recipientIndex;
        }

        /// <summary>
        /// Reads and writes the internal KeyEncryptionAlgorithmID field directly.
        /// </summary>
        public CryptoAlgorithmIdentifier KeyEncryptionAlgorithm
        { 
            get
            {
                return KeyEncryptionAlgorithmID;
            }
            set
            {
                KeyEncryptionAlgorithmID = value;
            }
        }

        /// <summary>
        /// Read-only. It can be set only through the indexed constructor.
        /// </summary>
        public int RecipientIndex
        {
            get
            {
                return mRecipientIndex;
            }
        }
    }
}
