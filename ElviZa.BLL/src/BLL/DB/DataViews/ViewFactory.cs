using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;

using ElviZa.BLL;
using ElviZa.Config;

using log4net;

namespace ElviZa.BLL.DB.DataViews
{
    /// <summary>
    /// Factory for producing ViewDefinition instances
    /// </summary>
    public class ViewFactory
    {
        #region Factory Methods

        /// <summary>
        /// Create a view definition for the specified view type
        /// </summary>
        /// <param name="x_ViewType">view type to get a definition for</param>
        /// <returns>view definition for the specified type</returns>
        public static ViewDefinition CreateView(DataViewsViewType x_ViewType)
        {
            // result to return
            ViewDefinition result = null;

            // The view types are checked in sequence. An unmapped type leaves the result null, so
            // only debug builds catch it through the assert, and release builds return null.
            if (x_ViewType == DataViewsViewType.Payment) result = CreatePaymentView();
            else if (x_ViewType == DataViewsViewType.StockItem) result = CreateStockItemView();
            else if (x_ViewType == DataViewsViewType.ShippingNote) result = CreateShippingNoteView();
            else if (x_ViewType == DataViewsViewType.CreditNote) result = CreateCreditNoteView();
            else if (x_ViewType == DataViewsViewType.Order) result = CreateOrderView();
            else if (x_ViewType == DataViewsViewType.Sales) result = CreateSalesView();
            else if (x_ViewType == DataViewsViewType.Offer) result = CreateOfferView();
            else if (x_ViewType == DataViewsViewType.ReturnedOrder) result = CreateReturnedOrderView();
            else if (x_ViewType == DataViewsViewType.SupplierOrder) result = CreateSupplierOrdersView();
            else if (x_ViewType == DataViewsViewType.SupplierOrderSuggestion) result = CreateSupplierOrderSuggestionsView();
            else if (x_ViewType == DataViewsViewType.Contact) result = CreateContactsView();
            else if (x_ViewType == DataViewsViewType.MemberMessage) result = CreateMemberMessageView();
            else if (x_ViewType == DataViewsViewType.MailInBox) result = CreateMailInboxView();
            else if (x_ViewType == DataViewsViewType.MailOutBox) result = CreateMailOutboxView();
            else if (x_ViewType == DataViewsViewType.EndItem) result = CreateEndItemsView();

            // This assert is compiled only in debug builds, so callers must still handle a null
            // result.
            System.Diagnostics.Debug.Assert(result != null);

            return result;
        }

        /// <summary>
        /// Create an instance of a ViewDefinition based on the PaymentViewDefinition
        /// </summary>
        /// <returns>initialized payment view definition</returns>
        public static ViewDefinition CreatePaymentView()
        {
            // Each factory call builds a fresh definition, so views are never shared between
            // callers.
            return new PaymentViewDefinition();
        }

        /// <summary>
        /// Create an instance of a ViewDefinition based on the StockItemViewDefinition
        /// </summary>
        /// <returns>initialized stock item view definition</returns>
        public static ViewDefinition CreateStockItemView()
        {
            return new StockItemViewDefinition();
        }

        /// <summary>
        /// Create an instance of a ViewDefinition based on the ShippingNoteViewDefinition
        /// </summary>
        /// <returns>initialized shipping note view definition</returns>
        public static ViewDefinition CreateShippingNoteView()
        {
            return new ShippingNoteViewDefinition();
        }

        /// <summary>
        /// Create an instance of a ViewDefinition based on the CreditNoteViewDefinition
        /// </summary>
        /// <returns>initialized credit note view definition</returns>
        public static ViewDefinition CreateCreditNoteView()
        {
            return new CreditNoteViewDefinition();
        }
        
        /// <summary>
        /// Create an instance of a ViewDefinition based on the OrderViewDefinition
        /// </summary>
        /// <returns>initialized order view definition</returns>
        public static ViewDefinition CreateOrderView()
        {
            return new OrderViewDefinition();
        }

        /// <summary>
        /// Create an instance of a ViewDefinition based on the SalesViewDefinition
        /// </summary>
        /// <returns>initialized sales view definition</returns>
        public static ViewDefinition CreateSalesView()
        {
            return new SalesViewDefinition();
        }

        /// <summary>
        /// Create an instance of a ViewDefinition based on the OfferViewDefinition
        /// </summary>
        /// <returns>initialized offer view definition</returns>
        public static ViewDefinition CreateOfferView()
        {
            return new OfferViewDefinition();
        }

        /// <summary>
        /// Create an instance of a ViewDefinition based on the ReturnedOrderViewDefinition
        /// </summary>
        /// <returns>initialized returned order view definition</returns>
        public static ViewDefinition CreateReturnedOrderView()
        {
            return new ReturnedOrderViewDefinition();
        }

        /// <summary>
        /// Create an instance of a ViewDefinition based on the SupplierOrdersViewDefinition
        /// </summary>
        /// <returns>initialized supplier orders view definition</returns>
        public static ViewDefinition CreateSupplierOrdersView()
        {
            return new SupplierOrdersViewDefinition();
        }

        /// <summary>
        /// Create an instance of a ViewDefinition based on the SupplierOrderSuggestionsViewDefinition
        /// </summary>
        /// <returns>initialized supplier order suggestions view definition</returns>
        public static ViewDefinition CreateSupplierOrderSuggestionsView()
        {
            return new SupplierOrderSuggestionsViewDefinition();
        }

        /// <summary>
        /// Create an instance of a ViewDefinition based on the ContactsViewDefinition
        /// </summary>
        /// <returns>initialized contacts view definition</returns>
        public static ViewDefinition CreateContactsView()
        {
            return new ContactsViewDefinition();
        }

        /// <summary>
        /// Create an instance of a ViewDefinition based on the MemberMessagesViewDefinition
        /// </summary>
        /// <returns>initialized member messages view definition</returns>
        public static ViewDefinition CreateMemberMessageView()
        {
            return new MemberMessagesViewDefinition();
        }

        /// <summary>
        /// Create an instance of a ViewDefinition based on the MailInboxViewDefinition
        /// </summary>
        /// <returns>initialized mail inbox view definition</returns>
        public static ViewDefinition CreateMailInboxView()
        {
            return new MailInboxViewDefinition();
        }

        /// <summary>
        /// Create an instance of a ViewDefinition based on the MailOutboxViewDefinition
        /// </summary>
        /// <returns>initialized mail outbox view definition</returns>
        public static ViewDefinition CreateMailOutboxView()
        {
            return new MailOutboxViewDefinition();
        }

        /// <summary>
        /// Create an instance of a ViewDefinition based on the EndItemsViewDefinition
        /// </summary>
        /// <returns>initialized end items view definition</returns>
        public static ViewDefinition CreateEndItemsView()
        {
            return new EndItemsViewDefinition();
        }
        #endregion
    }
}
