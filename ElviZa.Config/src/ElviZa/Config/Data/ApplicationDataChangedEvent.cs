/*
 * Causes of an application data change: the default, after payments are processed, or after orders
 * are imported.
 */
namespace ElviZa.Config.Data
{
    public enum ApplicationDataChangedEvent
    {
        Default             = 0,
        AfterProcessPayments = 1,
        AfterImportOrders   = 2
    }
}
