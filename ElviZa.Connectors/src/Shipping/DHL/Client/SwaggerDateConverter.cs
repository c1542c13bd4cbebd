namespace ElviZa.Connectors.Shipping.DHL.Client
{
    /// <summary>
    /// Custom date converter for models only serializing the date part (no timestamp)
    /// </summary>
    public class SwaggerDateConverter : Newtonsoft.Json.Converters.IsoDateTimeConverter
    {
        public SwaggerDateConverter()
        {
            DateTimeFormat = "yyyy-MM-dd";
        }
    }
}
