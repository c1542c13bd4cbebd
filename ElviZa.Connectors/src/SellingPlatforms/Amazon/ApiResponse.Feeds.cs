using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    // The empty and status-only answers FeedsService makes when a feed gives no data, and its log text.
    public partial class ApiResponse<T>
    {
        public ApiResponse()
        {
        }

        public ApiResponse(int statusCode)
        {
            StatusCode = statusCode;
        }

        /// <summary>
        /// Status, headers and data as indented JSON.
        /// </summary>
        public string ToJson()
        {
            return JsonConvert.SerializeObject(new { StatusCode, Headers, Data }, Formatting.Indented);
        }
    }
}
