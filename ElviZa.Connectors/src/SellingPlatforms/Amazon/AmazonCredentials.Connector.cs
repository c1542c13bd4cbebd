namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    public partial class AmazonCredentials
    {
        /// <summary>
        /// The account id the connector files as partner of an imported product mapping.
        /// </summary>
        public string AwsAccountId { get; set; }
    }
}
