using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Windows = System.Windows;
using Media = System.Windows.Media;
using Media3D = System.Windows.Media.Media3D;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.BLL;
using ElviZa.BLL.Data;
using ElviZa.BLL.Data.DataClasses;
using ElviZa.BLL.Misc;
using ElviZa.Forms;
using Utils;
using Utils.Sys;
using Utils.IG;
using ElviZa.DAL.EntityClasses;
using ElviZa.Config;
using ElviZa.Controls;
using ElviZa.Controls.Selectors;
using ElviZa.Helpers;
using ElviZa.Forms.NonMDI;


namespace ElviZa.Forms
{
   /// <summary>
   /// Base class for mdi list forms.
   /// </summary>
   public class FBaseMdiList: FBaseMdi, IRefreshContent, IMergeableForm
   {
      #region Class Member Declarations

      private bool _DragDropSupported;

      protected List<LLBLGenFilterField> _SearchFields;
      protected List<LLBLGenFilterField> _QuickSearchFields;
      private FSearchFilter _FSearchFilter;
      private AppStyle.AppStyleManager appStyleManager1;
      protected Panel pnlRightOuter;

      private UltraToolbarsDockArea _pnlLeftOuter_Toolbars_Dock_Area_Left;
      private UltraToolbarsDockArea _pnlLeftOuter_Toolbars_Dock_Area_Right;
      private UltraToolbarsDockArea _pnlLeftOuter_Toolbars_Dock_Area_Bottom;
      private UltraToolbarsDockArea _pnlLeftOuter_Toolbars_Dock_Area_Top;

      private DbLoadOptions _DbLoadOptions = null;

      private bool _bContentLoaded = false;

      protected bool _bFolderChanged = false;

      /// <summary>
      /// The getter always returns null and the setter ignores its value, so callers must handle
      /// null options.
      /// </summary>
      public DbLoadOptions DbLoadOptions
      {
         get { return null; }
         protected set { }
      }

      /// <summary>
      /// Hook for derived forms. The base does nothing when the folder changes.
      /// </summary>
      protected virtual void OnFolderChanged()
      {
      }

      #region splitter management

      private bool _SplitterSettingsLoaded = false;
      private System.Windows.Forms.Timer _TmrRestoreRatio = null;
      private IntPtr _FormHandle;

      #endregion

      private bool _InitDone = false;
      #endregion
      #region Data Member Declaration
      protected int _ListType;
      protected int _CurrentPage;
      protected int _PageSize;
      protected int _DefaultPageSize;




      protected bool _RefreshColumnVisibility = false;
      protected HiPerfTimer _Perf;
      protected System.Drawing.Point _LocationMouseDownGrid;
      private System.Collections.Generic.List<int> _LoggedErrorsHash;
      protected bool _UgridInitialized;

      private System.Drawing.Point _PointClickedForContextmenu;

      protected Helpers.AppUserPermissionControlHelper _PermissionHelper = new AppUserPermissionControlHelper();
      protected System.Windows.Forms.Panel pnlLeft;
      protected Infragistics.Win.Misc.UltraSplitter splitterV;
      protected Infragistics.Win.Misc.UltraPanel pnlRight;

      #endregion
      private System.ComponentModel.IContainer components;
      #region ContextMenu Declaration
      protected Infragistics.Win.UltraWinGrid.UltraGrid ugLeft;
      protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tb;
      private Panel pnlFilterBox;
      protected System.Windows.Forms.Panel pnlDetailArea;
      private Panel pnlFilterOptions;
      private Label lblFilter;
      private UltraComboEditor cbFilterField;
      private UltraComboEditor cbFilterComparisionOperator;
      private CommonControls.UltraTextEditorEx txtFilterText;
      private CommonControls.UltraButtonEx btnFilter;
      private CommonControls.UltraButtonEx btnRemoveFilters;
      #endregion
      #region Utility
      /// <summary>
      /// The logger is created in the static initializer, where GetCurrentMethod().DeclaringType is
      /// FBaseMdiList. Derived list forms therefore log under this base class name unless they
      /// declare their own logger.
      /// </summary>
      protected static log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
      protected Utils.UGridLayoutManager _GridLayoutMgr;

