namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    /// <summary>
    /// Provides a non-generic contract for the ApiResponse wrapper.
    /// </summary>
    public interface IApiResponse
    {
        int StatusCode { get; }
    }
}
