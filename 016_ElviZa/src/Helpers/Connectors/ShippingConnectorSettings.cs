using System;
using System.Collections.Generic;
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
        public ShippingConnectorSetting GetShippingConnector(Guid x_ShippingConnectorID, ShippingConnectorType? x_DefaultConnectorType)
        {
            return null;
        }
        #endregion
    }
}
