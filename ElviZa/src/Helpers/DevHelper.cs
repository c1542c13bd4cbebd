using System.Linq;
using System.Reflection;

namespace ElviZa
{
    /// <summary>
    /// Debug output helpers (FCountryTaxDataEditor writes changed settings with them).
    /// </summary>
    public static class DevHelper
    {
        /// <summary>
        /// The value as text: "null", a string or simple value as it is, an object as its type name
        /// with each public property's name and value.
        /// </summary>
        public static string PrintObjectFull(object x_Value)
        {
            if (x_Value == null)
                return "null";
            System.Type l_Type = x_Value.GetType();
            if (x_Value is string || l_Type.IsPrimitive || l_Type.IsEnum || x_Value is System.DateTime || x_Value is decimal)
                return x_Value.ToString();
            return l_Type.Name + " {" + string.Join(", ", l_Type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0)
                .Select(p => p.Name + "=" + p.GetValue(x_Value, null))) + "}";
        }
    }
}
