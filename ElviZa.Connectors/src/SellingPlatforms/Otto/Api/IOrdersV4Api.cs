/*
 * Marker interface for order calls, adding no members to IApiAccessor.
 */
using ElviZa.Connectors.SellingPlatforms.Otto.Client;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Api
{
    public interface IOrdersV4Api : IApiAccessor
    {
    }
}
