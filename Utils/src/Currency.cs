using System;
using System.Globalization;

namespace Utils.Currency
{
    /// <summary>
    /// Amounts as text for a currency format (ElviZa.Connectors Kaufland's prices).
    /// </summary>
    public static class Convert
    {
        public enum CurrencyType
        {
            /// <summary>
            /// The amount in the smallest unit (cents) as plain digits: 12.50 gives "1250".
            /// </summary>
            Custom
        }

        public static string ConvertCurrency(decimal x_Amount, CurrencyType x_From, CurrencyType x_To)
        {
            return decimal.Round(x_Amount * 100m, 0, MidpointRounding.AwayFromZero).ToString("0", CultureInfo.InvariantCulture);
        }
    }
}
