namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    /// <summary>
    /// A delegate to ExceptionFactory method
    /// </summary>
    public delegate System.Exception ExceptionFactory(string methodName, RestSharp.IRestResponse response);
}
