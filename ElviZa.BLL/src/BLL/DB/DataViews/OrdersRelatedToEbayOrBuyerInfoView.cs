using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.BLL.DB.DataViews
{
    /// <summary>
    /// The orders matching a where clause on the buyer's eBay name or e-mail (ElviZa FOrderRuleEditor's fallback view):
    /// the clause's positional parameters are filled, in order, from the values named in x_ParameterNames.
    /// </summary>
    public class OrdersRelatedToEbayOrBuyerInfoView : ViewDefinition
    {
        private readonly string _WhereClause;
        private readonly object[] _ParameterNames;

        public OrdersRelatedToEbayOrBuyerInfoView(string x_WhereClause, object[] x_ParameterNames)
            : base(EntityType.ApOrdersEntity, ApOrdersFields.ApAppId)
        {
            _WhereClause = x_WhereClause;
            _ParameterNames = x_ParameterNames;
        }
    }
}
