/*
 * An empty class that declares no members and holds no state.
 */
namespace ElviZa.Connectors.SellingPlatforms.Amazon.Utilities
{
    public class LogHelper
    {
    }
}
