namespace Utils
{
    /// <summary>
    /// Net and gross amounts at a tax rate in percent.
    /// </summary>
    public static class Conversion
    {
        /// <summary>
        /// The net amount of a gross amount (119 at 19 % gives 100).
        /// </summary>
        public static double GetNettoValue(double x_Amount, int x_TaxPercent)
        {
            return x_Amount * 100 / (100 + x_TaxPercent);
        }

        public static double GetNettoValue(decimal x_Amount, int x_TaxPercent)
        {
            return (double)(x_Amount * 100 / (100 + x_TaxPercent));
        }

        /// <summary>
        /// A value as CSV text (quoted where needed).
        /// </summary>
        public static string StringToCSV(object x_Value)
        {
            return CsvTools.QuoteValue(x_Value);
        }

        /// <summary>
        /// The gross amount of a net amount (100 at 19 % gives 119).
        /// </summary>
        public static double GetBruttoValue(double x_Amount, int x_TaxPercent)
        {
            return x_Amount * (100 + x_TaxPercent) / 100;
        }
    }
}
