using System.Collections.Generic;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Connectors.HermesHSI
{
    /// <summary>
    /// The Hermes HSI connector the factory creates for ShippingConnectorType.HermesHSI. The program holds
    /// no client for the HSI interface, so every shipment is reported as failed with that reason.
    /// </summary>
    public class HermesHSIConnector : ShippingConnectorBase
    {
        public HermesHSIConnector(ShippingConnectorSetting x_Settings)
            : base(x_Settings, Web.LoginAction.ShippingServiceApi, "Hermes")
        {
        }

        public override void SendShipmentsInternal(List<Shipment> x_Shipments, ShippingConnectorOptions x_Options, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
            foreach (Shipment shipment in x_Shipments)
            {
                shipment.Success = false;
                shipment.AssignError("Hermes HSI: no interface client in this program.");
                HandleShipmentBasedError("Hermes HSI: no interface client in this program.", shipment, x_Sph);
            }
        }

        public override void DeleteShipmentsInternal(List<ExistingShipment> x_Shipments, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
            foreach (ExistingShipment shipment in x_Shipments)
            {
                shipment.Success = false;
                shipment.ErrorText = "Hermes HSI: no interface client in this program.";
            }
        }
    }
}
