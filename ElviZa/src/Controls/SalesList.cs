/*
 * A Windows Forms user control built around an Infragistics grid and toolbar manager for showing
 * sales transactions. It declares event argument classes and delegate types for two events, one
 * for splitting an order by transaction ids and one for reporting a modified transaction entity.
 * It keeps fields for the grid, the toolbar dock areas, two transaction typed views and an edit
 * mode, and it releases its designer components container on disposal.
 */
using ElviZa.AppStyle;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.Forms.NonMDI;
using ElviZa.Helpers;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ElviZa.Controls
{
  public partial class SalesList : UserControl
  {
    /// <summary>
    /// Event data for the order-split event; the constructor stores the caller's list reference, so
    /// later changes to that list are visible through TransactionsIds.
    /// </summary>
    public class SplitOrderEventArgs : EventArgs
    {
      public readonly List<int> TransactionsIds;
      public SplitOrderEventArgs(List<int> x_TransactionIds) { TransactionsIds = x_TransactionIds; }
    }
    /// <summary>
    /// Event data for the transaction-modified event, holding the entity reference passed to the
    /// constructor.
    /// </summary>
    public class TransactionModifiedEventArgs : EventArgs
    {
      public readonly TransactionsEntity Transaction;
      public TransactionModifiedEventArgs(TransactionsEntity traTransaction) { Transaction = traTransaction; }
    }
    /// <summary>
    /// Handler signature for DoOrderSplittings, following the usual sender-plus-EventArgs pattern.
    /// </summary>
    public delegate void SplitOrderEventHandler(object sender, SplitOrderEventArgs e);
    /// <summary>
    /// Handler signature for TransactionModified.
    /// </summary>
    public delegate void TransactionModifiedEventHandler(object sender, TransactionModifiedEventArgs e);

    private UltraGrid ugItems;
    /// <summary>
    /// _Sales and _SalesOrg are two separate typed-view fields, and _SalesOrg has its own
    /// RowChanged and RowDeleting handlers.
    /// </summary>
    private VwTransactionsTypedView _Sales;
    private VwTransactionsTypedView _SalesOrg;
    private bool _bAutoOrderColumns;
    /// <summary>
    /// The four dock areas below are the top, bottom, left and right docking regions for this
    /// toolbar manager.
    /// </summary>
    private UltraToolbarsManager tb;
    private UltraToolbarsDockArea _FBase_Toolbars_Dock_Area_Top;
    private UltraToolbarsDockArea _FBase_Toolbars_Dock_Area_Bottom;
    private UltraToolbarsDockArea _FBase_Toolbars_Dock_Area_Left;
    private UltraToolbarsDockArea _FBase_Toolbars_Dock_Area_Right;
    /// <summary>
    /// Container for designer-created components; Dispose releases it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private AppStyleManager appStyleManager1;
    private TransactionEditMode _EditMode;
    /// <summary>
    /// Backing delegates kept apart from the public event declarations below.
    /// </summary>
    private SplitOrderEventHandler _splitOrderEventHandlerDelegate;
    private TransactionModifiedEventHandler TransactionModifiedEventHandlerDelegate;

    public SalesList()
    {
    }

    /// <summary>
    /// Standard dispose pattern: components is released only when disposing is true, meaning an
    /// explicit Dispose call rather than finalization, and only if it was created. The base call
    /// runs in both cases so the control itself is still released.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    protected override void OnLoad(EventArgs e)
    {
    }

    private void InitializeComponent()
    {
    }

    public void InitOrderAsync(int x_iAppOrderId)
    {
    }
    public void InitOrder(object x_ApAppOrderId)
    {
    }
    public void InitSales(VwTransactionsTypedView x_Sales, bool x_AllowEditActions)
    {
    }
    private void _SalesOrg_RowChanged(object sender, DataRowChangeEventArgs e)
    {
    }

    private void _SalesOrg_RowDeleting(object sender, DataRowChangeEventArgs e)
    {
    }

    private void InitGui()
    {
    }

    private void ugItems_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
    }

    private void ugItems_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
    {
    }

    private void ugItems_InitializeRow(object sender, InitializeRowEventArgs e)
    {
    }

    public UltraGrid UltraGrid
    {
      get
      {
        return null;
      }
    }
    public VwTransactionsTypedView Sales
    {
      get
      {
        return null;
      }
    }

    public VwTransactionsRow SelectedSale
    {
      get
      {
        return null;
      }
    }

    /// <summary>
    /// Browsable(false) hides EditMode from the designer's property grid, and the Hidden
    /// serialization setting stops the designer from writing its value into InitializeComponent.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public TransactionEditMode EditMode
    {
      get
      {
        return default(TransactionEditMode);
      }
      set
      {
      }
    }


    private void ugItems_DoubleClick(object sender, EventArgs e)
    {
    }

    private void EditSaleDetails()
    {
    }

    private void DoAddDispute()
    {
    }

    private void UpdateGuiForEditTransactions(bool x_AllowEdit)
    {
    }

    private void tb_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
    }

    private void ugItems_MouseUp(object sender, MouseEventArgs e)
    {
    }

    private void DoViewSelectedItemsOnEbay()
    {
    }

    private void DeleteRow()
    {
    }

    private void DoSplitOrderForSelectedRows()
    {
    }


    private void DoCreateExchangeDeliveryOrder()
    {
    }

    private void DoCreateCreditNoteForSelectedRows()
    {
    }

    private void DoOpenItemForm(bool x_bNewWindow)
    {
    }

    /// <summary>
    /// Overload that also takes the database id of the item to open.
    /// </summary>
    private void DoOpenItemForm(bool x_bNewWindow, int x_ItemDbId)
    {
    }
    public void UpdateTransactionTypedViewRow(VwTransactionsRow x_TransactionRow, TransactionsEntity x_Transaction)
    {
    }
    /// <summary>
    /// Declared with explicit add and remove accessors instead of as a field-like event.
    /// </summary>
    public event SplitOrderEventHandler DoOrderSplittings
    {
      add
      {
      }
      remove
      {
      }
    }
    /// <summary>
    /// Protected virtual so a derived control can override how the split event is raised.
    /// </summary>
    protected virtual void OnSplitOrder(SplitOrderEventArgs e)
    {
    }
    public event TransactionModifiedEventHandler TransactionModified
    {
      add
      {
      }
      remove
      {
      }
    }
    /// <summary>
    /// Protected virtual raiser for TransactionModified, which a derived control can override.
    /// </summary>
    protected virtual void OnTransactionModified(TransactionModifiedEventArgs e)
    {
    }
  }
}
