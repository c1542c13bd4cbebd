using System.Globalization;
using System.Windows.Forms;

namespace eBay.SDK.Tool
{
    // The other part of the two currency bindings (the main part's static constructor sets _Culture, its
    // private handlers are the binding's Format and Parse handlers).
    public sealed partial class CurrencyBinding
    {
        private static CultureInfo _Culture;

        public CurrencyBinding(string x_PropertyName, object x_DataSource, string x_DataMember)
            : base(x_PropertyName, x_DataSource, x_DataMember)
        {
            Format += DecimalToCurrencyString;
            Parse += CurrencyStringToDecimal;
        }
    }

    public sealed partial class CurrencyCodeTypeBinding
    {
        private static CultureInfo _Culture;

        public CurrencyCodeTypeBinding(string x_PropertyName, object x_DataSource, string x_DataMember)
            : base(x_PropertyName, x_DataSource, x_DataMember)
        {
            Format += DecimalToCurrencyString;
            Parse += CurrencyStringToDecimal;
        }
    }

    /// <summary>The culture the currency bindings convert with, by its name ("de").</summary>
    internal static class CurrencyHelper
    {
        public static CultureInfo CreateCultureInfo(string x_Name)
        {
            return new CultureInfo(x_Name);
        }
    }
}

namespace Utils
{
    /// <summary>
    /// The build protection the currency bindings run before first use. The program does not hold its check, which stays
    /// closed: it refuses, so the bindings do not initialise.
    /// </summary>
    internal sealed class SystemProtection
    {
        public void Core()
        {
            throw new System.NotSupportedException("The build protection is not available.");
        }
    }
}
