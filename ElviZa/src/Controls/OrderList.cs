/*
 * Lists document entities in an Infragistics UltraGrid docked to fill the control. The search
 * overload of ShowOrders builds an LLBLGen filter of order documents from each non-empty search
 * value. It joins the buyer or the shipping address only when their fields are searched, and
 * matches item values through a subquery on transactions. LoadDocuments then fetches into
 * _Documents, newest order time first and capped by _MaxRows, and binds the grid to it.
 * ShowPaidOrders, ShowArchivedOrders and HideOrderWithId are read only while that filter is built,
 * so set them before the call. The selection is read back through GetActiveDocument.
 */
using ElviZa.AppStyle;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.Helpers;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Utils;

namespace ElviZa.Controls
{
  public class OrderList : ControlBase
  {
    /// <summary>
    /// Keys for extra grid columns that have no bound field. Each constant's value is the key
    /// itself, so editing a value changes the key that every reference to it uses.
    /// </summary>
    public class UnboundColumns
    {
      public const string DocumentType2 = "DocumentType2";
      public const string DocumentStatus1 = "DocumentStatus1";
      public const string DocumentStatus2 = "DocumentStatus2";
      public const string DocumentStatus3 = "DocumentStatus3";
      public const string DocumentStatus4 = "DocumentStatus4";
      public const string DocumentStatus5 = "DocumentStatus5";
    }

    /// <summary>
    /// The four kinds of list this control can show. The current kind is kept in _ViewMode.
    /// </summary>
    private enum ViewMode
    {
      Orders,
      SupplierOrders,
      AllBuyerDocuments,
      OrderRelatedDocuments
    }

    /// <summary>
    /// Static, so this is read once per process under the key shown, with 12 as the default passed
    /// to the lookup. A changed setting takes effect only after a restart.
    /// </summary>
    private static int _FlagsCount = AppSettings.Get("AuctionStudio.Orders.FlagsCount", 12);

    private bool _bAllowOpenOrderOnDoubleClick;

    /// <summary>
    /// Row cap passed to the fetch in LoadDocuments.
    /// </summary>
    private int _MaxRows;

    /// <summary>
    /// Its InitializeLayout, InitializeRow, InitializeGroupByRow and DoubleClickRow events are
    /// wired in InitializeComponent.
    /// </summary>
    private Infragistics.Win.UltraWinGrid.UltraGrid ug;

    private System.ComponentModel.IContainer components;

    /// <summary>
    /// The grid's DataSource after each load; replaced on every load unless LoadDocuments is asked
    /// to append.
    /// </summary>
    private ElviZa.DAL.HelperClasses.EntityCollection<ElviZa.DAL.EntityClasses.DocumentEntity> _Documents;

    private int _MaxBandDepth;

    protected UGridLayoutManager _GridLayoutMgr;

    private Infragistics.Win.Appearance _AppearancePaidOrderTotalCost;

    private Infragistics.Win.Appearance _AppearanceUnpaidOrderTotalCost;

    private Infragistics.Win.Appearance _AppearanceReturnedOrCanceledOrder;

    private Infragistics.Win.Appearance _AppearanceNonOrderOrderType;

    private bool _FilteredByCustomer;

    private System.Collections.Generic.List<int> _HideOrdersWithId;

    /// <summary>
    /// Written by every LoadDocuments call before its fetch.
    /// </summary>
    private OrderList.ViewMode _ViewMode;

    private string _ListLayoutPath;

    /// <summary>
    /// Setting this does not reload the grid; it takes effect on the next ShowOrders search.
    /// </summary>
    private bool _ShowPaidOrders;

    private bool _ShowArchivedOrders;

    public OrderList()
    {
      InitializeComponent();
    }

    private void ug_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
    {
    }

    private void OrderList_Load(object sender, EventArgs e)
    {
    }

    protected override void OnHandleDestroyed(EventArgs e)
    {
    }

    private void LoadLayout()
    {
    }

    private void SaveLayout()
    {
    }

