using System.Net;
using System.ServiceModel.Web;

namespace ElviZa.BLL.Api
{
    /// <summary>
    /// The faults the API services (V1/Services) raise: a parameter value that is not valid answers 400, an order or
    /// parcel that is not found 404; the detail is the value the caller sent.
    /// </summary>
    public static class EvretroApiExceptions
    {
        public class ParameterValueInvalid : WebFaultException<string>
        {
            public ParameterValueInvalid(string x_FieldName, string x_Value) : base(x_FieldName, HttpStatusCode.BadRequest)
            {
                FieldName = x_FieldName;
                Value = x_Value;
            }

            public string FieldName { get; private set; }

            public string Value { get; private set; }
        }

        public class OrderNotFoundException : WebFaultException<string>
        {
            public OrderNotFoundException(string x_ID) : base(x_ID, HttpStatusCode.NotFound)
            {
            }
        }

        public class ParcelNotFoundException : WebFaultException<string>
        {
            public ParcelNotFoundException(string x_ID) : base(x_ID, HttpStatusCode.NotFound)
            {
            }
        }
    }
}
