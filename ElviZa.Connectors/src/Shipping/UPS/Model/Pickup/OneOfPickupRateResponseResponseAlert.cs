/*
 * Empty interface declaring no members; implementing it requires no code.
 */
namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup
{
    public interface OneOfPickupRateResponseResponseAlert
    {
    }
}
