namespace ElviZa.Config.Data
{
    /// <summary>
    /// Economy, Standard and Express map to 0, 1 and 2; new categories need fresh values.
    /// </summary>
    public enum EBayShippingRateTableCategory
    {
        Economy = 0,
        Standard = 1,
        Express = 2
    }
}
