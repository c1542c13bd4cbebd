using System.Reflection;

namespace ElviZa.Config
{
    /// <summary>
    /// Names are kept through renaming; Review is 4, after Completed.
    /// </summary>
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum OrderProcessingState
    {
        New = 0,
        Unpaid = 1,
        Paid = 2,
        Completed = 3,
        Review = 4
    }
}

namespace ElviZa.Config
{
    /// <summary>
    /// The state flag of an order: New and Paid share OrderProcessingState's values; NonShipping
    /// marks orders that are not shipped (they stay off pick lists).
    /// </summary>
    public enum OrderState
    {
        New = 0,
        Paid = 2,
        NonShipping = 5
    }
}
