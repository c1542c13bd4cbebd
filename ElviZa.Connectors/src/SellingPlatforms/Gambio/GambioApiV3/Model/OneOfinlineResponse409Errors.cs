/*
 * Declares no members, so any class can implement it without adding code.
 */
namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    public interface OneOfinlineResponse409Errors
    {
    }
}
