using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.BLL.DB.DataViews
{
    /// <summary>
    /// The order properties an order rule's filter is built from (ElviZa FOrderRuleEditor): the orders' own fields of
    /// number, time, amounts, payment, shipping, state and custom fields, driven by the order entity.
    /// </summary>
    public class OrderRulePropertyFilterView : ViewDefinition
    {
        public OrderRulePropertyFilterView()
            : base(CreateFields(), null, EntityType.ApOrdersEntity, ApOrdersFields.ApAppId)
        {
        }

        private static FieldDefinitionList CreateFields()
        {
            FieldDefinitionList l_Fields = new FieldDefinitionList();
            foreach (EntityField2 l_Field in new EntityField2[] {
                ApOrdersFields.ApAppId, ApOrdersFields.OrderNr, ApOrdersFields.OrderId, ApOrdersFields.OrderTime, ApOrdersFields.DbUserID,
                ApOrdersFields.SiteId, ApOrdersFields.CurrencyCode, ApOrdersFields.SubTotal, ApOrdersFields.TotalCost, ApOrdersFields.ShippingCost,
                ApOrdersFields.AmountPaid, ApOrdersFields.PaymentMethod, ApOrdersFields.ShippingServiceDescr, ApOrdersFields.AppPaid,
                ApOrdersFields.AppShipped, ApOrdersFields.AppShippingDate, ApOrdersFields.AppOrderProcessingState, ApOrdersFields.Archived,
                ApOrdersFields.Flag, ApOrdersFields.CustomField1, ApOrdersFields.CustomField2, ApOrdersFields.CustomField3 })
                l_Fields.Add(new FieldDefinition(l_Field));
            return l_Fields;
        }
    }
}
