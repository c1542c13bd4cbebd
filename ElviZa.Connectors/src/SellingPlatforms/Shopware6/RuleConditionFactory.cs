/*
 * Static factory methods for Shopware 6 rule conditions: a date range, always valid, and a cart
 * item count above a quantity. Each one returns object and yields null whatever its arguments, so
 * callers must handle null.
 */
namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    /// <summary>
    /// Factory to Create RuleConditions
    /// </summary>
    public class RuleConditionFactory
    {
        #region Methods
        public static object CreateDateRange(System.DateTime x_From, System.DateTime x_To, bool x_IgnoreTime)
        {
            return null;
        }

        public static object CreateAlwaysValid()
        {
            return null;
        }

        public static object CreateShoppingCartItemsCountGreaterThen(int x_Quantity)
        {
            return null;
        }
        #endregion
    }
}
