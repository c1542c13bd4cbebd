namespace ElviZa.Config.Data.AutoExport.Plugins
{
    /// <summary>
    /// One row of AutoExportActindoPluginSetting.VatPercentToKeyMappings: for the ISO code, the VAT
    /// rate as a fraction (0.19) and the tax key the service books it under. Read by
    /// ElviZa's AutoExportActindoPlugin (VatPercent, VatKey).
    /// </summary>
    public class VatPercentToKeyMapping
    {
        public string IsoCode { get; set; }

        public double? VatPercent { get; set; }

        public int? VatKey { get; set; }
    }
}
