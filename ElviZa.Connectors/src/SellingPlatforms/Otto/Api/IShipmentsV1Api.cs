/*
 * Marker interface for shipment calls, declaring nothing beyond IApiAccessor.
 */
using ElviZa.Connectors.SellingPlatforms.Otto.Client;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Api
{
    public interface IShipmentsV1Api : IApiAccessor
    {
    }
}
