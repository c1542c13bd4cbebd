namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared
{
    /// <summary>
    /// A list of error responses returned when a request is unsuccessful.
    /// </summary>
    public class ErrorList : System.Collections.Generic.List<Error>
    {
    }
}
