namespace ElviZa.Connectors.SellingPlatforms.Otto.Client
{
    /// <summary>
    /// Represents the global configuration.
    /// </summary>
    public class GlobalConfiguration : Configuration
    {
    }
}
