/*
 * Order shipping priority classes stored as a 16-bit short, with None at -1 and the premium
 * classes in the block 999 to 1003.
 */
namespace ElviZa.Config
{
    public enum ApOrderShippingPriorityClass : short
    {
        None = -1,
        Default = 0,
        PremiumDefault = 999,
        Premium3Days = 1000,
        Premium2Days = 1001,
        Premium1Day = 1002,
        PremiumSameDay = 1003
    }
}
