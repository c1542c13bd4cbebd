namespace ElviZa.Config
{
    /// <summary>
    /// Relation between stock items; None is zero.
    /// </summary>
    public enum StockItemRelationType
    {
        None = 0,
        Accessories = 1,
        CustomersWhoBuyThisArtikel = 2,
        SimilarArtikel = 3,
        /// <summary>
        /// A relation the user adds by hand (ElviZa StockItemRelationsList).
        /// </summary>
        Other = 4
    }
}
