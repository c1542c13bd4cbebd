using System.ServiceModel;

namespace ElviZa.BLL.Api
{
    /// <summary>
    /// The faults the API services (V1/Services) raise: a parameter value that is not valid, an order or parcel that is
    /// not found; the detail is the value the caller sent. They are plain faults with a code of the service's namespace
    /// (Mono's WCF has no WebFaultException, and writes no fault code without a namespace), so the caller gets the
    /// code and the value (HTTP 500 under Mono, as the authorization error).
    /// </summary>
    public static class EvretroApiExceptions
    {
        private const string Namespace = "http://evretro.de/services/v1";

        public class ParameterValueInvalid : FaultException<string>
        {
            public ParameterValueInvalid(string x_FieldName, string x_Value) : base(x_FieldName, new FaultReason(x_FieldName + ": " + x_Value), new FaultCode("ParameterValueInvalid", Namespace))
            {
                FieldName = x_FieldName;
                Value = x_Value;
            }

            public string FieldName { get; private set; }

            public string Value { get; private set; }
        }

        public class OrderNotFoundException : FaultException<string>
        {
            public OrderNotFoundException(string x_ID) : base(x_ID, new FaultReason(x_ID), new FaultCode("OrderNotFound", Namespace))
            {
            }
        }

        public class ParcelNotFoundException : FaultException<string>
        {
            public ParcelNotFoundException(string x_ID) : base(x_ID, new FaultReason(x_ID), new FaultCode("ParcelNotFound", Namespace))
            {
            }
        }
    }
}
