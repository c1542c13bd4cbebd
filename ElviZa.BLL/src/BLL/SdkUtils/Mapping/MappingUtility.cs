/*
 * convertDecimalToAmount takes a decimal and a currency string and returns null for any input.
 */
using eBay.Service.Core.Soap;

namespace ElviZa.BLL.SdkUtils.Mapping
{
    public class MappingUtility
    {
        public static AmountType convertDecimalToAmount(decimal d, string currency)
        {
            return null;
        }
    }

}
