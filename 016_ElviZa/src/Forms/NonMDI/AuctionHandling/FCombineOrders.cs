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

      frm.Init(x_OrderDBID);
      StartFormDialogCenterScreen(x_Owner, frm);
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
          MessageBox.Show(Localization.GetString("FCombineOrders.DoCombineOrdersError"), Utils.AssemblyInfo.AssemblyInfo.GetAssemblyAttribute.AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }

      // Returned for Cancel and for a failed merge alike.
      return DialogResult.Ignore;
    }
    #endregion

    #endregion

    #region _Orders

    private DAL.EntityClasses.ApOrdersEntity _MainOrder;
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
    }
    #endregion

    #region lnkSubOrderInfo_LinkClicked
    private void lnkSubOrderInfo_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
    {
    }
    #endregion

    #region lnkMainOrderInfo_LinkClicked
    private void lnkMainOrderInfo_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
    {
    }

    #endregion

    #endregion

    #region Methods

    #region Init

    public void Init(int x_OrderDBID)
    {
    }
    #endregion

    #region UpdateInfoLink

    private void UpdateInfoLink(Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel x_Link, Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel x_AddresLink, DAL.EntityClasses.ApOrdersEntity x_Order)
    {
    }
    #endregion

    #region UpdateMainOrderData
    private void UpdateMainOrderData()
    {
    }
    #endregion

    #region UpdateSubOrderData

    private void UpdateSubOrderData()
    {
    }
    #endregion

    #region CheckOrderForCombining

    /// <summary>
    /// Checks one order alone: fulfilment and payment states must both still be new. A null order
    /// fails with an empty message.
    /// </summary>
    private bool CheckOrderForCombining(DAL.EntityClasses.ApOrdersEntity x_Order, out string x_ErrorMsg)
    {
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
        x_ErrorMsg = Localization.GetString("FCombineOrders.Main.SubOrderShippingNotEqualMainOrder");
      }
      else if (x_MainOrder.PaymentMethod != null && x_MainOrder.PaymentMethod.ToLower().Trim() != "unknown"
        && x_SubOrder.PaymentMethod != null && x_SubOrder.PaymentMethod.ToLower().Trim() != "unknown"
        && x_MainOrder.PaymentMethod != x_SubOrder.PaymentMethod)
      {
        // Reuses the payment-state mismatch message for a payment method mismatch.
        x_ErrorMsg = Localization.GetString("FCombineOrders.Main.SubOrderPaymentUnequalMainOrder");
      }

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
    }
    #endregion

    #region DoCombineOrders

    private void DoCombineOrders()
    {
    }

    #endregion

    #endregion

    #region Dispose

    /// <summary>
    /// Releases designer components before the base dispose so owned controls are freed once.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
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
    private void InitializeComponent()
    {
    }
    #endregion
  }
}
