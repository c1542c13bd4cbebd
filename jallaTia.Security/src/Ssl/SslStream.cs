/*
 * Wraps a connected stream in the framework's TLS client stream and exposes the result as a
 * forward-only Stream. The constructor only stores settings. ClientAuthenticate builds the inner
 * System.Net.Security.SslStream with this object's ValidateServerCertificate and
 * SelectClientCertificate as its callbacks, then runs the handshake. Those callbacks convert
 * between framework certificates and this library's Certificate type before calling the user
 * callbacks. Read, Write, Flush and ConnectionInfo go through ActiveStream, so they throw until
 * ClientAuthenticate has created the inner stream.
 */
using System;
using System.Collections;
using System.IO;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using jallaTia.Security.Cryptography.Certificates;

namespace jallaTia.Security.Ssl
{
	/// <summary>
	/// An SSL/TLS client stream over a connected stream. The handshake is done by the
	/// framework's TLS stack; the server certificate and the client certificate choice are handed
	/// to the callbacks in this library's certificate types.
	/// </summary>
	public class SslStream : Stream
	{
		internal Stream m_innerStream;
		internal bool m_leaveInnerStreamOpen;
		internal CertificateStore m_trustedRootStore;
		internal SslRemoteCertificateValidationCallback m_remoteCertificateValidation;
		internal SslClientCertificateSelectCallback m_clientCertificateSelection;
		/// <summary>
		/// Stays null until ClientAuthenticate runs; ActiveStream, CanRead, CanWrite and Dispose
		/// all test for that.
		/// </summary>
		internal System.Net.Security.SslStream m_sslStream;
		internal bool m_verifyServerCertificate;
		internal Certificate[] m_clientCertificates;

		public SslStream(Stream innerStream, bool leaveInnerStreamOpen, CertificateStore trustedRootStore,
			SslRemoteCertificateValidationCallback remoteCertificateValidation, SslClientCertificateSelectCallback clientCertificateSelection)
		{
			m_innerStream = innerStream;
			m_leaveInnerStreamOpen = leaveInnerStreamOpen;
			m_trustedRootStore = trustedRootStore;
			m_remoteCertificateValidation = remoteCertificateValidation;
			m_clientCertificateSelection = clientCertificateSelection;
		}

		/// <summary>
		/// Runs the client handshake. With verifyServerCertificate a certificate the TLS stack
		/// does not trust is refused unless the validation callback accepts it.
		/// </summary>
		public void ClientAuthenticate(string targetHost, Certificate[] clientCertificates, SslProtocolType protocolType, bool verifyServerCertificate, bool checkCertificateRevocation)
		{
			m_verifyServerCertificate = verifyServerCertificate;
			m_clientCertificates = clientCertificates;
			// The two callbacks read m_verifyServerCertificate and m_clientCertificates, so both
			// fields must be set before this stream is built and the handshake starts.
			m_sslStream = new System.Net.Security.SslStream(m_innerStream, m_leaveInnerStreamOpen, ValidateServerCertificate, SelectClientCertificate);
			X509CertificateCollection certificates = new X509CertificateCollection();
			if (clientCertificates != null)
			{
				foreach (Certificate certificate in clientCertificates)
				{
					certificates.Add(new X509Certificate(certificate.GetRawCertData()));
				}
			}
			// Revocation is checked only when both flags are true, so turning verification off
			// also turns off the revocation check.
			m_sslStream.AuthenticateAsClient(targetHost, certificates, GetProtocols(protocolType), checkCertificateRevocation && verifyServerCertificate);
		}

		internal static SslProtocols GetProtocols(SslProtocolType protocolType)
		{
			SslProtocols protocols = SslProtocols.None;
			if ((protocolType & SslProtocolType.Ssl3) != 0)
			{
				protocols |= SslProtocols.Ssl3;
			}
			// The Tls bit, Default or None each add TLS 1.0 to 1.2. For example, Ssl3 alone gives
			// only Ssl3, while Ssl3 with Tls gives all four. A value with neither bit that is
			// neither Default nor None gives SslProtocols.None.
			if ((protocolType & SslProtocolType.Tls) != 0 || protocolType == SslProtocolType.Default || protocolType == SslProtocolType.None)
			{
				protocols |= SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12;
			}
			return protocols;
		}

