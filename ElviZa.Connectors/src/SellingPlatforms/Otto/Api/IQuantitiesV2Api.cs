/*
 * Marker interface for quantity calls, with no members of its own.
 */
using ElviZa.Connectors.SellingPlatforms.Otto.Client;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Api
{
    public interface IQuantitiesV2Api : IApiAccessor
    {
    }
}
