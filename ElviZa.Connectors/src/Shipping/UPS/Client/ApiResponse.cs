namespace ElviZa.Connectors.Shipping.UPS.Client
{
    /// <summary>
    /// API Response
    /// </summary>
    public class ApiResponse<T>
    {
        /// <summary>
        /// Gets or sets the status code (HTTP status code)
        /// </summary>
        public System.Net.HttpStatusCode StatusCode { get; private set; }

        /// <summary>
        /// Gets or sets the HTTP headers
        /// </summary>
        public System.Collections.Generic.IDictionary<string, string> Headers { get; private set; }

        /// <summary>
        /// Gets or sets the data (parsed HTTP body)
        /// </summary>
        public T Data { get; private set; }

        /// <summary>
        /// Gets or sets the raw content of the response
        /// </summary>
        public string RawContent { get; private set; }

        public ApiResponse(System.Net.HttpStatusCode statusCode, System.Collections.Generic.IDictionary<string, string> headers, T data, string rawContent)
        {
            this.StatusCode = statusCode;
            this.Headers = headers;
            this.Data = data;
            this.RawContent = rawContent;
        }
    }
}
