using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Client
{
    /// <summary>
    /// Formatter for 'date' openapi formats ss yyyy-MM-dd
    /// </summary>
    public class SwaggerDateConverter : IsoDateTimeConverter
    {
        /// <summary>
        /// Initializes a new <see cref="SwaggerDateConverter"/> instance.
        /// </summary>
        public SwaggerDateConverter()
        {
        }
    }
}