		internal static Certificate ToCertificate(X509Certificate certificate)
		{
			if (certificate == null)
			{
				return null;
			}
			try
			{
				return new Certificate(certificate.GetRawCertData());
			}
			catch (Exception)
			{
				// The certificate classes need the system certificate store; without it the
				// callback gets no certificate object.
				return null;
			}
		}

		internal bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
		{
			// A name mismatch with verification off gives verified false and accepted true. The
			// user callback sees both values, and its answer replaces accepted.
			bool verified = sslPolicyErrors == SslPolicyErrors.None;
			bool accepted = verified || !m_verifyServerCertificate;
			if (m_remoteCertificateValidation != null)
			{
				// The certificate passed on may be null when ToCertificate could not build one.
				return m_remoteCertificateValidation(this, ToCertificate(certificate), verified, accepted, null);
			}
			return accepted;
		}

		internal X509Certificate SelectClientCertificate(object sender, string targetHost, X509CertificateCollection localCertificates, X509Certificate remoteCertificate, string[] acceptableIssuers)
		{
			ArrayList selected = new ArrayList();
			// A user callback fills selected. Without one, the first certificate given to
			// ClientAuthenticate is chosen.
			if (m_clientCertificateSelection != null)
			{
				m_clientCertificateSelection(this, m_clientCertificates, selected, acceptableIssuers);
			}
			else if (m_clientCertificates != null && m_clientCertificates.Length > 0)
			{
				selected.Add(m_clientCertificates[0]);
			}
			// Only the first selected entry counts, and only if it is a Certificate. Otherwise the
			// first entry of the framework's local collection is used, which holds the
			// certificates converted in ClientAuthenticate, or null if it is empty.
			if (selected.Count > 0 && selected[0] is Certificate)
			{
				return new X509Certificate(((Certificate)selected[0]).GetRawCertData());
			}
			return localCertificates != null && localCertificates.Count > 0 ? localCertificates[0] : null;
		}

		/// <summary>
		/// The negotiated protocol, cipher, hash and key exchange, for logging.
		/// </summary>
		public string ConnectionInfo
		{
			get
			{
				// ActiveStream returns m_sslStream, so this cast holds. Before authentication,
				// ActiveStream throws instead.
				System.Net.Security.SslStream s = (System.Net.Security.SslStream)ActiveStream;
				return string.Format("Protocol: {0}, Cipher: {1} ({2} bits), Hash: {3} ({4} bits), Key exchange: {5} ({6} bits)",
					s.SslProtocol, s.CipherAlgorithm, s.CipherStrength, s.HashAlgorithm, s.HashStrength, s.KeyExchangeAlgorithm, s.KeyExchangeStrength);
			}
		}

		internal Stream ActiveStream
		{
			get
			{
				if (m_sslStream == null)
				{
					throw new InvalidOperationException("ClientAuthenticate has not been called.");
				}
				return m_sslStream;
			}
		}

		public override bool CanRead { get { return m_sslStream != null && m_sslStream.CanRead; } }
		public override bool CanSeek { get { return false; } }
		public override bool CanWrite { get { return m_sslStream != null && m_sslStream.CanWrite; } }
		public override long Length { get { throw new NotSupportedException(); } }

		public override long Position
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		public override void Flush()
		{
			ActiveStream.Flush();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			return ActiveStream.Read(buffer, offset, count);
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			ActiveStream.Write(buffer, offset, count);
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			throw new NotSupportedException();
		}

		public override void SetLength(long value)
		{
			throw new NotSupportedException();
		}

		protected override void Dispose(bool disposing)
		{
			// Whether the wrapped stream closes too depends on the leaveInnerStreamOpen value
			// given to the framework stream.
			if (disposing && m_sslStream != null)
			{
				m_sslStream.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
