using System.Globalization;
using ElviZa.Config;

namespace ElviZa.Common
{
    /// <summary>
    /// Net and gross prices at the default sales tax rate (the setting Behaviour.DefaultSalesTaxPercent; 0 while none is
    /// stored). The older generation's helper, as FGenerateSupplierOrders names it.
    /// </summary>
    public static class Prices
    {
        public static decimal GetNetPrice(decimal x_GrossPrice)
        {
            return x_GrossPrice * 100 / (100 + DefaultSalesTaxPercent);
        }

        public static decimal GetGrossPrice(decimal x_NetPrice)
        {
            return x_NetPrice * (100 + DefaultSalesTaxPercent) / 100;
        }

        private static decimal DefaultSalesTaxPercent
        {
            get
            {
                decimal percent;
                decimal.TryParse(Settings.Default.GetValue(nameof(Behaviour.DefaultSalesTaxPercent)) as string, NumberStyles.Number, CultureInfo.InvariantCulture, out percent);
                return percent;
            }
        }
    }
}
