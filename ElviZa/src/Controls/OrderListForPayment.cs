/*
 * A user control, derived from ControlBase, that holds an Infragistics grid, a toolbar manager
 * with its four dock areas, a typed list field, helper fields and a designer component container.
 * Dispose releases that container when the control is disposed explicitly, then always passes on
 * to the base class.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.Helpers;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

namespace ElviZa.Controls
{
  /// <summary>
  /// Lists the orders tied to one payment. The payment is identified by the id passed to Init.
  /// </summary>
  public class OrderListForPayment : ControlBase
  {
    private string _sDateFormat;

    private ElviZa.Helpers.UGridSelectionHelper _GridSelection;

    private int _PaymentDBID;

    private ElviZa.DAL.TypedListClasses.OrderWithPaymentInfoTypedList ordersTypedList;

    private Infragistics.Win.UltraWinGrid.UltraGrid ugOrders;

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tb;

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PaymentDetails_Toolbars_Dock_Area_Top;

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PaymentDetails_Toolbars_Dock_Area_Bottom;

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PaymentDetails_Toolbars_Dock_Area_Left;

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PaymentDetails_Toolbars_Dock_Area_Right;

    /// <summary>
    /// Designer container, which Dispose releases together with any component registered in it.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private ElviZa.Helpers.AppUserPermissionControlHelper _UserPermissionControlHelper;

    public OrderListForPayment()
    {
    }

    private void ugOrders_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
      // The null check lets a control whose container was never created be disposed without error.
      // The container is released only on the explicit path, not when disposing is false.
      if (disposing && components != null)
        components.Dispose();
      // Runs for both values of disposing, so the base class can free its own resources either
      // way.
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
    }

    public void Init(int x_iPaymentId)
    {
    }

    private void ugOrders_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
    }

    private void ugOrders_MouseUp(object sender, MouseEventArgs e)
    {
    }

    private void tb_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
    }

    private void RemovePaymentAssignmentForSelectedRows()
    {
    }
  }
}
