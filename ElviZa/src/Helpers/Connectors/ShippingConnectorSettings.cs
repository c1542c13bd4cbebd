using System;
using System.Collections.Generic;
using System.Linq;
using Utils.DataManipulation;

namespace ElviZa.Helpers.Connectors
{
    public class ShippingConnectorSettings : SerializeableObject
    {
        #region Private Fields
        private static ShippingConnectorSettings _Instance;
        /// <summary>
        /// Made with the object, so the XML reader fills this list through the getter (the setter is private).
        /// </summary>
        private List<ShippingConnectorSetting> _ShippingConnectors = new List<ShippingConnectorSetting>();
        #endregion

        #region Public Properties
        /// <summary>
        /// The stored connectors: the XML text under the setting "ShippingConnectors" (none stored: an empty list),
        /// read on first use.
        /// </summary>
        public static ShippingConnectorSettings Instance
        {
            get
            {
                if (_Instance == null)
                {
                    string l_Xml = (string)global::ElviZa.Config.Settings.Instance.GetValue(SettingKey);
                    ShippingConnectorSettings l_Settings = string.IsNullOrEmpty(l_Xml) ? new ShippingConnectorSettings() : SerializeHelper.FromString<ShippingConnectorSettings>(l_Xml);
                    if (l_Settings.ShippingConnectors == null)
                        l_Settings.ShippingConnectors = new List<ShippingConnectorSetting>();
                    _Instance = l_Settings;
                }
                return _Instance;
            }
        }

        public const string SettingKey = "ShippingConnectors";

        public List<ShippingConnectorSetting> ShippingConnectors
        {
            get { return _ShippingConnectors; }
            // The private setter lets outside code change the list's contents but not swap out the
            // list itself.
            private set { _ShippingConnectors = value; }
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// The connector with this ID; when there is none and a default type is given, a new
        /// setting of that type under the same ID; otherwise null.
        /// </summary>
        public ShippingConnectorSetting GetShippingConnector(Guid x_ShippingConnectorID, ShippingConnectorType? x_DefaultConnectorType)
        {
            ShippingConnectorSetting l_Setting = this.ShippingConnectors?.FirstOrDefault(l_Item => l_Item.ID == x_ShippingConnectorID);

            if (l_Setting == null && x_DefaultConnectorType != null)
                l_Setting = new ShippingConnectorSetting() { Type = x_DefaultConnectorType.Value, ID = x_ShippingConnectorID };

            return l_Setting;
        }

        /// <summary>
        /// One stored connector as the selector lists it.
        /// </summary>
        public class Entry
        {
            public ShippingConnectorSetting Setting { get; set; }
        }

        /// <summary>
        /// The stored connectors one by one (foreach); no IEnumerable, so the XML of this class stays that of its properties.
        /// </summary>
        public IEnumerator<Entry> GetEnumerator()
        {
            return (this.ShippingConnectors ?? new List<ShippingConnectorSetting>()).Select(l_Item => new Entry() { Setting = l_Item }).GetEnumerator();
        }

        /// <summary>
        /// Test settings in place of the stored ones (the selector's F12): one connector of each type, in the
        /// order of ShippingConnectorType.
        /// </summary>
        public static void InitForTest()
        {
            _Instance = new ShippingConnectorSettings()
            {
                ShippingConnectors = Enum.GetValues(typeof(ShippingConnectorType)).Cast<ShippingConnectorType>()
                    .Select(l_Type => new ShippingConnectorSetting() { ID = Guid.NewGuid(), Type = l_Type }).ToList()
            };
        }
        #endregion
    }
}
