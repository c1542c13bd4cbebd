/*
 * Bit flags that select which detail lists to request from eBay. Each member is a distinct power
 * of two, so members combine with |, and Default (0) selects none.
 */
using System;
using System.Reflection;

namespace ElviZa.Config
{
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    [Flags]
    public enum GetEbayDetailsOptions
    {
        Default = 0,
        /// <summary>
        /// Bits 0 to 21 are in use, one per member up to ShipToLocation (0x200000); for example,
        /// Country | Currency gives 0x20 | 0x40 = 0x60.
        /// </summary>
        EndItemCode = 0x1,
        Region = 0x2,
        PaymentOption = 0x4,
        FixedFees = 0x8,
        InsuranceOption = 0x10,
        Country = 0x20,
        Currency = 0x40,
        FeedbackType = 0x80,
        ListingFeature = 0x100,
        PhotoDisplayType = 0x200,
        ShippingType = 0x400,
        ShippingRegion = 0x800,
        Url = 0x1000,
        SellerLevel = 0x2000,
        ShippingOption = 0x4000,
        ShippingService = 0x8000,
        SiteId = 0x10000,
        ShippingPackage = 0x20000,
        RangeFees = 0x40000,
        AuctionType = 0x80000,
        AccountStatus = 0x100000,
        ShipToLocation = 0x200000,
    }
}
