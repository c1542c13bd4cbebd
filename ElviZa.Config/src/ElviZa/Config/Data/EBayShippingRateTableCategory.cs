namespace ElviZa.Config.Data
{
    /// <summary>
    /// ShipEconomics, ShipStandard and ShipExpress map to 0, 1 and 2; new categories need fresh values.
    /// </summary>
    public enum EBayShippingRateTableCategory
    {
        ShipEconomics = 0,
        ShipStandard = 1,
        ShipExpress = 2
    }
}