      protected string _sFormatDateTimeInGrid;
      protected string _sFormatDateTimeInTooltip;
      private int _CntOpenPopupMenus;
      private bool _bAutoSelectActiveRow;
      protected bool _bRefreshDetails;
      private bool _bShowFilterBox;
      protected bool _bDetailsVisible;
      protected System.Collections.Hashtable _htTooltips;
      private Infragistics.Win.UltraWinGrid.PropertyCategories _PropertyCategories;
      private System.Decimal _Ratio;
      #endregion
      #region members for the grid functionality

      protected UltraGridRow _LastActiveRow = null;
      protected UGridSelectionHelper _GridSelection;

      protected int _LastRowCount;

      private string _LayoutFileLoaded;
      #endregion

      protected Controls.AppHelpProvider helpProviderEx1;
      protected ThreadHelper _ThreadHelperRefreshContent = null;
      protected Panel pnlLeftOuter;
      protected Panel pnlLeftHeader;
      protected Splitter splitterLeftGridHeader;
      protected ElviZa.Controls.Misc.Pager pager1;
      protected ElviZa.Controls.Selectors.QuickFilterSelector quickFilterSelector1;
      protected ToolbarButtonDisableHelper _ToolbarButtonDisableHelper;

      protected bool _UseExtendedQuickSearch = true;

      private EventHandler<EventArgs> SelectionChangedEventHandlerDelegate;

      private EventHandler<EventArgs> ContentRefreshedEventHandlerDelegate;


      #region Constructor / Destructor

      /// <summary>
      /// InitializeComponent runs first so the designer-created controls exist before any handler
      /// that might touch them is attached.
      /// </summary>
      public FBaseMdiList()
      {
         InitializeComponent();

         // The handler is kept in a field so the same delegate instance can later be passed to the
         // matching remove accessor; a new delegate built from the method would also remove it,
         // but the field keeps one reference for both events.
         SelectionChangedEventHandlerDelegate += new EventHandler<EventArgs>(HandleSelectionOrContentChanged);
         SelectionChanged += SelectionChangedEventHandlerDelegate;

         // Selection changes and content refreshes share one handler, so anything that depends on
         // the current rows reacts the same way to either event.
         ContentRefreshedEventHandlerDelegate += HandleSelectionOrContentChanged;
         ContentRefreshed += ContentRefreshedEventHandlerDelegate;
      }

      private void quickFilterSelector1_SelectionChanged(object sender, QuickFilterSelector.SelectionChangedEventArgs e)
      {
      }

      private void ugLeft_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
      {
      }

      private void FBaseMdiList_VisibleChanged( object sender, EventArgs e )
      {

      }

      private void ugLeft_BeforeSortChange(object sender, BeforeSortChangeEventArgs e)
      {
      }

      private void txtFilterText_KeyPress( object sender, KeyPressEventArgs e )
      {
      }

      private void pager1_PagerItemClicked(object sender, Controls.Misc.PagerItemClickedEventArgs args)
      {
      }
      #endregion
      #region Dispose
      protected override void Dispose( bool disposing )
      {
      }
      #endregion
      #region Private methods

      private void InitializeComponent()
      {
      }
      #endregion
      #region Handlers
      private void ugLeft_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
      {
      }

      private void ugLeft_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
      {
      }

      #region FBaseMdiList_Load, InitializeGrid, pnlDetailArea_ParentChanged

      private void FBaseMdiList_Load(object sender, EventArgs e)
      {
      }

      protected virtual void OrderToolbars()
      {
      }

      private void FBaseMdiList_KeyPress(object sender, KeyPressEventArgs e)
      {
      }

      private void FBaseMdiList_KeyUp(object sender, KeyEventArgs e)
      {
      }

      private void ugLeft_KeyUp(object sender, KeyEventArgs e)
      {

      }

      private void pnlDetailArea_ParentChanged(object sender, EventArgs e)
      {
      }

      private void InitForm()
      {
      }

      private void LoadSplitterSettings()
      {
      }
      #endregion

      #region ultratoolbarmaneger methods

      private void tb_BeforeShortcutKeyProcessed(object sender, BeforeShortcutKeyProcessedEventArgs e)
      {
      }

