namespace ElviZa.Config
{
    /// <summary>
    /// Size class for bulk freight; None is zero.
    /// </summary>
    public enum BulkFreightCode
    {
        None = 0,
        Lang = 1,
        L = 2,
        XL = 3,
        XXL = 4
    }
}
