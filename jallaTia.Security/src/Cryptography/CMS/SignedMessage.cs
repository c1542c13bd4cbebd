using System;
using System.Security.Cryptography;
using jallaTia.Security.Cryptography.Certificates;
using System.Collections;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;

namespace jallaTia.Security.Cryptography.CMS
{
	public class SignedMessage : CMSMessage
	{
		#region Member Variables

		Signer[] m_AllSigners, m_VerifiedSigners, m_FailedSigners;
		SignedMessageState m_State = SignedMessageState.UnInitialized;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates an instance of the SignedMessage class.
		/// </summary>
		public SignedMessage() : base()
		{}

		/// <summary>
		/// Cleans up unmanaged resources held.
		/// </summary>
		~SignedMessage()
		{
			CloseHandles();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the state of the signed message.
		/// </summary>
		public SignedMessageState State
		{
			get{return m_State;}
		}

		/// <summary>
		/// Gets the all signers for this message.
		/// </summary>
		/// <value>The signers.</value>
		public Signer[] Signers
		{
			get{return m_AllSigners;}
			set{m_AllSigners = value;}
		}

		/// <summary>
		/// Gets the signers for whom the signature has been verified.
		/// </summary>
		/// <value>The verified signers.</value>
		public Signer[] VerifiedSigners
		{
			get{return m_VerifiedSigners;}
			set{m_VerifiedSigners = value;}
		}

		/// <summary>
		/// Gets the signers for whom the signature could not be verified.
		/// </summary>
		/// <value>The failed signers.</value>
		public Signer[] FailedSigners
		{
			get{return m_FailedSigners;}
			set{m_FailedSigners = value;}
		}
		#endregion

		#region Encoding
		/// <summary>
		/// Initializes this instance for signing.
		/// <list>
		///			<item>Use this function before calling Sign.</item>
		///			<item>Use the Signers property to set the signers before calling this method.</item>
		///			<item>Use the Content property to set the content to be signed before calling this method.</item>
		/// </list>
		/// <see cref="Signers"/>
		/// </summary>
		/// <param name="contentDetached">A detached message does not include content and is encoded that way as a size optimization.</param>
		public bool Encode(bool contentDetached)
		{
			nint encodePara = IntPtr.Zero;
			try
			{
				if (m_AllSigners == null || m_AllSigners.Length == 0)
					throw new CryptographicException(AssemblyInfo.GetResourceString("SignedMessage_SignersNull"));

				if (CryptoApi.CryptMsgEncodeParams(ref encodePara, IntPtr.Zero, SecurityApi.szOID_ID_CMC_ADD_ATTRIBUTES, 1, 0) == 0)
					throw new CryptographicException(AssemblyInfo.GetResourceString("SignedMessage_EncodingPara"));

				CMSMessageSigningPara cryptMsgParam = new CMSMessageSigningPara();
				cryptMsgParam.Update(m_AllSigners, this);
				nint signPara = cryptMsgParam.GetSigningPara();

				CloseHandles();
				
				int dwFlags = contentDetached ? CryptoApi.CMSG_DETACHED_FLAG : CryptoApi.NO_FLAGS;
				// CMSG_AUTHENTICATED_ATTRIBUTES_FLAG | CMSG_CRYPT_RELEASE_CONTEXT_FLAG
				dwFlags |= 0x8008;

				nint pszInnerContentObjID = Marshal.StringToHGlobalAnsi(this.MessageType);
				try
				{
					// X509_ASN_ENCODING | PKCS_7_ASN_ENCODING
					m_MsgHandle = CryptoApi.CryptMsgOpenToEncode(0x00010001, dwFlags, (int)MessageType.Signed, signPara, pszInnerContentObjID, IntPtr.Zero);
					if (m_MsgHandle == IntPtr.Zero)
						throw new CryptographicException(String.Format(AssemblyInfo.GetResourceString("SignedMessage_CryptMsgOpenToEncodeFailed"), Marshal.GetLastWin32Error()));

					m_State = SignedMessageState.InitializedForSigning;
					return true;
				}
				finally
				{
					cryptMsgParam.FreeSignerDataPointers();
					Marshal.FreeHGlobal(signPara);
					Marshal.FreeHGlobal(pszInnerContentObjID);
				}
			}
			catch(Exception exc)
			{
				this.LastError = exc;
				if (this.returnErrors)
					return false;

				throw exc;
			}
		}

		/// <summary>
		/// Updates the message being encoded with the content, and retrieves the results message.	
		/// </summary>
		/// <exception cref="ArgumentNullException">If the content is null</exception>
		/// <exception cref="CryptographicException">If the message has not been initialized for signing or the call to the native methods is unsuccessful.</exception>
		/// <param name="content">The content to be signed.</param>
		/// <returns>The signed message blob.</returns>
		public byte[] Sign(byte[] content)
		{
			GCHandle dataHandle;
			byte[] result;

			try	
			{
				if (this.State != SignedMessageState.InitializedForSigning)
					throw new CryptographicException(AssemblyInfo.GetResourceString("SignedMessage_NotForSigning"));

				if (content == null)
					throw new ArgumentNullException("content");
			
				dataHandle = GCHandle.Alloc(content, GCHandleType.Pinned);
				try
				{
					if (!CryptoApi.CryptMsgUpdate(m_MsgHandle, dataHandle.AddrOfPinnedObject(), content.Length, true))
						throw new CryptographicException(String.Format(AssemblyInfo.GetResourceString("SignedMessage_CryptMsgUpdateFailure"), Marshal.GetLastWin32Error()));

					m_State = SignedMessageState.Signed;
				}
				finally
				{
					dataHandle.Free();
				}
			
				result = GetContent(m_MsgHandle, (int)MessageParameterType.MessageContentParam);
			}
			catch(Exception exc)
			{
				this.LastError = exc;
				if (this.returnErrors)
				{
				    result = null;
				}
				else
					throw exc;
			}
			return result;
		}

		/// <summary>
		/// Signs the specified content.
		/// </summary>
		/// <param name="content">The content.</param>
		/// <param name="contentDetached">if set to <c>true</c> [content detached].</param>
		/// <param name="signers">The signers.</param>
		public byte[] Sign(byte[] content, bool contentDetached, params Signer[] signers)
		{
			try
			{
				m_AllSigners = signers;

				if (!this.Encode(contentDetached))
					throw new CryptographicException(AssemblyInfo.GetResourceString("SignedMessage_SignPara"), this.LastError);

				byte[] signedMessage = this.Sign(content);
				if (signedMessage == null)
					throw new CryptographicException(AssemblyInfo.GetResourceString("SignedMessage_SignMessage"), this.LastError);
			
				return signedMessage;
			}
			catch(Exception exc)
			{
				this.LastError = exc;
				if (this.returnErrors)
				    return null;

				throw exc;
			}
		}

		/// <summary>
		/// Encodes and signs the content using the signer cerificates specified.
		/// <para>Use this for a simple one-time only signing operation.</para>
		/// <para>Use this method for the detached content case</para>
		/// </summary>
		/// <param name="content">The content to be signed.</param>
		/// <param name="contentDetached">If true then the signed message is generated to have the data (and not include it)</param>
		/// <param name="signerCerts">The certificates to be used by the signers.</param>
		/// <returns>The signed message blob.</returns>
		public byte[] Sign(byte[] content, bool contentDetached, params Certificate[] signerCerts)
		{
			try
			{
				if (signerCerts == null)
					throw new ArgumentNullException("signerCerts");

				if (signerCerts.Length == 0)
					throw new ArgumentException("signerCerts");

				ArrayList signers = new ArrayList();
				foreach (Certificate cert in signerCerts)
				{	
					if (cert != null)
						signers.Add(new Signer(cert, null));
				}

				if (signers.Count == 0)
					throw new CryptographicException(AssemblyInfo.GetResourceString("SignedMessage_NoValidSigners"));

				byte[] signedContent = this.Sign(content, contentDetached, (Signer[])signers.ToArray(typeof(Signer)));
				if (signedContent == null)
					throw new CryptographicException(AssemblyInfo.GetResourceString("SignedMessage_SignMessage"), this.LastError);
			
				return signedContent;
			}
			catch(Exception exc)
			{
				this.LastError = exc;
				if (this.returnErrors)
				    return null;

				throw exc;
			}
		}
		#endregion

		#region Decoding

		/// <summary>
		/// Decodes a signed message.
		/// </summary>
		/// <param name="signedMessage">The signed message.</param>
		/// <param name="contentDetached">The content is not included in the message</param>
		/// <returns>true on success, false otherwise. Use the LastError property to get the exception raised.</returns>
		public bool Decode(byte[] signedMessage, bool contentDetached)
		{
			bool returnValue;
			try
			{
				if (signedMessage == null)
					throw new ArgumentNullException("signedMessage");

				this.CloseHandles();
				
				int dwFlags = contentDetached ? CryptoApi.CMSG_DETACHED_FLAG : CryptoApi.NO_FLAGS;
				
				// X509_ASN_ENCODING | PKCS_7_ASN_ENCODING
				m_MsgHandle = CryptoApi.CryptMsgOpenToDecode(0x00010001, dwFlags, 0, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
				if (m_MsgHandle == IntPtr.Zero)
					throw new CryptographicException(String.Format(AssemblyInfo.GetResourceString("SignedMessage_CryptMsgOpenToDecodeFailed"), Marshal.GetLastWin32Error()));

				m_State = SignedMessageState.InitializedForDecoding;

				#region Update
				GCHandle dataHandle = GCHandle.Alloc(signedMessage, GCHandleType.Pinned);
				try
				{
					if (!CryptoApi.CryptMsgUpdate(m_MsgHandle, dataHandle.AddrOfPinnedObject(), signedMessage.Length, true))
						throw new CryptographicException(String.Format(AssemblyInfo.GetResourceString("SignedMessage_CryptMsgUpdateFailure"), Marshal.GetLastWin32Error()));

					if (contentDetached)
						m_State = SignedMessageState.WaitingForDetachedContent;
					else
						m_State = SignedMessageState.ReadyForVerification;
				}
				finally
				{
					dataHandle.Free();
				}
				#endregion

				// Get the type of the encoded message and Verify Type - should be signed message
				m_ContentType = (MessageType)BitConverter.ToInt32(GetContent(m_MsgHandle, (int)MessageParameterType.MessageTypeParam), 0);
				if (m_ContentType != MessageType.Signed)
					throw new CryptographicException(AssemblyInfo.GetResourceString("SignedMessage_NotSignedMessage"));

				// Content
				if (contentDetached)
					m_Content = null;
				else
					m_Content = GetContent(m_MsgHandle, (int)MessageParameterType.MessageContentParam);


				try
				{
					#region Enumerate certs
					m_CertificateStore = new Certificates.CertificateStore(this);
					m_EncapsulatedCerts = m_CertificateStore.GetCertificates();
					#endregion

					int count = BitConverter.ToInt32(GetContent(m_MsgHandle, (int)MessageParameterType.MessageSignerCountParam), 0);

					ArrayList signers = new ArrayList();
					ArrayList searchStores = new ArrayList();
					searchStores.Add(m_CertificateStore);
					searchStores.AddRange(m_AdditionalCerts);
					for (int i =0; i < count; i++)
					{
						CMSMessageSigningInfo signInfo = CMSMessageSigningInfo.CreateFromBlob(GetContent(m_MsgHandle, (int)MessageParameterType.MessageSignerInfoParam, i));
						
					    Signer signer = new Signer(signInfo, searchStores);
						signers.Add(signer);
					}
					m_AllSigners = (Signer[]) signers.ToArray(typeof(Signer));
				}
				catch(Exception certExc)
				{
					throw certExc;
				}
				returnValue = true;
			}
			catch(Exception exc)
			{
				this.LastError = exc;
				if (this.returnErrors)
				    returnValue = false;
				else
                    throw exc;
			}
			return returnValue;
		}
		#endregion

		#region Verifying

		/// <summary>
		/// Verifies a detached message using the content specified.
		/// <para>This method is used when the message is encoded using detachedContent.</para>
		/// </summary>
		/// <param name="detachedContent">The detached content.</param>
		/// <returns>
		/// Index of signer whose certificate was used to verify the message on success, -1 otherwise.
		/// </returns>
		public int VerifyDetached(byte[] detachedContent)
		{
			return VerifyDetached(detachedContent, -1);
		}

		/// <summary>
		/// Verifies the message using the content specified against the signer specified.
		/// <para>This method is used when the message is encoded using detachedContent.</para>
		/// </summary>
		/// <param name="detachedContent">The detached content.</param>
		/// <param name="signerIndex">Index of the signer to be verified. Setting this to -1 will attempt to match all signers and is less performant than specifying the exact signer.</param>
		/// <returns>
		/// Index of signer whose certificate was used to verify the message on success, -1 otherwise.
		/// </returns>
		public int VerifyDetached(byte[] detachedContent, int signerIndex)
		{
			m_Content = detachedContent;
			return Verify(signerIndex);
		}

		/// <summary>
		/// Verifies the decoded message content against the certificate stores of the message.	
		/// </summary>
		/// <returns>
		/// Index of signer whose certificate was used to verify the message on success, -1 otherwise.
		/// </returns>
		public int Verify()
		{
			return Verify(-1);
		}

		/// <summary>
		/// Verifies the message content against the signer specified.
		/// </summary>		
		/// <param name="signerIndex">Index of the signer to be verified. Setting this to -1 will attempt to match all signers and is less performant than specifying the exact signer.</param>
		/// <returns>
		/// Index of signer whose certificate was used to verify the message on success, -1 otherwise.
		/// </returns>
		public int Verify(int signerIndex)
		{
			try
			{	
				switch(m_State)
				{
					case SignedMessageState.WaitingForDetachedContent:
						if (m_Content == null)
							throw new CryptographicException(AssemblyInfo.GetResourceString("SignedMessage_DetachedContentNotFound"));
						
						GCHandle dataHandle = GCHandle.Alloc(m_Content, GCHandleType.Pinned);
						try
						{
							if (!CryptoApi.CryptMsgUpdate(m_MsgHandle, dataHandle.AddrOfPinnedObject(), m_Content.Length, true))
								throw new CryptographicException(String.Format(AssemblyInfo.GetResourceString("SignedMessage_CryptMsgUpdateFailure"), Marshal.GetLastWin32Error()));

							m_State = SignedMessageState.ReadyForVerification;
						}
						finally
						{
							dataHandle.Free();
						}
						goto case SignedMessageState.ReadyForVerification;

					case SignedMessageState.ReadyForVerification:
					case SignedMessageState.Verified:

						int verifiedSignerIndex = -1;
						if (signerIndex < 0)
						{
							#region Verify using all stores
							ArrayList stores = new ArrayList();
							
							if(m_CertificateStore != null)
								stores.Add(m_CertificateStore.CertStoreHandle);

							if (m_AdditionalCerts != null && m_AdditionalCerts.Length > 0)
							{
								for (int i=0; i<m_AdditionalCerts.Length; i++)
								{
									if (m_AdditionalCerts[i] != null && m_AdditionalCerts[i] != null)
										stores.Add(m_AdditionalCerts[i].CertStoreHandle);
								}
							}
							
							
							if (stores.Count > 0)
							{
								nint certStores = Marshal.AllocHGlobal(IntPtr.Size * stores.Count);
								for (int i=0; i < stores.Count; i++)
								{
									Marshal.WriteIntPtr(certStores, i*IntPtr.Size, (nint) stores[i]);
								}
								
								try
								{
									// unfortunately there is no simple way (except reading flags)
									// to determine the signers for whom the message has been verified and
									// for whom not.
									if(!CryptoApi.CryptMsgGetAndVerifySigner(m_MsgHandle, stores.Count, certStores, 0, IntPtr.Zero, ref verifiedSignerIndex))
										throw new CryptographicException(AssemblyInfo.GetResourceString("SignedMessage_VerifyMsgSignByCertFailed"));

									m_State = SignedMessageState.Verified;

                                    return verifiedSignerIndex;
								}
								finally
								{
									Marshal.FreeHGlobal(certStores);
								}
							}
							throw new CryptographicException(AssemblyInfo.GetResourceString("SignedMessage_CertNotFound"));
							#endregion
						}
						#region Verify for signerIndex
						if (m_AllSigners == null || m_AllSigners.Length == 0)
							throw new CryptographicException(AssemblyInfo.GetResourceString("SignedMessage_EnumSigners"));
						
						if (signerIndex >= m_AllSigners.Length)
							throw new CryptographicException(AssemblyInfo.GetResourceString("SignedMessage_SignerIndexOutOfRange"));

						// 2 = CMSG_VERIFY_SIGNER_CERT
						ParameterForVerifyingMsgSigByCerts param = new ParameterForVerifyingMsgSigByCerts(IntPtr.Zero, signerIndex, 2, m_AllSigners[signerIndex].Certificate.CertificateContext);
						nint pVerifyParams = Marshal.AllocHGlobal(param.Length);
						Marshal.StructureToPtr(param, pVerifyParams, false);

						try
						{
							if (!CryptoApi.CryptMsgControl(m_MsgHandle, 0, (int)MessageControlType.MessageVerifySignatureFlag, pVerifyParams))
								throw new CryptographicException(String.Format(AssemblyInfo.GetResourceString("SignedMessage_CryptMsgVerifyCertSignature"), Marshal.GetLastWin32Error()));
						}
						finally
						{
							Marshal.FreeHGlobal(pVerifyParams);
						}

						m_State = SignedMessageState.Verified;

						return signerIndex;
						#endregion
				
					default:
						throw new CryptographicException(AssemblyInfo.GetResourceString("SignedMessage_NotReadyForVerification"));
				}
			}
			catch(Exception exc)
			{
				this.LastError = exc;
				if (this.returnErrors)
				    return -1;
				else
                    throw exc;
			}
		}


		/// <summary>
		/// Verifies the message.
		/// </summary>
		/// <param name="signedMessage">The signed message.</param>
		public int VerifyMessage(byte[] signedMessage)
		{
			// A message that fails to decode is not verified, so the previous message's handle is not checked.
			if (!this.Decode(signedMessage, false))
				return -1;
			return this.Verify();
		}

		/// <summary>
		/// Verifies the detached message.
		/// </summary>
		/// <param name="signedMessage">The signed message.</param>
		/// <param name="detachedContent">The detached content.</param>
		public int VerifyDetachedMessage(byte[] signedMessage, byte[] detachedContent)
		{
			if (!this.Decode(signedMessage, true))
				return -1;
			return this.VerifyDetached(detachedContent);
		}

		/// <summary>
		/// Verifies the message for each signer and returns the number of verified signers.
		/// </summary>
		public int VerifyForAllSigners()
		{
			if (m_AllSigners == null || m_AllSigners.Length == 0)
				return 0;

			ArrayList verifiedSigners = new ArrayList();
			ArrayList failedSigners = new ArrayList();
			for (int i = 0; i<m_AllSigners.Length; i++)
			{
				if (m_AllSigners[i] != null)
				{
					try
					{
						if (this.Verify(i) >= 0)
							verifiedSigners.Add(m_AllSigners[i]);
						else
							failedSigners.Add(m_AllSigners[i]);
					}
					catch 
					{
						failedSigners.Add(m_AllSigners[i]);
					}
				}
			}
			
			m_VerifiedSigners = (Signer[]) verifiedSigners.ToArray(typeof(Signer));
			m_FailedSigners   = (Signer[]) failedSigners.ToArray(typeof(Signer));
			return verifiedSigners.Count;
		}

		/// <summary>
		/// Verifies the message.
		/// </summary>
		/// <param name="signedMessage">The signed message.</param>
		public int VerifyMessageForAll(byte[] signedMessage)
		{
			// No signer of a message that fails to decode is verified; the previous message's signers are not counted.
			if (!this.Decode(signedMessage, false))
				return 0;
			return this.VerifyForAllSigners();
		}
		
		/// <summary>
		/// Verifies the detached message.
		/// </summary>
		/// <param name="signedMessage">The signed message.</param>
		/// <param name="detachedContent">Content of the detached.</param>
		public int VerifyDetachedMessageForAll(byte[] signedMessage, byte[] detachedContent)
		{
			if (!this.Decode(signedMessage, true))
				return 0;
			m_Content = detachedContent;
			return VerifyForAllSigners();
		}
		#endregion


    }
}