      private void tb_ToolClick(object sender, ToolClickEventArgs e)
      {
      }

      #endregion

      #endregion

      #region Grid functions

      private void ugLeft_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
      {
      }

      private void ugLeft_AfterRowActivate(object sender, EventArgs e)
      {
      }

      private void ugLeft_DoubleClick(object sender, EventArgs e)
      {
      }

      private void btnRemoveFilters_Click(object sender, EventArgs e)
      {
      }

      private void btnFilter_Click(object sender, EventArgs e)
      {
      }

      private void DoFilter()
      {
      }

      private void ugLeft_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
      {
      }

      private void ugLeft_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
      {
      }

      private void ugLeft_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
      {
      }

      /// <summary>
      /// Hook called by derived code before the grid's data source is replaced. The base does
      /// nothing.
      /// </summary>
      protected virtual void BeforeGridDataSourceChanged()
      {
      }

      /// <summary>
      /// Setting x_bCancel to true lets a derived form suppress the context menu. The base leaves
      /// it unchanged.
      /// </summary>
      protected virtual void BeforeShowGridContextMenu(PopupMenuTool menu, Infragistics.Win.UIElement x_Element, ref bool x_bCancel)
      {
      }

      public void SwitchDetailView()
      {
      }

      public void ShowList()
      {
      }

      public void ShowDetails()
      {
      }

      public void ShowAll()
      {
      }

      private void SwitchGroupByBoxVisibility()
      {
      }

      public override void ShowInContainer()
      {
      }

      /// <summary>
      /// The getter always returns true and the setter discards the assigned value.
      /// </summary>
      public bool ShowFilterBox
      {
         get { return true; }
         set { }
      }

      private void PopulateFieldComparisionOperatorsComboBox()
      {
      }

      public void ClearFilter()
      {
      }

      private void ClearFilter(bool x_bAskIfFiltersPresent)
      {
      }

      internal virtual void InitHelpProvider()
      {
      }

      private void ExecuteRefreshContent()
      {
      }

      public void RefershContentAsync(bool x_ResetSearch)
      {
      }

      public void RefreshContent(bool x_ResetSearch)
      {
      }

      protected virtual void RefreshContentInternal()
      {
      }

      protected virtual void RefreshDetails()
      {
      }

      private void UpdateGui_FilterIcon()
      {
      }

      protected void UpdatePager(int x_RowCount)
      {
      }

      /// <summary>
      /// This overload and the two below it return null for every input. Callers that pass the
      /// result to a fetch must accept a null sort expression.
      /// </summary>
      protected SortExpression CreateSortExpression(DataViewsViewType x_ViewType)
      {
         return null;
      }

      protected SortExpression CreateSortExpression(Type x_FieldEnumType)
      {
         return null;
      }

      private SortExpression CreateSortExpression(Infragistics.Win.UltraWinGrid.SortedColumnsCollection x_SortedColumns, Type x_FieldEnumType)
      {
         return null;
      }

      /// <summary>
      /// Returns 0 for every input, including an empty array or a line that is not present.
      /// </summary>
      public int LinesGetLineIndex(string[] x_Lines, string x_Line)
      {
         return 0;
      }

      /// <summary>
      /// Always reports true, so callers that wait for popup menus to close will always see one as
      /// open.
      /// </summary>
      public bool IsPopupMenuActive
      {
         get { return true; }
      }

      public int DisplayedRowsCount
      {
         get { return 0; }
      }

      public int SelectedRowsCount
      {
         get { return 0; }
      }

      public UltraGridRow SelectedRow
      {
         get { return null; }
      }

      protected void AddTooltip(Control x_Control, string x_sTooltip)
      {
      }

      protected void AddTooltip(Control x_Control, string x_sTooltip, System.Drawing.Point x_Location)
      {
      }

      protected void RemoveTooltip(Control x_Control)
      {
      }

      protected void HideAllTooltips()
      {
      }

      private void ugLeft_DragEnter(object sender, DragEventArgs e)
      {
      }

      private void ugLeft_DragOver(object sender, DragEventArgs e)
      {
      }

      private void ugLeft_DragDrop(object sender, DragEventArgs e)
      {
      }

      private void ugLeft_MouseLeaveElement(object sender, UIElementEventArgs e)
      {
      }

