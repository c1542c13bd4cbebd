/*
 * Plain data holder with the outcome for one stock item: its database and external identifiers,
 * SKU, stock, variation flags, a success flag and an error message.
 */
namespace ElviZa.Connectors.Models
{
    public partial class FrameworkCommandProxyItemUploadResult
    {
        #region Properties
        public int StockItemDBID { get; set; }
        public string Sku { get; set; }
        public int Stock { get; set; }
        public bool IsVariation { get; set; }
        public bool IsCopyWithAlternateData { get; set; }
        public string ExternalItemID { get; set; }
        public string ParentExternalItemID { get; set; }
        public string Asin { get; set; }
        public string ErrorMsg { get; set; }
        public bool Success { get; set; }

        #endregion
    }
}
