using System.Collections.Generic;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.Helpers.Connectors
{
    /// <summary>The internal functions a shipping connector setting can be set up for.</summary>
    public enum CObjProp
    {
        AddressValidation = 1
    }

    /// <summary>
    /// The other half of AddressValidator: the connector settings are the stored
    /// shipping connectors (ShippingConnectorSettings); an address is checked by the setting's connector.
    /// </summary>
    partial class AddressValidator
    {
        private static class Plugins
        {
            public static class CacheManager
            {
                public static List<ShippingConnectorSetting> ConnectorSettings
                {
                    get { return ShippingConnectorSettings.Instance.ShippingConnectors; }
                }
            }
        }

        /// <summary>
        /// A DHL GKV setting checks the address through DHL (ShippingConnectorDhlGkv.CheckAddressesAreCodeable with
        /// its sender); no address gives an empty result, no setting or a connector with no address check a result
        /// not valid, without text.
        /// </summary>
        public static AddressValidationResult CheckAddressIsCodeable(ShippingConnectorSetting x_Setting, AddressEntity x_Address)
        {
            if (x_Address == null)
                return new AddressValidationResult();
            if (x_Setting == null || x_Setting.Type != ShippingConnectorType.DhlGkv)
                return new AddressValidationResult(x_Address.ID, false, null);
            return new ShippingConnectorDhlGkv(x_Setting).CheckAddressesAreCodeable(x_Setting.DhlGkvSettings, new EntityCollection<AddressEntity>() { x_Address })[0];
        }
    }
}
