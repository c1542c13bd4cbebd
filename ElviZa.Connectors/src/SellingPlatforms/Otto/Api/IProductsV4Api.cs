/*
 * Marker interface for product calls; declares nothing beyond IApiAccessor.
 */
using ElviZa.Connectors.SellingPlatforms.Otto.Client;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Api
{
    public interface IProductsV4Api : IApiAccessor
    {
    }
}
