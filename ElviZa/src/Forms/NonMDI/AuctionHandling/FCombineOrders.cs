/*
 * Merges a second order into a main order after both pass state checks. Init loads the main order
 * by its key and checks it alone, and only if it passes is the link that picks the second order
 * enabled. A picked order is checked alone and then as a pair with the main order. The OK button
 * repeats both checks before the local merge through the order manager. Only when that merge
 * succeeds does the form close with OK, after which the static ShowDialog sends both order keys to
 * the web merge and returns OK only if that also succeeds.
 */
using System;

using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;

using ElviZa.Forms.Base;
using ElviZa.Controls.Base;

using ElviZa.Config;

using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.BLL;
using ElviZa.Base;
using ElviZa.Web;

using Utils.Forms;

namespace ElviZa.Forms.NonMDI.AuctionHandling
{
  /// <summary>
  /// Dialog that picks a second order and merges it into a main order after checking that both may
  /// be combined.
  /// </summary>
  public class FCombineOrders : FBaseDialogWithTab
  {
    #region Statics

    #region ShowDialog

    /// <summary>
    /// Shows the Form Modally
    /// </summary>
    /// <param name="x_Owner"></param>
    public static DialogResult ShowDialog(Form x_Owner, int x_OrderDBID)
    {
      FCombineOrders frm = new FCombineOrders();

      // Init must run before the form is shown, because it loads the main order and decides
      // whether the link that picks the second order is enabled.
      frm.Init(x_OrderDBID);
      StartFormDialogCenterScreen(x_Owner, frm);
      // OK is set only by DoCombineOrders after the local merge succeeded, and the checks before
      // it fail on a null order, so both orders are loaded here.
      if (frm.DialogResult == DialogResult.OK)
      {
        int I_MainOrderDBID = frm._MainOrder.ApOrderID;
        int I_SubOrderDBID = frm._SubOrder.ApOrderID;
        GarmenixMgr I_GarmenixMgr = new GarmenixMgr();
        // A false result shows a warning and falls through to Ignore, so callers get OK only when
        // the merge succeeded.
        bool I_Result = I_GarmenixMgr.Web6_CombineOrders(I_MainOrderDBID, I_SubOrderDBID);
        if (I_Result)
        {
          return DialogResult.OK;
        }
        else
        {
          // The caption is the product name taken from the assembly attributes.
          MessageBox.Show(Localization.GetString("FCombineOrders.DoCombineOrdersError"), Utils.AssemblyInfo.AssemblyInfo.GetAssemblyAttribute.AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }

      // Returned for Cancel and for a failed merge alike.
      return DialogResult.Ignore;
    }
    #endregion

    #endregion

    #region _Orders

    /// <summary>
    /// Loaded once by Init and read by the checks and the info link, and after the form closes by
    /// ShowDialog.
    /// </summary>
    private DAL.EntityClasses.ApOrdersEntity _MainOrder;
    /// <summary>
    /// Null until an order is picked; while it is null both checks fail, so OK keeps the dialog
    /// open.
    /// </summary>
    private DAL.EntityClasses.ApOrdersEntity _SubOrder;
    #endregion

    #region Controls

    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageDetails;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    private Utils.Sys.StatusMessageList statusMessageList1;
    private Infragistics.Win.Misc.UltraLabel lblSubFormErrors;
    private Infragistics.Win.Misc.UltraLabel lblMainFormErrors;
    private Infragistics.Win.Misc.UltraGroupBox grpOrderToAdd;
    private Infragistics.Win.Misc.UltraPanel ultraPanel2;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkSelectSubOrder;
    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkMainOrderInfo;
    private Infragistics.Win.Misc.UltraGroupBox grpMainOrder;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkMainOrderAddressInfo;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkSubOrderAddressInfo;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkSubOrderInfo;
    private Infragistics.Win.Misc.UltraPanel pnlDetails;
    #endregion

    #region Constructor

    public FCombineOrders()
    {
      InitializeComponent();
    }
    #endregion

    #region Form Events

    #region FCombineOrders_Load

    private void FCombineOrders_Load(object sender, EventArgs e)
    {
    }
    #endregion

    #region lnkSelectSubOrder_LinkClicked
    private void lnkSelectSubOrder_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
    {
      // another order of the buyer, the main order left out of the choice
      int subOrderDBID = FSearchOrder.ShowSelectOrderDialog(_MainOrder?.Buyer?.UserID, _MainOrder?.Buyer?.Email, _MainOrder == null ? -1 : _MainOrder.ApOrderID);
      // A key of zero or less means nothing was picked, and the previous second order and its
      // display stay as they were.
      if (subOrderDBID <= 0)
        return;
      _SubOrder = Global.EbaySessionMgr.OrderMgr.LoadOrder(subOrderDBID, true);
      // Refreshes the info links and the error line for the newly picked order.
      UpdateSubOrderData();
    }
    #endregion

    #region lnkSubOrderInfo_LinkClicked
    private void lnkSubOrderInfo_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
    {
      // Without a loaded order the link does nothing.
      if (_SubOrder != null)
        FOrder.ShowOrder(this, _SubOrder.ApOrderID);
    }
    #endregion

    #region lnkMainOrderInfo_LinkClicked
    private void lnkMainOrderInfo_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
    {
      if (_MainOrder != null)
        FOrder.ShowOrder(this, _MainOrder.ApOrderID);
    }

    #endregion

    #endregion

    #region Methods

    #region Init

    public void Init(int x_OrderDBID)
    {
      _MainOrder = Global.EbaySessionMgr.OrderMgr.LoadOrder(x_OrderDBID, true);
      // Fills the main order's links and enables or disables picking a second order.
      UpdateMainOrderData();
    }
    #endregion

    #region UpdateInfoLink

    /// <summary>
    /// Fills an info link and an address link from an order, and a null order or an order without a
    /// shipping address clears the text. For example, an order with total 1234.5 shows its number,
    /// its short date and 1,234.50 under an English culture, since N2 uses the current culture's
    /// separators.
    /// </summary>
    private void UpdateInfoLink(Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel x_Link, Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel x_AddresLink, DAL.EntityClasses.ApOrdersEntity x_Order)
    {
      // number, date and total of the order; its shipping address below
      x_Link.Text = x_Order == null ? "" : x_Order.OrderNr + "  " + x_Order.OrderTime.ToShortDateString() + "  " + x_Order.TotalCost.ToString("N2");
      DAL.EntityClasses.AddressEntity address = x_Order?.ShippingAddress;
      x_AddresLink.Text = address == null ? "" : address.Name + ", " + address.Street1 + ", " + address.PostalCode + " " + address.CityName;
    }
    #endregion

    #region UpdateMainOrderData
    private void UpdateMainOrderData()
    {
      string errorMsg;
      UpdateInfoLink(lnkMainOrderInfo, lnkMainOrderAddressInfo, _MainOrder);
      // A main order that fails the single check cannot take a second order, so the pick link is
      // disabled and the reason is shown.
      lnkSelectSubOrder.Enabled = CheckOrderForCombining(_MainOrder, out errorMsg);
      // An empty message clears any earlier error from the label.
      lblMainFormErrors.Text = errorMsg;
    }
    #endregion

    #region UpdateSubOrderData

    private void UpdateSubOrderData()
    {
      string errorMsg;
      UpdateInfoLink(lnkSubOrderInfo, lnkSubOrderAddressInfo, _SubOrder);
      // The pair check runs only if the second order passes alone. It resets the message first, so
      // the label shows the reason from whichever check failed, or nothing.
      if (CheckOrderForCombining(_SubOrder, out errorMsg))
        CheckOrdersForCombining(_MainOrder, _SubOrder, out errorMsg);
      lblSubFormErrors.Text = errorMsg;
    }
    #endregion

    #region CheckOrderForCombining

    /// <summary>
    /// Checks one order alone: fulfilment and payment states must both still be new. A null order
    /// fails with an empty message.
    /// </summary>
    private bool CheckOrderForCombining(DAL.EntityClasses.ApOrdersEntity x_Order, out string x_ErrorMsg)
    {
      // Cleared first so that a passing or null order leaves an empty message for the label.
      x_ErrorMsg = string.Empty;

      if (x_Order == null) return false;
      // Fulfilment is tested first, so an order failing both checks reports only the fulfilment
      // reason.
      if (x_Order.Status_Fulfillment != Config.GarmenixConst.SHOP_ORDER_STATUS_NEW)
      {
        x_ErrorMsg = Localization.GetString("FCombineOrders.Sub.FulfillmentNotAllowed") + x_Order.Status_FulfillmentAsStr;
      }
      else if (x_Order.Status_AuctionPayment != Config.GarmenixConst.SHOP_ORDER_STATUS_NEW)
      {
        x_ErrorMsg = Localization.GetString("FCombineOrders.Sub.AuctionPaymentNotAllowed") + x_Order.Status_AuctionPaymentAsStr;
      }

      // The message is the result: any set message means the order cannot be combined.
      return (string.IsNullOrEmpty(x_ErrorMsg) ? true : false);
    }

    #endregion

    #region CheckOrdersForCombining

    /// <summary>
    /// Checks the pair. The first failing rule sets the message and the later ones are skipped. A
    /// null order fails with no message.
    /// </summary>
    private bool CheckOrdersForCombining(DAL.EntityClasses.ApOrdersEntity x_MainOrder, DAL.EntityClasses.ApOrdersEntity x_SubOrder, out string x_ErrorMsg)
    {
      x_ErrorMsg = string.Empty;

      if (x_MainOrder == null) return false;
      if (x_SubOrder == null) return false;
      // The main order must itself be new, and the second order's fulfilment state must then equal
      // it in its text form.
      if (x_MainOrder.Status_Fulfillment != Config.GarmenixConst.SHOP_ORDER_STATUS_NEW)
      {
        x_ErrorMsg = Localization.GetString("FCombineOrders.Main.FulfillmentNotAllowed") + x_MainOrder.Status_FulfillmentAsStr;
      }
      else if (x_MainOrder.Status_FulfillmentAsStr != x_SubOrder.Status_FulfillmentAsStr)
      {
        x_ErrorMsg = Localization.GetString("FCombineOrders.Main.SubOrderFulfillmentUnequalMainOrder");
      }

      else if (x_MainOrder.Status_AuctionPayment != Config.GarmenixConst.SHOP_ORDER_STATUS_NEW)
      {
        x_ErrorMsg = Localization.GetString("FCombineOrders.Main.AuctionPaymentNotAllowed") + x_MainOrder.Status_AuctionPaymentAsStr;
      }
      else if (x_MainOrder.Status_AuctionPaymentAsStr != x_SubOrder.Status_AuctionPaymentAsStr)
      {
        x_ErrorMsg = Localization.GetString("FCombineOrders.Main.SubOrderPaymentUnequalMainOrder");
      }
      else if (x_MainOrder.ShippingOrderService != null && x_MainOrder.ShippingOrderService.ToLower().Trim() != "unknown"
        && x_SubOrder.ShippingOrderService != null && x_SubOrder.ShippingOrderService.ToLower().Trim() != "unknown"
        && x_MainOrder.ShippingOrderService != x_SubOrder.ShippingOrderService)
      {
        // Reached only when both shipping services are set, neither reads unknown (case and outer
        // spaces are ignored for that test), and they differ in an exact, case-sensitive
        // comparison. For example, DHL against dhl fails, while a missing or unknown service on
        // either side passes.
        x_ErrorMsg = Localization.GetString("FCombineOrders.Main.SubOrderShippingNotEqualMainOrder");
      }
      else if (x_MainOrder.PaymentMethod != null && x_MainOrder.PaymentMethod.ToLower().Trim() != "unknown"
        && x_SubOrder.PaymentMethod != null && x_SubOrder.PaymentMethod.ToLower().Trim() != "unknown"
        && x_MainOrder.PaymentMethod != x_SubOrder.PaymentMethod)
      {
        // Reuses the payment-state mismatch message for a payment method mismatch.
        x_ErrorMsg = Localization.GetString("FCombineOrders.Main.SubOrderPaymentUnequalMainOrder");
      }

      // Any message set by the chain above means failure, and an empty one means the pair may be
      // combined. Payment methods are compared under the same rule as shipping services.
      return (string.IsNullOrEmpty(x_ErrorMsg) ? true : false);
    }
    #endregion

    #endregion

    #region DoActions

    #region btnCancel_Click

    private void btnCancel_Click(object sender, EventArgs e)
    {
      // Closes without setting OK, so ShowDialog performs no merge.
      this.Close();
    }
    #endregion

    #region btnOK_Click

    private void btnOK_Click(object sender, EventArgs e)
    {
      // The dialog stays open while the pair may not be combined.
      string errorMsg;
      // The second order is checked alone first, and the pair check runs only if that passes, so
      // errorMsg holds the message of the check that failed.
      if (!CheckOrderForCombining(_SubOrder, out errorMsg) || !CheckOrdersForCombining(_MainOrder, _SubOrder, out errorMsg))
      {
        lblSubFormErrors.Text = errorMsg;
        // The OK button's own DialogResult is None, and resetting it here keeps the modal dialog
        // open.
        this.DialogResult = DialogResult.None;
        return;
      }
      // DoCombineOrders decides the final DialogResult.
      DoCombineOrders();
    }
    #endregion

    #region DoCombineOrders

    private void DoCombineOrders()
    {
      // The order added goes into the main order (positions, amounts, shipping costs) and is deleted.
      if (!Global.EbaySessionMgr.OrderMgr.CombineSavedOrders(_MainOrder, _SubOrder, null, -1))
      {
        // On failure the error is shown and the dialog stays open, so the user can cancel or try
        // again.
        lblSubFormErrors.Text = Localization.GetString("FCombineOrders.DoCombineOrdersError");
        this.DialogResult = DialogResult.None;
      }
      else
        this.DialogResult = DialogResult.OK;
    }

    #endregion

    #endregion

    #region Dispose

    /// <summary>
    /// Releases designer components before the base dispose so owned controls are freed once.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // When disposing is false only the base class runs and components is not touched.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    #endregion

    #region InitializeComponent
    /// <summary>
    /// btnOk and btnCancel come from the base dialog. btnOk gets DialogResult None, so a click
    /// alone never closes the form. BringToFront puts the filled panel first in z-order, so it
    /// docks last into the space the other docked controls leave.
    /// </summary>
    private void InitializeComponent()
    {
      // The main order and the order to add, each with its info and address links and its error line, above the dialog's footer.
      this.components = new System.ComponentModel.Container();
      this.pnlDetails = new Infragistics.Win.Misc.UltraPanel { Name = "pnlDetails", Dock = DockStyle.Fill };
      this.grpMainOrder = new Infragistics.Win.Misc.UltraGroupBox { Name = "grpMainOrder", Dock = DockStyle.Top, Height = 110 };
      this.grpOrderToAdd = new Infragistics.Win.Misc.UltraGroupBox { Name = "grpOrderToAdd", Dock = DockStyle.Fill };
      this.lnkMainOrderInfo = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel { Name = "lnkMainOrderInfo", Location = new System.Drawing.Point(10, 20), Size = new System.Drawing.Size(440, 20) };
      this.lnkMainOrderAddressInfo = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel { Name = "lnkMainOrderAddressInfo", Location = new System.Drawing.Point(10, 45), Size = new System.Drawing.Size(440, 20) };
      this.lblMainFormErrors = new Infragistics.Win.Misc.UltraLabel { Name = "lblMainFormErrors", Location = new System.Drawing.Point(10, 75), Size = new System.Drawing.Size(440, 25), ForeColor = System.Drawing.Color.Red };
      this.lnkSelectSubOrder = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel { Name = "lnkSelectSubOrder", Location = new System.Drawing.Point(10, 20), Size = new System.Drawing.Size(440, 20) };
      this.lnkSubOrderInfo = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel { Name = "lnkSubOrderInfo", Location = new System.Drawing.Point(10, 45), Size = new System.Drawing.Size(440, 20) };
      this.lnkSubOrderAddressInfo = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel { Name = "lnkSubOrderAddressInfo", Location = new System.Drawing.Point(10, 70), Size = new System.Drawing.Size(440, 20) };
      this.lblSubFormErrors = new Infragistics.Win.Misc.UltraLabel { Name = "lblSubFormErrors", Location = new System.Drawing.Point(10, 100), Size = new System.Drawing.Size(440, 25), ForeColor = System.Drawing.Color.Red };
      this.grpMainOrder.Controls.AddRange(new Control[] { this.lnkMainOrderInfo, this.lnkMainOrderAddressInfo, this.lblMainFormErrors });
      this.grpOrderToAdd.Controls.AddRange(new Control[] { this.lnkSelectSubOrder, this.lnkSubOrderInfo, this.lnkSubOrderAddressInfo, this.lblSubFormErrors });
      this.pnlDetails.ClientArea.Controls.Add(this.grpOrderToAdd);
      this.pnlDetails.ClientArea.Controls.Add(this.grpMainOrder);
      this.lnkSelectSubOrder.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkSelectSubOrder_LinkClicked);
      this.lnkSubOrderInfo.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkSubOrderInfo_LinkClicked);
      this.lnkMainOrderInfo.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkMainOrderInfo_LinkClicked);
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      this.Controls.Add(this.pnlDetails);
      this.pnlDetails.BringToFront();
      this.ClientSize = new System.Drawing.Size(480, 320);
      this.Name = "FCombineOrders";
      this.Load += new System.EventHandler(this.FCombineOrders_Load);
    }
    #endregion
  }
}
