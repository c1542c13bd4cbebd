/*
 * A data-contract result holding one Success flag, serialized with an empty namespace; the
 * parameterless constructor leaves Success false.
 */
using System.Runtime.Serialization;

namespace ElviZa.BLL.Api.V1.Model
{
    [DataContract(Namespace = "")]
    public class ActionResponse
    {
        public ActionResponse()
        {
        }

        public ActionResponse(bool x_Success)
        {
            Success = x_Success;
        }

        [DataMember]
        public bool Success
        {
            get;
            set;
        }
    }
}
