using jallaTia.Security.Authentication.SSPI.Unmanaged;
using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Ssl;

namespace jallaTia.Security.Authentication.SSPI {
	/// <summary>
	/// Holds the client side of the security credentials 
    /// Source: Microsoft Developer
	/// </summary>
	public class ClientCredential : Credential {

		/// <summary>
		/// A <see cref="SSPPackage"/> instance is necessary to contain and
		/// display the name and capabilities of the security package
		/// </summary>
		/// <param name="package">The security package</param>
		public ClientCredential(SSPPackage package) : base(package, CredentialType.Client ) {}
		
		/// <summary>
		/// Makes easier access to shared account resources by contains username
		/// and password of the client side credentials and domain for the target SPN.
		/// </summary>
		public ClientCredential(SSPPackage package, string username, string password, string domain) : base(package, CredentialType.Client, username, password, domain ) {}

		/// <summary>
		/// Holds trusted root certificates to SSL/TLS authentication.
		/// </summary>
		/// <param name="certificates">A <see cref="Certificate"/> array with Certificates with private and public key. Contains client certificates.</param>
		/// <param name="rootStore">Contains a list of issuers CAs of certificates that will be trusted by this process.</param>
		/// <param name="protocolType">A <see cref="SslProtocolType"/> value defines the supported protocols to build the <see cref="CredentialHandle"/>.</param>
		/// <param name="flags">Controls credential usage.</param>
		public ClientCredential(Certificate[] certificates, CertificateStore rootStore, SslProtocolType protocolType, SchannelCredentialFlags flags) : base(CredentialType.Client, certificates, rootStore, protocolType, flags) {}
   }
}
