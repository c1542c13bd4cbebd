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

    private int _MaxRows;

    private Infragistics.Win.UltraWinGrid.UltraGrid ug;

    private System.ComponentModel.IContainer components;

    private ElviZa.DAL.HelperClasses.EntityCollection<ElviZa.DAL.EntityClasses.DocumentEntity> _Documents;

    private int _MaxBandDepth;

    protected UGridLayoutManager _GridLayoutMgr;

    private Infragistics.Win.Appearance _AppearancePaidOrderTotalCost;

    private Infragistics.Win.Appearance _AppearanceUnpaidOrderTotalCost;

    private Infragistics.Win.Appearance _AppearanceReturnedOrCanceledOrder;

    private Infragistics.Win.Appearance _AppearanceNonOrderOrderType;

    private bool _FilteredByCustomer;

    private System.Collections.Generic.List<int> _HideOrdersWithId;

    private OrderList.ViewMode _ViewMode;

    private string _ListLayoutPath;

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

    public int SelectedDocumentDBID
    {
      get
      {
        return 0;
      }
    }

    public List<int> HideOrderWithId
    {
      get
      {
        return null;
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public bool ShowPaidOrders
    {
      get
      {
        return true;
      }
      set
      {
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public bool ShowArchivedOrders
    {
      get
      {
        return true;
      }
      set
      {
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
    }

    /// <summary>
    /// x_Append is optional and is false unless the caller passes true.
    /// </summary>
    private void LoadDocuments(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket x_Filter, OrderList.ViewMode x_ViewMode, bool x_Append = false)
    {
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
      return null;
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
