using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ElviZa.BLL.Api.V1.Model
{
    /// <summary>
    /// A page of customers (GetCustomers, SearchCustomers) beside the number of pages of the whole result.
    /// </summary>
    [DataContract(Namespace = "")]
    public class CustomerList : ListResponseBase
    {
        [DataMember(Name = "Customers")]
        public List<Customer> Customers { get; set; } = new List<Customer>();

        public void AddRange(IEnumerable<Customer> x_Customers)
        {
            Customers.AddRange(x_Customers);
        }
    }
}
