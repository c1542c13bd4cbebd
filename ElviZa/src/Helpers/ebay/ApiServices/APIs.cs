namespace ElviZa.Helpers.ebay.ApiServices
{
    /// <summary>
    /// The payment request link of an item for the PayPal request mails (used by PrintJobBase); no
    /// PayPal service is reachable here, so the buyer pays through the item's page.
    /// </summary>
    internal static class APIs
    {
        internal static string PaypalRequest3(string x_ItemURL, string x_Amount, ElviZa.Helpers.PrintJobs.ShopsEntity x_Shop)
        {
            return x_ItemURL ?? "";
        }
    }
}
