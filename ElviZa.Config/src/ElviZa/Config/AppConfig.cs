using System;
using System.Collections.Generic;

namespace ElviZa.Config
{
    /// <summary>
    /// The application's configuration values the document editor reads by item.
    /// </summary>
    public enum ConfigurationItems
    {
        /// <summary>Print the country name in a new document's billing address (bool).</summary>
        InvoicePrintCountryNameDefault,
        /// <summary>Print the country name in a new document's shipping address (bool).</summary>
        ShippingNotePrintCountryNameDefault,
        /// <summary>Days a new offer stays valid (int).</summary>
        OfferValidTill,
        /// <summary>Show the best supplier's number in the transaction book grid (bool).</summary>
        TransactionBookGridShowBestSupplierNumber,
        /// <summary>Show the best supplier's price in the transaction book grid (bool).</summary>
        TransactionBookGridShowBestLicitPrice
    }

    /// <summary>
    /// Reads the configuration items from the local settings (Settings, under the item's name), typed as
    /// each item is; an item that is not set reads as its type's default (false, 0).
    /// </summary>
    public class AppConfig
    {
        private static readonly AppConfig _Instance = new AppConfig();

        private static readonly Dictionary<ConfigurationItems, Type> _Types = new Dictionary<ConfigurationItems, Type>
        {
            { ConfigurationItems.InvoicePrintCountryNameDefault, typeof(bool) },
            { ConfigurationItems.ShippingNotePrintCountryNameDefault, typeof(bool) },
            { ConfigurationItems.OfferValidTill, typeof(int) },
            { ConfigurationItems.TransactionBookGridShowBestSupplierNumber, typeof(bool) },
            { ConfigurationItems.TransactionBookGridShowBestLicitPrice, typeof(bool) }
        };

        public static AppConfig Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// The item's value, boxed as its type.
        /// </summary>
        public object GetWert(ConfigurationItems x_Item)
        {
            Type type = _Types[x_Item];
            object value = Settings.Instance.GetValue(x_Item.ToString());
            if (value == null || Convert.ToString(value) == "")
                return Activator.CreateInstance(type);
            return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
