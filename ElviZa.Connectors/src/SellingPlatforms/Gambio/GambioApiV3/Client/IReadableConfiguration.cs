/*
 * Declares IReadableConfiguration as a public interface with no members.
 */
namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client
{
    public interface IReadableConfiguration
    {
    }
}
