namespace ElviZa.Controls.Selectors.Resources.Optics {
    /// <summary>
    ///   The product's feature switches the selectors read (ManufacturerSelector). There is no .resx
    ///   behind it: this edition keeps manufacturers (the Manufacturer table, StockItem's
    ///   manufacturer and the listings' Manufacturer field), so both switches are on.
    /// </summary>
    internal class Strings {

        internal Strings() {
        }

        internal static bool SupportsManufacturers {
            get {
                return true;
            }
        }

        internal static bool SupportsManufacturersInItems {
            get {
                return true;
            }
        }
    }
}
