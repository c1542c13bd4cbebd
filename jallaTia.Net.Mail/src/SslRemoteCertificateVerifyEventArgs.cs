/*
 * Describes a server certificate to a verification handler. Expiry and trusted-root flags are
 * computed once in the constructor from the certificate and its chain, and Accepted is the only
 * value a handler can change.
 */
using System;
using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Ssl;

namespace jallaTia.Net.Mail
{
	public class SslRemoteCertificateVerifyEventArgs : EventArgs
	{
		internal SslStream m_stream;
		internal Certificate m_remoteCertificate;
		internal bool m_verificationPerformed;
		internal bool m_accepted;
		internal CertificateChain m_chain;
		internal bool m_certificateIsFromTrustedRoot;
		internal bool m_certificateExpired;

		public SslRemoteCertificateVerifyEventArgs(SslStream stream,Certificate remoteCertificate,bool verified,bool accepted,CertificateChain chain)
		{
			m_stream = stream;
			m_remoteCertificate = remoteCertificate;
			m_verificationPerformed = verified;
			m_accepted = accepted;
			m_chain = chain;

			// With no certificate, the expired flag keeps its default of false.
			if(m_remoteCertificate != null)
			{
				m_certificateExpired = !m_remoteCertificate.IsCurrent;
			}

			if(m_chain != null)
			{
				// Trusted unless the chain's error flags include UntrustedRoot; other error flags
				// do not affect this value. A null chain counts as untrusted.
				m_certificateIsFromTrustedRoot = (m_chain.ChainErrorStatus & CertificateChainErrorStatus.UntrustedRoot) == 0;
			}
			else
			{
				m_certificateIsFromTrustedRoot = false;
			}
		}

		public SslStream Stream
		{
			get
			{
				return m_stream;
			}
		}

		public Certificate RemoteCertificate
		{
			get
			{
				return m_remoteCertificate;
			}
		}

		public bool VerificationPerformed
		{
			get
			{
				return m_verificationPerformed;
			}
		}

		public bool Accepted
		{
			get
			{
				return m_accepted;
			}
			set
			{
				m_accepted = value;
			}
		}

		public CertificateChain Chain
		{
			get
			{
				return m_chain;
			}
		}

		public bool CertificateIsFromTrustedRoot
		{
			get
			{
				return m_certificateIsFromTrustedRoot;
			}
		}

		public bool CertificateExpired
		{
			get
			{
				return m_certificateExpired;
			}
		}
	}
}
