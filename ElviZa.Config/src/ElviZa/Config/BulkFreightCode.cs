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
        XXL = 4,
        /// <summary>
        /// DHL's bulk-freight kinds (the DHL connector's bulk-freight order code).
        /// </summary>
        Cargo_Freight_Service = 5,
        Cargo_Freight_Room = 6,
        Cargo_Freight_value_added_Service = 7
    }
}
