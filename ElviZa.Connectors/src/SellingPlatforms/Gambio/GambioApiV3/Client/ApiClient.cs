/*
 * An empty class; Configuration uses it only as a type.
 */
namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client
{
    public class ApiClient
    {
    }
}