      private void ugLeft_MouseEnterElement(object sender, UIElementEventArgs e)
      {
      }

      private void tb_AfterToolCloseup(object sender, Infragistics.Win.UltraWinToolbars.ToolDropdownEventArgs e)
      {
      }

      private void tb_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
      {
      }

      protected virtual string GridLayoutFile
      {
         get { return null; }
      }

      protected virtual string ToolbarLayoutFile
      {
         get { return null; }
      }

      private void SaveLayout()
      {
      }

      protected void LoadBasicLayout()
      {
      }

      private void ResetLayout()
      {
      }

      protected void LoadLayoutIfSelected()
      {
      }

      /// <summary>
      /// The default of false is compiled into each call site. Changing the default here has no
      /// effect on already built callers until they are recompiled.
      /// </summary>
      protected void FormatGrid(bool x_ApplyRowSpacing = false)
      {
      }
      #endregion

      private void FBaseMdiList_Closing(object sender, System.ComponentModel.CancelEventArgs e)
      {
      }

      #region select rows / get selected rows
      /// <summary>
      /// x_ActiveDBID is passed by ref, so the caller's variable may be changed by this call.
      /// </summary>
      protected void SelectRows(ref int x_ActiveDBID, System.Collections.Generic.List<int> x_SelectedDBIDs, string x_IDColumnName)
      {
      }

      /// <summary>
      /// Returns 0 whatever the column name. Callers cannot tell "no active row" apart from a row
      /// whose ID is 0.
      /// </summary>
      protected int GetActiveRowDBID(string x_IDColumnName)
      {
         return 0;
      }

      protected int GetFirstSelectedRowDBID(string x_IDColumnName)
      {
         return 0;
      }

      protected List<int> GetSelectedDBIDs(string x_IDColumnName)
      {
         return null;
      }
      #endregion

      #region AutoSelectActiveRow property
      /// <summary>
      /// The getter always returns true and the setter ignores its value.
      /// </summary>
      protected bool AutoSelectActiveRow
      {
         get
         {
            return true;
         }
         set
         {
         }
      }
      #endregion

      #region RowCountTotal
      internal int RowCountTotal
      {
         get { return 0; }
      }
      #endregion

      /// <summary>
      /// Always reports loaded, and assignments are discarded. Overrides may supply real state.
      /// </summary>
      internal virtual bool ContentLoaded
      {
         get { return true; }
         set { }
      }

      #region DoShowSearchDialog

      private void DoShowSearchDialog()
      {
      }
      #endregion

      #region InitSearchDialog
      protected virtual void InitSearchDialog(FSearchGrid x_SearchForm)
      {
      }
      #endregion

      #region FBaseMdiList_Activated, FBaseMdiList_Resize, pnlDetailArea_Resize, pnlDetailArea_SizeChanged

      private void FBaseMdiList_Activated(object sender, System.EventArgs e)
      {

      }

      private void FBaseMdiList_Resize(object sender, EventArgs e)
      {
      }

      private void pnlDetailArea_Resize(object sender, EventArgs e)
      {
      }

      private void pnlDetailArea_SizeChanged(object sender, System.EventArgs e)
      {
      }

      private void RestoreRationIfFormIsActive()
      {
      }

      private void RestoreRatio()
      {
      }

      private void fMain_WindowStateChanged(object sender, FMdiMain.WindowStateChangedEventArgs args)
      {
      }

      private void _TmrRestoreRatio_Tick(object sender, System.EventArgs e)
      {
      }
      #endregion

      #region ugLeft functions

      private void ResizeGridColumns(int x_Level)
      {
      }

      private void ugLeft_SizeChanged(object sender, System.EventArgs e)
      {
      }

      private void splitterV_CollapsedChanged(object sender, System.EventArgs e)
      {
      }

      private void splitterV_DoubleClick(object sender, System.EventArgs e)
      {
      }

      protected virtual void OnDetailsPaneVisibleChanged(bool x_Visible)
      {
      }

      protected bool IsDetailsPanelVisible
      {
         get
         {
            return true;
         }
      }

      protected void UpdateRowFilterColumns()
      {
      }
      #endregion

      #region SearchFilter

