using System;
using System.Globalization;
using System.Diagnostics;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CryptographicException = System.Security.Cryptography.CryptographicException;
using CspParameters = System.Security.Cryptography.CspParameters;

using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography.CMS
{
    /// <summary>
    /// Represents a Cryptographic Message Syntax (CMS)/Public Key Cryptography Standards (PKCS) #7-enveloped message. 
    /// </summary>
    public class EnvelopedCmsMessage : CmsMessage
    {
        #region Data Members

        /// <summary>
        /// Algorithm identifier for content encryption. It is set by a constructor, the property or
        /// Decode.
        /// </summary>
        internal CryptoAlgorithmIdentifier m_encryptionAlgorithm;
        internal CryptoAttributeCollection m_unprotectedAttributes;
        internal CertificateCollection m_certificates;
        internal IntPtr m_auxEncryptionParameters = IntPtr.Zero;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates instance of EnvelopedCmsMessage using content and key encryption algorithm identifier
        /// </summary>
        /// <param name="content">
        ///		Data to be enveloped in CMS message.
        /// </param>
        /// <param name="encryptionAlgorithm">
        ///		Key encryption algorithm to be used for message encryption 
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///		If <param name="content"/> param or <param name="content.Content"/> param or <param name="encryptionAlgorithm"/> param is <b>null</b>
        /// </exception>
        /// <remarks>
        ///		This is recomended constructor for cases when you already have or you want
        ///		to create custom <param name="encryptionAlgorithm"/>. Use <see cref="ContentEncryptionAlgorithm" /> constructor
        ///		if you want to use predefined algorithms (but you will not be able to use alogithms supported by Crypto Next Generation (CNG)
        ///		on Windows Vista and later). 
        /// </remarks>
        public EnvelopedCmsMessage(CmsContent content, CryptoAlgorithmIdentifier encryptionAlgorithm)
        {
            if (content == null)
                throw new ArgumentNullException("content");

            if (content.Content == null)
                throw new ArgumentNullException("content.Content");

            if (encryptionAlgorithm == null)
                throw new ArgumentNullException("encryptionAlgorithm");

            m_content = content;
            m_encryptionAlgorithm = encryptionAlgorithm;
            // Parameters are cleared so that any bytes from the caller's identifier are not sent,
            // and CryptoAPI generates them during encoding. The caller's object is changed in
            // place, not copied.
            m_encryptionAlgorithm.m_parameters = new byte[0];
            m_messageHandle = CAPIMsgHandle.NullHandle;
            m_unprotectedAttributes = new CryptoAttributeCollection();
            m_certificates = new CertificateCollection();
        }

        /// <summary>
        /// Creates instance of EnvelopedCmsMessage using content and key encryption algorithm identifier
        /// </summary>
        /// <param name="content">
        ///		Data to be enveloped in CMS message.
        /// </param>
        /// <param name="encryptionAlgorithm">
        ///		Key encryption algorithm to be used for message encryption 
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///		If <param name="content"/> param or <param name="content.Content"/> param is <b>null</b>
        /// </exception>
        /// <remarks>
        ///		Use this constructor if you want to use predefined
        ///		encryption algorithms specified by <see cref="ContentEncryptionAlgorithm" />). 
        /// </remarks>
        public EnvelopedCmsMessage(CmsContent content, ContentEncryptionAlgorithm encryptionAlgorithm)
        {
            if (content == null)
                throw new ArgumentNullException("content");

            if (content.Content == null)
                throw new ArgumentNullException("content.Content");

            m_content = content;
            m_encryptionAlgorithm = new CryptoAlgorithmIdentifier(encryptionAlgorithm, null);
            m_messageHandle = CAPIMsgHandle.NullHandle;
            m_unprotectedAttributes = new CryptoAttributeCollection();
            m_certificates = new CertificateCollection();
        }

        /// <summary>
        /// Creates instance of EnvelopedCmsMessage and decodes the message.
        /// </summary>
        /// <param name="envelopedMessage">
        /// Encoded CMS/PKCS#7 enveloped message
        /// </param>
        public EnvelopedCmsMessage(byte[] envelopedMessage)
        {
            Decode(envelopedMessage);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets an encryption algorithm.
        /// </summary>
        /// <value>
        /// Encryption algorithm identifier.
        /// </value>
        /// <exception cref="ArgumentNullException">
        /// If nullreference is assigned to encryption algorithm.
        /// </exception>
        /// <remarks>
        /// If you just want to encrypt with the most common algorithms use 
        /// constructors with ContentEncryptionAlgorithm encription algorithm.
        /// </remarks>
        public CryptoAlgorithmIdentifier EncryptionAlgorithm
        {
            get
            {
                return m_encryptionAlgorithm;
            }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("value");

                m_encryptionAlgorithm = value;
            }
        }

        /// <summary>
        /// Gets a collection of certificates to be distributed with the CMS message.
        /// </summary>
        public CertificateCollection Certificates
        {
            get
            {
                return m_certificates;
            }
        }

        /// <summary>
        /// Gets unprotected attributes collection.
        /// </summary>
        public CryptoAttributeCollection UnprotectedAttributes
        {
            get
            {
                return m_unprotectedAttributes;
            }
        }

        /// <summary>
        /// Gets a collection of recipient information objects for an envelope cms/pkcs#7 messages.
        /// </summary>
        public CmsRecipientInfoCollection Recipients
        {
            get
            {
                return new CmsRecipientInfoCollection(this);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns CMS/PKCS#7 encoded message body.
        /// </summary>
        /// <returns>
        /// Byte array containing message body - control information + encrypted content combined.
        /// </returns>
        /// <exception cref="CryptographicException">
        /// Message was not encrypted yet.
        /// </exception>
        public override byte[] Encode()
        {
            // The handle exists only after Encrypt or Decode has run. Before that, the encoded
            // content cannot be read.
            if (m_messageHandle == null || m_messageHandle.IsInvalid)
                throw new CryptographicException("Message has not been encrypted yet.");

            return CmsMessage.GetMessageParameter(m_messageHandle, CryptMessageParameters.CMSG_CONTENT, 0);
        }

        /// <summary>
        /// Decodes the encrypted envelope cms/pkcs#7 message
        /// </summary>
        /// <param name="encodedMessage">
        /// Byte array of encoded envelope cms/pkcs#7 message
        /// </param>
        /// <exception cref="CryptographicException">
        /// If message can not be properly decoded - means it may not of type <see cref="CmsMessageType.Enveloped"/>
        /// </exception>
        /// <exception cref="ArgumentNullException">
        ///		If <param name="encodedMessage"/> parameter is <b>null</b>
        /// </exception>
        public override void Decode(byte[] encodedMessage)
        {
            if (encodedMessage == null)
                throw new ArgumentNullException("encodedMessage");

            // Opening and checking the type have to come before any parameter is read, because
            // every read below uses the new handle.
            OpenMessageToDecode(encodedMessage);

            Oid contentType = CmsMessage.GetContentType(m_messageHandle);
            byte[] contentData = CmsMessage.GetMessageParameter(m_messageHandle, CryptMessageParameters.CMSG_CONTENT, 0);
            m_content = new CmsContent(contentType, contentData);

            int length = 0;
            using (GlobalHandle encParamBlob = CmsMessage.GetMessageParameter(m_messageHandle, CryptMessageParameters.CMSG_ENVELOPE_ALGORITHM_PARAM, 0, ref length))
            {
                m_encryptionAlgorithm = new CryptoAlgorithmIdentifier(encParamBlob.Handle);
            }

            m_certificates = CmsMessage.GetMessageCertificates(m_messageHandle);

            length = 0;
            // A message with no unprotected attributes makes this parameter read fail. Any failure
            // leaves an empty collection, so Decode still succeeds.
            try
            {
                using (GlobalHandle unprotectedAttributesHandle = CmsMessage.GetMessageParameter(m_messageHandle, CryptMessageParameters.CMSG_UNPROTECTED_ATTR_PARAM, 0, ref length))
                {
                    m_unprotectedAttributes = new CryptoAttributeCollection(CAPIAttributes.FromIntPtr(unprotectedAttributesHandle.Handle));
                }
            }
            catch
            {
                m_unprotectedAttributes = new CryptoAttributeCollection();
            }


        }

        /// <summary>
        /// Encrypts CMS/PKCS#7 message for given recipients
        /// </summary>
        /// <param name="recipients">
        /// Recipients collection for encrypted message.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// If <param name="recipients"/> parameter is <b>null</b>
        /// </exception>
        public void Encrypt(CmsRecipientCollection recipients)
        {
            if (recipients == null)
                throw new ArgumentNullException("recipients");

            // An empty body is rejected here. EncryptInternal would otherwise skip the content
            // update and produce no usable message.
            if (Content == null || Content.Content == null || Content.Content.Length == 0)
                throw new CryptographicException("Content can not be empty.");

            if (recipients.Count == 0)
                throw new ArgumentException("recipients.Count");

            EncryptInternal(recipients);
        }

        /// <summary>
        /// Decrypts enveloped cms/pkcs#7 message for given recipient.
        /// </summary>
        /// <param name="recipient">
        /// <see cref="CryptographicMessaging.CmsRecipient"/> object that represents information of recipient that message will be decrypted for.
        /// </param>
        /// <exception cref="CryptographicException">
        /// If message can not be properly decrypted for this recipient because, for example, he does not have appropriate decryption certificate.
        /// </exception>
        public void Decrypt(CmsRecipientInfo recipient)
        {
            Decrypt(recipient, null);
        }

        /// <summary>
        /// Decrypts enveloped cms/pkcs#7 message for given recipient.
        /// </summary>
        /// <param name="recipient">
        /// <see cref="CryptographicMessaging.CmsRecipient"/> object that represents information of recipient that message will be decrypted for.
        /// </param> 
        /// <param name="extraStore">
        /// A custom store of certificates to be append to search store. <see cref="CmsKeyAgreementRecipientInfo.GetOriginatorCertificate"/>
        /// </param>
        /// <exception cref="CryptographicException">
        /// If message can not be properly decrypted for this recipient because, for example, he does not have appropriate decryption certificate.
        /// </exception>
        public void Decrypt(CmsRecipientInfo recipient, CertificateCollection extraStore)
        {
            DecryptInternal(recipient, extraStore);
        }

        /// <summary>
        /// Decrypts enveloped cms/pkcs#7 message for given recipient by specifying recipient's certificate.
        /// </summary>
        /// <param name="recipientCertificate">
        /// Recipients decrypting certificate.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// If <param name="recipientCertificate"/> parameter is <b>null</b>
        /// </exception>
        /// <exception cref="CryptographicException">
        /// If message can not be properly decrypted for this recipient because, for example, he does not have appropriate decryption certificate.
        /// </exception>
        public void Decrypt(Certificate recipientCertificate)
        {
            if (recipientCertificate == null)
                throw new ArgumentNullException("recipientCertificate");

            Certificate[] certs = new Certificate[1];
            certs[0] = recipientCertificate;
            this.DecryptForAnyRecipient(new CertificateCollection(certs));
        }

        /// <summary>
        /// Decrypts enveloped cms/pkcs#7 message for any recipient
        /// </summary>
        public void DecryptForAnyRecipient()
        {
            // Looks only in the My stores of the user and the machine. Recipients whose
            // certificate is not there cannot be matched.
            this.DecryptForAnyRecipient(this.Recipients, EnvelopedCmsMessage.GetMyCertificates(null));
        }

        /// <summary>
        /// Decrypts enveloped cms/pkcs#7 message for any recipient
        /// </summary>
        /// <param name="extraStore">
        /// A custom store of certificates to be append to search store.
        /// </param>
        public void DecryptForAnyRecipient(CertificateCollection extraStore)
        {
            this.DecryptForAnyRecipient(this.Recipients, extraStore);
        }

        /// <summary>
        /// Decrypts enveloped cms/pkcs#7 message for any recipient from the recipients collection
        /// </summary>
        /// <param name="recipients">
        /// Recipients to try to decrypt for.
        /// </param>
        public void DecryptForAnyRecipient(CmsRecipientInfoCollection recipients)
        {
            this.DecryptForAnyRecipient(recipients, EnvelopedCmsMessage.GetMyCertificates(null));
        }

        /// <summary>
        /// Decrypts enveloped cms/pkcs#7 message for any recipient from the recipients collection
        /// </summary>
        /// <param name="recipients">
        /// Recipients to try to decrypt for.
        /// </param>
        /// <param name="extraStore">
        /// A custom store of certificates to be append to search store.
        /// </param> 
        public void DecryptForAnyRecipient(CmsRecipientInfoCollection recipients, CertificateCollection extraStore)
        {
            if (recipients == null)
                throw new ArgumentNullException("recipients");

            if (recipients.Count == 0)
                throw new ArgumentException("recipients.Count");

            // Recipients are tried in order, and the first one that decrypts wins. Each failure is
            // written to the trace and then skipped, so only the final exception reaches the
            // caller.
            foreach (CmsRecipientInfo recipient in recipients)
            {
                try
                {
                    this.Decrypt(recipient, extraStore);
                    return;
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.Message);
                }
            }

            throw new CryptographicException("Unable to decrypt message for any recipient.");
        }
        #endregion

        #region Helper methods

        /// <summary>
        /// Helper method to gets user certificate store - to look for certificates in. 
        /// </summary>
        /// <param name="extraStore">
        /// A custom store of certificates to be appended to search store.
        /// </param>
        /// <returns></returns>
        /// <remarks>
        ///		Combines the certificates of the My user store, the Local Computer MY certificate store
        ///		and the extra store that was passed as param.
        /// </remarks>
        public static CertificateCollection GetMyCertificates(CertificateCollection extraStore)
        {
            CertificateCollection certStore = new CertificateCollection();
            // A store that cannot be opened is skipped without reporting an error, and the search
            // goes on with the stores that remain. The result may be empty.
            try
            {
                CertificateStore myUserStore = new CertificateStore("My");
                certStore.Add(myUserStore);
            }
            catch
            {
            }

            try
            {
                CertificateStore myMachineStore = new CertificateStore(CertificateStoreLocation.LocalMachine, "My");
                certStore.Add(myMachineStore);
            }
            catch
            {
            }

            if (extraStore != null)
                certStore.AddRange(extraStore);

            return certStore;
        }

        /// <summary>
        /// Helper method to get Other people's certificate store - to look for certificates in. 
        /// </summary>
        /// <param name="extraStore">
        /// A custom store of certificates to be appended to search store.
        /// </param>
        /// <returns></returns>
        /// <remarks>
        ///		Combines the certificates of the AddressBook user store, the Local Computer AddressBook certificate store
        ///		and the extra store that was passed as param.
        /// </remarks>
        public static CertificateCollection GetOtherPeopleCertificates(CertificateCollection extraStore)
        {
            CertificateCollection certStore = new CertificateCollection();
            try
            {
                CertificateStore myUserStore = new CertificateStore("AddressBook");
                certStore.Add(myUserStore);                
            }
            catch
            {
            }

            try
            {
                CertificateStore myMachineStore = new CertificateStore(CertificateStoreLocation.LocalMachine, "AddressBook");
                certStore.Add(myMachineStore);
            }
            catch
            {
            }

            if (extraStore != null)
                certStore.AddRange(extraStore);

            return certStore;
        }

        #endregion

        #region Internals

        internal void EncryptInternal(CmsRecipientCollection recipients)
        {
            // Following recipient types/properties/features/content require CMS support:
            // KeyAgreement recipients
            // Recipients identified by subject key identifier
            // Certificates or unprotected attributes distributed with the message.
            bool needsV3Support = false;
            // Certificates or unprotected attributes sent with the message, recipients identified
            // by subject key identifier and key-agreement recipients all require the CMS version
            // of the structure. Without these, a plain PKCS #7 envelope is produced and works on
            // systems without CMS support.
            needsV3Support = m_certificates.Count > 0 || m_unprotectedAttributes.Count > 0;
            if (!needsV3Support)
            {
                foreach (CmsRecipient recipient in recipients)
                {
                    if (recipient.IdentifyRecipientAs == CmsSubjectIdentification.SubjectKeyIdentifier || recipient.RecipientType == RecipientType.KeyAgreement)
                    {
                        needsV3Support = true;
                        break;
                    }
                }
            }

            if (needsV3Support && !CAPI.CmsSupported())
            {
                // CMS is not supported....
                throw new CryptographicException("Cms is not supported by security subsystem.");
            }

            // 2. Part Encrypt 
            CMSGEnvelopedEncodeInfo encodeInfo = CMSGEnvelopedEncodeInfo.From(recipients, this, needsV3Support);
            GlobalHandle encodeInfoGlobalHandle = encodeInfo.GetHandle();
            IntPtr contentTypeHandle = IntPtr.Zero;
            try
            {
                IntPtr handle = IntPtr.Zero;
                // A missing, empty or plain data content type (compared without regard to case) is
                // encoded as ordinary data by passing a null inner type. Any other type is passed
                // as an ANSI string, which must stay allocated until the message is opened and is
                // freed in the finally block.
                if (m_content.m_cmsContentType == null || m_content.m_cmsContentType.Value == null || m_content.m_cmsContentType.Value.Length == 0
                    || string.Compare("1.2.840.113549.1.7.1", m_content.m_cmsContentType.Value, true, CultureInfo.InvariantCulture) == 0)
                {
                    handle = CAPI.CryptMsgOpenToEncode(CAPIConstants.X509_ASN_ENCODING | CAPIConstants.PKCS_7_ASN_ENCODING
                                                       , 0, CAPIConstants.CMSG_ENVELOPED
                                                       , encodeInfoGlobalHandle.Handle, IntPtr.Zero, IntPtr.Zero);
                }
                else
                {
                    contentTypeHandle = Marshal.StringToHGlobalAnsi(m_content.m_cmsContentType.Value);
                    handle = CAPI.CryptMsgOpenToEncode(CAPIConstants.X509_ASN_ENCODING | CAPIConstants.PKCS_7_ASN_ENCODING
                                                       , 0, CAPIConstants.CMSG_ENVELOPED
                                                       , encodeInfoGlobalHandle.Handle, contentTypeHandle, IntPtr.Zero);
                }

                if (handle == IntPtr.Zero)
                    throw new CryptographicException(string.Format("Unable to open message handle. Error: {0:x8}", Marshal.GetLastWin32Error()));

                // A message handle from an earlier Encrypt or Decode is released only after the
                // new handle has opened. If opening fails, the earlier message stays usable.
                if (m_messageHandle != null && !m_messageHandle.IsInvalid)
                    m_messageHandle.Dispose();

                m_messageHandle = new CAPIMsgHandle(handle);

                byte[] content = this.Content.Content;
                // The content is pushed as the final block, so the handle holds the complete
                // encoded envelope and Encode can read it at once.
                if ((content != null && content.Length > 0) && !CmsMessage.UpdateMessageContent(m_messageHandle, content, true))
                    throw new CryptographicException(string.Format("Unable to update message content. Error: {0:x8}", Marshal.GetLastWin32Error()));
            }
            finally
            {
                if (contentTypeHandle != IntPtr.Zero)
                    Marshal.FreeHGlobal(contentTypeHandle);

                // Runs whether or not opening succeeds, freeing the unmanaged encode-info blocks
                // built from the recipients.
                encodeInfoGlobalHandle.Dispose();
                encodeInfo.Free();
            }

            // Keeps the recipient objects alive until the native call has finished with data taken
            // from them.
            GC.KeepAlive(recipients);
        }

        internal void DecryptInternal(CmsRecipientInfo recipient, CertificateCollection extraStore)
        {
            // 1. Getting Certificate...
            CertificateCollection certStore = EnvelopedCmsMessage.GetMyCertificates(extraStore);
            Certificate decryptingCert = recipient.GetRecipientCertificate(certStore);
            
            if (decryptingCert == null)
                throw new CryptographicException("Unable to find recipient certificate.");

            // 2. Part Decrypt
            //      Get Csp Provider
            CspParameters keyContainerInfo = new CspParameters();
            // The key number found here is the one later passed as the key spec, so it must match
            // the private key's slot.
            if (!decryptingCert.GetCspParameters(ref keyContainerInfo))
                throw new CryptographicException(string.Format("Unable to get certificate cyrptographic parameters. Error: {0:x8}", Marshal.GetLastWin32Error()));

            IntPtr providerHandleRaw = IntPtr.Zero;
            CAPICProvHandle providerHandle = CAPICProvHandle.NullHandle;
            bool releaseProvider = true;
            // The base provider is swapped for the enhanced or strong RSA provider on the same key
            // container, which is needed when the session key uses an algorithm or key length the
            // base provider cannot handle. For any other provider, or when neither acquire
            // succeeds, whatever handle was set is released and the raw handle is reset to zero,
            // so the code falls through to acquiring the private key from the certificate.
            if ((string.Compare(keyContainerInfo.ProviderName, "Microsoft Base Cryptographic Provider v1.0", true, CultureInfo.InvariantCulture) != 0) || !(CAPI.CryptAcquireContext(ref providerHandleRaw, keyContainerInfo.KeyContainerName, "Microsoft Enhanced Cryptographic Provider v1.0", CAPIConstants.PROV_RSA_FULL, 0)
                                                                                                                                                            || CAPI.CryptAcquireContext(ref providerHandleRaw, keyContainerInfo.KeyContainerName, "Microsoft Strong Cryptographic Provider", CAPIConstants.PROV_RSA_FULL, 0)))
            {
                new CAPICProvHandle(providerHandleRaw).Dispose();
                providerHandleRaw = IntPtr.Zero;
            }

            if (providerHandleRaw == IntPtr.Zero)
            {
                // Getting handle from cert
                int keySpec = 0;
                int objectsToFree = 0;
                // CryptoAPI reports through objectsToFree whether the caller must release the
                // returned provider. When it is zero the provider is cached with the certificate,
                // so the wrapper must not close it.
                if (CAPI.CryptAcquireCertificatePrivateKey(decryptingCert.m_handle, CAPIConstants.CRYPT_ACQUIRE_USE_PROV_INFO_FLAG | CAPIConstants.CRYPT_ACQUIRE_COMPARE_KEY_FLAG, IntPtr.Zero, ref providerHandleRaw, ref keySpec, ref objectsToFree))
                {
                    providerHandle = new CAPICProvHandle(providerHandleRaw);
                    // A provider cached with the certificate (objectsToFree zero) is shared and
                    // stays open; a caller-owned one is released once the content is read.
                    releaseProvider = objectsToFree != 0;
                }
                else
                {
                    throw new CryptographicException(string.Format("Unable to get certificate private key. Error: {0:x8}", Marshal.GetLastWin32Error()));
                }
            }
            else
            {
                providerHandle = new CAPICProvHandle(providerHandleRaw);
            }

            try
            {
            // Any recipient that is neither key agreement nor key transport gets no decrypt
            // control, and only the content read below is done.
            if (recipient is CmsKeyAgreementRecipientInfo)
            {
                CMSGKeyAgreementDecryptParameters decryptPara = new CMSGKeyAgreementDecryptParameters();
                decryptPara.cbSize = CMSGKeyAgreementDecryptParameters.Size;
                decryptPara.dwKeySpec = keyContainerInfo.KeyNumber;
                decryptPara.hCryptProv = providerHandle.Handle;
                decryptPara.dwRecipientIndex = recipient.RecipientIndex;
                // A key-agreement recipient can hold several encrypted keys. This index picks the
                // one meant for this certificate.
                decryptPara.dwRecipientEncryptedKeyIndex = ((CmsKeyAgreementRecipientInfo)recipient).m_encryptedKeyIndex;
                decryptPara.pKeyAgree = recipient.m_recipientInfoHandle.Handle;
                // A key-agreement recipient needs the originator's public key to derive the shared
                // key. That key is either carried in the message itself or found through the
                // originator's certificate.
                switch (((CmsKeyAgreementRecipientInfo)recipient).m_originatorChoice)
                {
                    case KeyAgreementOriginatorChoice.OriginatorPublicKey:
                        decryptPara.OriginatorPublicKey = ((CmsKeyAgreementRecipientInfo)recipient).m_recipientInfo.OriginatorPublicKeyInfo.PublicKey;
                        break;
                    case KeyAgreementOriginatorChoice.OriginatorCertificateId:
                        // The originator is the sender, so its certificate is searched in the
                        // AddressBook stores, the extra store and the certificates sent with the
                        // message, not in the recipient's My stores.
                        CertificateCollection senderCertStore = EnvelopedCmsMessage.GetOtherPeopleCertificates(extraStore);
                        senderCertStore.AddRange(this.Certificates);
                        Certificate originatorCert = ((CmsKeyAgreementRecipientInfo)recipient).GetOriginatorCertificate(senderCertStore);
                        if (originatorCert == null)
                            throw new CryptographicException("Unable to find originator certificate.");

                        decryptPara.OriginatorPublicKey = originatorCert.m_certInfo.SubjectPublicKeyInfo.PublicKey;
                        break;
                }

                using (GlobalHandle decryptParaHandle = decryptPara.GetHandle())
                {
                    if (!CAPI.CryptMsgControl(m_messageHandle.Handle, 0, CAPIConstants.CMSG_CTRL_KEY_AGREE_DECRYPT, decryptParaHandle.Handle))
                        throw new CryptographicException(string.Format("Unable to decrypt message. Error: {0:x8}", Marshal.GetLastWin32Error()));
                }
            }
            else if (recipient is CmsKeyTransportRecipientInfo)
            {
                CMSGDecryptParameters decryptPara = new CMSGDecryptParameters();
                decryptPara.cbSize = CMSGDecryptParameters.Size;
                decryptPara.dwKeySpec = keyContainerInfo.KeyNumber;
                decryptPara.hCryptProv = providerHandle.Handle;
                decryptPara.dwRecipientIndex = recipient.RecipientIndex;

                using (GlobalHandle decryptParaHandle = decryptPara.GetHandle())
                {
                    if (!CAPI.CryptMsgControl(m_messageHandle.Handle, 0, CAPIConstants.CMSG_CTRL_DECRYPT, decryptParaHandle.Handle))
                        throw new CryptographicException(string.Format("Unable to decrypt message. Error: {0:x8}", Marshal.GetLastWin32Error()));
                }
            }

            // 3. Part Get Inner Message
            Oid contentType = CmsMessage.GetContentType(m_messageHandle);
            byte[] contentData = CmsMessage.GetMessageParameter(m_messageHandle, CryptMessageParameters.CMSG_CONTENT, 0);
            m_content = new CmsContent(contentType, contentData);
            }
            finally
            {
                if (releaseProvider)
                    providerHandle.Dispose();
            }
        }

        internal override void OpenMessageToDecode(byte[] encodedMessage)
        {
            if (m_messageHandle != null && !m_messageHandle.IsInvalid)
                m_messageHandle.Dispose();

            int flag = 0;
            m_messageHandle = new CAPIMsgHandle(CAPI.CryptMsgOpenToDecode(CAPIConstants.X509_ASN_ENCODING | CAPIConstants.PKCS_7_ASN_ENCODING, flag, 0, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero));
            if (m_messageHandle.IsInvalid)
                throw new CryptographicException(string.Format("Unable to open message. Error: {0:x8}", Marshal.GetLastWin32Error()));


            if (!CmsMessage.UpdateMessageContent(m_messageHandle, encodedMessage, true))
                throw new CryptographicException(string.Format("Unable to update message content. Error: {0:x8}", Marshal.GetLastWin32Error()));

            // Bytes that decode as another message type are rejected, even though the handle stays
            // open and replaces any earlier one.
            if (CmsMessageType.Enveloped != CmsMessage.GetMessageType(m_messageHandle))
                throw new CryptographicException(string.Format("Invalid message type.", 0));
        }
        #endregion
    }

}
