namespace ElviZa.Connectors.SellingPlatforms.Amazon.Utilities
{
    public static class AmazonLogger
    {
    }
}
