/*
 * Marker interface for shipping-profile calls; adds nothing to IApiAccessor.
 */
using ElviZa.Connectors.SellingPlatforms.Otto.Client;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Api
{
    public interface IShippingProfilesV1Api : IApiAccessor
    {
    }
}
