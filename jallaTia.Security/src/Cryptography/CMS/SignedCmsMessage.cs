/*
 * Creates, signs, decodes and verifies CMS signed messages through a native CryptoAPI message
 * handle held in m_messageHandle. When decoding, Decode goes through OpenMessageToDecode, which
 * feeds the encoded bytes and, for detached messages, the separate content into a fresh handle.
 * When signing, the first signer goes through OpenMessageToEncode, which signs m_content on a
 * temporary encode handle and reopens the result as a decode handle. Later signers go through
 * AddSigner, which extends that handle with control calls and adds their certificates. Signers,
 * Encode, RemoveSignature and the verification methods all need a valid handle, so they work only
 * after signing or decoding.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography.CMS
{
	public class SignedCmsMessage : CmsMessage
	{
		/// <summary>
		/// Set only by the constructors; it chooses the detached open flag and whether Decode
		/// replaces m_content with content read from the message.
		/// </summary>
		internal bool	m_detachedContent;

		public SignedCmsMessage(byte[] content, bool detached) : this(new CmsContent(content), detached)
		{
		}
		
		public SignedCmsMessage() : this(new CmsContent(), false)
		{
		}
		
		public SignedCmsMessage(CmsContent content) : this(content, false)
		{
		}
		
		/// <summary>
		/// Stores the content without opening any handle; the handle is created only when the first
		/// signature is added.
		/// </summary>
		public SignedCmsMessage(CmsContent content, bool detached)
		{
			if(content == null)
			{
				throw new ArgumentNullException("content");
			}
			m_content		= content;
			m_detachedContent	= detached;
		}
		
		/// <summary>
		/// m_detachedContent is cleared before Decode so the content is read out of the message
		/// itself.
		/// </summary>
		public SignedCmsMessage(byte[] encodedMessage)
		{
			m_detachedContent = false;
			Decode(encodedMessage);
		}
		
		/// <summary>
		/// The detached content is stored before Decode because OpenMessageToDecode feeds it into
		/// the handle after the encoded message.
		/// </summary>
		public SignedCmsMessage(byte[] encodedMessage, byte[] detachedContent)
		{
			m_detachedContent	= true;
			m_content			= new CmsContent(detachedContent);
			Decode(encodedMessage);
		}

		public bool DetachedContent
		{
			get
			{
				return m_detachedContent;
			}
		}

		/// <summary>
		/// Builds a new collection on each read; while no valid handle exists an empty collection
		/// is returned, so enumeration needs no signed-state check.
		/// </summary>
		public CmsSignerInfoCollection Signers
		{
			get
			{
				if(m_messageHandle != null && !m_messageHandle.IsInvalid)
				{
					return new CmsSignerInfoCollection(this);
				}
				return new CmsSignerInfoCollection();
			}
		}

		/// <summary>
		/// Reopens the handle and, for attached messages, replaces m_content with the content type
		/// and bytes read from it; for detached messages the content given at construction is kept.
		/// </summary>
		public override void Decode(byte[] encodedMessage)
		{
			if(encodedMessage == null)
			{
				throw new ArgumentNullException("encodedMessage");
			}
			this.OpenMessageToDecode(encodedMessage);
			if(!m_detachedContent)
			{
				m_content = new CmsContent(GetContentType(m_messageHandle), GetMessageParameter(m_messageHandle, CAPI.CMSG_CONTENT_PARAM, 0));
			}
		}

		/// <summary>
		/// Reads the encoded form from the current handle, so this works only after signing or
		/// decoding.
		/// </summary>
		public override byte[] Encode()
		{
			if(m_messageHandle == null || m_messageHandle.IsInvalid)
			{
				throw new CryptographicException("Message has not been signed yet.");
			}
			return GetMessageParameter(m_messageHandle, CAPI.CMSG_ENCODED_MESSAGE, 0);
		}

		/// <summary>
		/// Empty content is rejected before any handle work. A NoSignature signer may only start a
		/// message, so adding one after a real signer throws. A real signer needs a certificate
		/// with a private key; it opens a new message when no handle exists and is otherwise
		/// appended to the existing one.
		/// </summary>
		public void AddSignature(CmsSigner signer)
		{
			if(signer == null)
			{
				throw new ArgumentNullException("signer");
			}
			if(m_content == null || m_content.m_content == null || m_content.m_content.Length == 0)
			{
				throw new CryptographicException("Can not sign empty content.");
			}
			if(signer.IdentifySignerAs == CmsSubjectIdentification.NoSignature)
			{
				if(m_messageHandle != null && !m_messageHandle.IsInvalid)
				{
					throw new CryptographicException("CmsSigner has to be the first signer with NoSignature.");
				}
				this.OpenMessageToEncode(signer);
			}
			else
			{
				if(signer.SigningCertificate == null)
				{
					throw new InvalidOperationException("Signing Certificate could not be found.");
				}
				
				if(!signer.SigningCertificate.HasPrivateKey)
				{
					throw new CryptographicException("No private key has been found for signer's certificate.");
				}
				
				if(m_messageHandle == null || m_messageHandle.IsInvalid)
				{
					this.OpenMessageToEncode(signer);
				}
				else
				{
					AddSigner(signer);
				}
			}
		}

		public void RemoveSignature(int signerIndex)
		{
			// size starts at the size of an int because the signer count is read into an int.
			int		numSigners	= 0;
			int		size		= Marshal.SizeOf(typeof(int));
			bool	retVal;
			
			if(m_messageHandle == null || m_messageHandle.IsInvalid)
			{
				throw new CryptographicException("Message not yet signed.");
			}
			retVal		= CAPI.CryptMsgGetParam(m_messageHandle.Handle, CAPI.CMSG_SIGNER_COUNT_PARAM, 0, ref numSigners, ref size);
			if(!retVal)
			{
				throw new CryptographicException(String.Format(CultureInfo.CurrentCulture, "Unable to get number of signers. Error: {0:x8}", Marshal.GetLastWin32Error()));
			}
			// The index is checked against the count reported by the handle; with 2 signers, 0 and
			// 1 pass and 2 throws ArgumentOutOfRangeException.
			if(signerIndex < 0 || signerIndex >= numSigners)
			{
				throw new ArgumentOutOfRangeException("signerIndex");
			}
			// The index is pinned so its address stays fixed while the native call reads it; the
			// finally releases the pin even when deletion fails.
			GCHandle	pInt = GCHandle.Alloc(signerIndex, GCHandleType.Pinned);
			try
			{
				retVal	= CAPI.CryptMsgControl(m_messageHandle.Handle, 0, CAPI.CMSG_CTRL_DEL_SIGNER, pInt.AddrOfPinnedObject());
				if(!retVal)
				{
					throw new CryptographicException(String.Format(CultureInfo.CurrentCulture, "Unable to delete signature. Error: {0:x8}", Marshal.GetLastWin32Error()));
				}
			}
			finally
			{
				pInt.Free();
			}
		}

		public void RemoveSignature(CmsSignerInfo signerInfo)
		{
			if(signerInfo == null)
			{
				throw new ArgumentNullException("signerInfo");
			}
			RemoveSignature(signerInfo.SignerIndex);
		}

		/// <summary>
		/// Runs each signer's hash check through a fresh Signers collection, stopping at the first
		/// one that throws.
		/// </summary>
		public void ControlSignerHashes()
		{
			if(m_messageHandle == null || m_messageHandle.IsInvalid)
			{
				throw new CryptographicException("Message has not been signed yet.");
			}
			foreach(CmsSignerInfo one in this.Signers)
			{
				one.ControlHash();
			}
		}
		
		public void VerifySigners(bool verifySigningCertificates)
		{
			// The message's own certificates serve as the extra store.
			this.VerifySigners(verifySigningCertificates, this.Certificates);
		}
		
		public void VerifySigners(bool verifySigningCertificates, CertificateCollection extraStore)
		{
			if(m_messageHandle == null || m_messageHandle.IsInvalid)
			{
				throw new CryptographicException("Message has not been signed yet.");
			}
			// Verification stops at the first signer whose Verify throws, so later signers go
			// unchecked.
			foreach(CmsSignerInfo one in this.Signers)
			{
				one.Verify(verifySigningCertificates, extraStore);
			}
		}

		/// <summary>
		/// Order matters: any open handle is disposed first, then the encoded message is fed, the
		/// type is checked to be signed, and only then is detached content fed.
		/// </summary>
		internal override void OpenMessageToDecode(byte[] encodedMessage)
		{
			int flags	= m_detachedContent ? CAPI.CMSG_DETACHED_FLAG : 0;
			
			if(m_messageHandle != null && !m_messageHandle.IsInvalid)
			{
				m_messageHandle.Dispose();
			}
			m_messageHandle = new CAPIMsgHandle(CAPI.CryptMsgOpenToDecode(CAPI.MY_ENCODING_TYPE, flags, 0, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero));
			if(m_messageHandle.IsInvalid)
			{
				throw new CryptographicException(String.Format(CultureInfo.CurrentCulture, "Unable to open message. Error: {0:x8}", Marshal.GetLastWin32Error()));
			}
			if(!UpdateMessageContent(m_messageHandle, encodedMessage, true))
			{
				throw new CryptographicException(String.Format(CultureInfo.CurrentCulture, "Unable to update message content. Error: {0:x8}", Marshal.GetLastWin32Error()));
			}
			if(CAPI.CMSG_SIGNED != GetMessageType(m_messageHandle))
			{
				throw new CryptographicException(String.Format(CultureInfo.CurrentCulture, "Invalid message type."));
			}
			if(m_detachedContent && !UpdateMessageContent(m_messageHandle, m_content.Content, true))
			{
				throw new CryptographicException(String.Format(CultureInfo.CurrentCulture, "Unable to update detached message content. Error: {0:x8}", Marshal.GetLastWin32Error()));
			}
		}

		/// <summary>
		/// Signing works in two phases: a temporary encode handle signs the content and yields
		/// bytes, and those bytes are decoded into m_messageHandle, which AddSigner and Signers
		/// then use.
		/// </summary>
		internal void OpenMessageToEncode(CmsSigner signer)
		{
			IntPtr						pContentType		= IntPtr.Zero;
			CMSGSignedEncodeInfo		signedEncodeInfo	= CMSGSignedEncodeInfo.FromCmsSigner(signer);
			GlobalHandle		encodeInfoHandle	= signedEncodeInfo.GetHandle();
			try
			{
				// The detached flag is combined with further fixed flag bits.
				int		flags = m_detachedContent ? CAPI.CMSG_DETACHED_FLAG : 0;
				flags		 |= 0x8008;
				IntPtr		pHandle	= IntPtr.Zero;
				
				// When the content type is unset, empty, or equal to this identifier (compared
				// case-insensitively), no content type is passed; otherwise it is marshalled as an
				// ANSI string that the outer finally frees.
				if(m_content.m_cmsContentType == null ||
					m_content.m_cmsContentType.Value == null ||
					m_content.m_cmsContentType.Value.Length == 0 ||
					String.Compare("1.2.840.113549.1.7.1", m_content.m_cmsContentType.Value, true, CultureInfo.InvariantCulture) == 0)
				{
					 pHandle = CAPI.CryptMsgOpenToEncode(CAPI.MY_ENCODING_TYPE,
					 											flags,
					 											CAPI.CMSG_SIGNED,
					 											encodeInfoHandle.Handle,
					 											IntPtr.Zero,
					 											IntPtr.Zero);
								 					
				}
				else
				{
					pContentType	= Marshal.StringToHGlobalAnsi(m_content.m_cmsContentType.Value);
					
					pHandle			= CAPI.CryptMsgOpenToEncode(CAPI.MY_ENCODING_TYPE,
					 											flags,
					 											CAPI.CMSG_SIGNED,
					 											encodeInfoHandle.Handle,
					 											pContentType,
					 											IntPtr.Zero);
				}
				if(pHandle == IntPtr.Zero)
				{
					throw new CryptographicException(String.Format(CultureInfo.CurrentCulture, "Unable to open message handle. Error: {0:x8}", Marshal.GetLastWin32Error()));
				}
				CAPIMsgHandle	msgHandle		= new CAPIMsgHandle(pHandle);
				byte[]			newMessage;
				try
				{
				if(m_content.m_content != null || m_content.m_content.Length > 0)
				{
					if(!UpdateMessageContent(msgHandle, m_content.m_content, true))
					{
						throw new CryptographicException(String.Format(CultureInfo.CurrentCulture, "Unable to update message content. Error: {0:x8}", Marshal.GetLastWin32Error()));
					}
				}
				// The bytes are read before the temporary handle is disposed in the finally, and
				// are then decoded into the message's own handle.
				newMessage	= GetMessageParameter(msgHandle, CAPI.CMSG_CONTENT_PARAM, 0);
				}
				finally
				{
					msgHandle.Dispose();
				}
				OpenMessageToDecode(newMessage);
			}
			finally
			{
				if(pContentType != IntPtr.Zero)
				{
					Marshal.FreeHGlobal(pContentType);
				}
				// Native encode structures are freed whether or not opening or signing succeeded.
				signedEncodeInfo.Free();
				encodeInfoHandle.Dispose();
			}
			// Keeps signer reachable until the native structures built from it have been freed.
			GC.KeepAlive(signer);
		}

		/// <summary>
		/// Appends a signer to the open handle with a control call, then adds the certificates that
		/// signer collects; the encode info is freed in the finally either way.
		/// </summary>
		internal void AddSigner(CmsSigner signer)
		{
			CMSGSignerEncodeInfo		signerEncodeInfo	= CMSGSignerEncodeInfo.FromCmsSigner(signer);
			GlobalHandle		encodeInfoHandle	= signerEncodeInfo.GetHandle();
			try
			{
				if(!CAPI.CryptMsgControl(m_messageHandle.Handle,
										0,
										CAPI.CMSG_CTRL_ADD_SIGNER,
										encodeInfoHandle.Handle))
				{
					throw new CryptographicException(String.Format(CultureInfo.CurrentCulture, "Unable to add new signer to message. Error: {0:x8}", Marshal.GetLastWin32Error()));
				}
				AddSignerCertificates(signer);
			}
			finally
			{
				signerEncodeInfo.Free();
				encodeInfoHandle.Dispose();
			}
		}
		/// <summary>
		/// Certificates already present in this.Certificates are skipped; each other certificate is
		/// added as a blob that points at its context's encoded bytes.
		/// </summary>
		internal void AddSignerCertificates(CmsSigner signer)
		{
			CertificateCollection		store			= this.Certificates;
			CertificateCollection		validationStore	= signer.CollectCertificates();
			foreach(Certificate one in validationStore)
			{
				if(!store.Contains(one))
				{
					CAPIBlob	certBlob	= new CAPIBlob
					{
						pbData		= one.m_context.pbCertEncoded,
						cbData		= one.m_context.cbCertEncoded
					};
					GlobalHandle	handle	= certBlob.GetHandle();
					try
					{
						if(!CAPI.CryptMsgControl(m_messageHandle.Handle,
							0,
							CAPI.CMSG_CTRL_ADD_CERT,
							handle.Handle))
						{
							throw new CryptographicException(String.Format(CultureInfo.CurrentCulture, "Unable to add certificate to the message. Error: {0:x8}", Marshal.GetLastWin32Error()));
						}
					}
					finally
					{
						handle.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Reads the current handle's encoded message and decodes it into a fresh handle, which
		/// replaces the old one.
		/// </summary>
		internal void ReOpen()
		{
			byte[]	data	= GetMessageParameter(m_messageHandle, CAPI.CMSG_ENCODED_MESSAGE, 0);
			
			OpenMessageToDecode(data);
		}

		
#region Select Signer Certificate methods
		
		/// <summary>
		/// Selects from the store named "My".
		/// </summary>
		public static Certificate SelectSignerCertificate()
		{
			CertificateStore		store	= new CertificateStore("My");
			return SelectSignerCertificate(store);
		}
		
		public static Certificate SelectSignerCertificate(CertificateStore store)
		{
			if(store == null)
			{
				throw new ArgumentNullException("store");
			}
			CertificateCollection	coll	= new CertificateCollection(store);
			return SelectSignerCertificate(coll);
		}
		
		/// <summary>
		/// Keeps certificates that have a private key and either declare no intended key usage or
		/// include non-repudiation or digital signature; a key-encipherment-only certificate is
		/// skipped. The filtered set then goes to single-selection Select. The method throws if
		/// nothing qualifies or nothing is chosen, and otherwise returns the first selected
		/// certificate.
		/// </summary>
		public static Certificate SelectSignerCertificate(CertificateCollection certificates)
		{
			if(certificates == null)
			{
				throw new ArgumentNullException("certificates");
			}
			CertificateCollection	coll	= new CertificateCollection();
			foreach(Certificate one in certificates)
			{
				if(	one.HasPrivateKey &&
					(one.IntendedKeyUsages == CertificateKeyUsage.None ||
					(one.IntendedKeyUsages & CertificateKeyUsage.NonRepudiation) != 0 ||
					(one.IntendedKeyUsages & CertificateKeyUsage.DigitalSignature) != 0))
				{
					coll.Add(one);
				}
			}
			if(coll.Count == 0)
			{
				throw new CryptographicException("No suitable certificates has been found.");
			}
			CertificateCollection	selection	= coll.Select(null, null, CertificateSelectOption.SingleSelecttion);
			if(selection.Count == 0)
			{
				throw new CryptographicException("User did not select any certificate.");
			}
			return selection[0];
		}
	
#endregion	
	}
}