    private string GetLayoutPath()
    {
      return null;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
      ((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
      this.SuspendLayout();
      // 
      // ug
      // 
      this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ug.Location = new System.Drawing.Point(0, 0);
      this.ug.Name = "ug";
      this.ug.Size = new System.Drawing.Size(600, 300);
      this.ug.TabIndex = 0;
      this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
      this.ug.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ug_InitializeRow);
      this.ug.InitializeGroupByRow += new Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventHandler(this.ug_InitializeGroupByRow);
      this.ug.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ug_DoubleClickRow);
      // 
      // OrderList
      // 
      this.Controls.Add(this.ug);
      this.Name = "OrderList";
      this.Size = new System.Drawing.Size(600, 300);
      this.Load += new System.EventHandler(this.OrderList_Load);
      ((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
      this.ResumeLayout(false);
    }

    public Infragistics.Win.UltraWinGrid.UltraGrid Grid
    {
      get
      {
        return this.ug;
      }
    }

    /// <summary>
    /// 0 when nothing is selected or active, or when the row is not bound to a DocumentEntity.
    /// </summary>
    public int SelectedDocumentDBID
    {
      get
      {
        DocumentEntity document = GetActiveDocument();
        return document == null ? 0 : document.ApAppId;
      }
    }

    /// <summary>
    /// Created on first read, so callers can Add ids without a null check; every read returns the
    /// same list.
    /// </summary>
    public List<int> HideOrderWithId
    {
      get
      {
        if (_HideOrdersWithId == null)
          _HideOrdersWithId = new List<int>();
        return _HideOrdersWithId;
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public bool ShowPaidOrders
    {
      get
      {
        return _ShowPaidOrders;
      }
      set
      {
        _ShowPaidOrders = value;
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public bool ShowArchivedOrders
    {
      get
      {
        return _ShowArchivedOrders;
      }
      set
      {
        _ShowArchivedOrders = value;
      }
    }

    public void ShowSupplierOrders(int x_SupplierDBID)
    {
    }

    public void ShowAllRelatedDocuments(int x_DocumentDBID)
    {
    }

    public void ShowAllRelatedChildDocumentsForParent(int x_DocumentDBID)
    {
    }

    public void ShowAllDocumentsForBuyer(int x_BuyerDBID)
    {
    }

    public void ShowOrders(int x_EbayUserDBID)
    {
    }

    /// <summary>
    /// This overload takes search values instead of a single user id. It shares its name with the
    /// int overload, so callers choose between them by argument types.
    /// </summary>
    public void ShowOrders(string x_sEbayUsername, string x_sApOrderNr, decimal x_Amount, string x_ItemTitle, string x_ItemRefCode, string x_ItemId, string x_Name, string x_Company, string x_Email, string x_PostalCode)
    {
      // the orders whose fields hold the given values (text values in part, amount and item id in
      // full); paid and archived ones only when they are to be shown, the hidden ones never
      SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(DocumentFields.DocumentType == (short)ElviZa.Config.DocumentType.Order);
      // Substring match through LIKE with wildcards on both sides, e.g. "123" also matches
      // "A-1234".
      if (!string.IsNullOrEmpty(x_sApOrderNr))
        filter.PredicateExpression.Add(DocumentFields.OrderNr % ("%" + x_sApOrderNr + "%"));
      // A zero amount means no amount filter, so orders whose total is exactly 0 cannot be
      // searched for.
      if (x_Amount != 0)
        filter.PredicateExpression.Add(DocumentFields.TotalCost == x_Amount);
      // The buyer relation is added once, even when both the username and the email are given.
      if (!string.IsNullOrEmpty(x_sEbayUsername) || !string.IsNullOrEmpty(x_Email))
      {
        filter.Relations.Add(DocumentEntity.Relations.EbayuserEntityUsingBuyerDbID);
        if (!string.IsNullOrEmpty(x_sEbayUsername))
          filter.PredicateExpression.Add(EbayuserFields.UserID % ("%" + x_sEbayUsername + "%"));
        if (!string.IsNullOrEmpty(x_Email))
          filter.PredicateExpression.Add(EbayuserFields.Email % ("%" + x_Email + "%"));
      }
      // Same pattern for the shipping address: one join serves the name, company and postal code
      // conditions.
      if (!string.IsNullOrEmpty(x_Name) || !string.IsNullOrEmpty(x_Company) || !string.IsNullOrEmpty(x_PostalCode))
      {
        filter.Relations.Add(DocumentEntity.Relations.AddressEntityUsingShippingAddressID);
        if (!string.IsNullOrEmpty(x_Name))
          filter.PredicateExpression.Add(AddressFields.Name % ("%" + x_Name + "%"));
        if (!string.IsNullOrEmpty(x_Company))
          filter.PredicateExpression.Add(AddressFields.Company % ("%" + x_Company + "%"));
        if (!string.IsNullOrEmpty(x_PostalCode))
          filter.PredicateExpression.Add(AddressFields.PostalCode % ("%" + x_PostalCode + "%"));
      }
      // Item conditions go into their own expression, which becomes the subquery below. Title and
      // SKU match as substrings; the item id must match exactly.
      if (!string.IsNullOrEmpty(x_ItemTitle) || !string.IsNullOrEmpty(x_ItemRefCode) || !string.IsNullOrEmpty(x_ItemId))
      {
        SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression sales = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
        if (!string.IsNullOrEmpty(x_ItemTitle))
          sales.Add(TransactionsFields.ItemTitle % ("%" + x_ItemTitle + "%"));
        if (!string.IsNullOrEmpty(x_ItemRefCode))
          sales.Add(TransactionsFields.Sku % ("%" + x_ItemRefCode + "%"));
        if (!string.IsNullOrEmpty(x_ItemId))
          sales.Add(TransactionsFields.ItemID == x_ItemId);
        // ApAppId IN (the OrderDBID values of the transactions meeting all item conditions). An
        // order is kept when at least one of its transactions meets every given item value.
        filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareSetPredicate(DocumentFields.ApAppId, null, TransactionsFields.OrderDBID, null, SD.LLBLGen.Pro.ORMSupportClasses.SetOperator.In, sales, null));
      }
      // A null paid flag counts as unpaid, so such rows still show when paid orders are hidden.
      if (!_ShowPaidOrders)
        filter.PredicateExpression.Add((DocumentFields.AppPaid == false) | (DocumentFields.AppPaid == DBNull.Value));
      // Same null handling for the archived flag.
      if (!_ShowArchivedOrders)
        filter.PredicateExpression.Add((DocumentFields.Archived == false) | (DocumentFields.Archived == DBNull.Value));
      // Excludes every listed id; the predicate is added only when the list holds ids.
      if (HideOrderWithId.Count > 0)
        filter.PredicateExpression.Add(DocumentFields.ApAppId != HideOrderWithId);
      LoadDocuments(filter, OrderList.ViewMode.Orders);
    }

    /// <summary>
    /// x_Append is optional and is false unless the caller passes true.
    /// </summary>
    private void LoadDocuments(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket x_Filter, OrderList.ViewMode x_ViewMode, bool x_Append = false)
    {
      // Recorded before the fetch, so the mode still changes if the fetch throws.
      _ViewMode = x_ViewMode;
      // Appending adds the new rows to the existing collection; with no collection yet, a new one
      // is made even when x_Append is true.
      if (!x_Append || _Documents == null)
        _Documents = new ElviZa.DAL.HelperClasses.EntityCollection<ElviZa.DAL.EntityClasses.DocumentEntity>();
      // Fetches with _MaxRows as the row cap, sorted by OrderTime descending; the adapter is
      // disposed by the using once the fetch returns.
      using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
        adapter.FetchEntityCollection(_Documents, x_Filter, _MaxRows, new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(DocumentFields.OrderTime | SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Descending));
      // Rebinding is needed because a fresh collection may have replaced the old one.
      ug.DataSource = _Documents;
    }

    private void ug_InitializeRow(object sender, InitializeRowEventArgs e)
    {
    }

    private void SetStatusIconsForDocumentType(Infragistics.Win.UltraWinGrid.UltraGridRow x_Row)
    {
    }

    private void InitDocumentStatusRow(Infragistics.Win.UltraWinGrid.UltraGridRow x_Row, string x_ColumnName, string x_ToolTip, ElviZa.DAL.DocumentFieldIndex x_StatusFieldIndex)
    {
    }

    private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
    }

    private void ug_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
    }

    private void ug_BeforeRowExpanded(object sender, CancelableRowEventArgs e)
    {
    }

    private ElviZa.DAL.EntityClasses.DocumentEntity GetActiveDocument()
    {
      // The first selected row wins over the active row. With no selection, the active row is
      // used; null when there is none or its ListObject is not a DocumentEntity.
      if (ug.Selected.Rows.Count > 0)
        return ug.Selected.Rows[0].ListObject as DocumentEntity;
      return ug.ActiveRow == null ? null : ug.ActiveRow.ListObject as DocumentEntity;
    }

    public int MaxRows
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }

    public bool AllowOpenOrderOnDoubleClick
    {
      get
      {
        return true;
      }
      set
      {
      }
    }
  }
}
