// Developer checks started from the screens (the shipping-connector selector's F12).
using System;
using ElviZa.Helpers.Connectors;
using Utils.DataManipulation;

namespace ElviZa.Test
{
    public class Test
    {
        /// <summary>
        /// The selector's settings (ShippingConnectorSettings.Instance) written as XML and read back must keep each
        /// connector's ID and type in order; throws naming the first one that does not.
        /// </summary>
        public void TestShippingconnectorSelectorSetting()
        {
            ShippingConnectorSettings l_Settings = ShippingConnectorSettings.Instance;
            ShippingConnectorSettings l_Read = SerializeHelper.FromString<ShippingConnectorSettings>(SerializeHelper.ToString(l_Settings));
            var l_Before = l_Settings.ShippingConnectors;
            var l_After = l_Read.ShippingConnectors ?? new System.Collections.Generic.List<ShippingConnectorSetting>();
            for (int i = 0; i < l_Before.Count; i++)
            {
                if (i >= l_After.Count || l_After[i].ID != l_Before[i].ID || l_After[i].Type != l_Before[i].Type)
                    throw new InvalidOperationException(string.Format("Shipping connector {0} ({1}) is not kept by its settings.", l_Before[i].ID, l_Before[i].Type));
            }
        }
    }
}
