/*
 * Converts gift settings to and from one 32-bit integer: the low 16 bits hold the icon value, and
 * bits 16, 17 and 18 hold express shipping, ship-to-recipient and gift wrap.
 */
using System;
using eBay.SDK.Model;

namespace eBay.SDK.Integration
{
    internal class GiftUtil
    {
        private enum GiftIconMask
        {
            GiftIcon = 1,
            GiftExpressShipping = 0x00010000,
            GiftShipToRecipient = 0x00020000,
            GiftWrap = 0x00040000,
        }

        private static bool TestBit(Int32 i, Int32 mask)
        {
            // True only when every bit of mask is also set in i.
            return (i & mask) == mask;
        }

        public static eBay.SDK.Model.Item.IGiftSettings FromInt(Int32 gift)
        {
            eBay.SDK.Model.Item.IGiftSettings igs = new eBay.SDK.Model.Item.GiftSettings();
            igs.GiftIcon = gift & 65535;
            // With a zero icon the three flags are not read, so 0x00070000 decodes with no flags
            // taken from it.
            if (igs.GiftIcon != 0)
            {
                igs.GiftExpressShipping = TestBit(gift, 65536);
                igs.GiftShipToRecipient = TestBit(gift, 131072);
                igs.GiftWrap = TestBit(gift, 262144);
            }
            return igs;
        }
        public static Int32 ToInt(eBay.SDK.Model.Item.IGiftSettings igs)
        {
            Int32 i = 0;
            if (igs.GiftIcon != 0)
            {
                // Icon bits above the low 16 are cut off; for example, icon 2 with gift wrap
                // encodes as 2 | 262144 = 262146.
                i = igs.GiftIcon & 65535;
                if (igs.GiftExpressShipping)
                {
                    i |= 65536;
                }
                if (igs.GiftShipToRecipient)
                {
                    i |= 131072;
                }
                if (igs.GiftWrap)
                {
                    i |= 262144;
                }
            }
            return i;
        }

    }

}
