using System.Collections.Generic;

namespace ElviZa.Connectors.Models
{
    /// <summary>
    /// The order response as the selling-platform connector's Amazon SP-API proxy (ElviZa
    /// SpcFrameworkCommandProxyAmazonSPA) builds it: made with its order count, it holds one result
    /// per marketplace order.
    /// </summary>
    public partial class FrameworkCommandProxyOrderResponse
    {
        public FrameworkCommandProxyOrderResponse(int x_TotalOrders)
        {
            TotalOrders = x_TotalOrders;
        }

        public List<FrameworkCommandProxyOrderUploadResult> FrameworkCommandProxyOrderResults { get; } = new List<FrameworkCommandProxyOrderUploadResult>();
    }
}
