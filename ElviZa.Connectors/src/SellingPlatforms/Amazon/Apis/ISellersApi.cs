/*
 * Declares an empty contract that any class can implement without adding code.
 */
namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    public interface ISellersApi
    {
    }
}
