/*
 * Supplier connector kinds: Email (0) or Bratavan (1).
 */
namespace ElviZa.Config
{
    public enum SupplierConnectorType
    {
        Email = 0,
        Bratavan = 1
    }
}
