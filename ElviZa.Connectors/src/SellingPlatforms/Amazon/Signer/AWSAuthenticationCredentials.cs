namespace ElviZa.Connectors.SellingPlatforms.Amazon.Signer
{
    /// <summary>
    /// Maintains the security credentials used for authenticating calls made to the AWS endpoints.
    /// </summary>
    public class AWSAuthenticationCredentials
    {
		/// <summary>
		/// Stored as given, with no validation or trimming, and read back unchanged by the
		/// properties below.
		/// </summary>
		private string m_AccessKeyId;
		private string m_SecretKey;
		private string m_Region;

		public string AccessKeyId { get { return m_AccessKeyId; } set { m_AccessKeyId = value; } }

		public string SecretKey { get { return m_SecretKey; } set { m_SecretKey = value; } }

		public string Region { get { return m_Region; } set { m_Region = value; } }
	}
}
