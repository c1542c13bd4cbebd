using System.Runtime.Serialization;

namespace ElviZa.BLL.Api.V1.Model
{
    /// <summary>
    /// An order's billing or shipping address as the API returns it (Order.BillingAddress, Order.ShippingAddress).
    /// </summary>
    [DataContract(Namespace = "")]
    public class Address
    {
    }
}
