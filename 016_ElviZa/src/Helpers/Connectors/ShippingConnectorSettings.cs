using System;
using System.Collections.Generic;
using System.Linq;
using Utils.DataManipulation;

namespace ElviZa.Helpers.Connectors
{
    public class ShippingConnectorSettings : SerializeableObject
    {
        #region Private Fields
        /// <summary>
        /// This has no initializer, so the list stays null until it is assigned.
        /// </summary>
        private List<ShippingConnectorSetting> _ShippingConnectors;
        #endregion

        #region Public Properties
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
        #endregion
    }
}
