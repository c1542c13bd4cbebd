/*
 * A certificate policy that, once ActiveTrustAllCertificatePolicy installs it for the whole
 * process, accepts a server certificate only when the reported problem code is 0.
 */
namespace Utils.Web
{
	using System.Net;
	using System.Security.Cryptography.X509Certificates;

	public class TrustAllCertificatePolicy : ICertificatePolicy
	{
		#region ICertificatePolicy Members

		public bool CheckValidationResult(ServicePoint sp, X509Certificate cert, WebRequest req, int problem)
		{
			return problem == 0;
		}
		#endregion

		public static void ActiveTrustAllCertificatePolicy()
		{
			ServicePointManager.CertificatePolicy = new TrustAllCertificatePolicy();
		}
	}
}
