// Stands nowhere in the tree: the type of Controls/Lists/ShippingConnectorRulesList's filter converter field, which
// calls none of its members (FOrderRuleEditor, out of the build, makes one from a filter view).
namespace ElviZa.Forms.NonMDI.Search
{
    /// <summary>
    /// Converts between the grid's filter editor and the stored filter lists.
    /// </summary>
    public class DevExpressFilterConverter
    {
    }
}
