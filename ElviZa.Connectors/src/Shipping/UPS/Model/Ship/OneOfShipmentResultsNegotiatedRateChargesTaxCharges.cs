/*
 * Declares an empty interface that any type can implement and be referenced through.
 */
namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    public interface OneOfShipmentResultsNegotiatedRateChargesTaxCharges
    {
    }
}
