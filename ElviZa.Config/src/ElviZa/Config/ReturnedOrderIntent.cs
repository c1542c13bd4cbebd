namespace ElviZa.Config
{
    /// <summary>
    /// Intends for returned order
    /// </summary>
    public enum ReturnedOrderIntent
    {
        /// <summary>
        /// unknow intent
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// wants to money back
        /// </summary>
        MoneyBack = 1,

        /// <summary>
        /// wants to exchange the product
        /// </summary>
        Exchange = 2
    }
}
