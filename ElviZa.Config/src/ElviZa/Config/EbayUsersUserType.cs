namespace ElviZa.Config
{
    /// <summary>
    /// Customer is zero, so a default record counts as customer.
    /// </summary>
    public enum EbayUsersUserType
    {
        Customer = 0,
        Supplier = 1,
        /// <summary>
        /// Names the business layer uses; values follow on from the ones above.
        /// </summary>
        Customs = 2,
        Freight = 3,
        Seller = 4,
        Undefined = 5
    }
}
