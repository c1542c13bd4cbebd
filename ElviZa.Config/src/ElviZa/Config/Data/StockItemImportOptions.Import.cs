using Utils.DataMapping.Mapping;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// The options ElviZa's StockItemImporter reads: the mapping of the import file's columns, how rows of
    /// existing product codes are treated and the stock location of rows that name none.
    /// </summary>
    public partial class StockItemImportOptions
    {
        public StockItemImportMappingConfig DataTableMappingConfig { get; set; }

        public CSVUpdateBehavior ImportBehavior { get; set; }

        public int DefaultStockLocationDBID { get; set; }
    }

    /// <summary>What the import does with a row whose product code names a stored stock item.</summary>
    public enum CSVUpdateBehavior
    {
        UpdateExistingProductCodes = 0,
        OmitExistingProductCodes = 1,
    }

    /// <summary>The program the import file was written by.</summary>
    public enum ImportSource
    {
        Default = 0,
        TurboLister6 = 1,
    }

    /// <summary>
    /// The stock item import file's mapping: the field mappings of the CSV reader (destination column = the importer's
    /// column, foreign column = the file's), the file's source program, the columns whose values a TurboLister file adds to
    /// the title, and the column holding the VAT rate as a fraction.
    /// </summary>
    public class StockItemImportMappingConfig : DataTableMappingConfig
    {
        public ImportSource ImportSource { get; set; }

        public string SelectColor { get; set; }
        public string SelectDispensingMode { get; set; }
        public string SelectFormat { get; set; }
        public string SelectProtection { get; set; }
        public string SelectSize { get; set; }
        public string SelectStyle { get; set; }

        public string VatPercent { get; set; }
    }
}
