// The type of Controls/Lists/ShippingConnectorRulesList's filter converter field, which
// calls none of its members; FOrderRuleEditor makes one from its filter view and hands it to SearchFilterForm.
using ElviZa.BLL.DB.DataViews;

namespace ElviZa.Forms.NonMDI.Search
{
    /// <summary>
    /// Converts between the grid's filter editor and the stored filter lists.
    /// </summary>
    public class DevExpressFilterConverter
    {
        private readonly ViewDefinition _View;
        private readonly ConverterMode _Mode;

        /// <summary>
        /// A converter over the fields of the view, in the given direction.
        /// </summary>
        public DevExpressFilterConverter(ViewDefinition x_View, ConverterMode x_Mode)
        {
            _View = x_View;
            _Mode = x_Mode;
        }
    }

    /// <summary>
    /// The direction a DevExpressFilterConverter converts in (FOrderRuleEditor: into the rule's filter condition).
    /// </summary>
    public enum ConverterMode
    {
        ConvertToFilterCondition
    }
}
