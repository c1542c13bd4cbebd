using System.Runtime.Serialization;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.BLL.Api.V1.Model
{
    public partial class OrderUpdateData
    {
        /// <summary>
        /// The state to set on the order, with a comment for its history; null leaves the state as it is.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public OrderStatusUpdate OrderStatus { get; set; }
    }

    [DataContract(Namespace = "")]
    public class OrderStatusUpdate
    {
        [DataMember]
        public OrderStatusTypeCode StatusCode { get; set; }

        [DataMember]
        public string Comment { get; set; }
    }
}
