namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    /// <summary>
    /// An error of a Selling Partner API call (status code and message).
    /// </summary>
    public class AmazonApiException : ApiException
    {
        public AmazonApiException(int errorCode, string message) : base(errorCode, message)
        {
        }
    }
}