      /// <summary>
      /// Hidden from the property grid and from designer serialization, so the designer never
      /// writes a value for it into InitializeComponent.
      /// </summary>
      [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public SearchResultFilterData SearchFilter
      {
         get { return null; }
         set { }
      }
      #endregion

      #region DragDropSupported

      /// <summary>
      /// The getter always returns true and the setter ignores its value.
      /// </summary>
      public bool DragDropSupported
      {
         get { return true; }
         set { }
      }

      public List<LLBLGenFilterField> SearchFields
      {
         get { return null; }
         set { }
      }
      #endregion

      /// <summary>
      /// Hidden from the designer for the same reason as SearchFilter: no value is serialized into
      /// the designer file.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
      public bool GridHeaderPanelVisible
      {
         get { return true; }
         set { }
      }

      protected bool IsGridHeaderPanelVisible()
      {
         return true; 
      }

      protected virtual void InitQuickSearchFields()
      {
      }

      private void tb_AfterToolEnterEditMode(object sender, AfterToolEnterEditModeEventArgs e)
      {
      }

      private void tb_ToolKeyPress(object sender, Infragistics.Win.UltraWinToolbars.ToolKeyPressEventArgs e)
      {
      }

      protected void RefreshQuickSearchClearButtonState()
      {
      }

      protected void ShowQuickSearchClearButton(bool x_ShowClearButton)
      {
      }

      private void ShowExtendedQuickSearchButton(bool x_ShowExtendedSearchButton)
      {
      }
      #region tb_ToolKeyUp

      private void tb_ToolKeyUp(object sender, ToolKeyEventArgs e)
      {
      }

      private void tb_ToolValueChanged(object sender, ToolEventArgs e)
      {
      }

      private void DoQuickSearchClear()
      {
      }

      private void DoQuickSearch(bool x_SearchInSelectedFolderOnly, bool x_SkipArchiv)
      {
      }

      private void DoQuickSearch()
      {
      }

      private void DoQuickSearch(string x_SearchText)
      {
      }

      /// <summary>
      /// Virtual, so derived forms can build their own quick search filter. The base returns null,
      /// and callers must treat that as no filter.
      /// </summary>
      protected virtual SearchResultFilterData GetQuickSearchFilter(List<LLBLGenFilterField> x_SearchFieldsInfo, string x_SearchText, Form _DataSourceForm)
      {
         return null;
      }

      private RelationPredicateBucket GetQuickSearchFilterForEntities(List<LLBLGenFilterField> x_SearchFieldsInfo, string x_SearchText, Form _DataSourceForm)
      {
         return null;
      }

      /// <summary>
      /// The search filter of this list for an entity filter (MyEbayApp turns an entity filter into
      /// a list search with it): the list's data source is the one named after its form. No hint.
      /// </summary>
      public SearchResultFilterData CreateSearchResultFilterDataFromEntityFilter(RelationPredicateBucket x_Bucket, out string x_HintMessage)
      {
         x_HintMessage = null;
         SearchResultFilterData.DataSourceType l_Type;
         if (!Enum.TryParse(this.GetType().Name, true, out l_Type))
            l_Type = SearchResultFilterData.DataSourceType.Unknown;
         return new SearchResultFilterData(ElviZa.Web.GlobalApp.SessionManager, l_Type, x_Bucket);
      }

      #endregion
     
      #region ResetThreadHelperRefreshContent

      protected void ResetThreadHelperRefreshContent()
      {
      }

      #endregion

      /// <summary>
      /// The add and remove accessors store nothing, so subscribers attached here, including the
      /// one from the constructor, are not invoked through this event.
      /// </summary>
      public event EventHandler<EventArgs> SelectionChanged
      {
         add { }
         remove { }
      }

      protected virtual void OnSelectionChanged(EventArgs e)
      {
      }

      /// <summary>
      /// As with SelectionChanged, the accessors keep no subscribers.
      /// </summary>
      public event EventHandler<EventArgs> ContentRefreshed
      {
         add { }
         remove { }
      }

      protected virtual void OnContentRefreshed(EventArgs e)
      {
      }

      private void HandleSelectionOrContentChanged( object sender, EventArgs e )
      {
      }
   }
}
