/*
 * Shows the stored eBay listings of one folder in a grid and runs listing commands on the selected
 * rows. RefreshContent2 builds the folder's database filter with GetFolderFilter, fetches the
 * matching rows of the VwItems view, keeps them in _dtAuctions and binds that table to ugLeft.
 * RefreshRow later rewrites single rows of that same table in place, so it can only run after the
 * first load. The commands are registered by method name in CommandKeys, put on the toolbar and
 * the grid's context menu, and dispatched by tb_ToolClick. Most of them take the IDs of the
 * selected rows, hand them to the session's item manager, to EbaySynchronizer or to a dialog, and
 * then reload the whole folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ElviZa.AppStyle;
using ElviZa.BLL.Data;
using ElviZa.BLL.IntegrationLibrary;
using ElviZa.BLL.Misc;
using ElviZa.Config;
using ElviZa.Connectors;
using ElviZa.Controls;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.Forms.NonMDI;
using ElviZa.Properties;
using CommonControls;
using eBay.SDK.API;
using eBay.SDK.Model;
using eBay.Service.Call;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Utils;
using Utils.Sys;
using CloneItemOptions = ElviZa.BLL.IntegrationLibrary.ItemManager.CloneItemOptions;

namespace ElviZa.Forms
{
  /// <summary>
  /// A window built on FBaseMdiList. This class is not partial and declares none of these members,
  /// so the grid ugLeft, the toolbar manager tb, the panels pnlLeft and pnlRight, DbLoadOptions and
  /// GetSelectedDBIDs all come from that base class.
  /// </summary>
  public class FMdiAuctionList : FBaseMdiList
  {
    private class UnboundColumns
    {
      public const string Duration = "ListingDuration";
    }

    public class VwItemColumns
    {
      public const string Price = "Price";
    }

    #region Class Member Declarations
    bool _AutoResetLastGroup = false;  // assigned from outside
    int _ActiveItemDBID;
    int _TmpExitLevel;
    int _SelectedRowId;
    /// <summary>
    /// The table bound to ugLeft. RefreshContent2 replaces it with a fresh fetch on each reload,
    /// and RefreshRow edits its rows in place. It stays null until the first load.
    /// </summary>
    VwItemsTypedView _dtAuctions;
    int _LastGroupDBID;
    GroupTypeCode _LastGroupType;
    List<int> _ItemsDBIDsToSelect = null;
    bool _ForceLoadDetails;
    int _IsImportingItems;

    ChangeNotificationListener _ChangeNotificationListener;

    // appearance cache...
    Infragistics.Win.Appearance _AppearanceStockItemLinked;
    Infragistics.Win.Appearance _AppearanceStockItemNotLinked;
    Infragistics.Win.Appearance _AppearanceItemHasBids;
    Infragistics.Win.Appearance _AppearanceItemHasNoBids;
    Infragistics.Win.Appearance _AppearanceIsRelisted2;
    Infragistics.Win.Appearance _AppearanceIsRelisted3;
    Infragistics.Win.Appearance _AppearanceAutoRelistTrue;
    Infragistics.Win.Appearance _AppearanceAutoRelistFalse;
    Infragistics.Win.Appearance _AppearanceEmpty;


    private Panel pnlCmdButtons;
    UltraButtonEx btnListOnEbay;
    private UltraButtonEx btnSave;

    private System.ComponentModel.IContainer components;
    private AppHelpButton hlpButton;
    private Panel pnlCommodityGroups;
    private UltraDropDownButton btnOptions;
    private UltraPopupControlContainer ultraPopupControlContainer1;
    private UltraTabPageControl ultraTabPageControl3;
    private AppStyleManager appStyleManager1;
    private ItemDetails itemDetails1;

    /// <summary>
    /// The listing commands of the toolbar and the grid's context menu; each tool's key is the name of the method it runs.
    /// </summary>
    private static readonly string[] CommandKeys = new string[] { nameof(DoListThisItem), nameof(DoListThisItemNow), nameof(DoNotListThisItem),
      nameof(DoVerifyThisItem), nameof(DoEditThisItem), nameof(DoImportThisItem), nameof(DoRefreshSelectedItemAsync), nameof(DoReviseItem),
      nameof(DoEndItem), nameof(DoRelistSelectedRows), nameof(DontRelistSelectedItems), nameof(DoSetScheduleTime), nameof(DoSetDelayedScheduleTime),
      nameof(DoSetItemStateToSavedForSelectedRows), nameof(CloneSelectedRows), nameof(ChangeItemTypeForSelectedRows),
      nameof(DoCreateNewItemFromSelectedTemplate), nameof(DoCreateStockItemsForSelectedRows), nameof(DoClearErrors), nameof(DoMultiEdit) };

    /// <summary>
    /// The list's load options; the main window hands the clicked Items_* folder to them.
    /// </summary>
    public ElviZa.BLL.Misc.DbLoadItemsOptions DbLoadOptionsResolved
    {
      get
      {
        // The constructor stores a DbLoadItemsOptions here. If anything replaces it with an object
        // of another type, this cast throws InvalidCastException; null comes back as null.
        return (ElviZa.BLL.Misc.DbLoadItemsOptions)this.DbLoadOptions;
      }
    }

    #endregion


    public FMdiAuctionList()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // InitializeComponent must run first, because it creates hlpButton, which is null before
      // that.
      hlpButton.HelpFile = AuctionStudioHelpFile.HelpFileNameExtension;
      // the main window hands the clicked folder to these options (FMdiMain.ShowForm_AuctionList)
      DbLoadOptions = new ElviZa.BLL.Misc.DbLoadItemsOptions();
    }

    private void InitUserPrivilegesControlHelper()
    {
    }

    private void ChangeNotification(ChangeNotification x_ChangeNotification)
    {
    }
    #region Windows Form Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components owns only what was built with it, here appStyleManager1. The child controls are
      // disposed through the form's Controls collection.
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and wires the handlers. Each key in CommandKeys first becomes a
    /// ButtonTool in tb.Tools, and only then is placed on the toolbar named after this class by
    /// AddToolRange, which looks the keys up in that root collection. The grid's context menu uses
    /// the same root tools, so clicks from both reach tb_ToolClick. The right pane gets
    /// itemDetails1 (Fill) before pnlCmdButtons (Bottom). WinForms docks the later-added control
    /// first, so the 44-pixel button strip is laid out first and the details fill the rest.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager(this.components);
      this.itemDetails1 = new ElviZa.Controls.ItemDetails();
      this.pnlCmdButtons = new System.Windows.Forms.Panel();
      this.btnListOnEbay = new CommonControls.UltraButtonEx();
      this.btnSave = new CommonControls.UltraButtonEx();
      this.btnOptions = new Infragistics.Win.Misc.UltraDropDownButton();
      this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer();
      this.hlpButton = new ElviZa.Controls.AppHelpButton();
      this.pnlCommodityGroups = new System.Windows.Forms.Panel();
      this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlRight.ClientArea.SuspendLayout();
      this.pnlRight.SuspendLayout();
      this.pnlLeft.SuspendLayout();
      this.pnlCmdButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // itemDetails1
      // 
      this.itemDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.itemDetails1.Location = new System.Drawing.Point(0, 0);
      this.itemDetails1.Name = "itemDetails1";
      this.itemDetails1.Size = new System.Drawing.Size(394, 556);
      this.itemDetails1.TabIndex = 0;
      // 
      // pnlCmdButtons
      // 
      this.pnlCmdButtons.Controls.Add(this.hlpButton);
      this.pnlCmdButtons.Controls.Add(this.btnOptions);
      this.pnlCmdButtons.Controls.Add(this.btnSave);
      this.pnlCmdButtons.Controls.Add(this.btnListOnEbay);
      this.pnlCmdButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlCmdButtons.Location = new System.Drawing.Point(0, 556);
      this.pnlCmdButtons.Name = "pnlCmdButtons";
      this.pnlCmdButtons.Size = new System.Drawing.Size(394, 44);
      this.pnlCmdButtons.TabIndex = 1;
      // 
      // btnListOnEbay
      // 
      this.btnListOnEbay.Location = new System.Drawing.Point(6, 6);
      this.btnListOnEbay.Name = "btnListOnEbay";
      this.btnListOnEbay.Size = new System.Drawing.Size(110, 32);
      this.btnListOnEbay.TabIndex = 0;
      // 
      // btnSave
      // 
      this.btnSave.Location = new System.Drawing.Point(122, 6);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(110, 32);
      this.btnSave.TabIndex = 1;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // btnOptions
      // 
      this.btnOptions.Location = new System.Drawing.Point(238, 6);
      this.btnOptions.Name = "btnOptions";
      this.btnOptions.Size = new System.Drawing.Size(110, 32);
      this.btnOptions.TabIndex = 2;
      this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
      // 
      // hlpButton
      // 
      this.hlpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.hlpButton.Location = new System.Drawing.Point(356, 6);
      this.hlpButton.Name = "hlpButton";
      this.hlpButton.Size = new System.Drawing.Size(32, 32);
      this.hlpButton.TabIndex = 3;
      // 
      // pnlCommodityGroups
      // 
      this.pnlCommodityGroups.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlCommodityGroups.Location = new System.Drawing.Point(0, 0);
      this.pnlCommodityGroups.Name = "pnlCommodityGroups";
      this.pnlCommodityGroups.Size = new System.Drawing.Size(500, 0);
      this.pnlCommodityGroups.TabIndex = 4;
      this.pnlCommodityGroups.Visible = false;
      // 
      // ultraTabPageControl3
      // 
      this.ultraTabPageControl3.Location = new System.Drawing.Point(0, 0);
      this.ultraTabPageControl3.Name = "ultraTabPageControl3";
      this.ultraTabPageControl3.Size = new System.Drawing.Size(394, 556);
      // 
      // pnlRight.ClientArea
      // 
      this.pnlRight.ClientArea.Controls.Add(this.itemDetails1);
      this.pnlRight.ClientArea.Controls.Add(this.pnlCmdButtons);
      // 
      // pnlLeft
      // 
      this.pnlLeft.Controls.Add(this.pnlCommodityGroups);
      // 
      // tb
      // 
      foreach (string key in CommandKeys)
        this.tb.Tools.Add(new Infragistics.Win.UltraWinToolbars.ButtonTool(key));
      Infragistics.Win.UltraWinToolbars.UltraToolbar commands = new Infragistics.Win.UltraWinToolbars.UltraToolbar(nameof(FMdiAuctionList));
      commands.Tools.AddToolRange(CommandKeys);
      this.tb.Toolbars.Add(commands);
      this.tb.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tb_ToolClick);
      this.tb.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.tb_BeforeToolDropdown);
      // 
      // ugLeft
      // 
      this.ugLeft.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugLeft_InitializeLayout);
      this.ugLeft.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugLeft_InitializeRow);
      this.ugLeft.AfterRowActivate += new System.EventHandler(this.ugLeft_AfterRowActivate);
      this.ugLeft.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugLeft_AfterSelectChange);
      this.ugLeft.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.ugLeft_BeforeRowDeactivate);
      this.ugLeft.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ugLeft_BeforeRowsDeleted);
      this.ugLeft.BeforeSortChange += new Infragistics.Win.UltraWinGrid.BeforeSortChangeEventHandler(this.ugLeft_BeforeSortChange);
      this.ugLeft.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugLeft_DoubleClickCell);
      this.ugLeft.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugLeft_MouseEnterElement);
      this.ugLeft.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugLeft_MouseLeaveElement);
      this.ugLeft.DoubleClick += new System.EventHandler(this.ugLeft_DoubleClick);
      this.ugLeft.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ugLeft_MouseDoubleClick);
      this.ugLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ugLeft_MouseDown);
      this.ugLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ugLeft_MouseMove);
      this.ugLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ugLeft_MouseUp);
      // 
      // FMdiAuctionList
      // 
      this.ClientSize = new System.Drawing.Size(900, 600);
      this.Name = "FMdiAuctionList";
      this.Load += new System.EventHandler(this.FMdiAuctionList_Load);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FMdiAuctionList_FormClosed);
      this.pnlRight.ClientArea.ResumeLayout(false);
      this.pnlRight.ResumeLayout(false);
      this.pnlLeft.ResumeLayout(false);
      this.pnlCmdButtons.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    protected override void RefreshDetails()
    {
    }

    /// <summary>
    /// Wraps one ID in a list. For example, RefreshRow(42, false) rewrites row 42 if the grid shows
    /// it and otherwise does nothing.
    /// </summary>
    public void RefreshRow(int x_ItemDBID, bool x_AddIfNotExists)
    {
      List<int> ids = new List<int>();
      ids.Add(x_ItemDBID);
      RefreshRow(ids, x_AddIfNotExists);
    }

    public void RefreshRow(List<int> x_ItemDBIDs, bool x_AddIfNotExists)
    {
      // The stored values of the listings into their rows in place; a listing without a row gets one only when asked.
      if (x_ItemDBIDs.Count == 0)
        return;
      // One fetch covers all IDs: comparing the field with the list gives an ID IN (...) filter, 0
      // means no row limit and null means no sort. IDs that no longer exist in the database return
      // no row, so their grid rows stay as they were and are not removed.
      VwItemsTypedView items = new VwItemsTypedView();
      using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
        adapter.FetchTypedView(items, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.VwItemsFields.ID == x_ItemDBIDs), 0, null, true);
      foreach (DataRow item in items.Rows)
      {
        // Convert.ToInt32 turns the fetched ID into a plain integer, so the expression reads like
        // "ID = 42". Only the first match is used, since ID is the key of a listing.
        DataRow[] rows = _dtAuctions.Select("ID = " + System.Convert.ToInt32(item["ID"]));
        // Both tables are VwItemsTypedView, so the fetched ItemArray has the same columns in the
        // same order and can replace the row's values in one assignment. For example, with ids {5,
        // 9} where row 5 is shown and 9 is not, row 5 gets the new values, and 9 is imported only
        // when x_AddIfNotExists is true.
        if (rows.Length > 0)
          rows[0].ItemArray = item.ItemArray;
        else if (x_AddIfNotExists)
          _dtAuctions.ImportRow(item);
      }
      // Marks the updated and imported rows as unchanged, so the fresh database values are not
      // left as pending edits in the table.
      _dtAuctions.AcceptChanges();
    }

    /// <summary>
    /// Most commands call this after they change stored items, so the grid reloads the whole folder
    /// rather than single rows.
    /// </summary>
    protected override void RefreshContentInternal()
    {
      RefreshContent2();
    }

    private void RefreshContent2()
    {
      // The listings of the folder (GetFolderFilter), newest first, into the left-hand grid.
      SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareSetPredicate(
        ElviZa.DAL.HelperClasses.VwItemsFields.ID, null, ItemsFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.SetOperator.In, GetFolderFilter(DbLoadOptionsResolved.AuctionFolder), null));
      VwItemsTypedView items = new VwItemsTypedView();
      using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
        adapter.FetchTypedView(items, filter, 0, new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(ElviZa.DAL.HelperClasses.VwItemsFields.ID | SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Descending), true);
      // Replacing the table drops any rows imported by RefreshRow and any in-place changes.
      // DoDataBinding then binds the new table to ugLeft.
      _dtAuctions = items;
      DoDataBinding(_dtAuctions);
    }

    /// <summary>
    /// The listings of x_Folder by their stored state: Items_Archived the archived ones; the other folders only listings not archived:
    /// Saved drafts, Pending those marked for listing, Scheduled, Active those listed (ActiveWithRules: with an automatic relist),
    /// Sold, Unsold those ended unsold, Relistable those ended or sold and not relisted yet, Templates (TemplatesStockItems: those
    /// of a stock item), Planned those whose listing plan is on; Items (and any other folder) all of them.
    /// </summary>
    private static SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression GetFolderFilter(AuctionFolders x_Folder)
    {
      // Not archived means Archived != true OR Archived IS NULL. In SQL a NULL flag fails the !=
      // comparison, so without the second term items whose flag was never set would drop out of
      // every folder.
      SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression filter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression(x_Folder == AuctionFolders.Items_Archived
        ? (SD.LLBLGen.Pro.ORMSupportClasses.IPredicate)(ItemsFields.Archived == true) : (ItemsFields.Archived != true) | (ItemsFields.Archived == DBNull.Value));
      List<ItemStatusTypeCode> states = new List<ItemStatusTypeCode>();
      switch (x_Folder)
      {
        case AuctionFolders.Items_Saved: states.Add(ItemStatusTypeCode.ItemDraft); break;
        case AuctionFolders.Items_Pending: states.Add(ItemStatusTypeCode.ItemSelected); break;
        case AuctionFolders.Items_Scheduled: states.Add(ItemStatusTypeCode.ItemScheduled); break;
        case AuctionFolders.Items_Active: states.Add(ItemStatusTypeCode.ItemListed); break;
        case AuctionFolders.Items_Sold: states.Add(ItemStatusTypeCode.ItemSold); break;
        case AuctionFolders.Items_Unsold: states.Add(ItemStatusTypeCode.ItemEnded); break;
        case AuctionFolders.Items_Templates:
        // Both template codes count as templates. Items_TemplatesStockItems adds its stock item
        // condition after the switch.
        case AuctionFolders.Items_TemplatesStockItems: states.AddRange(new[] { ItemStatusTypeCode.TemplateShow, ItemStatusTypeCode.TemplateAllways }); break;
        case AuctionFolders.Items_Relistable:
          states.AddRange(new[] { ItemStatusTypeCode.ItemEnded, ItemStatusTypeCode.ItemSold });
          // Not relisted yet means no relisted item ID, stored either as NULL or as 0.
          filter.AddWithAnd((ItemsFields.RelistedItemDbId == DBNull.Value) | (ItemsFields.RelistedItemDbId == 0));
          break;
        case AuctionFolders.Items_ActiveWithRules:
          states.Add(ItemStatusTypeCode.ItemListed);
          // Either of the two automatic relist rules set to Relist is enough for the listing to
          // show.
          filter.AddWithAnd((ItemsFields.AutoRelistWhenSoldBasevalue == (int)AutoRelistCodeType.Relist) | (ItemsFields.AutoRelistWhenUnsoldBasevalue == (int)AutoRelistCodeType.Relist));
          break;
        // Planned adds no state, so a planned listing shows whatever its state. Items,
        // Items_Archived and any folder not named here add no state condition either.
        case AuctionFolders.Items_Planned: filter.AddWithAnd(ItemsFields.ListingPlanEnabled == true); break;
      }
      // The state list becomes one DbItemStatus IN (...) condition. For example, Items_Relistable
      // gives: Archived not true AND (RelistedItemDbId NULL OR 0) AND DbItemStatus IN (ItemEnded,
      // ItemSold).
      if (states.Count > 0)
        filter.AddWithAnd(ItemsFields.DbItemStatus == states.ConvertAll(state => (int)state));
      // The stock item link counts only when the ID is set and not 0. Here & joins the two terms
      // with AND, where | above joins with OR.
      if (x_Folder == AuctionFolders.Items_TemplatesStockItems)
        filter.AddWithAnd((ItemsFields.StockItemDBID != DBNull.Value) & (ItemsFields.StockItemDBID != 0));
      return filter;
    }

    private bool SelectRows(List<int> x_ItemDBIDs)
    {
      return true;
    }

    private void SelectRow()
    {
    }


    private void DoDataBinding(DataTable x_Table)
    {
      // RefreshContent2 calls this with each newly fetched table, so the grid always shows the
      // latest fetch.
      ugLeft.DataSource = x_Table;
    }

    string GetColumnCaptionLong(string x_sColumnKey)
    {
      return null;
    }
    #endregion
    #region item creation, editing & listing

    private IIntCollection GetIdsFromSelectedRows()
    {
      return null;
    }

    private IIntCollection GetIdsFromSelectedRows(UltraGridRow[] rows)
    {
      return null;
    }

    private IIntCollection PrepareForListRelist()
    {
      return null;
    }

    /// <summary>
    /// Reached through DoListThisItemNow. The reload afterwards shows each item's new state.
    /// </summary>
    private void ListSelectedItems()
    {
      // The selected items go to eBay now as the session's user; the list shows what eBay answered.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      new ElviZa.Common.EbaySynchronizer(Global.EbaySessionMgr).ListPendingItemsToEBay(ElviZa.Common.EbaySynchronizer.ListPendingItemsType.List, ids);
      RefreshContentInternal();
    }

    private void RemoveItems(IIntCollection x_Ids)
    {
      // The items are deleted from the database (eBay is not asked); the list shows what is left.
      Global.EbaySessionMgr.ItemMgr.DeleteItem(x_Ids);
      RefreshContentInternal();
    }

    private void DoListThisItem()
    {
      // The selected items are marked for listing: the next "list pending items" sends them.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      // SetItemStatus takes an ArrayList, so the IDs are copied into one. ItemSelected is the
      // state that GetFolderFilter shows in Items_Pending.
      Global.EbaySessionMgr.ItemMgr.SetItemStatus(new System.Collections.ArrayList(ids), ElviZa.DAL.TypeClasses.ItemStatusTypeCode.ItemSelected);
      RefreshContentInternal();
    }

    private void DoListThisItemNow()
    {
      ListSelectedItems();
    }

    private void DoNotListThisItem()
    {
      // The mark for listing comes off the selected items that carry it.
      System.Collections.ArrayList ids = new System.Collections.ArrayList();
      // Only rows whose DbItemStatus cell is ItemSelected count. For example, with three rows
      // selected of which one is pending, only that one goes back to ItemDraft; with none pending,
      // nothing is stored and the list is not reloaded.
      foreach (UltraGridRow row in ugLeft.Selected.Rows)
        if ((int)row.Cells["DbItemStatus"].Value == (int)ElviZa.DAL.TypeClasses.ItemStatusTypeCode.ItemSelected)
          ids.Add((int)row.Cells["ID"].Value);
      if (ids.Count == 0)
        return;
      Global.EbaySessionMgr.ItemMgr.SetItemStatus(ids, ElviZa.DAL.TypeClasses.ItemStatusTypeCode.ItemDraft);
      RefreshContentInternal();
    }

    private void DoVerifyThisItem()
    {
      // eBay checks the selected items and answers their fees (or its refusal); nothing is listed.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      ElviZa.Common.EbaySynchronizer sync = new ElviZa.Common.EbaySynchronizer(Global.EbaySessionMgr);
      // Each item is loaded, verified and saved on its own, so whatever VerifyItem writes on the
      // entity is stored before the next item. That makes one eBay call per item.
      foreach (ElviZa.DAL.EntityClasses.ItemsEntity item in Global.EbaySessionMgr.ItemMgr.LoadItems(ids, LoadItemOptions.None))
      {
        sync.VerifyItem(item);
        Global.EbaySessionMgr.ItemMgr.SaveItem(item);
      }
      RefreshContentInternal();
    }

    private void DoEditThisItem()
    {
      // The first selected item opens in the item editor.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      // Only ids[0], the first ID that GetSelectedDBIDs returns, is opened; any further selected
      // rows are ignored.
      ShowItemForm(ids[0]);
    }

    private void DoImportThisItem()
    {
      // The selected listings as eBay holds them now (GetItem) into their stored items; drafts have no eBay ItemID.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      ElviZa.Common.EbaySynchronizer sync = new ElviZa.Common.EbaySynchronizer(Global.EbaySessionMgr);
      // Items without an eBay ItemID are skipped without notice; each of the others costs one eBay
      // call.
      foreach (ElviZa.DAL.EntityClasses.ItemsEntity item in Global.EbaySessionMgr.ItemMgr.LoadItems(ids, LoadItemOptions.None))
        if (!string.IsNullOrEmpty(item.ItemID))
          sync.ImportItem(item.ItemID);
      RefreshContentInternal();
    }

    protected override void OnFolderChanged()
    {
    }

    /// <summary>
    /// The key of the listed items (FormMgr.ShowItemForm filters by it).
    /// </summary>
    protected override SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EntityIDField
    {
      get { return ElviZa.DAL.HelperClasses.ItemsFields.ID; }
    }

    public int LastGroupDBID
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }

    public GroupTypeCode LastGroupType
    {
      get
      {
        return default(GroupTypeCode);
      }
      set
      {
      }
    }

    public List<int> ItemsDBIDsToSelect
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    bool IsContentEditable
    {
      get
      {
        return true;
      }
    }

    bool IsContentListed
    {
      get
      {
        return true;
      }
    }

    #endregion
    #region auction event handlers
    /// <summary>
    /// Keys not in the switch do nothing. The context menu uses the same keys, so its clicks land
    /// here too.
    /// </summary>
    private void tb_ToolClick(object sender, ToolClickEventArgs e)
    {
      // The tool's key names the command it runs on the selected rows.
      switch (e.Tool.Key)
      {
        case nameof(DoListThisItem): DoListThisItem(); break;
        case nameof(DoListThisItemNow): DoListThisItemNow(); break;
        case nameof(DoNotListThisItem): DoNotListThisItem(); break;
        case nameof(DoVerifyThisItem): DoVerifyThisItem(); break;
        case nameof(DoEditThisItem): DoEditThisItem(); break;
        case nameof(DoImportThisItem): DoImportThisItem(); break;
        case nameof(DoRefreshSelectedItemAsync): DoRefreshSelectedItemAsync(); break;
        case nameof(DoReviseItem): DoReviseItem(); break;
        case nameof(DoEndItem): DoEndItem(); break;
        case nameof(DoRelistSelectedRows): DoRelistSelectedRows(); break;
        case nameof(DontRelistSelectedItems): DontRelistSelectedItems(); break;
        case nameof(DoSetScheduleTime): DoSetScheduleTime(); break;
        case nameof(DoSetDelayedScheduleTime): DoSetDelayedScheduleTime(); break;
        case nameof(DoSetItemStateToSavedForSelectedRows): DoSetItemStateToSavedForSelectedRows(); break;
        case nameof(CloneSelectedRows): CloneSelectedRows(); break;
        case nameof(ChangeItemTypeForSelectedRows): ChangeItemTypeForSelectedRows(); break;
        case nameof(DoCreateNewItemFromSelectedTemplate): DoCreateNewItemFromSelectedTemplate(); break;
        case nameof(DoCreateStockItemsForSelectedRows): DoCreateStockItemsForSelectedRows(); break;
        // From the toolbar, errors are cleared only for the selected rows.
        case nameof(DoClearErrors): DoClearErrors(true); break;
        case nameof(DoMultiEdit): DoMultiEdit(); break;
      }
    }

    private void btnOptions_Click(object sender, EventArgs e)
    {
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
      DoEditThisItem();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
    }

    private void btnReset_Click(object sender, EventArgs e)
    {
    }

    bool CheckDemoDB(string x_ToolKey)
    {
      return true;
    }

    private void ugLeft_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
    }

    void SetColumnAutoHide()
    {
    }

    private void ugLeft_InitializeRow(object sender, InitializeRowEventArgs e)
    {
    }

    /// <summary>
    /// Convert.ToInt32 accepts the boxed ID whatever its integer type.
    /// </summary>
    private void ugLeft_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
    {
      // The listing of the double-clicked row opens in the item editor.
      DoOpenItemForm(false, System.Convert.ToInt32(e.Cell.Row.Cells["ID"].Value));
    }

    private void ugLeft_MouseDoubleClick(object sender, MouseEventArgs e)
    {
    }

    private void ugLeft_DoubleClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Opening is left to the main window's static FMdiMain.ShowItemForm. Every editor-opening path
    /// in this class ends here, except DoCreateNewItemFromSelectedTemplate, which goes through
    /// FMdiMain.Instance.CreateItemForm.
    /// </summary>
    public void ShowItemForm(int x_ItemId)
    {
      FMdiMain.ShowItemForm(x_ItemId);
    }

    private void ChangeSortedColumn(string x_OrgColumn, string x_NewColumn, BeforeSortChangeEventArgs e)
    {
    }

    private void ugLeft_BeforeRowDeactivate(object sender, CancelEventArgs e)
    {
    }

    private void ugLeft_MouseUp(object sender, MouseEventArgs e)
    {
    }

    private void ugLeft_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
    {
    }

    private void ugLeft_MouseDown(object sender, MouseEventArgs e)
    {
    }

    private void ugLeft_MouseMove(object sender, MouseEventArgs e)
    {
    }

    private void ugLeft_AfterRowActivate(object sender, EventArgs e)
    {
    }

    private void ugLeft_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
    {
    }

    private void ugLeft_BeforeSortChange(object sender, BeforeSortChangeEventArgs e)
    {
    }
    /// <summary>
    /// The Exists check stops a menu that is shown again from getting the same key twice. AddTool
    /// adds an instance of the root tool with that key, which InitializeComponent created in
    /// tb.Tools.
    /// </summary>
    protected override void BeforeShowGridContextMenu(PopupMenuTool menu, UIElement x_Element, ref bool x_bCancel)
    {
      // The grid's context menu offers the toolbar's listing commands (their clicks come to tb_ToolClick).
      foreach (string key in CommandKeys)
        if (!menu.Tools.Exists(key))
          menu.Tools.AddTool(key);
    }

    private void ugLeft_MouseEnterElement(object sender, UIElementEventArgs e)
    {
    }

    private void ugLeft_MouseLeaveElement(object sender, UIElementEventArgs e)
    {
    }

    #endregion
    #region command handler

    #region cmd: create item from template
    private void DoCreateNewItemFromSelectedTemplate()
    {
      // The item editor opens on a new item made from the first selected template (its format and values).
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      // The template's own ID is passed in NewItem mode, and the listing type argument is the
      // enum's default value.
      FMdiMain.Instance.CreateItemForm(ids[0], ElviZa.Config.ItemOpenMode.NewItem, default(eBay.Service.Core.Soap.ListingTypeCodeType)).Show();
    }
    #endregion
    #region cmd: show 'preview item description'
    private void DoShowItemDescriptionPreview()
    {
    }
    #endregion
    #region cmd: create stockitems for the selected rows
    private void DoCreateStockItemsForSelectedRows()
    {
      // The selected listings without a stock item get one (or the one of their SKU) and are linked to it.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      // The item manager creates and links the stock items in one call for all IDs; the folder is
      // then reloaded.
      Global.EbaySessionMgr.ItemMgr.CreateStockItemsFromItems(ids, false, null, -1);
      RefreshContentInternal();
    }
    #endregion

    private void DoDragDropFromMouseMove(MouseEventArgs e)
    {
    }

    #region command: list
    private int DoListSelectedRowsOnEbay(bool x_AskIfItemsShouldBeMoved, bool x_MoveItemsByDefault, bool x_SaveMoveItemOptionResult)
    {
      // The selected items go to eBay now as the session's user; the answer is how many eBay took.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return 0;
      int listed = new ElviZa.Common.EbaySynchronizer(Global.EbaySessionMgr).ListPendingItemsToEBay(ElviZa.Common.EbaySynchronizer.ListPendingItemsType.List, ids);
      RefreshContentInternal();
      return listed;
    }
    #endregion
    #region cmd: clone
    private int CloneSelectedRows(int x_Quantity, bool x_bAppendTitlePrefix, bool x_bSaveAsTemplate, bool x_bListOnEbay, bool x_DisplayMsg, GroupTypeCode x_GroupType, int x_GroupDBID,
      CloneItemOptions x_Options, bool x_AskIfItemsShouldBeMoved)
    {
      int nNewItemCount = 0;
      // The selected items copied on the session's site through ItemManager; the list then shows them (unless the options
      // say not to refresh). The program has no message key for the result and no move prompt: x_DisplayMsg and
      // x_AskIfItemsShouldBeMoved change nothing.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return 0;
      using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
        nNewItemCount = Global.EbaySessionMgr.ItemMgr.CloneItem(new eBay.SDK.Model.IntCollection(ids.ToArray()), x_Quantity, Global.EbaySessionMgr.EbayConfig.CurrentSite, x_bAppendTitlePrefix, x_bSaveAsTemplate, x_bListOnEbay,
          x_GroupType, x_GroupDBID, x_Options, null, adapter);
      if (x_Options == null || x_Options.RefreshContentAfterclone)
        RefreshContentInternal();
      return nNewItemCount;
    }

    private int CloneSelectedRows(int x_Quantity, bool x_bAppendTitlePrefix, bool x_bSaveAsTemplate, bool x_bListOnEbay, GroupTypeCode x_GroupType, int x_GroupDBID, CloneItemOptions x_Options)
    {
      return CloneSelectedRows(x_Quantity, x_bAppendTitlePrefix, x_bSaveAsTemplate, x_bListOnEbay, true, x_GroupType, x_GroupDBID, x_Options);
    }

    private int CloneSelectedRows(int x_Quantity, bool x_bAppendTitlePrefix, bool x_bSaveAsTemplate, bool x_bListOnEbay, bool x_DisplayMsg, GroupTypeCode x_GroupType, int x_GroupDBID, CloneItemOptions x_Options)
    {
      return CloneSelectedRows(x_Quantity, x_bAppendTitlePrefix, x_bSaveAsTemplate, x_bListOnEbay, x_DisplayMsg, x_GroupType, x_GroupDBID, x_Options, false);
    }

    /// <summary>
    /// The toolbar's clone command takes the dialog-driven path and opens the copy afterwards.
    /// </summary>
    private void CloneSelectedRows()
    {
      CloneSelectedRows_New(true);
    }

    private void CloneSelectedRows_New(bool x_OpenClonedItem)
    {
      // FCopyItem asks how many copies of each selected item and whether the title gets the prefix; they are made as drafts
      // on their own sites; the copy opens when asked.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      int count = 0;
      eBay.Migration.Item clone;
      using (FCopyItem dlg = new FCopyItem())
      {
        // The dialog starts at one copy per item. Cancel leaves before anything is copied or
        // reloaded.
        dlg.Quantity = 1;
        if (dlg.ShowDialog(this) != DialogResult.OK)
          return;
        // count is passed by reference for CloneItemsNew to fill, and clone is the item it
        // returns. The adapter is disposed as soon as the call ends.
        using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
          clone = Global.EbaySessionMgr.ItemMgr.CloneItemsNew(ids, dlg.Quantity, ElviZa.DAL.TypeClasses.ItemStatusTypeCode.ItemDraft, null, dlg.AppendTitlePrefix, null, null, null, null, x_OpenClonedItem, ref count, adapter);
      }
      // The reload comes before the editor opens, so the copies are already in the list. When
      // clone is null, no editor opens.
      RefreshContentInternal();
      if (clone != null)
        ShowItemForm(clone.ID);
    }

    #endregion

    /// <summary>
    /// Unlike the other commands, there is no early return on an empty selection: the list is
    /// passed on as it is, and the folder is reloaded either way.
    /// </summary>
    private void DoClearErrors(bool x_OnlyForSelectedRows)
    {
      // The stored error comes off the selected items (with their last try and listing error count), else off all items.
      if (x_OnlyForSelectedRows)
        Global.EbaySessionMgr.ItemMgr.DeleteItemError(new System.Collections.ArrayList(GetSelectedDBIDs("ID")), true, true);
      else
        Global.EbaySessionMgr.ItemMgr.DeleteItemError(true);
      RefreshContentInternal();
    }

    private void DoSetItemStateToSavedForSelectedRows()
    {
      // The selected items go back to the saved (draft) state.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      // Unlike DoNotListThisItem, this resets every selected item whatever its current state.
      Global.EbaySessionMgr.ItemMgr.SetItemStatus(new System.Collections.ArrayList(ids), ElviZa.DAL.TypeClasses.ItemStatusTypeCode.ItemDraft);
      RefreshContentInternal();
    }

    #region cmd: change Item.ItemType for the selected rows
    private void ChangeItemTypeForSelectedRows()
    {
      // The selected items get the format (and the template and site choice) picked in the dialog.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      using (FChangeItemType dlg = new FChangeItemType())
      {
        // Cancel returns inside the using block, so the dialog is still disposed and the list is
        // not reloaded.
        if (dlg.ShowDialog(this) != DialogResult.OK)
          return;
        // The dialog's format, template flag and site choice go to one ChangeItemFormat call,
        // together with the session's current site.
        Global.EbaySessionMgr.ItemMgr.ChangeItemFormat(new eBay.SDK.Model.IntCollection(ids.ToArray()), dlg.ItemType, dlg.IsTemplate, dlg.ChangeSite, Global.EbaySessionMgr.EbayConfig.CurrentSite);
      }
      RefreshContentInternal();
    }
    #endregion

    #region RefreshingDetails
    private void itemDetails1_InitCompleted(object sender, EventArgs args)
    {
    }
    #endregion

    #region cmd: multi edit
    private void DoMultiEdit()
    {
      // The selected listings open in the multiple item editor; its OK stores the values entered on each of them.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      // The editor also gets the current folder. The list is reloaded when it returns, whichever
      // way it was closed.
      ElviZa.Forms.NonMDI.Item.FMultipleItemEditor.ShowFormForItems(this, ids, DbLoadOptionsResolved.AuctionFolder);
      RefreshContentInternal();
    }
    #endregion
    #region cmd: set schedule time
    private void DoSetScheduleTime()
    {
      // The selected items start at the time chosen in the dialog.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      // The list is reloaded only when the dialog returns true.
      if (ElviZa.Forms.NonMDI.Item.FScheduleListing.ShowDialog(this, ids, null, false))
        RefreshContentInternal();
    }
    #endregion
    #region cmd: delayed schedule time
    private void DoSetDelayedScheduleTime()
    {
      // The selected items start one after another, the chosen intervall apart.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      // The same dialog as DoSetScheduleTime, with 0 instead of null as the third argument. Again,
      // the list is reloaded only on true.
      if (ElviZa.Forms.NonMDI.Item.FScheduleListing.ShowDialog(this, ids, 0, false))
        RefreshContentInternal();
    }
    #endregion

    #region cmd: refresh item
    /// <summary>
    /// Despite the name, the eBay calls run one after another on the calling thread through
    /// DoRefreshSelectedItem. With no ItemIDs selected, nothing is fetched and nothing is reloaded.
    /// </summary>
    private void DoRefreshSelectedItemAsync()
    {
      // The selected listings that are on eBay (an ItemID) are read again from eBay.
      List<string> itemIds = GetSelectedItemIDs();
      if (itemIds.Count == 0)
        return;
      DoRefreshSelectedItem(itemIds);
    }

    /// <summary>
    /// The eBay ItemIDs of the selected rows that have one (listings on eBay).
    /// </summary>
    private List<string> GetSelectedItemIDs()
    {
      List<string> itemIds = new List<string>();
      foreach (UltraGridRow row in ugLeft.Selected.Rows)
        if (!string.IsNullOrEmpty(row.Cells["ItemID"].Value as string))
          itemIds.Add((string)row.Cells["ItemID"].Value);
      return itemIds;
    }

    private void DoRefreshSelectedItem(List<string> x_ItemIds)
    {
      // Each listing as eBay's GetItem answers it into its stored item; the list shows them again.
      ElviZa.Common.EbaySynchronizer sync = new ElviZa.Common.EbaySynchronizer(Global.EbaySessionMgr);
      // ImportItem takes eBay's ItemID, not the database ID.
      foreach (string itemId in x_ItemIds)
        sync.ImportItem(itemId);
      RefreshContentInternal();
    }
    #endregion

    #region cmd: don't relist
    private void DontRelistSelectedItems()
    {
      // The selected items are not relisted automatically, neither when sold nor when unsold.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      // Only the two relist settings are set on the entity given to UpdateItems. After the reload,
      // these items no longer match the Items_ActiveWithRules filter.
      Global.EbaySessionMgr.ItemMgr.UpdateItems(new ElviZa.DAL.EntityClasses.ItemsEntity { AutoRelistWhenSold = ElviZa.DAL.TypeClasses.AutoRelistCodeType.DoNotRelist, AutoRelistWhenUnsold = ElviZa.DAL.TypeClasses.AutoRelistCodeType.DoNotRelist },
        new System.Collections.ArrayList(ids));
      RefreshContentInternal();
    }
    #endregion
    #region cmd: relist (with new item ids)
    private void DoRelistSelectedRows()
    {
      // The selected ended listings run again on eBay under new ItemIDs; the list shows what eBay answered.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      // Passes Relist where ListSelectedItems passes List.
      new ElviZa.Common.EbaySynchronizer(Global.EbaySessionMgr).ListPendingItemsToEBay(ElviZa.Common.EbaySynchronizer.ListPendingItemsType.Relist, ids);
      RefreshContentInternal();
    }
    #endregion
    #region cmd: add second chance offer
    private void DoAddSecondChanceOffer()
    {
    }
    #endregion
    #region cmd: add to item description
    private void DoAddToItemDescr()
    {
    }
    #endregion
    #region cmd: end item
    private void DoEndItem()
    {
      // The selected listings go to the end dialog; afterwards the list shows their new state.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      using (FEndItem dlg = new FEndItem())
      {
        // The dialog is shown only when Init accepts the IDs; the list is reloaded in either case.
        if (dlg.Init(ids))
          dlg.ShowDialog(this);
      }
      RefreshContentInternal();
    }
    #endregion
    #region cmd: revise item
    private void DoReviseItem()
    {
      // One selected listing opens with its values, several take the values entered; only listings on eBay (an ItemID).
      List<string> itemIds = GetSelectedItemIDs();
      if (itemIds.Count == 0)
        return;
      using (FReviseItem dlg = new FReviseItem())
      {
        // The overload depends on the count. One ItemID opens the single-item form; three selected
        // rows of which two have an ItemID take the list overload with those two.
        if (itemIds.Count == 1 ? dlg.Init(itemIds[0]) : dlg.Init(itemIds))
          dlg.ShowDialog(this);
      }
      RefreshContentInternal();
    }
    #endregion
    #region cmd: show eBay view item page
    private void DoShowEbayViewItemPage()
    {
    }
    #endregion

    private void DoOpenItemForm(bool x_bNewWindow)
    {
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      DoOpenItemForm(x_bNewWindow, ids[0]);
    }
    private void DoOpenItemForm(bool x_bNewWindow, int x_ItemDbId)
    {
      // The item editor always opens in a window of its own.
      ShowItemForm(x_ItemDbId);
    }

    #endregion
    #region toolbar & behavior stuff

    private void UpdateGui_ButtonStates()
    {
    }

    private void UpdateGui_Features()
    {
    }


    private void UpdateGui_ItemDetailsTools()
    {
    }

    protected override void InitSearchDialog(FSearchGrid x_SearchForm)
    {

    }

    #region search/find
    private void FMdiAuctionList_Load(object sender, EventArgs e)
    {
      // The grid stays empty, and _dtAuctions null, until this first load of the folder.
      RefreshContentInternal();
    }

    private void FMdiAuctionList_FormClosed(object sender, FormClosedEventArgs e)
    {
    }
    #endregion
    private void tb_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
    {
    }

    private void UpdateArchiveStateFromSelectedRows(bool x_bArchived)
    {
      // The selected items are archived or taken out of the archive.
      List<int> ids = GetSelectedDBIDs("ID");
      if (ids.Count == 0)
        return;
      Global.EbaySessionMgr.ItemMgr.UpdateItems(new ElviZa.DAL.EntityClasses.ItemsEntity { Archived = x_bArchived }, new System.Collections.ArrayList(ids));
      RefreshContentInternal();
    }
    #endregion
    #region filter

    protected void InitSearchFields()
    {
    }

    protected override void InitQuickSearchFields()
    {
    }

    #endregion
    private void InitAppearanceCache()
    {
    }

    protected override void OnDetailsPaneVisibleChanged(bool x_Visible)
    {

    }


    public bool AutoResetLastGroup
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
