namespace ElviZa.Config
{
    /// <summary>
    /// Value 3 is not used; FBA is 4 and AutoStore is 5.
    /// </summary>
    public enum StockType
    {
        None = 0,
        Local = 1,
        Foreign = 2,
        FBA = 4,
        AutoStore = 5
    }
}
