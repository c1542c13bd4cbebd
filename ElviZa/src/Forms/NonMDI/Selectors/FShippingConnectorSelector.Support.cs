// Members FShippingConnectorSelector calls: ending an open cell edit and reading a cell as a flag.
using System;

namespace ElviZa.Forms.NonMDI.Selectors
{
    public partial class FShippingConnectorSelector
    {
        /// <summary>
        /// Writes a cell edit still open into the row list (OK reads the Selected flags from it).
        /// </summary>
        private void SaveBeforeClosing()
        {
            ug.UpdateData();
        }
    }

    internal static class ShippingConnectorSelectorExtensions
    {
        /// <summary>
        /// A grid cell's value as a flag; null and DBNull are false.
        /// </summary>
        public static bool ToBool(this object x_Value)
        {
            return Utils.Data.ConvObject<bool>(x_Value, false);
        }
    }
}
