/*
 * Declares an interface with no members, under which implementing types can be held.
 */
namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    public interface OneOfShipmentResultsPackageResultsAccessorial
    {
    }
}
