/*
 * Defines a shipping connector derived from ShippingConnectorBase that overrides the base hooks
 * for sending, deleting, saving and post-processing shipments, and keeps a list of rule settings
 * in _Rules. Its constructor hands the given settings to the base together with the
 * ShippingServiceApi login action and an empty string.
 */
using System.Collections.Generic;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Connectors
{
    public class ShippingConnectorRules : ShippingConnectorBase
    {
        /// <summary>
        /// Forwards the settings unchanged to the base constructor; the login action is fixed to
        /// ShippingServiceApi rather than read from the settings.
        /// </summary>
        public ShippingConnectorRules(ShippingConnectorSetting x_Settings)
            : base(x_Settings, Web.LoginAction.ShippingServiceApi, "")
        {
        }

        /// <summary>
        /// Holds ShippingConnectorRuleSetting items, the same type GetMatchingShipments takes as
        /// its rule argument.
        /// </summary>
        private List<ShippingConnectorRuleSetting> _Rules;

        public override void SendShipmentsInternal(List<Shipment> x_Shipments, ShippingConnectorOptions x_Options, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
        }

        public override void DeleteShipmentsInternal(List<ExistingShipment> x_Shipments, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
        }

        /// <summary>
        /// The result is keyed by connector instance, so each connector has exactly one shipment
        /// list, since a Dictionary allows no duplicate keys.
        /// </summary>
        private Dictionary<ShippingConnectorBase, List<Shipment>> GetShipmentsByConnectorToUse(List<Shipment> x_Shipments)
        {
            return null;
        }

        private List<Shipment> GetMatchingShipments(List<Shipment> x_Shipments, ShippingConnectorRuleSetting x_Rule)
        {
            return null;
        }

        private List<ShippingConnectorSetting> LoadShippingConnectorSettings()
        {
            return null;
        }

        protected internal override void SaveAndPostProcessShipments(List<Shipment> x_Shipments, ShippingConnectorOptions x_Options, StatusPublisherHelper x_Sph = null)
        {
        }

        protected override string PostProcessShippingLables(List<Shipment> x_Shipments, ShippingConnectorOptions x_Options, StatusPublisherHelper x_Sph)
        {
            return null;
        }
    }
}
