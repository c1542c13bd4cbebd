/*
 * Holds the shared MDI list window: InitializeComponent builds a grid pane on the left (quick
 * filter header, pager, filter box, toolbar dock areas) and a detail pane on the right, separated
 * by a vertical splitter. At Load the list's toolbars are stacked at the top, and toolbar clicks
 * whose key names a main-window stock navigation action are forwarded to FMain, which opens the
 * stock list or first stores a new stock item. Once a derived form assigns a DbLoadOptions object,
 * its folder changes arrive through an event that raises a flag and then calls the OnFolderChanged
 * hook. Derived forms plug in through virtual members such as RefreshContentInternal and
 * OrderToolbars, and read the grid selection as database ids through GetSelectedDBIDs.
 */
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
   public partial class FBaseMdiList: FBaseMdi, IRefreshContent, IMergeableForm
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

      /// <summary>
      /// Backing field of DbLoadOptions; only that property's setter writes it, so the
      /// FolderChanged subscription always follows whatever object is stored here.
      /// </summary>
      private DbLoadOptions _DbLoadOptions = null;

      private bool _bContentLoaded = false;

      /// <summary>
      /// Only DbLoadOptions_FolderChanged sets this, and it does so before calling OnFolderChanged,
      /// so an override already sees it as true.
      /// </summary>
      protected bool _bFolderChanged = false;

      /// <summary>
      /// The list's load options (null until a derived list sets them); a folder handed to them
      /// reaches the list through their FolderChanged event.
      /// </summary>
      public DbLoadOptions DbLoadOptions
      {
         get { return _DbLoadOptions; }
         // Assigning null is allowed and leaves no subscription; assigning the same instance again
         // unsubscribes and resubscribes, so the handler stays attached exactly once.
         protected set
         {
            // The list follows the folder its options are told of (DbLoadOptions.OnFolderChanged).
            if (_DbLoadOptions != null)
               _DbLoadOptions.FolderChanged -= DbLoadOptions_FolderChanged;
            // The old object must be detached before this assignment, because after it the
            // reference to the old object is gone and its event would keep calling this form.
            _DbLoadOptions = value;
            if (_DbLoadOptions != null)
               _DbLoadOptions.FolderChanged += DbLoadOptions_FolderChanged;
         }
      }

      /// <summary>
      /// Runs for every FolderChanged raised by the current options object; an options object that
      /// was replaced through the setter no longer reaches it.
      /// </summary>
      private void DbLoadOptions_FolderChanged(object sender, EventArgs e)
      {
         _bFolderChanged = true;
         // The flag is raised before the hook on purpose, so the derived reaction can read it.
         OnFolderChanged();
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

      /// <summary>
      /// Created by the field initializer, so each list form gets its own helper before the
      /// constructor body runs.
      /// </summary>
      protected Helpers.AppUserPermissionControlHelper _PermissionHelper = new AppUserPermissionControlHelper();
      protected System.Windows.Forms.Panel pnlLeft;
      protected Infragistics.Win.Misc.UltraSplitter splitterV;
      protected Infragistics.Win.Misc.UltraPanel pnlRight;

      #endregion
      /// <summary>
      /// Container for the components built with it in InitializeComponent (the style manager and
      /// the toolbars manager); Dispose releases them through it.
      /// </summary>
      private System.ComponentModel.IContainer components;
      #region ContextMenu Declaration
      /// <summary>
      /// The list grid; GetSelectedDBIDs reads its Selected.Rows, and InitializeComponent docks it
      /// to fill the space left between the header and the pager.
      /// </summary>
      protected Infragistics.Win.UltraWinGrid.UltraGrid ugLeft;
      /// <summary>
      /// The toolbars manager docks into pnlLeftOuter through DockWithinContainer, so its toolbars
      /// sit above the list only and not across the detail pane.
      /// </summary>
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
      /// <summary>
      /// Docked at the bottom of pnlLeft, below the grid, and it raises PagerItemClicked when a
      /// page is chosen.
      /// </summary>
      protected ElviZa.Controls.Misc.Pager pager1;
      protected ElviZa.Controls.Selectors.QuickFilterSelector quickFilterSelector1;
      protected ToolbarButtonDisableHelper _ToolbarButtonDisableHelper;

      protected bool _UseExtendedQuickSearch = true;

      /// <summary>
      /// Holds the delegate the constructor builds for SelectionChanged; because the field starts
      /// as null, the compound add leaves exactly one method in it.
      /// </summary>
      private EventHandler<EventArgs> SelectionChangedEventHandlerDelegate;

      /// <summary>
      /// Same role as the field above, for ContentRefreshed, pointing at the same handler method.
      /// </summary>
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
         // The disposing check keeps the finalizer path from touching managed components; the base
         // call must still run in both cases.
         if (disposing && (components != null))
            components.Dispose();
         base.Dispose(disposing);
      }
      #endregion
      #region Private methods

      /// <summary>
      /// Layout is suspended and the Infragistics controls are held in BeginInit until all
      /// properties are set, then released together at the end. Docking follows the order controls
      /// are added: the last added docks first, so pnlLeftOuter takes the left 500 pixels,
      /// splitterV the next 6, and pnlRightOuter fills the rest, 900 - 500 - 6 = 394. Inside
      /// pnlLeft the pager (28) and header (30) and splitter (3) dock first, leaving the grid 570 -
      /// 28 - 30 - 3 = 509 pixels at y = 33.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager(this.components);
         this.helpProviderEx1 = new ElviZa.Controls.AppHelpProvider();
         this.tb = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
         this.pnlDetailArea = new System.Windows.Forms.Panel();
         this.pnlLeftOuter = new System.Windows.Forms.Panel();
         this.pnlLeft = new System.Windows.Forms.Panel();
         this.ugLeft = new Infragistics.Win.UltraWinGrid.UltraGrid();
         this.splitterLeftGridHeader = new System.Windows.Forms.Splitter();
         this.pnlLeftHeader = new System.Windows.Forms.Panel();
         this.quickFilterSelector1 = new ElviZa.Controls.Selectors.QuickFilterSelector();
         this.pager1 = new ElviZa.Controls.Misc.Pager();
         this.pnlFilterBox = new System.Windows.Forms.Panel();
         this.pnlFilterOptions = new System.Windows.Forms.Panel();
         this.lblFilter = new System.Windows.Forms.Label();
         this.cbFilterField = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
         this.cbFilterComparisionOperator = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
         this.txtFilterText = new CommonControls.UltraTextEditorEx();
         this.btnFilter = new CommonControls.UltraButtonEx();
         this.btnRemoveFilters = new CommonControls.UltraButtonEx();
         this._pnlLeftOuter_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
         this._pnlLeftOuter_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
         this._pnlLeftOuter_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
         this._pnlLeftOuter_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
         this.splitterV = new Infragistics.Win.Misc.UltraSplitter();
         this.pnlRightOuter = new System.Windows.Forms.Panel();
         this.pnlRight = new Infragistics.Win.Misc.UltraPanel();
         ((System.ComponentModel.ISupportInitialize)(this.tb)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ugLeft)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbFilterField)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbFilterComparisionOperator)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtFilterText)).BeginInit();
         this.pnlDetailArea.SuspendLayout();
         this.pnlLeftOuter.SuspendLayout();
         this.pnlLeft.SuspendLayout();
         this.pnlLeftHeader.SuspendLayout();
         this.pnlFilterBox.SuspendLayout();
         this.pnlFilterOptions.SuspendLayout();
         this.pnlRightOuter.SuspendLayout();
         this.pnlRight.SuspendLayout();
         this.SuspendLayout();
         // 
         // tb
         // 
         this.tb.DesignerFlags = 1;
         this.tb.DockWithinContainer = this.pnlLeftOuter;
         this.tb.BeforeShortcutKeyProcessed += new Infragistics.Win.UltraWinToolbars.BeforeShortcutKeyProcessedEventHandler(this.tb_BeforeShortcutKeyProcessed);
         this.tb.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tb_ToolClick);
         this.tb.AfterToolCloseup += new Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler(this.tb_AfterToolCloseup);
         this.tb.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.tb_BeforeToolDropdown);
         this.tb.AfterToolEnterEditMode += new Infragistics.Win.UltraWinToolbars.AfterToolEnterEditModeEventHandler(this.tb_AfterToolEnterEditMode);
         this.tb.ToolKeyPress += new Infragistics.Win.UltraWinToolbars.ToolKeyPressEventHandler(this.tb_ToolKeyPress);
         this.tb.ToolKeyUp += new Infragistics.Win.UltraWinToolbars.ToolKeyEventHandler(this.tb_ToolKeyUp);
         this.tb.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.tb_ToolValueChanged);
         // 
         // pnlDetailArea
         // 
         this.pnlDetailArea.Controls.Add(this.pnlRightOuter);
         this.pnlDetailArea.Controls.Add(this.splitterV);
         this.pnlDetailArea.Controls.Add(this.pnlLeftOuter);
         this.pnlDetailArea.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlDetailArea.Location = new System.Drawing.Point(0, 0);
         this.pnlDetailArea.Name = "pnlDetailArea";
         this.pnlDetailArea.Size = new System.Drawing.Size(900, 600);
         this.pnlDetailArea.TabIndex = 0;
         this.pnlDetailArea.ParentChanged += new System.EventHandler(this.pnlDetailArea_ParentChanged);
         this.pnlDetailArea.Resize += new System.EventHandler(this.pnlDetailArea_Resize);
         this.pnlDetailArea.SizeChanged += new System.EventHandler(this.pnlDetailArea_SizeChanged);
         // 
         // pnlLeftOuter
         // 
         this.pnlLeftOuter.Controls.Add(this.pnlLeft);
         this.pnlLeftOuter.Controls.Add(this.pnlFilterBox);
         this.pnlLeftOuter.Controls.Add(this._pnlLeftOuter_Toolbars_Dock_Area_Left);
         this.pnlLeftOuter.Controls.Add(this._pnlLeftOuter_Toolbars_Dock_Area_Right);
         this.pnlLeftOuter.Controls.Add(this._pnlLeftOuter_Toolbars_Dock_Area_Bottom);
         this.pnlLeftOuter.Controls.Add(this._pnlLeftOuter_Toolbars_Dock_Area_Top);
         this.pnlLeftOuter.Dock = System.Windows.Forms.DockStyle.Left;
         this.pnlLeftOuter.Location = new System.Drawing.Point(0, 0);
         this.pnlLeftOuter.Name = "pnlLeftOuter";
         this.pnlLeftOuter.Size = new System.Drawing.Size(500, 600);
         this.pnlLeftOuter.TabIndex = 0;
         // 
         // pnlLeft
         // 
         this.pnlLeft.Controls.Add(this.ugLeft);
         this.pnlLeft.Controls.Add(this.splitterLeftGridHeader);
         this.pnlLeft.Controls.Add(this.pnlLeftHeader);
         this.pnlLeft.Controls.Add(this.pager1);
         this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlLeft.Location = new System.Drawing.Point(0, 30);
         this.pnlLeft.Name = "pnlLeft";
         this.pnlLeft.Size = new System.Drawing.Size(500, 570);
         this.pnlLeft.TabIndex = 1;
         // 
         // ugLeft
         // 
         this.ugLeft.Dock = System.Windows.Forms.DockStyle.Fill;
         this.ugLeft.Location = new System.Drawing.Point(0, 33);
         this.ugLeft.Name = "ugLeft";
         this.ugLeft.Size = new System.Drawing.Size(500, 509);
         this.ugLeft.TabIndex = 2;
         this.ugLeft.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugLeft_InitializeLayout);
         this.ugLeft.InitializeGroupByRow += new Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventHandler(this.ugLeft_InitializeGroupByRow);
         this.ugLeft.AfterRowActivate += new System.EventHandler(this.ugLeft_AfterRowActivate);
         this.ugLeft.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugLeft_AfterSelectChange);
         this.ugLeft.BeforeSortChange += new Infragistics.Win.UltraWinGrid.BeforeSortChangeEventHandler(this.ugLeft_BeforeSortChange);
         this.ugLeft.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.ugLeft_Error);
         this.ugLeft.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugLeft_MouseEnterElement);
         this.ugLeft.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugLeft_MouseLeaveElement);
         this.ugLeft.DragDrop += new System.Windows.Forms.DragEventHandler(this.ugLeft_DragDrop);
         this.ugLeft.DragEnter += new System.Windows.Forms.DragEventHandler(this.ugLeft_DragEnter);
         this.ugLeft.DragOver += new System.Windows.Forms.DragEventHandler(this.ugLeft_DragOver);
         this.ugLeft.DoubleClick += new System.EventHandler(this.ugLeft_DoubleClick);
         this.ugLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ugLeft_KeyUp);
         this.ugLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ugLeft_MouseDown);
         this.ugLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ugLeft_MouseMove);
         this.ugLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ugLeft_MouseUp);
         this.ugLeft.SizeChanged += new System.EventHandler(this.ugLeft_SizeChanged);
         // 
         // splitterLeftGridHeader
         // 
         this.splitterLeftGridHeader.Dock = System.Windows.Forms.DockStyle.Top;
         this.splitterLeftGridHeader.Location = new System.Drawing.Point(0, 30);
         this.splitterLeftGridHeader.Name = "splitterLeftGridHeader";
         this.splitterLeftGridHeader.Size = new System.Drawing.Size(500, 3);
         this.splitterLeftGridHeader.TabIndex = 1;
         this.splitterLeftGridHeader.TabStop = false;
         // 
         // pnlLeftHeader
         // 
         this.pnlLeftHeader.Controls.Add(this.quickFilterSelector1);
         this.pnlLeftHeader.Dock = System.Windows.Forms.DockStyle.Top;
         this.pnlLeftHeader.Location = new System.Drawing.Point(0, 0);
         this.pnlLeftHeader.Name = "pnlLeftHeader";
         this.pnlLeftHeader.Size = new System.Drawing.Size(500, 30);
         this.pnlLeftHeader.TabIndex = 0;
         // 
         // quickFilterSelector1
         // 
         this.quickFilterSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.quickFilterSelector1.Location = new System.Drawing.Point(0, 0);
         this.quickFilterSelector1.Name = "quickFilterSelector1";
         this.quickFilterSelector1.Size = new System.Drawing.Size(500, 30);
         this.quickFilterSelector1.TabIndex = 0;
         this.quickFilterSelector1.SelectionChanged += new System.EventHandler<ElviZa.Controls.Selectors.QuickFilterSelector.SelectionChangedEventArgs>(this.quickFilterSelector1_SelectionChanged);
         // 
         // pager1
         // 
         this.pager1.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.pager1.Location = new System.Drawing.Point(0, 542);
         this.pager1.Name = "pager1";
         this.pager1.Size = new System.Drawing.Size(500, 28);
         this.pager1.TabIndex = 3;
         this.pager1.PagerItemClicked += new ElviZa.Controls.Misc.PagerItemClickedEventHandler(this.pager1_PagerItemClicked);
         // 
         // pnlFilterBox
         // 
         this.pnlFilterBox.Controls.Add(this.pnlFilterOptions);
         this.pnlFilterBox.Dock = System.Windows.Forms.DockStyle.Top;
         this.pnlFilterBox.Location = new System.Drawing.Point(0, 0);
         this.pnlFilterBox.Name = "pnlFilterBox";
         this.pnlFilterBox.Size = new System.Drawing.Size(500, 30);
         this.pnlFilterBox.TabIndex = 0;
         // 
         // pnlFilterOptions
         // 
         this.pnlFilterOptions.Controls.Add(this.btnRemoveFilters);
         this.pnlFilterOptions.Controls.Add(this.btnFilter);
         this.pnlFilterOptions.Controls.Add(this.txtFilterText);
         this.pnlFilterOptions.Controls.Add(this.cbFilterComparisionOperator);
         this.pnlFilterOptions.Controls.Add(this.cbFilterField);
         this.pnlFilterOptions.Controls.Add(this.lblFilter);
         this.pnlFilterOptions.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlFilterOptions.Location = new System.Drawing.Point(0, 0);
         this.pnlFilterOptions.Name = "pnlFilterOptions";
         this.pnlFilterOptions.Size = new System.Drawing.Size(500, 30);
         this.pnlFilterOptions.TabIndex = 0;
         // 
         // lblFilter
         // 
         this.lblFilter.AutoSize = true;
         this.lblFilter.Location = new System.Drawing.Point(4, 8);
         this.lblFilter.Name = "lblFilter";
         this.lblFilter.Size = new System.Drawing.Size(0, 13);
         this.lblFilter.TabIndex = 0;
         // 
         // cbFilterField
         // 
         this.cbFilterField.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
         this.cbFilterField.Location = new System.Drawing.Point(50, 4);
         this.cbFilterField.Name = "cbFilterField";
         this.cbFilterField.Size = new System.Drawing.Size(140, 21);
         this.cbFilterField.TabIndex = 1;
         // 
         // cbFilterComparisionOperator
         // 
         this.cbFilterComparisionOperator.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
         this.cbFilterComparisionOperator.Location = new System.Drawing.Point(196, 4);
         this.cbFilterComparisionOperator.Name = "cbFilterComparisionOperator";
         this.cbFilterComparisionOperator.Size = new System.Drawing.Size(100, 21);
         this.cbFilterComparisionOperator.TabIndex = 2;
         // 
         // txtFilterText
         // 
         this.txtFilterText.Location = new System.Drawing.Point(302, 4);
         this.txtFilterText.Name = "txtFilterText";
         this.txtFilterText.Size = new System.Drawing.Size(100, 21);
         this.txtFilterText.TabIndex = 3;
         this.txtFilterText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFilterText_KeyPress);
         // 
         // btnFilter
         // 
         this.btnFilter.Location = new System.Drawing.Point(408, 3);
         this.btnFilter.Name = "btnFilter";
         this.btnFilter.Size = new System.Drawing.Size(40, 23);
         this.btnFilter.TabIndex = 4;
         this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
         // 
         // btnRemoveFilters
         // 
         this.btnRemoveFilters.Enabled = false;
         this.btnRemoveFilters.Location = new System.Drawing.Point(454, 3);
         this.btnRemoveFilters.Name = "btnRemoveFilters";
         this.btnRemoveFilters.Size = new System.Drawing.Size(40, 23);
         this.btnRemoveFilters.TabIndex = 5;
         this.btnRemoveFilters.Click += new System.EventHandler(this.btnRemoveFilters_Click);
         // 
         // _pnlLeftOuter_Toolbars_Dock_Area_Left
         // 
         this._pnlLeftOuter_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
         this._pnlLeftOuter_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
         this._pnlLeftOuter_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
         this._pnlLeftOuter_Toolbars_Dock_Area_Left.Name = "_pnlLeftOuter_Toolbars_Dock_Area_Left";
         this._pnlLeftOuter_Toolbars_Dock_Area_Left.ToolbarsManager = this.tb;
         // 
         // _pnlLeftOuter_Toolbars_Dock_Area_Right
         // 
         this._pnlLeftOuter_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
         this._pnlLeftOuter_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
         this._pnlLeftOuter_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(500, 0);
         this._pnlLeftOuter_Toolbars_Dock_Area_Right.Name = "_pnlLeftOuter_Toolbars_Dock_Area_Right";
         this._pnlLeftOuter_Toolbars_Dock_Area_Right.ToolbarsManager = this.tb;
         // 
         // _pnlLeftOuter_Toolbars_Dock_Area_Bottom
         // 
         this._pnlLeftOuter_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
         this._pnlLeftOuter_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
         this._pnlLeftOuter_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 600);
         this._pnlLeftOuter_Toolbars_Dock_Area_Bottom.Name = "_pnlLeftOuter_Toolbars_Dock_Area_Bottom";
         this._pnlLeftOuter_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tb;
         // 
         // _pnlLeftOuter_Toolbars_Dock_Area_Top
         // 
         this._pnlLeftOuter_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
         this._pnlLeftOuter_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
         this._pnlLeftOuter_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
         this._pnlLeftOuter_Toolbars_Dock_Area_Top.Name = "_pnlLeftOuter_Toolbars_Dock_Area_Top";
         this._pnlLeftOuter_Toolbars_Dock_Area_Top.ToolbarsManager = this.tb;
         // 
         // splitterV
         // 
         this.splitterV.BackColor = System.Drawing.SystemColors.Control;
         this.splitterV.Location = new System.Drawing.Point(500, 0);
         this.splitterV.Name = "splitterV";
         this.splitterV.RestoreExtent = 500;
         this.splitterV.Size = new System.Drawing.Size(6, 600);
         this.splitterV.TabIndex = 1;
         this.splitterV.CollapsedChanged += new System.EventHandler(this.splitterV_CollapsedChanged);
         this.splitterV.DoubleClick += new System.EventHandler(this.splitterV_DoubleClick);
         // 
         // pnlRightOuter
         // 
         this.pnlRightOuter.Controls.Add(this.pnlRight);
         this.pnlRightOuter.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlRightOuter.Location = new System.Drawing.Point(506, 0);
         this.pnlRightOuter.Name = "pnlRightOuter";
         this.pnlRightOuter.Size = new System.Drawing.Size(394, 600);
         this.pnlRightOuter.TabIndex = 2;
         // 
         // pnlRight
         // 
         this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlRight.Location = new System.Drawing.Point(0, 0);
         this.pnlRight.Name = "pnlRight";
         this.pnlRight.Size = new System.Drawing.Size(394, 600);
         this.pnlRight.TabIndex = 0;
         // 
         // FBaseMdiList
         // 
         this.ClientSize = new System.Drawing.Size(900, 600);
         this.Controls.Add(this.pnlDetailArea);
         this.Name = "FBaseMdiList";
         this.Activated += new System.EventHandler(this.FBaseMdiList_Activated);
         this.Closing += new System.ComponentModel.CancelEventHandler(this.FBaseMdiList_Closing);
         this.Load += new System.EventHandler(this.FBaseMdiList_Load);
         this.VisibleChanged += new System.EventHandler(this.FBaseMdiList_VisibleChanged);
         this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FBaseMdiList_KeyPress);
         this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FBaseMdiList_KeyUp);
         this.Resize += new System.EventHandler(this.FBaseMdiList_Resize);
         ((System.ComponentModel.ISupportInitialize)(this.tb)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ugLeft)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbFilterField)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbFilterComparisionOperator)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtFilterText)).EndInit();
         this.pnlDetailArea.ResumeLayout(false);
         this.pnlLeftOuter.ResumeLayout(false);
         this.pnlLeft.ResumeLayout(false);
         this.pnlLeftHeader.ResumeLayout(false);
         this.pnlFilterBox.ResumeLayout(false);
         this.pnlFilterOptions.ResumeLayout(false);
         this.pnlFilterOptions.PerformLayout();
         this.pnlRightOuter.ResumeLayout(false);
         this.pnlRight.ResumeLayout(false);
         this.ResumeLayout(false);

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
         // Load runs when the form is first shown, after the whole constructor chain, so toolbars
         // added by derived forms are included in the ordering.
         OrderToolbars();
      }

      /// <summary>
      /// Docks the list's toolbars at the top of the list, one row each, in the order they were added.
      /// </summary>
      protected virtual void OrderToolbars()
      {
         // Each toolbar gets its own docked row at column 0, in collection order; with three
         // toolbars they land in rows 0, 1 and 2 instead of sharing a row. An empty collection
         // leaves the loop without effect.
         for (int i = 0; i < tb.Toolbars.Count; i++)
         {
            tb.Toolbars[i].DockedPosition = DockedPosition.Top;
            tb.Toolbars[i].DockedRow = i;
            tb.Toolbars[i].DockedColumn = 0;
         }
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

      /// <summary>
      /// The main window's navigation tools a list shows: the stock list, and a new stock item
      /// (stored through the stock item editor, then shown selected in the stock list).
      /// </summary>
      protected void tb_ToolClick(object sender, ToolClickEventArgs e)
      {
         // Filled by Enum.TryParse below; the tool key must spell a ButtonAction member exactly
         // (case-sensitive overload), or a number, for the click to be handled.
         ButtonAction l_Action;
         // The MDI parent is preferred, and FMain.Instance is used only when the form has none; if
         // the chosen object is not an FMain the cast yields null and the click is ignored.
         FMain l_Main = (this.MdiParent ?? FMain.Instance) as FMain;
         // A null tool or a key that names no ButtonAction ends the handler quietly, so tools of
         // derived forms with other keys pass through without effect here.
         if (l_Main == null || e.Tool == null || !Enum.TryParse(e.Tool.Key, out l_Action))
            return;
         // Opens the stock list, or shows it if it is already open, with 0 in the id argument,
         // where the new-item branch below passes the new item's ID.
         if (l_Action == ButtonAction.Nav_Group_Header_Main_StockItems)
            l_Main.OpenMdiFormOrShowIt(FormClass.StockItems, "", 0, null, null, TranslateType.StockItems, NavLinkAppearance.Default);
         else if (l_Action == ButtonAction.Nav_Group_Header_Main_NewStockItem)
         {
            // The editor is started with null; a null result ends the handler without opening the
            // list.
            ElviZa.DAL.EntityClasses.StockItemEntity l_StockItem = l_Main.EditStockItemWithMdiForm(null);
            // Only a stored item leads on, and its ID is handed to the stock list so that list can
            // come up on it.
            if (l_StockItem != null)
               l_Main.OpenMdiFormOrShowIt(FormClass.StockItems, "", l_StockItem.ID, null, null, TranslateType.StockItems, NavLinkAppearance.Default);
         }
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
         // x_ResetSearch is not handed on; the refresh consists of whatever a derived form puts
         // into RefreshContentInternal, and the base version does nothing.
         RefreshContentInternal();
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

      protected void tb_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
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
         // The DB ids of the selected rows, in the grid's order.
         List<int> ids = new List<int>();
         // An empty selection yields an empty list, never null. An unknown column name makes the
         // Cells indexer throw, and Convert.ToInt32 turns a null cell value into 0 but throws for
         // DBNull or text that is not a number.
         foreach (UltraGridRow row in ugLeft.Selected.Rows)
            ids.Add(System.Convert.ToInt32(row.Cells[x_IDColumnName].Value));
         return ids;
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
         // The out parameter is set first, so every return path leaves it defined; this method
         // never produces a hint.
         x_HintMessage = null;
         SearchResultFilterData.DataSourceType l_Type;
         // GetType() gives the most derived class, so each list form maps through its own class
         // name, compared without regard to case; a class name that matches no DataSourceType
         // member falls back to Unknown instead of failing.
         if (!Enum.TryParse(this.GetType().Name, true, out l_Type))
            l_Type = SearchResultFilterData.DataSourceType.Unknown;
         // The bucket is handed on as given, with no null check here, together with the
         // application-wide session manager.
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
