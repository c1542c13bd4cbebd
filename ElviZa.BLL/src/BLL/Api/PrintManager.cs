using System;

using ElviZa.BLL.Api.V1.Model;
using ElviZa.Config.Data;

namespace ElviZa.BLL.Managers
{
    /// <summary>
    /// Whether the program prints with its old printer configuration; the API's label print (ParcelShippingLabelPrintNew)
    /// prints on the service side then, else it hands the parcel to the program. Kept in memory: no setting stores it.
    /// </summary>
    public class SystemConfig
    {
        public static SystemConfig Instance { get; } = new SystemConfig();

        public bool UseOldPrinterConfig { get; set; }
    }

    /// <summary>
    /// The label print of the old printer configuration. The shipping connector rules that create and print a parcel's
    /// label are the program's (ElviZa), which this library does not reach: the program assigns ShippingLabelViaShippingRule.
    /// </summary>
    public class PrintManager : IDisposable
    {
        /// <summary>
        /// Creates and prints the label of the parcel for the customer by the shipping connector rules; returns the print job.
        /// </summary>
        public static Func<Parcel, int, bool, bool, PrintSettings, string> ShippingLabelViaShippingRule;

        public string EchoPrinterShippingLabelViaShippingRule(Parcel x_Parcel, int x_CustomerID, bool x_AutoPrint, bool x_Preview, PrintSettings x_PrintSettings)
        {
            return ShippingLabelViaShippingRule(x_Parcel, x_CustomerID, x_AutoPrint, x_Preview, x_PrintSettings);
        }

        public void Dispose()
        {
        }
    }
}
