namespace ElviZa.Config
{
    /// <summary>
    /// Customer is zero, so a default record counts as customer.
    /// </summary>
    public enum EbayUsersUserType
    {
        Customer = 0,
        Supplier = 1
    }
}
