/*
 * Base for CMS messages held through a native message handle. Subclasses override Decode, Encode
 * and OpenMessageToDecode, which throw NotSupportedException here. The static helpers read message
 * parameters in two steps: a size query, then a call into a buffer of that size. They also feed
 * content through an update call. Certificates and Version read from the handle when it is valid;
 * otherwise they return an empty collection or the stored version.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography.CMS {

	public abstract class CmsMessage {
		/// <summary>
		/// Starts as the null handle; Certificates and Version treat a null or invalid handle as
		/// "no message".
		/// </summary>
		internal CAPIMsgHandle m_messageHandle	= CAPIMsgHandle.NullHandle;
		internal CmsContent m_content;
		internal int m_version					= 0;

		internal CmsMessage() {
		}

		public CmsContent Content {
			get { return m_content; }
		}

		public CertificateCollection Certificates {
			get {
				if (m_messageHandle != null && !m_messageHandle.IsInvalid) {
					return GetMessageCertificates(m_messageHandle);
				} else {
					return new CertificateCollection();
				}
			}
		}

		public int Version {
			get {
				if (m_messageHandle != null && !m_messageHandle.IsInvalid) {
					int size	= Marshal.SizeOf(typeof(int));

					// m_version is passed by ref, so a successful read also stores the value for
					// later calls.
					if (!CAPI.CryptMsgGetParam(m_messageHandle.Handle, (int) CryptMsgParamType.CMSG_VERSION_PARAM, 0, ref m_version, ref size)) {
						int lastError = Marshal.GetLastWin32Error();
						// This one error code is tolerated and the stored m_version is returned;
						// any other failure throws.
						if (lastError != -2146889724) {
							throw new CryptographicException(String.Format("Unable to get message version. Error: {0:x8}", lastError));
						}
					}
				}
				return m_version;
			}
		}

		public virtual void Decode(byte[] encodedMessage) {
			throw new NotSupportedException();
		}
		
		public virtual byte[] Encode() {
			throw new NotSupportedException();
		}
		
		internal virtual void OpenMessageToDecode(byte[] encodedMessage) {
			throw new NotSupportedException();
		}

		internal static int GetMessageType(CAPIMsgHandle msgHandle) {
			int	result	= 0;
			int	size	= Marshal.SizeOf(typeof(int));

			if (!CAPI.CryptMsgGetParam(msgHandle.Handle, (int) CryptMsgParamType.CMSG_TYPE_PARAM,	0, ref result,	ref size)) {
				throw new CryptographicException(string.Format("Unable to get message type. Error: {0}", Marshal.GetLastWin32Error()));
			}
			return result;
		}

		internal static Oid GetContentType(CAPIMsgHandle msgHandle) {
			byte[] inner	= GetMessageParameter(msgHandle, (int) CryptMsgParamType.CMSG_INNER_CONTENT_TYPE_PARAM, 0);
			// The content type arrives as ASCII bytes padded with NULs, which are trimmed before
			// the Oid is built.
			string ascii	= Encoding.ASCII.GetString(inner);

			return new Oid(ascii.Trim(new char[] {'\0'}));
		}

		internal static byte[] GetMessageParameter(CAPIMsgHandle msgHandle, int paramType, int index) {
			int current = 0;
			// The handle is disposed after its bytes are copied, so the returned array outlives
			// the native buffer.
			using (GlobalHandle localUnmanagedPtr = GetMessageParameter(msgHandle, paramType, index, ref current)) {
				return localUnmanagedPtr.GetBytes(current);
			}
		}

		internal static GlobalHandle GetMessageParameter(CAPIMsgHandle msgHandle, int paramType, int index, ref int size) {
			GlobalHandle hBuffer	= GlobalHandle.NullHandle;

			size					= 0;

			// The first call passes a null buffer only to learn the needed size; error 234 is
			// accepted on this call and any other error throws.
			if (!CAPI.CryptMsgGetParam(msgHandle.Handle, paramType, index, hBuffer.Handle, ref size)) {
				int lastError = Marshal.GetLastWin32Error();
				if (lastError != 234) {
					throw new CryptographicException(String.Format("Unable to get message parameter. Error: {0:x8}", Marshal.GetLastWin32Error()));
				}
			}

			// The caller owns the returned handle and must dispose it.
			hBuffer					= new GlobalHandle(size);

			if (!CAPI.CryptMsgGetParam(msgHandle.Handle, paramType, index, hBuffer.Handle, ref size)) {
				throw new CryptographicException(String.Format("Unable to get message parameter. Error: {0:x8}", Marshal.GetLastWin32Error()));
			}
			return hBuffer;
		}
		
		internal static bool UpdateMessageContent(CAPIMsgHandle msgHandle, byte[] messageContent, bool final) {
			// Pinning stops the GC from moving the array during the native call; finally releases
			// the pin even when the call throws.
			GCHandle data = GCHandle.Alloc(messageContent, GCHandleType.Pinned);

			try {
				return CAPI.CryptMsgUpdate(msgHandle.Handle, data.AddrOfPinnedObject(), messageContent.Length, final);
			} finally {
				data.Free();
			}
		}

		internal static CertificateCollection GetMessageCertificates(CAPIMsgHandle msgHandle) {
			CertificateCollection	certificates	= new CertificateCollection();
			int						count			= 0;
			int						size			= Marshal.SizeOf(typeof(int));

			if (!CAPI.CryptMsgGetParam(msgHandle.Handle, (int) CryptMsgParamType.CMSG_CERT_COUNT_PARAM,	0, ref count,	ref size)) {
				throw new CryptographicException(String.Format("Unable to get certificate count in message. Error: {0:x8}", Marshal.GetLastWin32Error()));
			}
			
			// Each certificate is fetched by index as encoded bytes.
			for (int index = 0; index < count; index++) {
				byte[] cert = GetMessageParameter(msgHandle, (int) CryptMsgParamType.CMSG_CERT_PARAM, index);
				certificates.Add(new Certificate(cert));
			}

			return certificates;
		}
	}
}
