namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    public partial class AmazonConfiguration
    {
        /// <summary>
        /// Account settings of the connector (SP-API use, role, abort time, XML document version).
        /// </summary>
        public AmazonDataContainer DC { get; set; } = new AmazonDataContainer();

        private string _AccessToken;

        /// <summary>
        /// The access token the calls send as x-amz-access-token: the connector's authentication token (the
        /// setting's API password) unless another is set.
        /// </summary>
        public string AccessToken { get { return _AccessToken ?? Config?.AuthenticationToken; } set { _AccessToken = value; } }

        public string AWSAccessKey => AccessToken;

        public string GetAWSAccessToken()
        {
            return AccessToken;
        }

        /// <summary>
        /// Time a call may take in all its tries; a negative value means no limit.
        /// </summary>
        public int TimeoutMS { get; set; } = 5 * 60 * 1000;
    }

    public class AmazonDataContainer
    {
        public AmazonSellingPlatformData SellingPlatform { get; set; } = new AmazonSellingPlatformData();
    }

    public class AmazonSellingPlatformData
    {
        public AmazonAccountConfig AmazonConfig { get; set; } = new AmazonAccountConfig();
    }

    public class AmazonAccountConfig
    {
        /// <summary>
        /// Whether each call is also signed with STS credentials of the role below. No setting holds a role, so off:
        /// the calls carry the access token.
        /// </summary>
        public bool UseSpApi { get; set; }

        /// <summary>
        /// The role the STS credentials are taken for.
        /// </summary>
        public string SP_RefreshToken__MWSAuthToken { get; set; }

        /// <summary>
        /// A call series is given up after this many seconds; 0 means no limit.
        /// </summary>
        public int CustomAbortTimeInSeconds { get; set; }

        /// <summary>
        /// Document version an XML feed answer must start with.
        /// </summary>
        public string DocumentVersion { get; set; } = "1.01";
    }
}
