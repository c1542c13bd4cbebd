using System.Runtime.Serialization;

namespace ElviZa.BLL.Api.V1.Model
{
    /// <summary>
    /// What every paged list answer of the API carries beside its items.
    /// </summary>
    [DataContract(Namespace = "")]
    public class ListResponseBase
    {
        /// <summary>Number of pages the whole result fills at the requested page size.</summary>
        [DataMember]
        public int AllPages { get; set; }
    }
}
