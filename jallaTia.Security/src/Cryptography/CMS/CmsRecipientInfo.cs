using System;
using jallaTia.Security.Cryptography.Certificates;

namespace jallaTia.Security.Cryptography.CMS
{
	/// <summary>
	/// One recipient of an enveloped message, as decoded from it: who it is, how its key was
	/// encrypted, and the encrypted key.
	/// </summary>
	public abstract class CmsRecipientInfo
	{
		internal EnvelopedCmsMessage m_message;
		internal GlobalHandle m_recipientInfoHandle;
		internal int m_index;
		internal int m_version;

		internal CmsRecipientInfo(EnvelopedCmsMessage message, GlobalHandle recipientInfoHandle, int index)
		{
			m_message = message;
			m_recipientInfoHandle = recipientInfoHandle;
			m_index = index;
		}

		/// <summary>
		/// The position of the recipient in the message, as CryptoAPI numbers it.
		/// </summary>
		internal int RecipientIndex
		{
			get { return m_index; }
		}

		public int Version
		{
			get { return m_version; }
		}

		public abstract CertificateId RecipientId { get; }

		public abstract CryptoAlgorithmIdentifier EncryptionAlgorithm { get; }

		public abstract byte[] EncryptedKey { get; }

		public abstract Certificate GetRecipientCertificate(CertificateCollection searchStore);
	}
}
