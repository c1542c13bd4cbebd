namespace ElviZa.Connectors.SellingPlatforms.Amazon.Utilities
{
    public static partial class AmazonLogger
    {
    }
}
