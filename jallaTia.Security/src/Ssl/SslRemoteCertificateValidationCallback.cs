/*
 * Callback whose return value decides whether a remote certificate is accepted, given the stream,
 * its chain and the verified and accepted flags.
 */
namespace jallaTia.Security.Ssl
{
	using System.Security;
	using Cryptography;
	using Cryptography.Certificates;

    public delegate bool SslRemoteCertificateValidationCallback(
		SslStream						stream,
		Certificate						remoteCertificate,
        bool                            verified,
		bool							accepted,
		CertificateChain				chain);
}
