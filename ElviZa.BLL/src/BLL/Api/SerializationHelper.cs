using System;

namespace ElviZa.BLL.Api
{
    public static class SerializationHelper
    {
        // The problem with Nullable<DateTime> fields is that they are (de-)serialized 
        // differently by DataContractJsonSerializer (used by JSON services) and by MS Ajax 
        // services (used by AJAX-enabled web-pages). Test it with the EditOrder method of OrdersService.svc.
        public static string SerializeDateTime(DateTime x_DateTime)
        {
            return null;
        }
        public static string SerializeNullableDateTime(Nullable<DateTime> x_DateTime)
        {
            // A null argument returns null here.
            return null;
        }
        public static DateTime DeserializeDateTime(string x_DateTime)
        {
            // new DateTime() is DateTime.MinValue, with zero ticks.
            return new DateTime();
        }
        public static Nullable<DateTime> DeserializeNullableDateTime(string x_DateTime)
        {
            // Returning null maps to an absent date.
            return null;
        }
    }
}
