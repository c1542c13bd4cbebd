using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ElviZa.BLL.Api.V1.Model
{
    /// <summary>
    /// A page of orders (GetOrders, GetOrdersByCustomer) beside the number of pages of the whole result.
    /// </summary>
    [DataContract(Namespace = "")]
    public class OrderList : ListResponseBase
    {
        [DataMember(Name = "Orders")]
        public List<Order> Orders { get; set; } = new List<Order>();

        public void AddRange(IEnumerable<Order> x_Orders)
        {
            Orders.AddRange(x_Orders);
        }
    }
}
