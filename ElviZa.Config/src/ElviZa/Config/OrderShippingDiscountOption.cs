/*
 * Shipping discount rules: none, for all sales, per sale, or none with fixed shipping costs.
 */
using System.Reflection;

namespace ElviZa.Config
{
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum OrderShippingDiscountOption
    {
        NoDiscount = 0,
        DiscountForAllSales = 1,
        DiscountDependingOnSale = 2,
        NoDiscount_FixShippingcosts = 3
    }
}
