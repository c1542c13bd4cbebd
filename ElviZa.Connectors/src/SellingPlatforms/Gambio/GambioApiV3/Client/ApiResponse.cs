/*
 * Holds one response's status code, headers and typed data. The constructor sets all three, and
 * the private setters keep them fixed afterwards. The headers and data are stored as given, null
 * included.
 */
namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client
{
    /// <summary>
    /// API Response
    /// </summary>
    public class ApiResponse<T>
    {
        public int StatusCode { get; private set; }

        public System.Collections.Generic.IDictionary<string, string> Headers { get; private set; }

        public T Data { get; private set; }

        public ApiResponse(int statusCode, System.Collections.Generic.IDictionary<string, string> headers, T data)
        {
            this.StatusCode = statusCode;
            this.Headers = headers;
            this.Data = data;
        }
    }
}
