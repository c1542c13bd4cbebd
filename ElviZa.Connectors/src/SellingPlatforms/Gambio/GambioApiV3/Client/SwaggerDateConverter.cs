using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client
{
    /// <summary>
    /// Custom date converter for models only serializing the date part (no timestamp)
    /// </summary>
    public class SwaggerDateConverter : IsoDateTimeConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SwaggerDateConverter" />.
        /// </summary>
        public SwaggerDateConverter()
        {
        }
    }
}
