/*
 * Callback for choosing client certificates on an SslStream; since it returns nothing, choices
 * come back only by filling the passed ArrayList.
 */
namespace jallaTia.Security.Ssl
{
	using System.Security;
	using Cryptography;
	using Cryptography.Certificates;
	using System.Collections;

    public delegate void SslClientCertificateSelectCallback(
        SslStream                       stream,
        Certificate[]                   clientCertificates,
        ArrayList                       selectedCertificates,
        string[]                        issuerList);
}
