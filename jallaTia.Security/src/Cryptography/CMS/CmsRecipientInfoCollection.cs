/*
 * Builds the recipient-info list for a decoded enveloped message. It checks whether CMS is
 * supported, then reads the recipient count and each recipient with the matching pair of native
 * parameters. Each recipient is fetched by a size query, then a second call into a buffer of that
 * size. Without CMS, recipients become key-transport infos. With CMS, they are split by recipient
 * choice, and a key-agreement recipient adds one entry per encrypted key.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography.CMS {

	public class CmsRecipientInfoCollection: CollectionBase {
		public CmsRecipientInfoCollection() {
		}

		internal CmsRecipientInfoCollection(EnvelopedCmsMessage message) {
			// This flag picks both the count parameter and the per-recipient parameter, so the two
			// stay in step.
			bool	useCMS	= CAPI.CmsSupported();
			int		cRecipients	= 0;
			int		size		= Marshal.SizeOf(typeof(int));

			if (useCMS) {
				if (!CAPI.CryptMsgGetParam(message.m_messageHandle.Handle, (int) CryptMsgParamType.CMSG_CMS_RECIPIENT_COUNT_PARAM,	0, ref cRecipients,	ref size)) {
					throw new CryptographicException(String.Format("Unable to get number of recipients. Error: {0:x8}",  Marshal.GetLastWin32Error()));
				}
			}
			else {
				if (!CAPI.CryptMsgGetParam(message.m_messageHandle.Handle, (int) CryptMsgParamType.CMSG_RECIPIENT_COUNT_PARAM,	0, ref cRecipients,	ref size)) {
					throw new CryptographicException(String.Format("Unable to get number of recipients. Error: {0:x8}",  Marshal.GetLastWin32Error()));
				}
			}

			for (int recipient = 0; recipient < cRecipients; recipient++) {
				if (!useCMS) {
					size	= 0;

					if (!CAPI.CryptMsgGetParam(message.m_messageHandle.Handle, (int) CryptMsgParamType.CMSG_RECIPIENT_INFO_PARAM,	recipient, IntPtr.Zero,	ref size)) {
						throw new CryptographicException(String.Format("Unable to get recipient info. Error: {0:x8}", Marshal.GetLastWin32Error()));
					}

					// After a successful add, the handle belongs to the recipient info; it is
					// disposed here only when a step throws, and the exception is then rethrown.
					GlobalHandle hCertInfo	= new GlobalHandle(size);

					try {
						if (!CAPI.CryptMsgGetParam(message.m_messageHandle.Handle, (int) CryptMsgParamType.CMSG_RECIPIENT_INFO_PARAM,	recipient, hCertInfo.Handle, ref size)) {
							throw new CryptographicException(String.Format("Unable to get recipient info. Error: {0:x8}", Marshal.GetLastWin32Error()));
						}

						InnerList.Add(new CmsKeyTransportRecipientInfo(message, hCertInfo, CAPICertInfo.FromIntPtr(hCertInfo.Handle), recipient));
					} catch {
						hCertInfo.Dispose();
						throw;
					}
				}
				else {
					size		= 0;

					if (!CAPI.CryptMsgGetParam(message.m_messageHandle.Handle, (int) CryptMsgParamType.CMSG_CMS_RECIPIENT_INFO_PARAM,	recipient, IntPtr.Zero,	ref size)) {
						throw new CryptographicException(String.Format("Unable to get recipient info. Error: {0:x8}", Marshal.GetLastWin32Error()));
					}

					GlobalHandle hCmsRecipientInfo		= new GlobalHandle(size);

					try {
						if (!CAPI.CryptMsgGetParam(message.m_messageHandle.Handle, (int) CryptMsgParamType.CMSG_CMS_RECIPIENT_INFO_PARAM,	recipient, hCmsRecipientInfo.Handle, ref size)) {
							throw new CryptographicException(String.Format("Unable to get recipient info. Error: {0:x8}", Marshal.GetLastWin32Error()));
						}
						CMSGCMSRecipientInfo cmsRecipientInfo	= CMSGCMSRecipientInfo.FromIntPtr(hCmsRecipientInfo.Handle);

						switch (cmsRecipientInfo.dwRecipientChoice) {
							case	(int)CMSG_KEY.CMSG_KEY_TRANS_RECIPIENT:
								InnerList.Add(new CmsKeyTransportRecipientInfo(message, hCmsRecipientInfo, CMSGKeyTransportRecipientInfo.FromIntPtr(cmsRecipientInfo.pKeyTrans), recipient));
								break;

							case	(int)CMSG_KEY.CMSG_KEY_AGREE_RECIPIENT:
								CMSGKeyAgreementRecipientInfo	recipientInfo	= CMSGKeyAgreementRecipientInfo.FromIntPtr(cmsRecipientInfo.pKeyAgree);
								// These entries share one handle and structure and differ only by
								// key index. For example, recipient 0 with three keys fills list
								// positions 0–2, so recipient 1 lands at position 3.
								for (int encryptedKeyIndex = 0; encryptedKeyIndex < recipientInfo.cRecipientEncryptedKeys; encryptedKeyIndex++) {
									InnerList.Add(new CmsKeyAgreementRecipientInfo(message, hCmsRecipientInfo, recipientInfo, recipient, encryptedKeyIndex));
								}
								break;

							default:
								// An unknown recipient choice throws, and the catch below frees
								// the buffer.
								throw new CryptographicException("Unsupported recipient type");
						}
					} catch {
						hCmsRecipientInfo.Dispose();
						throw;
					}
				}
			}
		}

		public CmsRecipientInfo this[Int32 index] {
			get { return (CmsRecipientInfo) InnerList[index]; }
			set { InnerList[index] = value; }
		}
	}
}
