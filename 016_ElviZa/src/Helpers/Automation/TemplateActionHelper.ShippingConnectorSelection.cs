using System;
using ElviZa.Helpers.Connectors;

namespace ElviZa.Helpers.Automation
{
    // The shipping-connector choice of TemplateActionHelper (FMdiMain handles its event), in a part of its own: it needs
    // only the shipping connectors' settings, while the rest of the class is written on another schema.
    public partial class TemplateActionHelper
    {
        #region ShowCustomerShippingConnectorSelection business

        /// <summary>
        /// Carries the connector picked by whoever handles ShowShippingConnectorSelection.
        /// ShippingConnectorToUse stays null if no handler sets it.
        /// </summary>
        public class ShowShippingConnectorSelectionEventArs : EventArgs
        {
            public ShippingConnectorSetting ShippingConnectorToUse;
        }

        /// <summary>
        /// Static event with a null sender. A subscriber stays referenced for the life of the
        /// process unless it unsubscribes.
        /// </summary>
        public static event EventHandler<ShowShippingConnectorSelectionEventArs> ShowShippingConnectorSelection;

        /// <summary>
        /// Raises the selection event and returns the handler's choice. With no subscriber, or a
        /// subscriber that leaves the field unset, the result is null, so callers must handle null.
        /// </summary>
        private static ShippingConnectorSetting OnShowShippingConnectorSelection()
        {
            ShowShippingConnectorSelectionEventArs e = new ShowShippingConnectorSelectionEventArs();
            // Copying the delegate to a local first means a subscriber removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.EventHandler<TemplateActionHelper.ShowShippingConnectorSelectionEventArs> handler = ShowShippingConnectorSelection;
            if (handler != null)
                handler(null, e);
            return e.ShippingConnectorToUse;
        }

        #endregion
    }
}
