namespace ElviZa.BLL.ImportExport
{
    /// <summary>
    /// One booking line of an account statement (PaymentData.Payments). Nothing reads its fields yet.
    /// </summary>
    public class Payment
    {
    }
}
