/*
 * Stock booking progress in rising order: none, reserved, then booked.
 */
namespace ElviZa.Config
{
    public enum StockBookedState
    {
        None = 0,
        Reserved = 1,
        Booked = 2
    }
}
