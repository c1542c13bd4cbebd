/*
 * Declares an empty client class that carries no state or behaviour.
 */
namespace ElviZa.Connectors.SellingPlatforms.Otto.Client
{
    public class ApiClient
    {
    }
}
