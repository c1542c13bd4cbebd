/*
 * Invoice upload state; Done is -1, so a zero default means None.
 */
namespace ElviZa.Config
{
    public enum OrderInvoiceUpdateState
    {
        Done = -1,
        None = 0,
        MarkedForUpload = 1,
        ErrorRetry1 = 2,
        ErrorRetry2 = 3,
        DoneWithErrors = 4
    }
}
