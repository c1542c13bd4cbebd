using System;
using System.Globalization;
using Utils.DataTypes;

namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// Named extra values of a shipping connector (ShippingConnectorSetting.ConnectorSetting) or of
    /// one shipment (Shipment.ConnectorSetting), under the keys the connectors use, e.g.
    /// "DHLProductType". A key without a stored value, or one that does not parse as the asked
    /// type, gives the caller's default.
    /// </summary>
    public class ConnectorSetting
    {
        public SerializableDictionary<string, string> Values { get; set; } = new SerializableDictionary<string, string>();

        public string GetSettingValueString(string x_Name, string x_Default)
        {
            if (x_Name != null && this.Values.TryGetValue(x_Name, out string l_Value) && l_Value != null)
                return l_Value;
            return x_Default;
        }

        public bool GetSettingValueBool(string x_Name, bool x_Default)
        {
            return bool.TryParse(this.GetSettingValueString(x_Name, null), out bool l_Value) ? l_Value : x_Default;
        }

        public decimal? GetSettingValueDecimal(string x_Name)
        {
            return decimal.TryParse(this.GetSettingValueString(x_Name, null), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal l_Value) ? l_Value : (decimal?)null;
        }

        public T GetSettingValueEnum<T>(string x_Name, T x_Default) where T : struct
        {
            return Enum.TryParse(this.GetSettingValueString(x_Name, null), out T l_Value) ? l_Value : x_Default;
        }

        /// <summary>
        /// A value of the installation rather than of the connector; kept in the same table.
        /// </summary>
        public string GetSystemValue(string x_Name, string x_Default)
        {
            return this.GetSettingValueString(x_Name, x_Default);
        }

        /// <summary>
        /// Stores the value under the name; x_Source (who set it) is not kept.
        /// </summary>
        public void SetSetting(string x_Name, string x_Value, object x_Source)
        {
            this.Values[x_Name] = x_Value;
        }
    }
}
