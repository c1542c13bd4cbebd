/*
 * Main MDI window: a private constructor, reached only through the lock-guarded GetInstance,
 * builds the controls and shows the window before it returns. Load subscribes to inter-process,
 * error, shipping-connector and status events, fills the six folder trees of the left tab control
 * and the mail tree, and then sets _LoadDone so that tab changes begin opening forms. Node clicks
 * and tab changes route through ShowForm and the ShowFormForFolder overloads, which pick a child
 * form by folder or view type, point its load options at the folder and show it. Toolbar tools are
 * keyed by the names of what they run.
 */
#region using
using ElviZa.Config;
using ElviZa.Controls;
using ElviZa.Controls.Selectors;
using ElviZa.ControlsSDK;
using ElviZa.BLL.Managers;
using ElviZa.BLL.Wrapper;
using ElviZa.BLL.Misc;
using ElviZa.BLL.Data.DataClasses;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Helpers;
using ElviZa.Helpers.Connectors;
using ElviZa.Helpers.Automation;

using MenuItem = System.Windows.Forms.MenuItem;


using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading;
using System.Timers;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml.Xsl;

using CommonControls;
using CommonControls.Misc;
using Infragistics.Win;
using Infragistics.Win.Misc;

using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;
using Utils;
using static Utils.Error;
using Utils.Sys;
using eBay.Service.Core.Soap;
using Newtonsoft.Json;

using SD.LLBLGen.Pro.ORMSupportClasses;
using Timer = System.Threading.Timer;
#endregion

namespace ElviZa.Forms {
	/// <summary>
	///    Das MDI-Parent-Form
	/// </summary>
	public partial class FMdiMain : FMain {
		#region MdiTabMdiChildInfos

		/// <summary>
		/// Private nested type, so only FMdiMain can create or read it. Its fields are public so
		/// the form can set them directly.
		/// </summary>
		private class MdiTabMdiChildInfos {
			/// <summary>
			/// A tab can be tied to its source in several ways: a menu group key, the sending
			/// control, an auction folder, a navigation folder or a tree node key. Form is the
			/// child shown under that tab.
			/// </summary>
			public string MenuGroupKey;
			public Object Sender;
			public AuctionFolders AuctionFolder;
			public NavigationFolder NavigationFolder;
			public string TreeviewNodeKey;
			public Form Form;
		}

		#endregion

		#region private members

		/// <summary>
		/// Owns the designer components that take a container (style managers, notify icon, tool
		/// tip manager and toolbars manager). Dispose disposes it, and them with it, only when
		/// disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Status bar docked at the bottom of the form; UpdateStatusListLabel writes each status
		/// message into Panels[0].
		/// </summary>
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar sb;

		/// <summary>
		/// Tree on the Orders tab: the OfflineOrders block without its archived and custom folders,
		/// followed by the offer, shipping note, credit note, refund, returned order and payment
		/// navigation folders.
		/// </summary>
		private Infragistics.Win.UltraWinTree.UltraTree tvOrders;
		/// <summary>
		/// Mail folder tree on the Emails tab. Mail folder nodes carry their int folder id as Tag,
		/// and the eBay member message nodes carry a Hashtable read through MsgTreeNodeWrapper. It
		/// is not part of _FolderTreeViews, so FindFoldersTreeNodeByKey never searches it.
		/// </summary>
		private Infragistics.Win.UltraWinTree.UltraTree tvEmails;

		/// <summary>
		/// Toolbars manager. Every tool key equals the name of a method or form type;
		/// utbMgr_ToolClick switches on that key, and UpdateGui_UtbMgrAppearance looks up each
		/// caption's text by the same key.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbMgr;

		/// <summary>
		/// Send/receive panel docked under the main menu inside the left panel. ShowSyncOptions
		/// makes it visible, and SyncSelectionCtrl hands it to other classes.
		/// </summary>
		private ControlsSDK.SyncSelection ucEbaySync;
		private Controls.AppHelpProvider helpProviderEx1;
		private System.Windows.Forms.Panel pnlContainer;
		/// <summary>
		/// Tray icon. A double click runs ShowApp, which shows the window again in its last
		/// recorded state and activates it.
		/// </summary>
		private System.Windows.Forms.NotifyIcon notifyIcon1;
		/// <summary>
		/// Tree on the Listings tab: the Items, Sales, Messages and Feedbacks folder blocks, with
		/// the archived listing and sales folders left to the archive tree.
		/// </summary>
		private ElviZa.Controls.Misc.AutoSizeableUltraTreeView tvEbay;
		/// <summary>
		/// Selector that fills the StockItems page; tvPurchasing is docked below it at a height of
		/// 180 pixels.
		/// </summary>
		private ElviZa.Controls.Selectors.GroupSelector groupSelectorStockItems;

		/// <summary>
		/// Tab strip docked inside pnlContainer, the 26-pixel strip at the top of the client area,
		/// next to the hidden lnkBanner. tabMdiChilds_SelectedTabChanged is wired to its tab
		/// changes.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabStripControl tabMdiChilds;

		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		/// <summary>
		/// Six-pixel splitter docked left, between the left menu panel and the MDI area, so the
		/// menu's width can be dragged.
		/// </summary>
		private Infragistics.Win.Misc.UltraSplitter mainMenuSplitter;
		/// <summary>
		/// Left tab control with seven tabs keyed MainMenu, Listings, Orders, Emails, StockItems,
		/// Customers and Archive. Each page holds a header label, a line and a tree;
		/// GetMainMenuTree finds a tab's tree among the page's direct children.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabMainMenu;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
		/// <summary>
		/// Page of the MainMenu tab: tvDashboard fills it below a headline label and a line.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		/// <summary>
		/// Page of the Listings tab: tvEbay fills it, with groupSelectorListerTemplates docked
		/// along its bottom edge.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		/// <summary>
		/// Page of the Orders tab, holding tvOrders.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		/// <summary>
		/// Page of the Emails tab, holding tvEmails.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		/// <summary>
		/// Lister template selector, docked to the bottom of the Listings page at 180 pixels high;
		/// its four events are wired to the groupSelectorListerTemplates handlers.
		/// </summary>
		private ElviZa.Controls.Selectors.GroupSelector groupSelectorListerTemplates;
		/// <summary>
		/// Page of the StockItems tab, holding tvPurchasing and groupSelectorStockItems.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		/// <summary>
		/// Page of the Customers tab, holding tvCustomers.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
		
		/// <summary>
		/// Tree on the StockItems tab: the StockItems block, then SupplierOrders and Suppliers as
		/// navigation folders.
		/// </summary>
		private Infragistics.Win.UltraWinTree.UltraTree tvPurchasing;
		/// <summary>
		/// Tree on the Archive tab: the Archive root with the archived listing, sales, buyer and
		/// order folders under it.
		/// </summary>
		private Infragistics.Win.UltraWinTree.UltraTree tvArchive;
		/// <summary>
		/// Tree on the Customers tab: the Buyers block without its archived folder, then the
		/// EbayUser navigation folder.
		/// </summary>
		private ElviZa.Controls.Misc.AutoSizeableUltraTreeView tvCustomers;
		private ElviZa.AppStyle.AppStyleManager appStyleManager1;

		/// <summary>
		/// Page of the tab keyed Archive, holding tvArchive.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
		/// <summary>
		/// Left panel, 230 pixels wide, with tabMainMenu filling it above ucEbaySync.
		/// </summary>
		private Panel _FMdiMain_Fill_Panel;
		private Infragistics.Win.SupportDialogs.RibbonCustomizationProvider.UltraRibbonCustomizationProvider ultraRibbonCustomizationProvider1;
		/// <summary>
		/// Header label of the Listings page; ultraLabel2 to ultraLabel6 do the same on the Orders,
		/// Emails, StockItems, Customers and Archive pages.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		/// <summary>
		/// Header label of the MainMenu page.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel lblMainMenuHeadline;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		/// <summary>
		/// Two-pixel lines under each page's header; horizontalLine1 to horizontalLine7 follow the
		/// order of the seven pages.
		/// </summary>
		private CommonControls.Misc.HorizontalLine horizontalLine1;
		private CommonControls.Misc.HorizontalLine horizontalLine2;
		private CommonControls.Misc.HorizontalLine horizontalLine3;
		private CommonControls.Misc.HorizontalLine horizontalLine4;
		private CommonControls.Misc.HorizontalLine horizontalLine5;
		private CommonControls.Misc.HorizontalLine horizontalLine6;
		private CommonControls.Misc.HorizontalLine horizontalLine7;
 
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		/// <summary>
		/// Banner link docked right in pnlContainer, 300 pixels wide, hidden when the designer
		/// builds the form.
		/// </summary>
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkBanner;
		/// <summary>
		/// The four dock areas let utbMgr dock toolbars on any edge of the form; the one toolbar
		/// built by the designer is docked at the top.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FMdiMain_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FMdiMain_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FMdiMain_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FMdiMain_Toolbars_Dock_Area_Top;

		/// <summary>
		/// Tree on the MainMenu tab: the folders IsDashboardFolder accepts, as root nodes in enum
		/// order.
		/// </summary>
		private Infragistics.Win.UltraWinTree.UltraTree tvDashboard;
		#endregion
		
        #region static members
		
		/// <summary>
		/// Static, so one map is shared by every FMdiMain instance for as long as the process runs.
		/// Dictionary is not synchronized, so every access must happen on one thread or under a
		/// lock.
		/// </summary>
		private static Dictionary<string, DateTime> _ShownErrorsDatetimeByMessage = new Dictionary<string, DateTime>();
		#endregion
		
		#region Member Vars
		/// <summary>
		/// Backing field of ActiveChildForm.
		/// </summary>
		private FBaseMdi _ActiveChildForm;
		/// <summary>
		/// Child forms by key. GetDocumentListForm creates the dictionary on first use and replaces
		/// a stored form once it is disposed; ChildForms exposes it and can also replace it.
		/// </summary>
		private Dictionary<string, Form> _ChildForms;

		/// <summary>
		/// Together with _ActiveMailFolderId, names the mail folder that the create, rename and
		/// delete commands act on; tvEmails_MouseUp and MailFolder_CreateNew set both.
		/// </summary>
		private UltraTreeNode _ActiveMailFolderNode;
		private int _ActiveMailFolderId;
		/// <summary>
		/// Becomes true after a left click on an eBay member message folder and false after any
		/// click on a mail folder.
		/// </summary>
		private bool _ActiveMailFolder_IsEbayMessageFolder = false;
		
		/// <summary>
		/// Mail list child form, created on first use by ShowForm_EmailList and created again only
		/// after it has been disposed.
		/// </summary>
		private FMdiEmails frmEmailList;
		
		private FNewItem _CacheItemForm = null;
		/// <summary>
		/// Listing list child form, created on first use by the private ShowForm_AuctionList
		/// overload and created again only after it has been disposed.
		/// </summary>
		private FMdiAuctionList _FMdiAuctionList;

		/// <summary>
		/// The constructor is private, so an instance can only be made from inside this class.
		/// </summary>
		private static FMdiMain _Instance = null;
		/// <summary>
		/// Lock object for the double-checked creation of _Instance in GetInstance.
		/// </summary>
		private static object _InstanceLockObject = new object();
	    
		private string _OrderUrl;
		/// <summary>
		/// Read by PreSendReceive: while it is true no send/receive starts. Written through
		/// IsApplicationShuttingDown.
		/// </summary>
		private bool _IsApplicationShuttingDown = false;
 
		private bool _IsWindowsShuttingDown = false;
		/// <summary>
		/// Set at the end of fMdiMain_Load. Until then tabMainMenu_SelectedTabChanged opens no
		/// form, so selecting the start tab in the constructor shows nothing.
		/// </summary>
		private bool _LoadDone = false;

		/// <summary>
		/// The folder last shown. The ShowForm_* methods set it after showing their form, and the
		/// public ShowForm_AuctionList overload passes it on as the folder.
		/// </summary>
		private AuctionFolders _CurrentFolder;
		private ElviZa.BLL.EmailMgr _MailMgr;
		private FormWindowState _OldFormWindowState = FormWindowState.Normal;


		/// <summary>
		/// This is a System.Timers.Timer, declared with its full name because the short name Timer
		/// is aliased to System.Threading.Timer in this file. Unless SynchronizingObject is set,
		/// its Elapsed event is raised on a thread-pool thread, so handlers must marshal any
		/// control access back to the UI thread.
		/// </summary>
		private System.Timers.Timer _tmrDeferedCacheInit;
		private Infragistics.Win.AppStyling.Runtime.AppStylistRuntime appStylistRuntime1;

		/// <summary>
		/// The window state ShowApp restores when the window is brought back from the tray.
		/// </summary>
		private FormWindowState _LastWindowState; 
		private bool _RestoreFromMinimized;
		
		/// <summary>
		/// The six folder trees, set by Init in the order dashboard, listings, orders, purchasing,
		/// customers, archive. FindFoldersTreeNodeByKey searches them in this order and returns
		/// null until Init has run.
		/// </summary>
		private UltraTree[] _FolderTreeViews;
        private Helpers.FolderCountCalculator _FolderCountCalculator;
        
        private bool _OutOfMemoryExceptionDetectedAndNotified;
        
        private AppUserPermissionControlHelper _UserPermissionControlHelper;
        /// <summary>
        /// True while a GenerateConfirmationMails run with explicit mail kinds is in progress; it
        /// is tested and set under _IsGenerateConfirmationMailsRunningLockObject.
        /// </summary>
        private bool _IsGenerateConfirmationMailsRunning;
        /// <summary>
        /// A separate object is kept here so there is a fixed reference to lock on; a bool field
        /// like the one above cannot be locked on.
        /// </summary>
        private object _IsGenerateConfirmationMailsRunningLockObject = new object();
        /// <summary>
        /// Raised by SelectTreeNode while it switches tabs, so that tabMainMenu_SelectedTabChanged
        /// does not open the first folder of the tab while a specific node is about to be shown.
        /// </summary>
        private bool _ProhibitShowFormOnTabMainMenuChange;
        private bool _TabMdiControlTabSelfChange;
        private bool _TabMdiControlTabIsClosing;
        private ElviZa.BLL.Wrapper.DragDropWrapper.MsgTreeViewDragDropWrapper _DragDropWrapperMailTreeView;
        /// <summary>
        /// Written by Close(bool) just before the window closes; DoTerminateApplication passes
        /// true.
        /// </summary>
        private bool _ForceClose = false;
        private int _TabMainMenuPreferredWidth;
        private bool _ForceRibbonDropDownOpen;
        
        private ChangeNotificationListener _ChangeNotificationListener;
		private bool _IsSelfClosingOnShutdown = false;

		/// <summary>
		/// The delegate type is declared further down in this class, as nested type
		/// WindowStateChangedEventHandler.
		/// </summary>
		private WindowStateChangedEventHandler WindowStateChangedEventHandlerDelegate;
		#endregion

		#region constructor

		/// <summary>
		///    Constructor of Class FMdiMain
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FMdiMain() { 
			// Tracing runs before anything else so that a failure in the steps below still leaves
			// a sign that construction began.
			Trace.TraceInformation("AuctionStudio.Forms.BaseMdiFrame.constructor");
			
			// The window starts on the start page folder until the user picks another one.
			_CurrentFolder = AuctionFolders.StartPage;
			// The form stays hidden while the designer builds its controls, so a half-built window
			// is never painted.
			this.Visible = false;
			
			AppEngine.GetMainForm();

			// The InitializeComponent() call is required for Windows Forms designer support.
			this.InitializeComponent();

			// Selecting the main menu tab needs tabMainMenu, which exists only after
			// InitializeComponent, so this line must stay below that call.
			tabMainMenu.SelectedTab = tabMainMenu.Tabs.FromKey(MainMenuTabController.TabCaptionKey);
			
			// With KeyPreview on, the form's key events fire before those of the focused child
			// control, so the form can handle shortcuts first.
			this.KeyPreview = true;

			// Both fields start from a normal, non-minimized window.
			_LastWindowState = FormWindowState.Normal; 
			_RestoreFromMinimized = false; 
			
			_OutOfMemoryExceptionDetectedAndNotified = false;
			
			// Show is called inside the constructor, so a caller gets back a window that is
			// already on screen.
			this.Show();
            // DoEvents handles the messages waiting after Show, such as paint messages, before
            // construction goes on. Any handler that runs here sees an instance whose constructor
            // has not yet finished.
            System.Windows.Forms.Application.DoEvents();
			
			// Visible is set last, after the pending messages have been handled.
			this.Visible = true;
		}

		#endregion
	
		#region utb Ereignisbehandlung
		#region utbMgr_PropertyChanged
		/// <summary>
		///    Rekation auf drücken des OffizeSymbol (oben links)
		///    Bei den kleinen Symbolen wurden alle auf Menuitems im Popup umgestellt weil die bisherige Darstellung 
		///    nicht zufriedenstellend ist. Eher ein paintproblem vom UltraToolbarsmanager. Genauso die großen Buttons
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void utbMgr_PropertyChanged(Object sender, Infragistics.Win.PropertyChangedEventArgs e) {
		}
		#endregion

		
		#region OnNonclientAreaMousemove
		/// <summary>
		/// 	We always have to perform a zero command invocation on this button because otherwise the button might stay pressed...
		/// 	(Workround)
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnNonClientAreaMouseMove() {
		}
		#endregion
		
		#region utbMgr_AfterToolDropdown
		[MethodImpl(MethodImplOptions.NoInlining)] 
		private void utbMgr_AfterToolDropdown(Object sender, Infragistics.Win.UltraWinToolbars.ToolDropdownEventArgs e) {
		}
		#endregion

		#region utbmgr_AfterToolCloseup
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void utbMgr_AfterToolCloseup(Object sender, Infragistics.Win.UltraWinToolbars.ToolDropdownEventArgs e) {
		}
		#endregion

		#region utbMgr_MouseLeavElement
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void utbMgr_MouseLeaveElement(Object sender, Infragistics.Win.UIElementEventArgs e) {
		}
		#endregion
		
		#region utbMgr_MousemoveElement
		/// <summary>
		///    Helptext einblenden
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void utbMgr_MouseEnterElement(Object sender, Infragistics.Win.UIElementEventArgs e) {
		}
		#endregion
		#endregion
		
		#region treeview handling
		#region folder counting
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FolderCountCalculator_FoldersProcessed(object sender, Helpers.FolderCountCalculator.AuctionTreeItemsProcessedEventArgs e) {
		}
		#endregion
		
		#region FindTreeNodeByKey
		/// <summary>
		/// Only the trees in _FolderTreeViews are searched, so keys of mail folders and member
		/// message folders are never found here; ActivateFolder and GetNavigationFolderFromNode
		/// rely on this lookup.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private UltraTreeNode FindFoldersTreeNodeByKey(string x_Key) {
			// The node of that key in the first folder tree that holds one.
			return _FolderTreeViews == null ? null : _FolderTreeViews.Select(t => t.GetNodeByKey(x_Key)).FirstOrDefault(n => n != null);
		}
		#endregion
		
		#region event handlers

		#region tabMainMenu_SizeChanged
		[MethodImpl(MethodImplOptions.NoInlining)] 
		private void tabMainMenu_SizeChanged(object sender, EventArgs e) {
		}
		#endregion
		
		#region Folders_BeforeCollapse
		[MethodImpl(MethodImplOptions.NoInlining)] 
		private void Folders_BeforeCollapse(object sender, CancelableNodeEventArgs e) {
		}
		#endregion

		#region MailActionHelperShowShippingConnectorSelection
		/// <summary>
		/// Handler of TemplateActionHelper.ShowShippingConnectorSelection, subscribed in Load. The
		/// connector the user picks in a dialog owned by this window is written back into the event
		/// args, where the raiser reads it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TemplateActionHelperShowShippingConnectorSelection(object sender, TemplateActionHelper.ShowShippingConnectorSelectionEventArs e) {
			e.ShippingConnectorToUse = ShowShippingConnectorSelection(this);
		}
		#endregion

		#region ShowShippingConnectorSelection
		/// <summary>
		/// Shows the shipping connector selector modally over x_Owner and returns whatever its
		/// ShowFormDialog returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ShippingConnectorSetting ShowShippingConnectorSelection(Form x_Owner) {
			return global::ElviZa.Forms.NonMDI.Selectors.FShippingConnectorSelector.ShowFormDialog(x_Owner);
		}
		#endregion
		#endregion
		#endregion
		
		#region Instance-Ereignisbehandlung
		

		#region InitTabMainMenuBackgroundImage
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitTabMainMenuBackgroundImage() {
		}
		#endregion
		
		#region Instance_ShowStockItemRequestReceived
		/// <summary>
		/// Subscribed in Load and removed in FMdiMain_FormClosed. Invoke blocks the calling thread
		/// until the details form exists, so e.FormHandle is already set when this handler returns
		/// to the IPC engine.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void Instance_ShowStockItemRequestReceived(Object sender, InterProcessCommunicationEngine.ShowDataSetRequestReceivedEventArgs e) {
			// The request arrives on the IPC thread: the stock item opens on the window's thread, its handle goes back.
			this.Invoke((MethodInvoker)delegate {
				e.FormHandle = ElviZa.Forms.NonMDI.StockItem.FStockItemDetails.ShowForm(this, e.Data.ID).Handle;
			});
		}
		#endregion

		#region Instance_ShowContactRequestReceived
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Instance_ShowContactRequestReceived(object sender, InterProcessCommunicationEngine.ShowDataSetRequestReceivedEventArgs e) {
		}
		#endregion

		#region Instance_ShowDocumentRequestReceived
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Instance_ShowDocumentRequestReceived(Object sender, InterProcessCommunicationEngine.ShowDataSetRequestReceivedEventArgs e) {
		}
		#endregion
		
		#region Instance_ErrorMsg
		/// <summary>
		/// Subscribed in Load and removed both in FMdiMain_FormClosed and in Dispose. Invoke waits
		/// until ShowError returns, so the thread that raised the error stays blocked while the
		/// message is open.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Instance_ErrorMsg(Object sender, ErrorMsgEventArgs args) {
			// A top-level error (level 1) is shown over the main window, on its thread; the others are only logged,
			// and so is every error while the window has no handle (not yet shown, or disposed without closing).
			if (args.ErrorLevel == 1 && this.IsHandleCreated)
				this.Invoke((MethodInvoker)delegate { ShowError(args.Msg, this); });
		}
		#endregion

		#endregion

		#region public application handling
		#region ActiveUserChanged
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ActiveUserChanged(){
		}
		#endregion
		#endregion
		
		#region tabMdiChild controlling
			#region tabMdiChilds_TabClosing
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void tabMdiChilds_TabClosing(object sender, Infragistics.Win.UltraWinTabControl.TabClosingEventArgs e) {
			}
			#endregion
			
			#region tabMdiChilds_SelectedTabChanged
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void tabMdiChilds_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e) {
			}
			#endregion
			
			#region UpdateMdiTabControlAndSelect
			#region by form
			/// <summary>
			/// 	Adds, updates or selects a tab for a specific folder to the mdi tab control. 
			/// </summary>
			/// <param name="x_Form">The mdi form.</param>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void UpdateMdiTabControlAndSelect(Form x_Form ){
			}
			
			/// <summary>
			/// 	Adds, updates or selects a tab for a specific folder to the mdi tab control. 
			/// </summary>
			/// <param name="x_Sender">The sender object.</param>
			/// <param name="x_AuctionFolder">The selected auction folder.</param>
			/// <param name="x_Form">The mdi form.</param>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void UpdateMdiTabControlAndSelect(Object x_Sender, AuctionFolders x_AuctionFolder, Form x_Form) {
			}
			
			/// <summary>
			/// 	Adds, updates or selects a tab for a specific folder to the mdi tab control. 
			/// </summary>
			/// <param name="x_TreeView">The TreeView control.</param>
			/// <param name="x_SelectedTreeNode">The TreeNode which contains the folder settings.</param>
			/// <param name="x_Form">The mdi form.</param>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void UpdateMdiTabControlAndSelect(UltraTree x_TreeView, UltraTreeNode x_SelectedTreeNode, Form x_Form) {
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void UpdateMdiTabControlAndSelect(object x_Sender, NavigationFolder x_NavigationFolder, Form x_Form){
			}
			#endregion

			#region MdiTabMdiChildInfos
			[MethodImpl(MethodImplOptions.NoInlining)]
			private MdiTabMdiChildInfos GetMdiChildInfosFromTab(string x_TabKey) {
				return null;
			}
			#endregion

			#region by tab
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void UpdateMdiTabControlAndSelect(Object x_Sender, string x_TabKey, string x_TabCaption, Form x_Form) {
			}
			#endregion

			#region GetMdiTabInfoByFolder
			/// <summary>
			/// 	Gets the tab key and tab caption by passing the mdi folder id.
			/// </summary>
			/// <param name="x_Folder">The mdi folder id.</param>
			/// <param name="x_TabKey">The tab key</param>
			/// <param name="x_TabCaption">The tab caption. </param>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void GetMdiTabInfoByAuctionFolder(AuctionFolders x_Folder, out string x_TabKey, out string x_TabCaption) {
				x_TabKey = null;
				x_TabCaption = null;
			}
			#endregion
			#endregion
		#endregion

		#region form events

		#region FMdiMain_FormClosing
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FMdiMain_FormClosing(object sender, FormClosingEventArgs e) {
		}
		#endregion
		
		#region AppUsersMgr_CurrentDBUserChanged
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AppUsersMgr_CurrentUserDBIDChanged(object sender, AppUsersManager.CurrentUserDBIDChangedEventArgs e) {
		}
		#endregion


		#region InitUserPermissionControlHelper
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitUserPermissionControlHelper() {
		}
		#endregion
		
		#region FMdiMain_WindowStateChanged
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FMdiMain_WindowStateChanged(object sender, WindowStateChangedEventArgs args) {	
		}
		#endregion
		
		#region notifyIcon1_DoubleClick
		/// <summary>
		/// Wired in InitializeComponent to the tray icon's double click.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void notifyIcon1_DoubleClick(object sender, EventArgs e) {
			ShowApp();
		}



		#region ShowApp
		/// <summary>
		/// Show makes the window visible again, WindowState then restores the state recorded in
		/// _LastWindowState, and Activate brings the window to the foreground.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowApp() {
			this.Show();
			this.WindowState = _LastWindowState;
			this.Activate();
		}
		#endregion
		#endregion
		
		#region FMdiMain_Load
		/// <summary>
		///    Initialisierung des Forms
		/// Ereignisse werden für die MDIListform registriert
		/// Ein Ereignis wird für das Parentform registriert der VisibleStatus vom letzten Aufruf gesetzt 
		/// dieser wird in einen globalen Objekt abgelegt
		/// 
		/// Das Listform einer Gruppe "MDI[2-10]List" wird initial gvisible gesetzt, die anderen werden 
		/// geschlossen. ist vorher kein MD-Child vorhanden wird das erste Mal Mdi2List erzeugt
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void fMdiMain_Load(object sender, EventArgs e) {
			// These subscriptions are made before the trees are filled, so requests and errors
			// raised while filling already reach this window. Each is removed in
			// FMdiMain_FormClosed; the error handler is also removed in Dispose.
			InterProcessCommunicationEngine.Instance.ShowStockItemRequestReceived += Instance_ShowStockItemRequestReceived;
			Utils.Error.Instance.ErrorMsg += Instance_ErrorMsg;
			TemplateActionHelper.ShowShippingConnectorSelection += TemplateActionHelperShowShippingConnectorSelection;
			// The status publisher may be missing; the null-conditional test then skips the
			// subscription, and FMdiMain_FormClosed makes the same test before unsubscribing.
			if (Global.EbayApp?.StatusPublisher != null)
				Global.EbayApp.StatusPublisher.StatusChanged += UpdateStatus;
			// Init fills the six folder trees and sets the tool captions; the mail tree is filled
			// separately right after it.
			Init();
			FillMailFoldersTreeview();
			// From here on, a change of the selected main-menu tab opens the first folder of that
			// tab.
			_LoadDone = true;
		}
		#endregion
		#endregion
		
		#region init methods
		#region Init
		/// <summary>
		///    Initialisiert die Steuerelecente des MainMenus und Fenster
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Init() {
			// The folder trees of the main menu's tabs.
			_FolderTreeViews = new UltraTree[] { tvDashboard, tvEbay, tvOrders, tvPurchasing, tvCustomers, tvArchive };
			// Each fill call clears its own tree first, so Init can be called again to rebuild all
			// six trees.
			FillDashboardTreeView();
			FillEbayTreeview();
			FillOrdersTreeview();
			FillPurchasingTreeview();
			FillCustomerTreeview();
			FillArchiveTreeview();
			// Captions come last and are looked up by tool key, so they are replaced on every
			// Init.
			UpdateGui_UtbMgrAppearance();
		}
		#endregion

		#region InitHelpProvider
		/// <summary>
		/// 	Initializes the helpprovider.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitHelpProvider() {
			
		}
		#endregion
		#endregion

		#region Eigenschaften

        #region GetInstance
		/// <summary>
		/// Double-checked creation: the unlocked null test skips the lock once the window exists,
		/// and the second test inside the lock stops two threads that both saw null from each
		/// building a window. Passing true never creates one, so the Instance property only reads.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FMdiMain GetInstance(bool x_bOnlyExistingInstance) {
			// With x_bOnlyExistingInstance true this returns null until the start has created the main window.
			if (_Instance == null && !x_bOnlyExistingInstance) {
				lock (_InstanceLockObject) {
					if (_Instance == null)
						_Instance = new FMdiMain();
				}
			}
			return _Instance;
		}
		#endregion


		/// <summary>
		/// Reads the existing window only; it is null until GetInstance(false) has created one.
		/// </summary>
		public static FMdiMain Instance {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return GetInstance(true);
			}
		}
		#endregion

		
		#region MdiCreateForm

		#region MdiCreateItemForm
		/// <summary>
		/// Creates the item form without showing it; DoCreateNewItemForm passes 0 as appItemId for
		/// a new item.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Form CreateItemForm(int appItemId, ItemOpenMode mode, ListingTypeCodeType type){
			return new FNewItem(appItemId, mode, type);
		}
		#endregion

		#region DoCreateNewItemForm
		/// <summary>
		/// Run by the DoCreateNewItemForm tool with ItemOpenMode.NewItem and the default listing
		/// type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void DoCreateNewItemForm(ItemOpenMode mode, ListingTypeCodeType type){
			CreateItemForm(0, mode, type).Show();
		}
		#endregion
		
		#endregion
		
		#region cache item form

		#region LoadMdiChildForSelectedMainMenuTab
		/// <summary>
		/// Opens the first folder of the selected main-menu tab, but only when that tab's tree has
		/// at least one node. tabMainMenu_SelectedTabChanged calls it once loading is done.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadMdiChildForSelectedMainMenuTab(){
			UltraTab l_Tab = tabMainMenu.SelectedTab;
			if (l_Tab != null && MainMenuGroupHasMenuContent(l_Tab.Key))
				ShowForm(l_Tab.Key);
		}
		#endregion

		#region CacheItemFormAsync
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CacheItemFormAsync(){
		}
		#endregion

		#region CacheItemForm
		/// <summary>
		/// 	Caches the item form internally.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CacheItemForm(){
		}
		#endregion

		#region InitCache
		/// <summary>
		/// 	Executes all calls that will initialize partially the cache.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitCache(){
		}
		#endregion
		#endregion
		
		#region Methoden
		
		#region Close
		/// <summary>
		/// _ForceClose is stored before Close() raises the closing events, so it is already set
		/// while they run. DoTerminateApplication passes true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Close(bool x_ForceClose){
			_ForceClose = x_ForceClose;
			Close();
		}
		#endregion
		
		#region ReadyToClose
		/// <summary>
		///    Check ob das Programm geschlossen werden kann, 
		///    z.B. prüfen ob noch Daten in irgendwelchen MDIChild's noch nicht gespeichert sind
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ReadyToClose(CloseReason x_Reason) {
			return true;
		}
  
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CloseOpenWindows() {
			return true;
		}
		#endregion
		
		#region FormOpened
		/// <summary>
		/// 	Eventhandler um zu prüfen welche MdiChildForms in der Applikation noch nicht geschlossen sind...
		/// </summary>
		/// <param name="type"></param>
		/// <param name="id"></param>
		/// <param name="form"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void FormOpened(ElviZa.Config.FormType type, Object id, Form form){
		}
		#endregion
		
		#region ChildFormClosed
		/// <summary>
		/// 	Used to notify the Item Form was closed.
		/// </summary>
		/// <param name="type"></param>
		/// <param name="id"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ChildFormClosed(ElviZa.Config.FormType type, Object id){
		}
		#endregion

		#region RefreshFolderCount
		/// <summary>
		/// 	Aktualisiert den Zusatz an den Verzeichnissen im TreeView
		/// </summary>
		/// <param name="x_FolderToRefresh">Used to refresh only one folder. If not set all are refreshed.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RefreshFolderCount(AuctionFolders? x_FolderToRefresh = null) {
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RefreshFolderCount(DataViewsViewType x_ViewType) {
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshFolderCount(UltraTree x_TreeView, string x_NodeKey) {
		}
		#endregion
		
		#region RefreshMdiListWindow
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RefreshMdiListWindow(DataViewsViewType x_ViewType, bool x_ResetSearch = false) {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RefreshMdiListWindow(string x_FMdiListFormName, bool x_ResetSearch = false) {
		}
		#endregion

		#region refresh others
		#region RefreshWindow
		/// <summary>
		/// 	Alle MessageForm-Ablaufdaten aktualisieren
		/// 	Anzahl der nicht gelesenen eMails aktualisieren
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RefreshWindow(){
		}
		
		/// <summary>
		/// 	Aktualisiert die Listenform und die Verzeichnisliste der Applikation. 
		/// </summary>
		/// <param name="x_bRefreshAllMdiChildren"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RefreshWindow(bool x_bRefreshAllMdiChildren){
		}
		
		/// <summary>
		/// 	Aktualisiert die MdiString-Zeile (Textdarstellung von Applikationslevel, DB-Name, Mail-User etc
		/// </summary>
		/// <param name="x_FolderToRefresh">If set, only this folder will be refreshed too.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RefreshWindow(AuctionFolders? x_FolderToRefresh){
		}

		
		/// <summary>
		/// 	Aktualisiert die MdiString-Zeile (Textdarstellung von Applikationslevel, DB-Name, Mail-User etc
		/// </summary>
		/// <param name="x_bRefreshAllMdiChildren">If true, all MdiChildren will refresh the items.</param>
		/// <param name="x_FolderToRefresh">If set, only this folder will be refreshed too.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RefreshWindow(bool x_bRefreshAllMdiChildren, AuctionFolders? x_FolderToRefresh, bool x_ResetSearch = true){
		}

		/// <summary>
		/// 	Refreshes the mdi window text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshWindowText(){
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshMdiChildren() {
		}
		#endregion
		#endregion
		#region windows messages

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData){
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion
		
		#region WndProc
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void WndProc(ref Message m){
			base.WndProc(ref m);
		}
		
		/// <summary>
		/// The error handler is removed here as well, so a window disposed without a FormClosed
		/// event no longer receives errors. The components container is disposed only when
		/// disposing is true, before the base class disposes the controls.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing){
			Utils.Error.Instance.ErrorMsg -= Instance_ErrorMsg;
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		#endregion
		#endregion
		
		#region Methoden
		public bool IsWindowsShuttingDown {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _IsWindowsShuttingDown;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_IsWindowsShuttingDown = value;
			}
		}

		public bool Locked {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return true;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// Backing field _IsApplicationShuttingDown is the one PreSendReceive checks.
		/// </summary>
		public bool IsApplicationShuttingDown {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _IsApplicationShuttingDown;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_IsApplicationShuttingDown = value;
			}
		}

		#region treeview handler
		#region ShowForm
		/// <summary>
		/// x_sKey is a main-menu tab key; when the tab has no tree, or its tree has no nodes,
		/// nothing happens. ActiveNode is set before the form opens, so the tree highlights the
		/// folder being shown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowForm(string x_sKey) {
			// The first folder of the tab's tree: a mail folder opens its mails, another folder its list.
			UltraTree l_Tree = GetMainMenuTree(x_sKey);
			UltraTreeNode l_Node = l_Tree == null || l_Tree.Nodes.Count == 0 ? null : l_Tree.Nodes[0];
			if (l_Node == null)
				return;
			l_Tree.ActiveNode = l_Node;
			// Mail folder nodes carry their int id as Tag; a first node with any other tag, such
			// as the member message root, opens nothing.
			if (l_Tree == tvEmails) {
				if (l_Node.Tag is int)
					ShowForm_EmailList((int)l_Node.Tag);
			}
			else
				ShowFormForFolder(l_Tree, l_Node);
		}
		#endregion
		
		/// <summary>
		/// True when the tab's page holds a tree with at least one root node;
		/// LoadMdiChildForSelectedMainMenuTab asks this before showing anything.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool MainMenuGroupHasMenuContent(string x_Key){
			UltraTree l_Tree = GetMainMenuTree(x_Key);
			return l_Tree != null && l_Tree.Nodes.Count > 0;
		}

		/// <summary>
		/// 	The folder tree on the page of the main menu's tab x_Key (the stock tab's is the purchasing tree).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private UltraTree GetMainMenuTree(string x_Key){
			// Only the page's direct children are searched, in their Controls order; a tree nested
			// inside another control is not found.
			UltraTab l_Tab = tabMainMenu.Tabs[x_Key];
			return l_Tab == null || l_Tab.TabPage == null ? null : l_Tab.TabPage.Controls.OfType<UltraTree>().FirstOrDefault();
		}
		
		#region EMailList
		/// <summary>
		/// _ActiveMailFolderId is set before the form is shown, so the folder commands act on the
		/// folder now displayed. ShowFolder runs after ShowMdiChildForm, on the form that is
		/// already in front.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowForm_EmailList(int x_iFolderId){
			// The mail list is made once and kept for the window's life, as the listing list is.
			if (frmEmailList == null || frmEmailList.IsDisposed)
				frmEmailList = new FMdiEmails();
			_ActiveMailFolderId = x_iFolderId;
			ShowMdiChildForm(frmEmailList);
			frmEmailList.ShowFolder(x_iFolderId);
		}
		#endregion
		
		#region  ShowForm_Auctionlist
		/// <summary>
		/// Public entry that keeps the folder last shown, taken from _CurrentFolder.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ShowForm_AuctionList(GroupTypeCode x_GroupType, int x_GroupID, List<int> x_ItemDBIDsToSelect, bool x_RefreshContent) {
			return ShowForm_AuctionList(_CurrentFolder, x_GroupType, x_GroupID, x_ItemDBIDsToSelect, x_RefreshContent);
		}
		
		/// <summary>
		/// The folder is written into DbLoadOptions and OnFolderChanged is raised before the form
		/// is shown; RefreshContent(false) then runs only when x_RefreshContent is true. The result
		/// is always true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ShowForm_AuctionList(AuctionFolders x_Folder, GroupTypeCode x_GroupType, int x_GroupID, List<int> x_ItemDBIDsToSelect, bool x_RefreshContent) {
			// The listing list is made once and kept for the window's life.
			if (_FMdiAuctionList == null || _FMdiAuctionList.IsDisposed)
				_FMdiAuctionList = new FMdiAuctionList();
			if (_FMdiAuctionList.DbLoadOptions != null) {
				_FMdiAuctionList.DbLoadOptions.AuctionFolder = x_Folder;
				_FMdiAuctionList.DbLoadOptions.OnFolderChanged();
			}
			ShowMdiChildForm(_FMdiAuctionList);
			if (x_RefreshContent)
				_FMdiAuctionList.RefreshContent(false);
			_CurrentFolder = x_Folder;
			return true;
		}

		/// <summary>
		/// 	Updates the row in the datet and highlights it shortly.
		/// </summary>
		/// <param name="x_ItemDBID"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RefreshItemRow(int x_ItemDBID) {
		}
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowForm_StockItemList(AuctionFolders x_Folder, GroupTypeCode x_GroupType, int x_GroupID, List<int> x_StockItemDBIDsToSelect, bool x_RefreshContent) {
			// FormMgr returns the stock list by type; the cast throws InvalidCastException when
			// that form is not an FBaseMdiList.
			FBaseMdiList r_List = (FBaseMdiList)ElviZa.Common.FormMgr.Instance.GetForm(typeof(ElviZa.Forms.MDI.FMdiStockItems));
			ShowMdiChildForm(r_List);
			if (x_RefreshContent)
				r_List.RefreshContent(false);
			_CurrentFolder = x_Folder;
		}
		#endregion
	
		/// <summary>
		/// Every child form opened by this class goes through FormMgr.ShowMdiChildForm with this
		/// window as the MDI parent.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowMdiChildForm(Form x_form){	
			ElviZa.Common.FormMgr.ShowMdiChildForm(x_form, this);
		}
		#endregion
		#region Helper
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void mdiList_ContentRefreshed(object sender, EventArgs e) {
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void mdiList_SelectionChanged(object sender, System.EventArgs e) {
		}
		#endregion
		#endregion
		
		#region Ereignisbehandlung
		
		#region uExplorerBar
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void uExplorerBar_GroupCollapsed(object sender, Infragistics.Win.UltraWinExplorerBar.GroupEventArgs e) {
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void uExplorerBar_GroupExpanded(object sender, Infragistics.Win.UltraWinExplorerBar.GroupEventArgs e) {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void uExplorerBar_GroupCollapsing(object sender, Infragistics.Win.UltraWinExplorerBar.CancelableGroupEventArgs e) {
		}
		#endregion

		#region uTreeView
		#region uTreeView_ItemClick
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void uExplorerBar_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e) {
		}
		#endregion
		#endregion	
		#region tabcontrol
		#region tabMainMenu
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tabMainMenu_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e) {
			// A tab the user selects shows its tree and opens the list of its first folder (not while the window is built).
			if (_LoadDone && !_ProhibitShowFormOnTabMainMenuChange)
				LoadMdiChildForSelectedMainMenuTab();
		}
		#endregion
		#endregion

		
		#region Combo's füllen
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void FillSiteCombobox() {
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillUsersCombobox() {
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillEnvironmentCombobox() {
		}
		#endregion
		
		#region set MailRelated
		
		#region FillMailFoldersTreeview
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillMailFoldersTreeview() {
			// The DB's mail folders (EmailMgr) as a tree by their parent folder; a node's tag is its folder id.
			tvEmails.Nodes.Clear();
			// Folders are sorted by Position before nodes are built, so siblings appear in that
			// order. ToDictionary throws ArgumentException if two rows share an Id.
			List<MailFoldersEntity> folders = new ElviZa.BLL.EmailMgr().LoadFolders().OfType<MailFoldersEntity>().OrderBy(f => f.Position).ToList();
			// Each node's key is the folder id as text, which lets MailFolder_CreateNew find a new
			// folder again with GetNodeByKey after a refill.
			Dictionary<int, UltraTreeNode> nodes = folders.ToDictionary(f => f.Id, f => new UltraTreeNode(f.Id.ToString(), f.Folder) { Tag = f.Id });
			// The fixed folders the mails are kept in (the inbox, MailFolders' outbox, sent and trash) come first, also while no row holds them.
			foreach (KeyValuePair<int, string> l_System in new[] { new KeyValuePair<int, string>(ElviZa.BLL.Models.Globals.System_Defaults.InboxId, nameof(ElviZa.BLL.Models.Globals.System_Defaults.InboxId)) }
				.Concat(Enum.GetValues(typeof(MailFolders)).Cast<MailFolders>().Select(m => new KeyValuePair<int, string>((int)m, m.ToString()))).Where(m => !nodes.ContainsKey(m.Key)))
				tvEmails.Nodes.Add(new UltraTreeNode(l_System.Key.ToString(), Translator.GetText(l_System.Value)) { Tag = l_System.Key });
			// A folder whose Parent is its own Id, or whose parent id has no row, becomes a root
			// node; otherwise it goes under its parent's node. Example: rows {Id 7, Parent 0} and
			// {Id 9, Parent 7}, with no row of Id 0, give 7 at the root and 9 under it.
			foreach (MailFoldersEntity f in folders)
				(f.Parent != f.Id && nodes.ContainsKey(f.Parent) ? nodes[f.Parent].Nodes : tvEmails.Nodes).Add(nodes[f.Id]);
			// The member message branch is rebuilt on every refill, after the mail folders,
			// because Nodes.Clear at the start removed it too.
			RefreshFolders_EbayMessages();
		}

		#endregion
		
		#region FillEbayMessages
		#region MemberMessagefolder
		/// <summary>
		/// The enum value is widened to long to match the dictionary's keys; a folder with no
		/// stored row yields 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private int GetMemberMessageFolderDBID(Dictionary<long, int> x_FolderDBIDsByEbayID, MemberMessageSystemFolder x_FolderEbayID) {
			// The stored folder of that eBay folder; 0 while none is stored.
			int r_FolderDBID;
			return x_FolderDBIDsByEbayID.TryGetValue((long)x_FolderEbayID, out r_FolderDBID) ? r_FolderDBID : 0;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshFolders_EbayMessages() {
			// eBay's member message folders of the session's DbUser under their own node of the mail tree.
			if (Global.EbaySessionMgr == null)
				return;
			// Maps eBay folder ids to stored folder ids for the session's active DbUser; both
			// AddMemberMessageNode calls below read their stored id from it.
			Dictionary<long, int> l_FolderDBIDs = Global.EbaySessionMgr.MemberMsgMgr.LoadFolderIdMappingDictionary(Global.EbaySessionMgr.ActiveDBUserID);
			// The root's key is the MemberMessages view name, so it never clashes with the numeric
			// keys of the mail folder nodes.
			UltraTreeNode l_Root = tvEmails.Nodes.Add(nameof(DataViewsViewType.MemberMessages), Translator.GetText(nameof(DataViewsViewType.MemberMessages)));
			// Inbox and Sent are the two member message folders added here; one that has no stored
			// row yet gets stored id 0.
			AddMemberMessageNode(l_Root, GetMemberMessageFolderDBID(l_FolderDBIDs, MemberMessageSystemFolder.Inbox), (long)MemberMessageSystemFolder.Inbox,
				Translator.GetText(nameof(MemberMessageSystemFolder.Inbox)), AppStyle.ImageKeys.MailFolder_Inbox, true);
			AddMemberMessageNode(l_Root, GetMemberMessageFolderDBID(l_FolderDBIDs, MemberMessageSystemFolder.Sent), (long)MemberMessageSystemFolder.Sent,
				Translator.GetText(nameof(MemberMessageSystemFolder.Sent)), AppStyle.ImageKeys.MailFolder_Sent);
			// Expanded so that Inbox and Sent show without a click.
			l_Root.Expanded = true;
		}
		

		/// <summary>
		/// Overload for member message folders other than the inbox; it passes false for x_IsInbox.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private UltraTreeNode AddMemberMessageNode(UltraTreeNode x_ParentNode, int x_FolderDBID, long x_EbayFolderID, string x_Caption, AppStyle.ImageKeys x_ImageKey) {
			return AddMemberMessageNode(x_ParentNode, x_FolderDBID, x_EbayFolderID, x_Caption, x_ImageKey, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private UltraTreeNode AddMemberMessageNode(UltraTreeNode x_ParentNode, int x_FolderDBID, long x_EbayFolderID, string x_Caption, AppStyle.ImageKeys x_ImageKey, bool x_IsInbox) {
			// The node keeps its folder's data under the keys MsgTreeNodeWrapper reads (eBay's own folders are system folders).
			UltraTreeNode r_Node = x_ParentNode.Nodes.Add(new UltraTreeNode(((MemberMessageSystemFolder)x_EbayFolderID).ToString(), x_Caption));
			// A Hashtable Tag, not an int, is also what keeps tvEmails_MouseUp from treating this
			// node as a mail folder and sends clicks on it to the member message branch.
			r_Node.Tag = new System.Collections.Hashtable();
			ElviZa.BLL.Wrapper.TreeNodeWrapper.MsgTreeNodeWrapper l_Folder = new ElviZa.BLL.Wrapper.TreeNodeWrapper.MsgTreeNodeWrapper(r_Node);
			l_Folder.FolderId = x_FolderDBID;
			l_Folder.EbayFolderID = x_EbayFolderID;
			l_Folder.IsEbayMemberMessageFolder = true;
			l_Folder.IsSystemFolder = true;
			return r_Node;
		}
		#endregion
		#endregion
		#endregion

		#region treeview drag'n drop
		
		#region emails DragOver
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tvEmails_DragOver(object sender, System.Windows.Forms.DragEventArgs e) {
		}
		#endregion
		#region emails DragDrop
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tvEmails_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
		}

		#endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tvEmails_MouseUp(object sender, MouseEventArgs e){
			// A left click on a folder opens its mails, on an eBay message folder its member messages; a right click on a
			// mail folder makes it the active one and shows the folder commands.
			UltraTreeNode node = tvEmails.GetNodeFromPoint(new Point(e.X, e.Y));
			// Mail folders are told apart by their int Tag; member message nodes fall through to
			// the second branch, which reacts to the left button only.
			if (node != null && node.Tag is int) {
				_ActiveMailFolderNode = node;
				_ActiveMailFolderId = (int)node.Tag;
				_ActiveMailFolder_IsEbayMessageFolder = false;
				// A left click opens the folder's mails. A right click only selects the folder and
				// shows the popup keyed nameof(tvEmails), the PopupMenuTool holding the create,
				// rename and delete tools, at the cursor.
				if (e.Button == MouseButtons.Left)
					ShowForm_EmailList((int)node.Tag);
				else if (e.Button == MouseButtons.Right)
					utbMgr.ShowPopup(nameof(tvEmails), tvEmails.PointToScreen(e.Location));
			}
			else if (node != null && e.Button == MouseButtons.Left && new ElviZa.BLL.Wrapper.TreeNodeWrapper.MsgTreeNodeWrapper(node).IsEbayMemberMessageFolder) {
				// The eBay folder id and the stored folder id come from the node's Hashtable Tag;
				// ShowForm_MemberMessage chooses the sent or inbox view from the eBay id, without
				// a refresh.
				ElviZa.BLL.Wrapper.TreeNodeWrapper.MsgTreeNodeWrapper l_Folder = new ElviZa.BLL.Wrapper.TreeNodeWrapper.MsgTreeNodeWrapper(node);
				_ActiveMailFolder_IsEbayMessageFolder = true;
				ShowForm_MemberMessage(l_Folder.EbayFolderID, l_Folder.FolderId, false);
			}
		}

		/// <summary>
		/// 	A mail folder's name edited in the tree is its new name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tvEmails_AfterLabelEdit(object sender, NodeEventArgs e){
			// Only mail folder nodes, those with an int Tag, have their new name passed to
			// EmailMgr.RenameFolder.
			if (e.TreeNode.Tag is int)
				new ElviZa.BLL.EmailMgr().RenameFolder((int)e.TreeNode.Tag, e.TreeNode.Text);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void _DragDropWrapperMailTreeView_BeforeMoveMessages(object sender, ElviZa.BLL.Wrapper.DragDropWrapper.MsgTreeViewDragDropWrapper.BeforeMoveMessagesEventArgs e) {

		}
		#endregion
		
		#region neuen Ordner anlegen
		///   Neues Maildir anlegen
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MailFolder_CreateNew() {
			// A folder under the active one (none: at the top) with the text lookup's name; the tree is read again and the
			// new folder's name is edited in place.
			string l_Caption = Translator.GetText(nameof(MailFolder_CreateNew)) ?? string.Empty;
			// CreateNewFolder takes the caption by ref, so the name it leaves there is the one
			// used in the lookup below. A false result stops before anything in the tree changes.
			ElviZa.BLL.EmailMgr l_Mgr = new ElviZa.BLL.EmailMgr();
			if (!l_Mgr.CreateNewFolder(_ActiveMailFolderId, ref l_Caption))
				return;
			// The new id is the largest Id among folders with that parent and that name. Example:
			// an older folder of the same name has Id 14 and the new one 21, so 21 is taken. Max
			// throws InvalidOperationException when no folder matches.
			int l_NewId = l_Mgr.LoadFolders().OfType<MailFoldersEntity>().Where(f => f.Parent == _ActiveMailFolderId && f.Folder == l_Caption).Max(f => f.Id);
			// The refill replaces every node, so the node for the new folder is looked up again by
			// its key afterwards.
			FillMailFoldersTreeview();
			_ActiveMailFolderId = l_NewId;
			_ActiveMailFolderNode = tvEmails.GetNodeByKey(l_NewId.ToString());
			// Puts the new node straight into label edit; tvEmails_AfterLabelEdit stores the name
			// the user types.
			MailFolder_Rename();
		}
		#endregion
		#region Ordner löschen
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MailFolder_Delete() {
			// The active folder goes, with the mails in it and in its subfolders; the tree is read again.
			new ElviZa.BLL.EmailMgr().DeleteFolder(_ActiveMailFolderId, true);
			// The whole tree is refilled from the store after the delete.
			FillMailFoldersTreeview();
		}
		#endregion
			
		#region Ordner umbenennen
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MailFolder_Rename() {
			// The active folder's name is edited in the tree (tvEmails_AfterLabelEdit stores it).
			if (_ActiveMailFolderNode == null || _ActiveMailFolderNode.TreeView != tvEmails)
				return;
			// EnterEditMode edits the active node, so the node is activated first; LabelEdit is
			// switched on and then left on for the tree.
			tvEmails.ActiveNode = _ActiveMailFolderNode;
			tvEmails.LabelEdit = DefaultableBoolean.True;
			tvEmails.ExecuteCommand(UltraTreeCommand.EnterEditMode);
		}
		#endregion

		#endregion
		
		#region umstieg vom toolbar auf statusbar
		#region StatusbarPanelClick

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void sb_PanelDoubleClick(object sender, Infragistics.Win.UltraWinStatusBar.PanelClickEventArgs e) {
		}
		#endregion
		#endregion

		#region utbMgr
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void utbMgr_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e) {
		}
		#endregion
		
		#region Tools
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void utbMgr_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
			// A tool's key is the name of the command it runs, or of the form it opens.
			switch (e.Tool.Key) {
				// Tool keys and case labels both come from nameof, so renaming a method renames
				// its key and its case together. A key with no case is ignored.
				case nameof(DoCreateNewItemForm): DoCreateNewItemForm(ItemOpenMode.NewItem, default(ListingTypeCodeType)); break;
				case nameof(ShowSyncOptions): ShowSyncOptions(); break;
				case nameof(ShowForm_Export): ShowForm_Export(); break;
				case nameof(DoShowAutoExportSettings): DoShowAutoExportSettings(); break;
				case nameof(DoShowAutoImportSettings): DoShowAutoImportSettings(); break;
				case nameof(DoShowEmailRulesSettings): DoShowEmailRulesSettings(); break;
				case nameof(DoShowOrderRulesSettings): DoShowOrderRulesSettings(); break;
				case nameof(DoShowScheduler): DoShowScheduler(); break;
				case nameof(DoShowAutoBackupSettings): DoShowAutoBackupSettings(); break;
				case nameof(DoShowBackupDialog): DoShowBackupDialog(); break;
				case nameof(DoUpdateMyEbaySellings): DoUpdateMyEbaySellings(); break;
				case nameof(DoUploadPaidAndShippedStatesToEbay): DoUploadPaidAndShippedStatesToEbay(); break;
				// The tool passes true for x_Ask.
				case nameof(DoPublishResources): DoPublishResources(true); break;
				case nameof(DoApplyCostPricesFromStockItemsToTransactions): DoApplyCostPricesFromStockItemsToTransactions(); break;
				case nameof(DoAutoAssignStockItems): DoAutoAssignStockItems(); break;
				case nameof(DoCreateStockItemsForAllItemsAndNonEbayTransactions): DoCreateStockItemsForAllItemsAndNonEbayTransactions(); break;
				case nameof(DoReplaceOldEbayShippingServices): DoReplaceOldEbayShippingServices(); break;
				// The tool generates for the current user only (false), on a background thread.
				case nameof(GenerateConfirmationMailsAsync): GenerateConfirmationMailsAsync(false); break;
				// Dialog forms are created, shown modally over this window and disposed by using.
				case nameof(ElviZa.Forms.NonMDI.FConfirmationMailGen):
					using (ElviZa.Forms.NonMDI.FConfirmationMailGen l_Form = new ElviZa.Forms.NonMDI.FConfirmationMailGen())
						l_Form.ShowDialog(this);
					break;
				case nameof(DoEditItemParagraphs): DoEditItemParagraphs(); break;
				// The forms from here on open through their own static ShowDialog or ShowForm,
				// each with this window as owner.
				case nameof(ElviZa.Forms.NonMDI.Item.FEndIdenticalItems): ElviZa.Forms.NonMDI.Item.FEndIdenticalItems.ShowDialog(this); break;
				case nameof(ElviZa.Forms.NonMDI.Item.FCategoryReplace): ElviZa.Forms.NonMDI.Item.FCategoryReplace.ShowForm(this); break;
				case nameof(ElviZa.Forms.NonMDI.StockItem.FGPRSData): ElviZa.Forms.NonMDI.StockItem.FGPRSData.ShowForm(this); break;
				case nameof(ElviZa.Forms.NonMDI.FFeedbackGen):
					using (ElviZa.Forms.NonMDI.FFeedbackGen l_Form = new ElviZa.Forms.NonMDI.FFeedbackGen())
						l_Form.ShowDialog(this);
					break;
				case nameof(ElviZa.Forms.NonMDI.AuctionHandling.FOrderFinalCheck): ElviZa.Forms.NonMDI.AuctionHandling.FOrderFinalCheck.ShowForm(this); break;
				case nameof(ElviZa.Forms.NonMDI.Dialogs.FGenerateSupplierOrders): ElviZa.Forms.NonMDI.Dialogs.FGenerateSupplierOrders.ShowForm(this); break;
				case nameof(ElviZa.Forms.NonMDI.Misc.FPrintTemplates2):
					using (ElviZa.Forms.NonMDI.Misc.FPrintTemplates2 l_Form = new ElviZa.Forms.NonMDI.Misc.FPrintTemplates2())
						l_Form.ShowDialog(this);
					break;
				case nameof(ElviZa.Forms.NonMDI.Import.FCustomerImport): ElviZa.Forms.NonMDI.Import.FCustomerImport.ShowForm(this); break;
				case nameof(ElviZa.Forms.NonMDI.Import.FOrderImport): ElviZa.Forms.NonMDI.Import.FOrderImport.ShowForm(this); break;
				case nameof(ElviZa.Forms.NonMDI.Import.FTrackingNumberImport): ElviZa.Forms.NonMDI.Import.FTrackingNumberImport.ShowForm(this); break;
				case nameof(ElviZa.Forms.NonMDI.Import.FImportCreditNotes): ElviZa.Forms.NonMDI.Import.FImportCreditNotes.ShowForm(this); break;
				// FormMgr builds the startup wizard for the current session manager; it is shown
				// modally and disposed afterwards.
				case nameof(ElviZa.Common.FormMgr.CreateStartupWizzardForm):
					using (Form l_Form = ElviZa.Common.FormMgr.CreateStartupWizzardForm(Global.EbaySessionMgr))
						l_Form.ShowDialog(this);
					break;
				case nameof(DoStartRemoteMaintainance): DoStartRemoteMaintainance(); break;
				case nameof(DoOpenUserManager): DoOpenUserManager(); break;
				case nameof(DoUserLogout): DoUserLogout(); break;
				case nameof(ShowHelp): ShowHelp(); break;
				// Ends the program through Close(true), which sets _ForceClose first.
				case nameof(DoTerminateApplication): DoTerminateApplication(); break;
				// The three mail folder commands act on _ActiveMailFolderId, which a click in
				// tvEmails sets.
				case nameof(MailFolder_CreateNew): MailFolder_CreateNew(); break;
				case nameof(MailFolder_Rename): MailFolder_Rename(); break;
				case nameof(MailFolder_Delete): MailFolder_Delete(); break;
			}
		}

		/// <summary>
		/// 	Shows a settings pane in the program's dialog; what it holds is stored when the dialog is left with OK.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ShowSettingsPane(UserControl x_Pane){
			using (ElviZa.Forms.FBaseDialog l_Dialog = new ElviZa.Forms.FBaseDialog()) {
				// The pane fills the dialog and is brought to the front, so it sits above any
				// controls FBaseDialog already holds.
				x_Pane.Dock = DockStyle.Fill;
				l_Dialog.Controls.Add(x_Pane);
				x_Pane.BringToFront();
				// Anything other than OK returns false without saving. The dialog, and the pane
				// added to it, are disposed by using on both paths.
				if (l_Dialog.ShowDialog(this) != DialogResult.OK)
					return false;
				// Global.SaveSettings runs only after OK and before the caller does its own
				// saving.
				Global.SaveSettings();
				return true;
			}
		}

		#region DoShowAutoExportSettings
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoShowAutoExportSettings(){
			// The auto exports are edited in place; OK keeps them with the application settings.
			if (ShowSettingsPane(new ElviZa.Controls.Admin.AutoExportSettingsList()))
				ElviZa.BLL.BL_AutoSalesExport.SaveAutoSalesExports();
		}
		#endregion
		
		#region DoShowEmailRulesSettings
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoShowEmailRulesSettings(){
			ShowSettingsPane(new ElviZa.Controls.Lists.EmailRuleList());
		}
		#endregion
		#region DoShowOrderRulesSettings
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoShowOrderRulesSettings(){
			ShowSettingsPane(new ElviZa.Controls.Lists.OrderRuleList());
		}
		#endregion
		#region DoShowAutoBackupSettings
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoShowAutoBackupSettings(){
			// The auto-backup task's folder and number of backups to keep (0: all), stored when left with OK under the
			// names of their Behaviour properties, as the task reads them.
			TextBox l_Folder = new TextBox { Name = "txtAutoBackupFolder", Dock = DockStyle.Top, Text = ElviZa.Config.Settings.Default.GetValue(nameof(Behaviour.AutoBackupFolder)) as string ?? "" };
			// A missing or non-numeric stored value leaves l_Keep at 0, because TryParse sets its
			// out value to 0 when it fails.
			int l_Keep;
			int.TryParse(ElviZa.Config.Settings.Default.GetValue(nameof(Behaviour.AutoBackupNumberOfAutoBackupsToKeep)) as string, out l_Keep);
			// The value is clamped to 0 to 1000 before it is assigned, since NumericUpDown throws
			// when Value lies outside Minimum to Maximum. Example: a stored "5000" shows as 1000,
			// a stored "-3" as 0.
			NumericUpDown l_NumberToKeep = new NumericUpDown { Name = "numAutoBackupsToKeep", Dock = DockStyle.Top, Maximum = 1000, Value = Math.Max(0, Math.Min(1000, l_Keep)) };
			UserControl l_Pane = new UserControl();
			// Both are docked Top; added in this order, the folder text box ends up on top and the
			// number box below it.
			l_Pane.Controls.AddRange(new Control[] { l_NumberToKeep, l_Folder });
			if (ShowSettingsPane(l_Pane)) {
				// A blank or whitespace-only folder is stored as null rather than as an empty
				// string.
				ElviZa.Config.Settings.Default.SetValue(nameof(Behaviour.AutoBackupFolder), l_Folder.Text.Trim() == "" ? null : l_Folder.Text.Trim());
				// Stored as text, the same form in which it is read back above.
				ElviZa.Config.Settings.Default.SetValue(nameof(Behaviour.AutoBackupNumberOfAutoBackupsToKeep), ((int)l_NumberToKeep.Value).ToString());
			}
		}
		#endregion
		#region DoShowAutoImportSettings
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoShowAutoImportSettings(){
			ShowSettingsPane(new ElviZa.Controls.Lists.AutoImportSettingsList());
		}
		#endregion
		#region DoShowAutoPrintSettings
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoShowAutoPrintSettings(){
		}
		#endregion
		#region CheckDemoDB
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CheckDemoDB(string x_ToolKey){
			return true;
		}
		#endregion
		#region DoStartRemoteMaintainance
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoStartRemoteMaintainance(){
			// The remote-maintenance tool is started (its window shown, its state in the application status) and the session it reports goes to the vendor.
			string sessionID = RemoteMaintainanceSessionHelper.StartTeamviewerSessionAsync(false, new StatusPublisherHelper(Global.EbayApp.StatusPublisher));
			// A null session id means no session was started, and nothing is transferred.
			if (sessionID != null)
				RemoteMaintainanceSessionHelper.TransferSessionInfoToASWeb(sessionID);
		}
		#endregion
		#endregion
		
		#region group selections
		#region lister templates
		#region groupSelectorListerTemplates_InitCompleted
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void groupSelectorListerTemplates_InitCompleted(object sender, System.EventArgs e) {
		}
		#endregion
		#region groupSelectorListerTemplates_SelectedGroupChanged
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void groupSelectorListerTemplates_SelectedGroupChanged(object sender, EventArgs args) {
		}
		#endregion
		#region groupSelectorListerTemplates_GroupAssignmentChanged
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void groupSelectorListerTemplates_GroupAssignmentChanged(object sender, GroupSelector.GroupAssignmentChangedEventArgs e) {
		}
		#endregion
		#region groupSelectorListerTemplates_DragOverItem
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void groupSelectorListerTemplates_DragOverItem(object sender, GroupSelector.DragOverItemEventArgs e) {
		}
		#endregion
		#endregion
		#region stock items
		#region groupSelectorStockItems_SelectedGroupChanged
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void groupSelectorStockItems_SelectedGroupChanged(object sender, System.EventArgs args) {
		}
		#endregion
		#region groupSelectorStockItems_InitCompleted
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void groupSelectorStockItems_InitCompleted(object sender, System.EventArgs e) {
		}
		#endregion
		#region groupSelectorStockItems_GroupAssignmentChanged
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void groupSelectorStockItems_GroupAssignmentChanged(object sender, GroupSelector.GroupAssignmentChangedEventArgs e) {
		}
		#endregion
		#endregion
		#endregion
		
		#region Ereignisbehandlung
		#region Folders
		#region Folders_MouseEnterElement
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Folders_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e) {
		}
		#endregion
		#region Folders_MouseLeaveElement
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Folders_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e) {
		}
		#endregion
		#region Folders_DragEvent
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Folders_HandleDragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
		}
		
		
		/// <summary>
		/// Handles MouseDown for all six folder trees, as wired in InitializeComponent; the sender
		/// cast to UltraTree relies on that wiring. Only a left click on a node opens anything;
		/// right clicks and clicks on empty space do nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Folders_HandleTreeviewMouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
			// A folder clicked in a folder tree opens its list.
			UltraTreeNode r_Node = e.Button == MouseButtons.Left ? ((UltraTree)sender).GetNodeFromPoint(e.Location) : null;
			if (r_Node != null)
				ShowFormForFolder(sender, r_Node);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Folders_HandleDragOver(object sender, System.Windows.Forms.DragEventArgs e) {
		}
		#endregion
		#endregion
		#endregion

		#region folder navigation
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ActivateItemFolder(AuctionFolders? x_Folder, GroupTypeCode x_GroupType, int x_GroupDBID) {
			// The listing folder (the top one when none is given) selected in the listing tree, its list shown for the group.
			AuctionFolders l_Folder = x_Folder ?? AuctionFolders.Items;
			// SelectTreeNode switches to the Listings tab without letting the tab change open its
			// first folder, then the listing list is shown for the chosen folder. Example:
			// x_Folder null gives AuctionFolders.Items and node key "Items".
			SelectTreeNode(tvEbay, l_Folder.ToString());
			// The group type and id are passed on, and content is refreshed (true).
			ShowForm_AuctionList(l_Folder, x_GroupType, x_GroupDBID, null, true);
		}

		/// <summary>
		/// NavigationFolder items sit in AuctionTreeNodeItem arrays elsewhere in this class, so a
		/// NavigationFolder tag may also pass the "as AuctionTreeNodeItem" test; testing it first
		/// keeps it on its own path. A tag of any other type gives false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ShowFormForFolder(object x_Sender, UltraTreeNode x_Node) {
			// The node's item names its folder.
			if (x_Node.Tag is NavigationFolder)
				return ShowFormForFolder(x_Sender, (NavigationFolder)x_Node.Tag);
			AuctionTreeNodeItem r_Item = x_Node.Tag as AuctionTreeNodeItem;
			// Goes through the (sender, folder, false) overload: no forced refresh, tab strip
			// updated.
			return r_Item != null && ShowFormForFolder(x_Sender, r_Item.Folder, false);
		}

		/// <summary>
		/// Null when no folder tree holds the key or when that node's tag is not a
		/// NavigationFolder.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NavigationFolder GetNavigationFolderFromNode(string x_NodeKey) {
			UltraTreeNode l_Node = FindFoldersTreeNodeByKey(x_NodeKey);
			return l_Node == null ? null : l_Node.Tag as NavigationFolder;
		}

		/// <summary>
		/// Overload with a quick filter for custom folders: no forced refresh, tab strip updated.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ShowFormForFolder(object x_Sender, AuctionFolders x_Folder, CustomFilterData x_QuickFilter = null) {
			return ShowFormForFolder(x_Sender, x_Folder, false, true, x_QuickFilter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ShowFormForFolder(object x_Sender, AuctionFolders x_Folder, bool x_ForceRefresh) {
			return ShowFormForFolder(x_Sender, x_Folder, x_ForceRefresh, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ShowFormForFolder(object x_Sender, AuctionFolders x_Folder, bool x_ForceRefresh, bool x_UpdateMdiTabControl, CustomFilterData x_CustomFolderQuickFilter = null) {
			// The listing folders open the listing list, the dashboard folders the dashboard, the message folders the member
			// messages, the order folders the order list, the others their data view; a folder with none opens nothing.
			Type r_FormType = GetFormTypeForFolder(x_Folder);
			// The form type decides the path. The listing, dashboard, member message and stock
			// paths use their own ShowForm_* methods and return early, without touching the tab
			// strip and without using the quick filter.
			if (r_FormType == typeof(FMdiAuctionList))
				return ShowForm_AuctionList(x_Folder, GroupTypeCode.NotSpecified, 0, null, true);
			if (r_FormType == typeof(FOverview))
				return ShowForm_Dashboard(x_Folder);
			// Member messages open with stored and eBay folder ids of 0; ShowForm_MemberMessage
			// then chooses the view from x_Folder alone.
			if (r_FormType == typeof(FDataViewMessage_ReceivedInbox) || r_FormType == typeof(FDataViewMessage_SentBox))
				return ShowForm_MemberMessage(x_Folder, 0, 0, x_ForceRefresh) != null;
			// The stock folders show the stock list loaded (it loads only when told to).
			if (r_FormType == typeof(ElviZa.Forms.MDI.FMdiStockItems)) {
				ShowForm_StockItemList(x_Folder, GroupTypeCode.NotSpecified, 0, null, true);
				return true;
			}
			// Any other folder goes to FormMgr, by type when GetFormTypeForFolder knew one and
			// otherwise by the folder itself. NotSupportedException from either call means there
			// is no form for that folder: false is returned and nothing is shown.
			Form r_Form;
			try {
				r_Form = r_FormType != null ? ElviZa.Common.FormMgr.Instance.GetForm(r_FormType) : ElviZa.Common.FormMgr.Instance.GetForm(x_Folder);
			}
			catch (NotSupportedException) {
				return false;
			}
			// The list is told its folder (and the custom folder's filter), and loads it.
			FBaseMdiList r_List = r_Form as FBaseMdiList;
			// Only list forms that have load options are told the folder and filter; any other
			// form is shown as it is.
			if (r_List != null && r_List.DbLoadOptions != null) {
				r_List.DbLoadOptions.AuctionFolder = x_Folder;
				r_List.DbLoadOptions.CustomFilter = x_CustomFolderQuickFilter;
				r_List.DbLoadOptions.OnFolderChanged();
			}
			ShowMdiChildForm(r_Form);
			// With x_UpdateMdiTabControl false the form is shown without a tab being added or
			// selected.
			if (x_UpdateMdiTabControl)
				UpdateMdiTabControlAndSelect(x_Sender, x_Folder, r_Form);
			// Recorded last, so it changes only when a form was actually shown.
			_CurrentFolder = x_Folder;
			return true;
		}

		/// <summary>
		/// Entry from the mail tree: a missing eBay id falls back to the inbox, and the
		/// AuctionFolder passed on is always Messages.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FBaseMdiList ShowForm_MemberMessage(long? x_EbayFolderID, int x_MemberMessageFolderDBID, bool x_ForceRefresh) {
			return ShowForm_MemberMessage(AuctionFolders.Messages, x_MemberMessageFolderDBID, x_EbayFolderID ?? (long)MemberMessageSystemFolder.Inbox, x_ForceRefresh);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private FBaseMdiList ShowForm_MemberMessage(AuctionFolders x_Folder, int x_MemberMessageFolderDBID, long x_MemberMessageFolderEbayID, bool x_ForceRefresh) {
			// The sent messages in the sent box's data view, the others in the inbox's; its member message load options are told the folder.
			DataViewsViewType l_View = x_Folder == AuctionFolders.Messages_Sent || x_MemberMessageFolderEbayID == (long)MemberMessageSystemFolder.Sent
				? DataViewsViewType.Messages_Sent_Box : DataViewsViewType.Messages_Received_Inbox;
			// The cast requires FormMgr to return a list form for both message views.
			FBaseMdiList r_List = (FBaseMdiList)ElviZa.Common.FormMgr.Instance.GetForm(l_View);
			DbLoadMemberMessageOptions l_Options = r_List.DbLoadOptions as DbLoadMemberMessageOptions;
			if (l_Options != null) {
				l_Options.MemberMessageFolderDBID = x_MemberMessageFolderDBID;
				l_Options.MemberMessageFolderEbayID = x_MemberMessageFolderEbayID;
				l_Options.AuctionFolder = x_Folder;
				l_Options.OnFolderChanged();
			}
			ShowMdiChildForm(r_List);
			if (x_ForceRefresh)
				r_List.RefreshContent(false);
			_CurrentFolder = x_Folder;
			// Callers test the result for null; ShowFormForFolder counts a non-null list as
			// success.
			return r_List;
		}

		/// <summary>
		/// Maps by enum ranges, so the order of AuctionFolders values matters: a value placed
		/// between Items and Sales counts as a listing folder. The tests run in sequence and the
		/// first match wins. Example: Messages_Sent returns the sent-box type, any other value from
		/// Messages up to Feedbacks the inbox type. Null means no fixed form, and the caller then
		/// asks FormMgr by folder.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Type GetFormTypeForFolder(AuctionFolders x_Folder) {
			if (x_Folder >= AuctionFolders.Items && x_Folder < AuctionFolders.Sales)
				return typeof(FMdiAuctionList);
			if (IsDashboardFolder(x_Folder))
				return typeof(FOverview);
			if (x_Folder >= AuctionFolders.Messages && x_Folder < AuctionFolders.Feedbacks)
				return x_Folder == AuctionFolders.Messages_Sent ? typeof(FDataViewMessage_SentBox) : typeof(FDataViewMessage_ReceivedInbox);
			// This upper bound is inclusive, so OfflineOrders_CustomFolder itself also maps to the
			// order list.
			if (x_Folder >= AuctionFolders.OfflineOrders && x_Folder <= AuctionFolders.OfflineOrders_CustomFolder)
				return typeof(FMdiAppOrders);
			if (x_Folder == AuctionFolders.StockItems || x_Folder == AuctionFolders.StockItems_Items)
				return typeof(ElviZa.Forms.MDI.FMdiStockItems);
			return null;
		}

		/// <summary>
		/// 	The document list of x_DocumentType (FMdiDocumentListBase), kept among the child forms under the type's name while it is open.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Form GetDocumentListForm(DocumentType x_DocumentType) {
			// The dictionary is created on first use. A key that holds a disposed form gets a new
			// list, so a disposed list opens fresh the next time.
			if (_ChildForms == null)
				_ChildForms = new Dictionary<string, Form>();
			Form r_Form;
			// The key is the enum name, for example "Offer" for DocumentType.Offer.
			if (!_ChildForms.TryGetValue(x_DocumentType.ToString(), out r_Form) || r_Form.IsDisposed)
				_ChildForms[x_DocumentType.ToString()] = r_Form = new ElviZa.Forms.MDI.FMdiDocumentListBase(x_DocumentType);
			return r_Form;
		}

		#region fill treeviews
		/// <summary>
		/// Blocks are concatenated in order, and within a block the root comes first, so every
		/// parent node already exists when FillMainMenuTreeview looks it up by key.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillEbayTreeview() {
			// The listing folders (the archived ones are in the archive), the sales, the member messages and the feedbacks.
			FillMainMenuTreeview(tvEbay, GetFolderBlockItems(AuctionFolders.Items, null, AuctionFolders.Items_Archived)
				.Concat(GetFolderBlockItems(AuctionFolders.Sales, null, AuctionFolders.Sales_Archived))
				.Concat(GetFolderBlockItems(AuctionFolders.Messages, null))
				.Concat(GetFolderBlockItems(AuctionFolders.Feedbacks, null)).ToArray());
		}

		/// <summary>
		/// Null entries are dropped before filling, because FillMainMenuTreeview reads each item's
		/// ParentKey and would fail on null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillOrdersTreeview() {
			// The order folders, then the document and payment folders that stand.
			FillMainMenuTreeview(tvOrders, GetTreeNodesForOrdersTreeview().Concat(new AuctionTreeNodeItem[] { GetOfferFolders(), GetInvoiceCorrectionFolders(),
				GetOrderShippingInProgressFolders(), GetShippingNotesFolders(), GetCreditNoteFolders(), GetRefundFolders(), GetReturnedOrderFolders(), GetPaymentFolders() }
				.Where(f => f != null)).ToArray());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillPurchasingTreeview() {
			// The stock folders, the supplier orders and the suppliers.
			FillMainMenuTreeview(tvPurchasing, GetFolderBlockItems(AuctionFolders.StockItems, null).Concat(new AuctionTreeNodeItem[] {
				new NavigationFolder(nameof(DataViewsViewType.SupplierOrders), Translator.GetText(nameof(DataViewsViewType.SupplierOrders)), DataViewsViewType.SupplierOrders, null),
				new NavigationFolder(nameof(DataViewsViewType.Suppliers), Translator.GetText(nameof(DataViewsViewType.Suppliers)), DataViewsViewType.Suppliers, null) }).ToArray());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillCustomerTreeview() {
			// The buyers (the archived ones are in the archive) and the eBay users.
			FillMainMenuTreeview(tvCustomers, GetFolderBlockItems(AuctionFolders.Buyers, null, AuctionFolders.Buyers_Archived).Concat(new AuctionTreeNodeItem[] {
				new NavigationFolder(nameof(DataViewsViewType.EbayUser), Translator.GetText(nameof(DataViewsViewType.EbayUser)), DataViewsViewType.EbayUser, null) }).ToArray());
		}

		/// <summary>
		/// Archive is first in the array, so its node exists when each archived folder looks up its
		/// parent key "Archive".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillArchiveTreeview() {
			// The archive folder with the archived folder of each block.
			FillMainMenuTreeview(tvArchive, new[] { AuctionFolders.Archive, AuctionFolders.Items_Archived, AuctionFolders.Sales_Archived, AuctionFolders.Buyers_Archived, AuctionFolders.OfflineOrders_Archived }
				.Select(f => new AuctionTreeNodeItem(f == AuctionFolders.Archive ? null : nameof(AuctionFolders.Archive), f.ToString(), Translator.GetText(f.ToString()), null, f, null, f == AuctionFolders.Archive, 0)).ToArray());
		}

		/// <summary>
		/// Enum order decides the node order; every dashboard folder is a root node, with parent
		/// key null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillDashboardTreeView() {
			// The start page, the summary, the statistic and the dashboard views.
			FillMainMenuTreeview(tvDashboard, Enum.GetValues(typeof(AuctionFolders)).Cast<AuctionFolders>().Where(IsDashboardFolder)
				.Select(f => new AuctionTreeNodeItem(null, f.ToString(), Translator.GetText(f.ToString()), null, f, null)).ToArray());
		}

		/// <summary>
		/// 	The folders of x_Top's block of hundreds (x_Top and the folders that follow it) but x_Except, x_Top under x_ParentKey and
		/// 	each other folder under the folder whose name its name goes on from (OfflineOrders_Shipped_Paid under OfflineOrders_Shipped), else under x_Top.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static AuctionTreeNodeItem[] GetFolderBlockItems(AuctionFolders x_Top, string x_ParentKey, params AuctionFolders[] x_Except) {
			// A block is every enum value from x_Top up to, but not including, x_Top + 100, minus
			// x_Except. Example: if x_Top had the value 300, the block would take the values 300
			// to 399.
			List<AuctionFolders> l_Block = Enum.GetValues(typeof(AuctionFolders)).Cast<AuctionFolders>()
				.Where(f => f >= x_Top && (int)f < (int)x_Top + 100 && !x_Except.Contains(f)).ToList();
			// The parent is the longest block member whose name plus "_" begins the folder's name,
			// and x_Top when none does. Example: for A_B_C with A and A_B in the block, A_B wins
			// by length. Enum.GetValues yields values in ascending order, so a parent must have a
			// lower value than its children to be added first.
			return l_Block.Select(f => new AuctionTreeNodeItem(
				f == x_Top ? x_ParentKey : l_Block.Where(p => f.ToString().StartsWith(p + "_")).OrderByDescending(p => p.ToString().Length).DefaultIfEmpty(x_Top).First().ToString(),
				f.ToString(), Translator.GetText(f.ToString()), null, f, null, f == x_Top, 0)).ToArray();
		}

		/// <summary>
		/// 	The folders the dashboard shows: the start page, the summary, the statistic and the dashboard views.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsDashboardFolder(AuctionFolders x_Folder) {
			// The range test counts every value from Dashboard_ProfitOverview to
			// Dashboard_FinancialStatement, both included, as a dashboard folder.
			return x_Folder == AuctionFolders.StartPage || x_Folder == AuctionFolders.Summary || x_Folder == AuctionFolders.Statistic
				|| (x_Folder >= AuctionFolders.Dashboard_ProfitOverview && x_Folder <= AuctionFolders.Dashboard_FinancialStatement);
		}
		#endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ChangeNotification(ChangeNotification x_ChangeNotification) {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RefreshShippingNoteFolders() {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RefreshCustomFolders(bool x_RefreshFolderCount = true) {
		}

		#region navigation folders
		/// <summary>
		/// 	The user's own order folders under OfflineOrders_CustomFolders: no custom folder is stored anywhere (CustomFilterData has
		/// 	no store), so there are none.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static AuctionTreeNodeItem[] GetTreeNodesCustomOrderFoldersForAuctionsTreeview() {
			return new AuctionTreeNodeItem[0];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NavigationFolder GetInvoiceCorrectionFolders() {
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NavigationFolder GetCreditNoteFolders() {
			return new NavigationFolder(nameof(DataViewsViewType.CreditNotes), Translator.GetText(nameof(DataViewsViewType.CreditNotes)), DataViewsViewType.CreditNotes, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NavigationFolder GetOfferFolders() {
			return new NavigationFolder(nameof(DataViewsViewType.Offers), Translator.GetText(nameof(DataViewsViewType.Offers)), DataViewsViewType.Offers, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NavigationFolder GetPaymentFolders() {
			// The payments view with a folder for each payment folder (its Ref).
			NavigationFolder r_Folder = new NavigationFolder(nameof(DataViewsViewType.Payments), Translator.GetText(nameof(DataViewsViewType.Payments)), DataViewsViewType.Payments, null);
			// Every enum value strictly between Payments and Statistic becomes a child, keyed by
			// its name and carrying itself as Ref, in enum order.
			foreach (AuctionFolders f in Enum.GetValues(typeof(AuctionFolders)).Cast<AuctionFolders>().Where(f => f > AuctionFolders.Payments && f < AuctionFolders.Statistic))
				r_Folder.CreateChild(f.ToString(), Translator.GetText(f.ToString()), null, DataViewsViewType.Payments, null, x_Ref: f);
			return r_Folder;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NavigationFolder GetOrderShippingInProgressFolders() {
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NavigationFolder GetRefundFolders() {
			return new NavigationFolder(nameof(DataViewsViewType.Refunds), Translator.GetText(nameof(DataViewsViewType.Refunds)), DataViewsViewType.Refunds, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NavigationFolder GetReturnedOrderFolders() {
			return new NavigationFolder(nameof(DataViewsViewType.ReturnedOrders), Translator.GetText(nameof(DataViewsViewType.ReturnedOrders)), DataViewsViewType.ReturnedOrders, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void AddShippingNoteStateFolders(NavigationFolder x_Parent, int? x_StockID) {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NavigationFolder GetShippingNotesFolders() {
			return new NavigationFolder(nameof(DataViewsViewType.ShippingNotes), Translator.GetText(nameof(DataViewsViewType.ShippingNotes)), DataViewsViewType.ShippingNotes, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static AuctionTreeNodeItem[] GetTreeNodesForOrdersTreeview() {
			// The order folders (the archived ones are in the archive; OfflineOrders_CustomFolder is the folder of each custom folder) and the custom folders.
			return GetFolderBlockItems(AuctionFolders.OfflineOrders, null, AuctionFolders.OfflineOrders_Archived, AuctionFolders.OfflineOrders_CustomFolder)
				.Concat(GetTreeNodesCustomOrderFoldersForAuctionsTreeview()).ToArray();
		}
		#endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillMainMenuTreeview(UltraTree x_UltraTree, AuctionTreeNodeItem[] x_Items, bool x_ClearNodes = true) {
			// Each item becomes a node (key: the item's key, tag: the item) under the node of its parent key, a navigation folder with its child folders.
			if (x_ClearNodes)
				x_UltraTree.Nodes.Clear();
			foreach (AuctionTreeNodeItem l_Item in x_Items) {
				// Parents are looked up by key across the whole tree, so an item must come after
				// its parent; an unknown parent key puts the item at the root.
				UltraTreeNode l_Parent = l_Item.ParentKey == null ? null : x_UltraTree.GetNodeByKey(l_Item.ParentKey);
				// A NavigationFolder is added together with its whole child subtree; any other
				// item becomes a single node.
				if (l_Item is NavigationFolder)
					AddTreeNode(l_Parent == null ? x_UltraTree.Nodes : l_Parent.Nodes, (NavigationFolder)l_Item);
				else
					(l_Parent == null ? x_UltraTree.Nodes : l_Parent.Nodes).Add(new UltraTreeNode(l_Item.Key, l_Item.Caption) { Tag = l_Item });
			}
			// Only root nodes are expanded; deeper nodes keep the tree's default state.
			foreach (UltraTreeNode l_Node in x_UltraTree.Nodes)
				FormatRootNode(l_Node);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FormatRootNode(UltraTreeNode x_Node) {
			// A top folder shows its folders.
			x_Node.Expanded = true;
		}

		/// <summary>
		/// Recursive: each child folder's subtree goes under the node just created, and every
		/// node's Tag is its own NavigationFolder.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static UltraTreeNode AddTreeNode(TreeNodesCollection x_ParentNodes, NavigationFolder itemEx) {
			UltraTreeNode r_Node = x_ParentNodes.Add(new UltraTreeNode(itemEx.Key, itemEx.Caption) { Tag = itemEx });
			foreach (NavigationFolder l_Child in itemEx.Childs)
				AddTreeNode(r_Node.Nodes, l_Child);
			return r_Node;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ShowFormForFolder(object x_Sender, NavigationFolder x_Item, bool x_ForceRefresh = false) {
			// The credit and shipping notes open their lists, the offers, returned orders and supplier orders the document list of their
			// document type, the others their data view; a view with no form opens nothing.
			Form r_Form;
			// Offers, returned orders and supplier orders share FMdiDocumentListBase, one instance
			// per document type kept in _ChildForms; every other view goes to FormMgr.
			DocumentType? l_DocumentType = x_Item.ViewType == DataViewsViewType.Offers ? DocumentType.Offer
				: x_Item.ViewType == DataViewsViewType.ReturnedOrders ? DocumentType.ReturnedOrder
				: x_Item.ViewType == DataViewsViewType.SupplierOrders ? DocumentType.SupplierOrder : (DocumentType?)null;
			if (l_DocumentType != null)
				r_Form = GetDocumentListForm(l_DocumentType.Value);
			else {
				try {
					// Credit notes and shipping notes have fixed list types; any other view asks
					// FormMgr for its type. NotSupportedException from GetFormType or GetForm
					// returns false with nothing shown.
					Type r_FormType = x_Item.ViewType == DataViewsViewType.CreditNotes ? typeof(ElviZa.Forms.MDI.FMdiCreditNotes)
						: x_Item.ViewType == DataViewsViewType.ShippingNotes ? typeof(ElviZa.Forms.MDI.FMdiShippingNotes)
						: ElviZa.Common.FormMgr.Instance.GetFormType(x_Item.ViewType);
					r_Form = ElviZa.Common.FormMgr.Instance.GetForm(r_FormType);
				}
				catch (NotSupportedException) {
					return false;
				}
			}
			FBaseMdiList r_List = r_Form as FBaseMdiList;
			if (r_List != null && r_List.DbLoadOptions != null) {
				// Here the navigation folder, not an AuctionFolder, is given to the load options
				// before OnFolderChanged.
				r_List.DbLoadOptions.NavFolder = x_Item;
				r_List.DbLoadOptions.OnFolderChanged();
			}
			ShowMdiChildForm(r_Form);
			// Unlike the AuctionFolders overload, this one always updates the tab strip and leaves
			// _CurrentFolder unchanged.
			UpdateMdiTabControlAndSelect(x_Sender, x_Item, r_Form);
			return true;
		}
		#endregion

		#region sync and status
		/// <summary>
		/// 	Asked by the send/receive panel before it queues its tasks: not while the program closes, and with the configuration
		/// 	up to date.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool PreSendReceive() {
			// The shutdown flag is checked first, so UpdateConfig is not called while the program
			// closes.
			return !_IsApplicationShuttingDown && UpdateConfig();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoShowOrderWebsite() {
		}

		/// <summary>
		/// Only queues the task with EbayTasks; the work itself is left to the queue.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoAutoAssignStockItems() {
			EbayTasks.Instance.QueueTaskAssignStockItems();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowSyncOptions() {
			// The send/receive panel under the main menu with its options.
			ucEbaySync.Visible = true;
			ucEbaySync.UpdateGUI();
			ucEbaySync.Focus();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool UpdateConfig() {
			return true;
		}

		/// <summary>
		/// Mirrors the subscriptions made in fMdiMain_Load; the status handler is removed only if a
		/// publisher exists at this point.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FMdiMain_FormClosed(object sender, FormClosedEventArgs e) {
			InterProcessCommunicationEngine.Instance.ShowStockItemRequestReceived -= Instance_ShowStockItemRequestReceived;
			Utils.Error.Instance.ErrorMsg -= Instance_ErrorMsg;
			if (Global.EbayApp?.StatusPublisher != null)
				Global.EbayApp.StatusPublisher.StatusChanged -= UpdateStatus;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveCurrentSettings() {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateStatusListLabel(string message, int percent, StatusPublisherResult result, int id) {
			// The last status message in the status bar.
			sb.Panels[0].Text = message;
		}

		/// <summary>
		/// 	The application's status messages (Global.EbayApp.StatusPublisher: tasks, connectors, commands).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateStatus(StatusMessage x_Msg) {
			// A message whose Result is null counts as Ok.
			UpdateStatus(x_Msg.Text, x_Msg.Percent, x_Msg.Result ?? StatusPublisherResult.Ok, x_Msg.ID);
		}

		/// <summary>
		/// BeginInvoke queues the update and returns, so a publisher thread never waits for the UI.
		/// Messages that arrive before the window has a handle are dropped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateStatus(string message, int percent, StatusPublisherResult result, int id) {
			// Publishers report from any thread: the status bar is written on the window's.
			if (this.IsHandleCreated)
				this.BeginInvoke((MethodInvoker)delegate { UpdateStatusListLabel(message, percent, result, id); });
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RefreshStockItemGroupSelector() {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateMdiListStatistic() {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ActivateTreeNode(UltraTree x_Treeview, string x_NodeKey) {
			// The node selected on its tab, its folder shown.
			UltraTreeNode l_Node = SelectTreeNode(x_Treeview, x_NodeKey);
			// Nothing is shown when the key is not in that tree.
			if (l_Node != null)
				ShowFormForFolder(x_Treeview, l_Node);
		}

		/// <summary>
		/// 	Selects the tab that holds x_Treeview (opening nothing) and the node of x_NodeKey in it; null when the tree holds none.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private UltraTreeNode SelectTreeNode(UltraTree x_Treeview, string x_NodeKey) {
			UltraTreeNode r_Node = x_Treeview.GetNodeByKey(x_NodeKey);
			if (r_Node == null)
				return null;
			// The tree's direct parent must be a tab page; a tree nested deeper gets its node
			// selected without a tab switch.
			UltraTabPageControl l_Page = x_Treeview.Parent as UltraTabPageControl;
			// The flag is raised around the tab switch so tabMainMenu_SelectedTabChanged does not
			// open the tab's first folder; finally clears it even if the switch throws.
			_ProhibitShowFormOnTabMainMenuChange = true;
			try {
				if (l_Page != null && l_Page.Tab != null)
					tabMainMenu.SelectedTab = l_Page.Tab;
			}
			finally {
				_ProhibitShowFormOnTabMainMenuChange = false;
			}
			// ActiveNode is set after the switch, so the node is active on the tab now in front.
			x_Treeview.ActiveNode = r_Node;
			return r_Node;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ActivateFolder(object x_Sender, AuctionFolders x_NewFolder) {
			// The folder's node in the tree that holds it, else the folder's list alone.
			UltraTreeNode l_Node = FindFoldersTreeNodeByKey(x_NewFolder.ToString());
			// The node's own tree is used, so ActivateTreeNode selects the tab that holds the
			// folder before showing it.
			if (l_Node != null)
				ActivateTreeNode((UltraTree)l_Node.TreeView, l_Node.Key);
			else
				ShowFormForFolder(x_Sender, x_NewFolder, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateFolderTreeNode(UltraTreeNode x_Node, string x_Text, bool x_Hide) {
		}
		#endregion

		#region UpdateGui
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_Features() {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UpdateGui_ConditionalFoldersVisibility() {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_InternalFunctions() {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_UtbMgrAppearance() {
			// Each tool's caption is the text of its key.
			foreach (ToolBase l_Tool in utbMgr.Tools)
				l_Tool.SharedProps.Caption = Translator.GetText(l_Tool.Key);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshTemplateMenu(PopupMenuTool fromTemplate) {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void CleanTaggedMenuItems(ToolsCollectionBase tools, Type tagStruct) {
		}
		#endregion
		
		#region ContextMenus
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void utbMgr_ToolValueChanged(Object sender, ToolEventArgs e) {
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CloseManagePopupMenu() {
		}
		#endregion

		#region application handler
		#region AppUsers_DataChanged
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void EbayApp_AppUsersChanged(Object sender, EventArgs args) {
		}
		#endregion

		#region GenerateConfirmationMails

		/// <summary>
		/// 	Generates all missing confirmation mails for a certain user.
		/// </summary>
		/// <param name="x_ForAllUsers">If set true, confirmation mails for all users are performed as well.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GenerateConfirmationMailsAsync(bool x_ForAllUsers) {
			// A background thread does not keep the process alive when the window closes; the
			// caller returns at once.
			new System.Threading.Thread(() => GenerateConfirmationMails(x_ForAllUsers)) { IsBackground = true }.Start();
		}
		/// <summary>
		/// 	Generates all missing confirmation mails for a certain user.
		/// </summary>
		/// <param name="x_ForAllUsers">If set true, confirmation mails for all users are performed as well.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GenerateConfirmationMails(bool x_ForAllUsers) {
			// x_ForAllUsers passes null. Otherwise the current DB user's id is passed, or the same
			// null when there is no current DB user or no user on it.
			GenerateConfirmationMails(x_ForAllUsers ? null : AppEngine.BCHelper.CurrDbUser?.User?.ID);
		}
		
		
		/// <summary>
		/// 	Generates all missing confirmation mails for a certain user.
		/// </summary>
		/// <param name="x_DbUserDBID">The dbuser database identifier.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GenerateConfirmationMails(int? x_DbUserDBID) {
			BLL.ConfirmationMailGenerator.GenerateAsConfigured(x_DbUserDBID);
        }

		/// <summary>
		/// 	Generates all missing confirmation mails for a certain user.
		/// </summary>
		/// <param name="x_DbUserDBID">The dbuser database identifier.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GenerateConfirmationMailsAsync(int? x_DbUserDBID, bool x_bOrderConfirmation, bool x_bReminder, bool x_bPaymentReceivedConfirmation, bool x_bShippedConfirmation, bool x_bFeedbackReminder, bool x_PackingInitiatedConfirmation) {
			// Same background-thread start as above, for the overload with explicit mail kinds;
			// the lambda captures all seven arguments.
			new System.Threading.Thread(() => GenerateConfirmationMails(x_DbUserDBID, x_bOrderConfirmation, x_bReminder, x_bPaymentReceivedConfirmation, x_bShippedConfirmation, x_bFeedbackReminder, x_PackingInitiatedConfirmation)) { IsBackground = true }.Start();
		}

		/// <summary>
		/// 	Generates all missing confirmation mails for a certain user.
		/// </summary>
		/// <param name="x_DbUserDBID">The dbuser database identifier.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GenerateConfirmationMails(int? x_DbUserDBID, bool x_bOrderConfirmation, bool x_bReminder, bool x_bPaymentReceivedConfirmation, bool x_bShippedConfirmation, bool x_bFeedbackReminder, bool x_PackingInitiatedConfirmation) {
			// One run at a time: a second call while one runs generates nothing.
			lock (_IsGenerateConfirmationMailsRunningLockObject) {
				// The test and the set happen under one lock, so two threads cannot both see false
				// and both start a run.
				if (_IsGenerateConfirmationMailsRunning) return;
				_IsGenerateConfirmationMailsRunning = true;
			}
			try {
				BLL.ConfirmationMailGenerator.Generate(x_DbUserDBID, x_bOrderConfirmation, x_bReminder, x_bPaymentReceivedConfirmation, x_bShippedConfirmation, x_bFeedbackReminder, x_PackingInitiatedConfirmation);
			}
			finally {
				// Cleared in finally, so a run that throws still lets later calls through.
				_IsGenerateConfirmationMailsRunning = false;
			}
		}

		/// <summary>
		/// 	Generates all missing confirmation mails for a certain user.
		/// </summary>
		/// <param name="x_DbUserDBID">The dbuser database identifier.</param>
		/// <param name="x_ConfirmationMail">The confirmation mail state.</param>
		/// <param name="x_JobGroup">The print group related to the order documents.</param>
		/// <param name="x_LogId">The identifier of the log.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GenerateConfirmationMail(int? x_DbUserDBID, ConfirmationMail x_ConfirmationMail, ElviZa.Helpers.PrintJobs.JobGroup x_JobGroup, int x_LogId) {
			// The mails go straight into the outbox (no print job of the group is made).
			BLL.ConfirmationMailGenerator.Generate(x_DbUserDBID, x_ConfirmationMail);
		}
		#endregion
		#endregion
		#region application helper
		#region ShowHelp
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowHelp() {
			ElviZa.Helpers.Misc.HelpLauncher.Instance.LaunchHelp(this);
		}
		#endregion
		
		#region ShowItemForm
		/// <summary>
		/// Static, so the item form can be opened without the main window instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ShowItemForm(int x_ItemId) {
			new FNewItem().Show(x_ItemId);
		}
		#endregion
		#region DoEditItemParagraphs
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoEditItemParagraphs() {
			// Shown modally over this window and disposed when it closes.
			using (ElviZa.Forms.NonMDI.FItemParagraphs l_Form = new ElviZa.Forms.NonMDI.FItemParagraphs())
				l_Form.ShowDialog(this);
		}
		#endregion
		#region DoPublishResources
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoPublishResources(bool x_Ask) {
			EbayTasks.Instance.QueueTaskPublishResources();
		}
		#endregion
		#region DoUpdateMyEbaySellings
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoUpdateMyEbaySellings() {
			EbayTasks.Instance.QueueTaskUpdateMyEbaySellings();
		}
		#endregion
		#region DoUploadPaidAndShippedStatesToEbay
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoUploadPaidAndShippedStatesToEbay() {
			// The same queue call as DoUpdateMyEbaySellings, with both flags set to true.
			EbayTasks.Instance.QueueTaskUpdateMyEbaySellings(true, true);
		}
		#endregion

		#region DoApplyCostPricesFromStockItemsToTransactions
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoApplyCostPricesFromStockItemsToTransactions() {
			EbayTasks.Instance.QueueTaskApplyCostPricesFromStockItemsToTransactions();
		}
		#endregion
		
		#region DoCreateStockItemsForAllItemsAndNonEbayTransactions
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoCreateStockItemsForAllItemsAndNonEbayTransactions() {
			// The environment's listings without a stock item get one (or the one of their SKU), the transactions of its orders theirs.
			ResultsetFields l_ItemFields = new ResultsetFields(1), l_OrderFields = new ResultsetFields(1);
			// Each query fetches a single column into a DataTable, read back below as r[0].
			l_ItemFields.DefineField(ItemsFields.ID, 0);
			l_OrderFields.DefineField(ApOrdersFields.ApAppId, 0);
			DataTable l_Items = new DataTable(), l_Orders = new DataTable();
			using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter l_Adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter()) {
				// Listings of the session's environment whose StockItemDBID is zero or less, or
				// NULL.
				l_Adapter.FetchTypedList(l_ItemFields, l_Items, new RelationPredicateBucket(ItemsFields.EnvironmentID == Global.EbaySessionMgr.EnvId & (ItemsFields.StockItemDBID <= 0 | ItemsFields.StockItemDBID == DBNull.Value)));
				// Orders are filtered by environment only.
				l_Adapter.FetchTypedList(l_OrderFields, l_Orders, new RelationPredicateBucket(ApOrdersFields.EnvID == Global.EbaySessionMgr.EnvId));
			}
			StatusPublisher l_Status = Global.EbayApp?.StatusPublisher;
			// The status publisher may be null; both managers receive it together with -1 as the
			// last argument.
			Global.EbaySessionMgr.ItemMgr.CreateStockItemsFromItems(l_Items.Rows.Cast<DataRow>().Select(r => System.Convert.ToInt32(r[0])).ToList(), false, l_Status, -1);
			Global.EbaySessionMgr.TransactionMgr.CreateStockItemsFromNonEbayTransactions(l_Orders.Rows.Cast<DataRow>().Select(r => System.Convert.ToInt32(r[0])).ToList(), l_Status, -1);
		}
		#endregion
		#region DoShowScheduler
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoShowScheduler() {
			// The scheduler's tasks with their switches and times; kept when left with OK.
			ElviZa.Controls.Admin.SchedulerSettings l_Pane = new ElviZa.Controls.Admin.SchedulerSettings();
			// Init loads the pane's values before it is shown; Save runs only after OK, and after
			// Global.SaveSettings.
			l_Pane.Init();
			if (ShowSettingsPane(l_Pane))
				l_Pane.Save();
		}
		#endregion 
		#region DoShowBackupDialog
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoShowBackupDialog() {
			// A backup of the database now into the folder the user gives (BackupHelper's manual backup); its progress goes
			// to the status bar, its errors are shown.
			string l_Path;
			using (ElviZa.Forms.FBaseDialog l_Dialog = new ElviZa.Forms.FBaseDialog()) {
				TextBox l_Folder = new TextBox { Name = "txtBackupFolder", Dock = DockStyle.Top };
				l_Dialog.Controls.Add(l_Folder);
				l_Folder.BringToFront();
				// Anything but OK, or a blank folder, returns before any backup. l_Path is
				// assigned inside the condition, and only once OK was pressed.
				if (l_Dialog.ShowDialog(this) != DialogResult.OK || (l_Path = l_Folder.Text.Trim()) == "")
					return;
			}
			// The dialog is already disposed when the backup starts.
			BackupHelper l_Backup = new BackupHelper(l_Path, Global.EbayApp?.StatusPublisher, -1);
			// A false result shows the collected errors, one per line, over this window.
			if (!l_Backup.CreateBackupAsync())
				MessageBox.Show(this, string.Join(Environment.NewLine, l_Backup._ListBackupErrors));
		}
		#endregion
		#region DoReplaceOldEbayShippingServices
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoReplaceOldEbayShippingServices() {
			Global.EbaySessionMgr.ItemMgr.ReplaceDeprecatedShippingServicesInItems(new StatusPublisherHelper(Global.EbayApp.StatusPublisher));
		}
		#endregion
		#region DoResetLockings
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoResetLockings() {
		}
		#endregion
		#region DoCleanLogFiles
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DoCleanLogFiles(bool bAsk) {
		}
		#endregion
		#region DoOpenUserManager
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DoOpenUserManager() {
			ElviZa.Common.AppUser.EditUsers(Global.EbaySessionMgr.ActiveDBUserID);
		}
		#endregion
		
		#region Abmelden/ TerminateApplication
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoUserLogout() {
			LogoutAndShowLoginDialog();
		}
		/// <summary>
		/// 	Logs the current application user out and shows the login (FLogin); where nobody logs in, the program ends.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LogoutAndShowLoginDialog() {
			Global.EbaySessionMgr.AppUsersMgr.LogoutCurrentUser();
			if (!ElviZa.Forms.NonMDI.Admin.FLogin.ShowLoginDialog(this, Global.EbaySessionMgr.AppUsersMgr))
				this.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoTerminateApplication() {
			// Passing true sets _ForceClose before Close runs.
			Close(true);
		}
		#endregion
		#endregion
		
		#region key handling

		/// <summary>
		/// 	Sichert die Tastaneingaben, die an das Mdi-Form gesendet werden
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FMdiMain_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
		}
		/// <summary>
		/// 	Verarbeitet die Keypress-Aktionen des Mdi-Forms
		/// 	Iritierend ist, das o.a. Merhode eventmässig nicht aufgerufen wird.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FMdiMain_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FMdiMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
		}
		#endregion
		
		#region private helper methods
		#region ShowForms and Reports

		#region ApplicationStylist
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowApplicationStylist(){
		}
		#endregion

		/// <summary>
		/// Tree-node overload: only nodes tagged with an AuctionTreeNodeItem open a dashboard.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowForm_Dashboard(UltraTreeNode x_Node){
			AuctionTreeNodeItem l_Item = x_Node.Tag as AuctionTreeNodeItem;
			if (l_Item != null)
				ShowForm_Dashboard(l_Item.Folder);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ShowForm_Dashboard(AuctionFolders x_Folder){
			// The overview's page with the folder's dashboard in its content panel: the tiles whose makers the folder's name
			// names (sales per month, customers new and existing, stock value, today's counts, bank balances), loaded.
			Form r_Form = ElviZa.Common.FormMgr.Instance.GetForm(DataViewsViewType.Overview);
			// The Overview form must be an FBaseMdi; its ContentPanel hosts the dashboard.
			Panel l_Content = ((FBaseMdi)r_Form).ContentPanel;
			// Earlier dashboards are disposed first. ToList copies them, because disposing a
			// control removes it from the collection being enumerated.
			foreach (ElviZa.Controls.Panes.Dashboard l_Old in l_Content.Controls.OfType<ElviZa.Controls.Panes.Dashboard>().ToList())
				l_Old.Dispose();
			ElviZa.Controls.Panes.Dashboard l_Dashboard = new ElviZa.Controls.Panes.Dashboard { Dock = DockStyle.Fill };
			l_Content.Controls.Add(l_Dashboard);
			ShowMdiChildForm(r_Form);
			string l_Empty = Translator.GetTranslation("Keine Daten", "No data");
			// Every tile is a grid; l_Grid binds the provider, the header and the empty-data text.
			// The Funcs below build a new tile on each call, so no tile object is shared between
			// groups.
			Func<ElviZa.Controls.Panes.IDashboardItemDataProvider, string, ElviZa.Controls.Panes.DashboardItem> l_Grid = (p, h) => ElviZa.Controls.Panes.DashboardItem.Create(p, ElviZa.Controls.Panes.DashboardItem.ViewType.Grid, h, new ElviZa.Controls.Panes.DashboardItem.GridOptions(), l_Empty);
			Func<ElviZa.Controls.Panes.DashboardItem> l_SalesPerMonth = () => l_Grid(ElviZa.Controls.Panes.RawSqlDashboardItemDataProviderFactory.CreateSalesChartPerMonthForCurrentAndLastYear(), Translator.GetTranslation("Umsatz pro Monat (dieses und letztes Jahr)", "Sales per month (this and last year)"));
			// 30 is the day count given to the provider, matching the 30 days in the header.
			Func<ElviZa.Controls.Panes.DashboardItem> l_NewOrExisting = () => l_Grid(ElviZa.Controls.Panes.RawSqlDashboardItemDataProviderFactory.CreateOrdersByNewAndExistingCustomersLastMonth(30), Translator.GetTranslation("Verkäufe an neue und bestehende Kunden (30 Tage)", "Sales to new and existing customers (30 days)"));
			Func<ElviZa.Controls.Panes.DashboardItem> l_StockValue = () => l_Grid(ElviZa.Controls.Panes.RawSqlDashboardItemDataProviderFactory.CreateStockInventoryValueByCategory(), Translator.GetTranslation("Lagerwert pro Warengruppe", "Stock value per category"));
			Func<ElviZa.Controls.Panes.DashboardItem> l_CustomersToday = () => l_Grid(ElviZa.Controls.Panes.RawSqlDashboardItemDataProviderFactory.CreateCustomersCount(), Translator.GetTranslation("Kunden heute", "Customers today"));
			var l_Groups = new List<KeyValuePair<string, ElviZa.Controls.Panes.DashboardItem[]>>();
			// Each handled folder yields one group. Dashboard_ProfitOverview and
			// Dashboard_ProfitProfit share the sales group, and any other folder leaves the
			// dashboard without groups.
			switch (x_Folder) {
				case AuctionFolders.StartPage:
					l_Groups.Add(new KeyValuePair<string, ElviZa.Controls.Panes.DashboardItem[]>(Translator.GetTranslation("Heute", "Today"), new[] {
						l_Grid(ElviZa.Controls.Panes.RawSqlDashboardItemDataProviderFactory.CreateOrdersCount(), Translator.GetTranslation("Abgeschlossene Verkäufe", "Completed sales")), l_CustomersToday(),
						l_Grid(ElviZa.Controls.Panes.RawSqlDashboardItemDataProviderFactory.CreateReturnedOrdersCount(), Translator.GetTranslation("Retouren", "Returned orders")),
						l_Grid(ElviZa.Controls.Panes.RawSqlDashboardItemDataProviderFactory.CreateCreditNoteCount(), Translator.GetTranslation("Gutschriften", "Credit notes")) }));
					break;
				case AuctionFolders.Summary:
					l_Groups.Add(new KeyValuePair<string, ElviZa.Controls.Panes.DashboardItem[]>(Translator.GetTranslation("Zusammenfassung", "Summary"), new[] { l_SalesPerMonth(), l_StockValue() }));
					break;
				case AuctionFolders.Statistic:
					l_Groups.Add(new KeyValuePair<string, ElviZa.Controls.Panes.DashboardItem[]>(Translator.GetTranslation("Statistik", "Statistic"), new[] { l_SalesPerMonth(), l_NewOrExisting() }));
					break;
				case AuctionFolders.Dashboard_ProfitOverview:
				case AuctionFolders.Dashboard_ProfitProfit:
					l_Groups.Add(new KeyValuePair<string, ElviZa.Controls.Panes.DashboardItem[]>(Translator.GetTranslation("Umsatz", "Sales"), new[] { l_SalesPerMonth() }));
					break;
				case AuctionFolders.Dashboard_ProfitDistribution:
					l_Groups.Add(new KeyValuePair<string, ElviZa.Controls.Panes.DashboardItem[]>(Translator.GetTranslation("Verteilung", "Distribution"), new[] { l_StockValue(),
						l_Grid(ElviZa.Controls.Panes.RawSqlDashboardItemDataProviderFactory.CreateTopValueOfGoodsStockItems(), Translator.GetTranslation("Artikel mit dem höchsten Warenwert", "Goods of the highest value")) }));
					break;
				case AuctionFolders.Dashboard_ProfitCustomerProportion:
					l_Groups.Add(new KeyValuePair<string, ElviZa.Controls.Panes.DashboardItem[]>(Translator.GetTranslation("Kundenanteil", "Customer proportion"), new[] { l_NewOrExisting(), l_CustomersToday() }));
					break;
				// The balance-per-month tile loads from eleven months before today, which together
				// with the current month spans twelve months.
				case AuctionFolders.Dashboard_FinancialStatement:
					l_Groups.Add(new KeyValuePair<string, ElviZa.Controls.Panes.DashboardItem[]>(Translator.GetTranslation("Finanzstatus", "Financial statement"), new[] {
						l_Grid(new ElviZa.Controls.Panes.SubsemblyBankingDashboardItemDataProvider(ElviZa.Controls.Panes.SubsemblyBankingDashboardItemDataProvider.ViewMode.SaldoPerBank), Translator.GetTranslation("Kontostand pro Bank", "Balance per bank")),
						l_Grid(new ElviZa.Controls.Panes.SubsemblyBankingDashboardItemDataProvider(ElviZa.Controls.Panes.SubsemblyBankingDashboardItemDataProvider.ViewMode.SaldoPerMonth) { LoadDate = DateTime.Today.AddMonths(-11) }, Translator.GetTranslation("Kontostand pro Monat", "Balance per month")),
						l_StockValue() }));
					break;
			}
			// Example: a group whose preferred height at its width is 250 pixels gets a height of
			// 280.
			foreach (KeyValuePair<string, ElviZa.Controls.Panes.DashboardItem[]> l_Group in l_Groups) {
				ElviZa.Controls.Panes.DashboardGroup l_DashboardGroup = l_Dashboard.AddGroup(l_Group.Key);
				// the start page's counts small, the other tiles larger
				foreach (ElviZa.Controls.Panes.DashboardItem l_Item in l_Group.Value)
					l_DashboardGroup.AddItem(l_Item, x_Folder == AuctionFolders.StartPage ? 2 : 3, x_Folder == AuctionFolders.StartPage ? 1 : 2);
				// the group as high as its header and tiles (the next group goes below it)
				l_DashboardGroup.Height = 30 + l_DashboardGroup.GetPreferredSize(new Size(l_DashboardGroup.Width, 0)).Height;
			}
			// All tiles are loaded in one call, after every group has been added and sized.
			l_Dashboard.RefreshContent(true);
			_CurrentFolder = x_Folder;
			return true;
		}

		#region Export
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowForm_Export(){
			// The rows selected in the list on screen (orders, stock items or listings), exported from that list's data source.
			FBaseMdiList l_List = ActiveMdiChild as FBaseMdiList;
			ExportConfig.ExportDataSource l_Source;
			// Only these three list types can export; any other active child, or none at all,
			// returns without a dialog.
			if (l_List is FMdiAppOrders)
				l_Source = ExportConfig.ExportDataSource.Orders;
			else if (l_List is ElviZa.Forms.MDI.FMdiStockItems)
				l_Source = ExportConfig.ExportDataSource.StockItems;
			else if (l_List is FMdiAuctionList)
				l_Source = ExportConfig.ExportDataSource.Items;
			else
				return;
			// Each selected grid row must have an "ID" cell that converts to int; the order of the
			// selection is kept.
			List<int> l_IDs = l_List.EntityView.ResultsGrid.Selected.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => System.Convert.ToInt32(r.Cells["ID"].Value)).ToList();
			// The form returned by ShowForm is disposed as soon as that call returns.
			ElviZa.Forms.NonMDI.Dialogs.FExportDialog.ShowForm(this, l_IDs, l_Source).Dispose();
		}
		#endregion

		#endregion

		#region Layout
		/// <summary>
		/// 	Returns the form size which is calculated automatically by the UltraTabMdi Control.
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public System.Drawing.Size GetMdiChildAreaSize(){
			// A new Size holds width 0 and height 0 until it is assigned.
			System.Drawing.Size retVal = new System.Drawing.Size();

			return retVal;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FMdiMain_Layout(object sender, LayoutEventArgs e) {
		}
		#endregion
		#endregion

		#region WindowStateChanged event

		/// <summary>
		/// 	Contains window state change related data of the <see cref="FMdiMain"/> form as an event parameter.
		/// </summary>
		public class WindowStateChangedEventArgs : EventArgs {
			
			/// <summary>
			/// 	The previous <see cref="FormWindowState"/> of the <see cref="FMdiMain"/> form.
			/// </summary>
			public readonly FormWindowState OldWindowState;

			/// <summary>
			/// 	The new <see cref="FormWindowState"/> of the <see cref="FMdiMain"/> form.
			/// </summary>
			public readonly FormWindowState NewWindowState;

			/// <summary>
			/// 	Initializes the event parameter.
			/// </summary>
			/// <param name="OldWindowState"></param>
			/// <param name="NewWindowState"></param>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public WindowStateChangedEventArgs(FormWindowState OldWindowState, FormWindowState NewWindowState) {
			}
		}

		/// <summary>
		/// 	A delegate specifying the signature of an event handler for the WindowStateChanged event.
		/// </summary>
		public delegate void WindowStateChangedEventHandler(object sender, WindowStateChangedEventArgs args);

		/// <summary>
		/// 	This event is fired every time the <see cref="System.Windows.Forms.Form.WindowState"/> property
		/// 	of the form changes
		/// </summary>
		public event WindowStateChangedEventHandler WindowStateChanged {
			// With custom add and remove accessors, the compiler makes no backing field for this
			// event. The handlers are kept only where these accessors store them.
			[MethodImpl(MethodImplOptions.NoInlining)]
			add {
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove {
			}
		}
		
		/// <summary>
		/// 	Calls all event listeners attached to WindowStateChanged
		/// </summary>
		/// <param name="e">Event parameters, including the old and new value of <code>WindowState</code></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual void OnWindowStateChanged(WindowStateChangedEventArgs e) {
		}
		#endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ActivateOwnedModalForms(Form form){
		}

		#region Windows Form Designer generated code
		/// <summary> 
		///		Erforderliche Methode für die Designerunterstützung. 
		///		Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar(nameof(utbMgr));
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool(nameof(tvEmails));
			this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager(this.components);
			this.appStylistRuntime1 = new Infragistics.Win.AppStyling.Runtime.AppStylistRuntime(this.components);
			this.helpProviderEx1 = new ElviZa.Controls.AppHelpProvider();
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.ultraRibbonCustomizationProvider1 = new Infragistics.Win.SupportDialogs.RibbonCustomizationProvider.UltraRibbonCustomizationProvider();
			this.utbMgr = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._FMdiMain_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._FMdiMain_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._FMdiMain_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._FMdiMain_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.sb = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this._FMdiMain_Fill_Panel = new System.Windows.Forms.Panel();
			this.tabMainMenu = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.lblMainMenuHeadline = new Infragistics.Win.Misc.UltraLabel();
			this.horizontalLine1 = new CommonControls.Misc.HorizontalLine();
			this.tvDashboard = new Infragistics.Win.UltraWinTree.UltraTree();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.horizontalLine2 = new CommonControls.Misc.HorizontalLine();
			this.tvEbay = new ElviZa.Controls.Misc.AutoSizeableUltraTreeView();
			this.groupSelectorListerTemplates = new ElviZa.Controls.Selectors.GroupSelector();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.horizontalLine3 = new CommonControls.Misc.HorizontalLine();
			this.tvOrders = new Infragistics.Win.UltraWinTree.UltraTree();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.horizontalLine4 = new CommonControls.Misc.HorizontalLine();
			this.tvEmails = new Infragistics.Win.UltraWinTree.UltraTree();
			this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.horizontalLine5 = new CommonControls.Misc.HorizontalLine();
			this.groupSelectorStockItems = new ElviZa.Controls.Selectors.GroupSelector();
			this.tvPurchasing = new Infragistics.Win.UltraWinTree.UltraTree();
			this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.horizontalLine6 = new CommonControls.Misc.HorizontalLine();
			this.tvCustomers = new ElviZa.Controls.Misc.AutoSizeableUltraTreeView();
			this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.horizontalLine7 = new CommonControls.Misc.HorizontalLine();
			this.tvArchive = new Infragistics.Win.UltraWinTree.UltraTree();
			this.ucEbaySync = new ElviZa.ControlsSDK.SyncSelection();
			this.mainMenuSplitter = new Infragistics.Win.Misc.UltraSplitter();
			this.pnlContainer = new System.Windows.Forms.Panel();
			this.tabMdiChilds = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.lnkBanner = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.utbMgr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabMainMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabMdiChilds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tvDashboard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tvEbay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tvOrders)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tvEmails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tvPurchasing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tvCustomers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tvArchive)).BeginInit();
			this._FMdiMain_Fill_Panel.SuspendLayout();
			this.tabMainMenu.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.ultraTabPageControl3.SuspendLayout();
			this.ultraTabPageControl4.SuspendLayout();
			this.ultraTabPageControl5.SuspendLayout();
			this.ultraTabPageControl6.SuspendLayout();
			this.ultraTabPageControl9.SuspendLayout();
			this.pnlContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// tvDashboard
			// 
			this.tvDashboard.AllowDrop = true;
			this.tvDashboard.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvDashboard.HideSelection = false;
			this.tvDashboard.Name = "tvDashboard";
			this.tvDashboard.DragDrop += new System.Windows.Forms.DragEventHandler(this.Folders_HandleDragDrop);
			this.tvDashboard.DragOver += new System.Windows.Forms.DragEventHandler(this.Folders_HandleDragOver);
			this.tvDashboard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Folders_HandleTreeviewMouseDown);
			// 
			// lblMainMenuHeadline
			// 
			this.lblMainMenuHeadline.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblMainMenuHeadline.Name = "lblMainMenuHeadline";
			this.lblMainMenuHeadline.Size = new System.Drawing.Size(226, 24);
			// 
			// horizontalLine1
			// 
			this.horizontalLine1.Dock = System.Windows.Forms.DockStyle.Top;
			this.horizontalLine1.Name = "horizontalLine1";
			this.horizontalLine1.Size = new System.Drawing.Size(226, 2);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.tvDashboard);
			this.ultraTabPageControl1.Controls.Add(this.horizontalLine1);
			this.ultraTabPageControl1.Controls.Add(this.lblMainMenuHeadline);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(226, 560);
			// 
			// tvEbay
			// 
			this.tvEbay.AllowDrop = true;
			this.tvEbay.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvEbay.HideSelection = false;
			this.tvEbay.Name = "tvEbay";
			this.tvEbay.DragDrop += new System.Windows.Forms.DragEventHandler(this.Folders_HandleDragDrop);
			this.tvEbay.DragOver += new System.Windows.Forms.DragEventHandler(this.Folders_HandleDragOver);
			this.tvEbay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Folders_HandleTreeviewMouseDown);
			// 
			// groupSelectorListerTemplates
			// 
			this.groupSelectorListerTemplates.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupSelectorListerTemplates.Name = "groupSelectorListerTemplates";
			this.groupSelectorListerTemplates.Size = new System.Drawing.Size(226, 180);
			this.groupSelectorListerTemplates.InitCompleted += new System.EventHandler<System.EventArgs>(this.groupSelectorListerTemplates_InitCompleted);
			this.groupSelectorListerTemplates.SelectedGroupChanged += new ElviZa.Controls.Selectors.GroupSelector.SelectedGroupChangedEventHandler(this.groupSelectorListerTemplates_SelectedGroupChanged);
			this.groupSelectorListerTemplates.GroupAssignmentChanged += new System.EventHandler<ElviZa.Controls.Selectors.GroupSelector.GroupAssignmentChangedEventArgs>(this.groupSelectorListerTemplates_GroupAssignmentChanged);
			this.groupSelectorListerTemplates.DragOverItem += new System.EventHandler<ElviZa.Controls.Selectors.GroupSelector.DragOverItemEventArgs>(this.groupSelectorListerTemplates_DragOverItem);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(226, 24);
			// 
			// horizontalLine2
			// 
			this.horizontalLine2.Dock = System.Windows.Forms.DockStyle.Top;
			this.horizontalLine2.Name = "horizontalLine2";
			this.horizontalLine2.Size = new System.Drawing.Size(226, 2);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.groupSelectorListerTemplates);
			this.ultraTabPageControl2.Controls.Add(this.tvEbay);
			this.ultraTabPageControl2.Controls.Add(this.horizontalLine2);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel1);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(226, 560);
			// 
			// tvOrders
			// 
			this.tvOrders.AllowDrop = true;
			this.tvOrders.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvOrders.HideSelection = false;
			this.tvOrders.Name = "tvOrders";
			this.tvOrders.DragDrop += new System.Windows.Forms.DragEventHandler(this.Folders_HandleDragDrop);
			this.tvOrders.DragOver += new System.Windows.Forms.DragEventHandler(this.Folders_HandleDragOver);
			this.tvOrders.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Folders_HandleTreeviewMouseDown);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(226, 24);
			// 
			// horizontalLine3
			// 
			this.horizontalLine3.Dock = System.Windows.Forms.DockStyle.Top;
			this.horizontalLine3.Name = "horizontalLine3";
			this.horizontalLine3.Size = new System.Drawing.Size(226, 2);
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.tvOrders);
			this.ultraTabPageControl3.Controls.Add(this.horizontalLine3);
			this.ultraTabPageControl3.Controls.Add(this.ultraLabel2);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(226, 560);
			// 
			// tvEmails
			// 
			this.tvEmails.AllowDrop = true;
			this.tvEmails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvEmails.HideSelection = false;
			this.tvEmails.Name = "tvEmails";
			this.tvEmails.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvEmails_DragDrop);
			this.tvEmails.DragOver += new System.Windows.Forms.DragEventHandler(this.tvEmails_DragOver);
			this.tvEmails.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvEmails_MouseUp);
			this.tvEmails.AfterLabelEdit += new Infragistics.Win.UltraWinTree.NodeEventHandler(this.tvEmails_AfterLabelEdit);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(226, 24);
			// 
			// horizontalLine4
			// 
			this.horizontalLine4.Dock = System.Windows.Forms.DockStyle.Top;
			this.horizontalLine4.Name = "horizontalLine4";
			this.horizontalLine4.Size = new System.Drawing.Size(226, 2);
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add(this.tvEmails);
			this.ultraTabPageControl4.Controls.Add(this.horizontalLine4);
			this.ultraTabPageControl4.Controls.Add(this.ultraLabel3);
			this.ultraTabPageControl4.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Size = new System.Drawing.Size(226, 560);
			// 
			// groupSelectorStockItems
			// 
			this.groupSelectorStockItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSelectorStockItems.Name = "groupSelectorStockItems";
			this.groupSelectorStockItems.InitCompleted += new System.EventHandler<System.EventArgs>(this.groupSelectorStockItems_InitCompleted);
			this.groupSelectorStockItems.SelectedGroupChanged += new ElviZa.Controls.Selectors.GroupSelector.SelectedGroupChangedEventHandler(this.groupSelectorStockItems_SelectedGroupChanged);
			this.groupSelectorStockItems.GroupAssignmentChanged += new System.EventHandler<ElviZa.Controls.Selectors.GroupSelector.GroupAssignmentChangedEventArgs>(this.groupSelectorStockItems_GroupAssignmentChanged);
			// 
			// tvPurchasing
			// 
			this.tvPurchasing.AllowDrop = true;
			this.tvPurchasing.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tvPurchasing.HideSelection = false;
			this.tvPurchasing.Name = "tvPurchasing";
			this.tvPurchasing.Size = new System.Drawing.Size(226, 180);
			this.tvPurchasing.DragDrop += new System.Windows.Forms.DragEventHandler(this.Folders_HandleDragDrop);
			this.tvPurchasing.DragOver += new System.Windows.Forms.DragEventHandler(this.Folders_HandleDragOver);
			this.tvPurchasing.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Folders_HandleTreeviewMouseDown);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(226, 24);
			// 
			// horizontalLine5
			// 
			this.horizontalLine5.Dock = System.Windows.Forms.DockStyle.Top;
			this.horizontalLine5.Name = "horizontalLine5";
			this.horizontalLine5.Size = new System.Drawing.Size(226, 2);
			// 
			// ultraTabPageControl5
			// 
			this.ultraTabPageControl5.Controls.Add(this.tvPurchasing);
			this.ultraTabPageControl5.Controls.Add(this.groupSelectorStockItems);
			this.ultraTabPageControl5.Controls.Add(this.horizontalLine5);
			this.ultraTabPageControl5.Controls.Add(this.ultraLabel4);
			this.ultraTabPageControl5.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl5.Name = "ultraTabPageControl5";
			this.ultraTabPageControl5.Size = new System.Drawing.Size(226, 560);
			// 
			// tvCustomers
			// 
			this.tvCustomers.AllowDrop = true;
			this.tvCustomers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvCustomers.HideSelection = false;
			this.tvCustomers.Name = "tvCustomers";
			this.tvCustomers.DragDrop += new System.Windows.Forms.DragEventHandler(this.Folders_HandleDragDrop);
			this.tvCustomers.DragOver += new System.Windows.Forms.DragEventHandler(this.Folders_HandleDragOver);
			this.tvCustomers.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Folders_HandleTreeviewMouseDown);
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(226, 24);
			// 
			// horizontalLine6
			// 
			this.horizontalLine6.Dock = System.Windows.Forms.DockStyle.Top;
			this.horizontalLine6.Name = "horizontalLine6";
			this.horizontalLine6.Size = new System.Drawing.Size(226, 2);
			// 
			// ultraTabPageControl6
			// 
			this.ultraTabPageControl6.Controls.Add(this.tvCustomers);
			this.ultraTabPageControl6.Controls.Add(this.horizontalLine6);
			this.ultraTabPageControl6.Controls.Add(this.ultraLabel5);
			this.ultraTabPageControl6.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl6.Name = "ultraTabPageControl6";
			this.ultraTabPageControl6.Size = new System.Drawing.Size(226, 560);
			// 
			// tvArchive
			// 
			this.tvArchive.AllowDrop = true;
			this.tvArchive.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvArchive.HideSelection = false;
			this.tvArchive.Name = "tvArchive";
			this.tvArchive.DragDrop += new System.Windows.Forms.DragEventHandler(this.Folders_HandleDragDrop);
			this.tvArchive.DragOver += new System.Windows.Forms.DragEventHandler(this.Folders_HandleDragOver);
			this.tvArchive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Folders_HandleTreeviewMouseDown);
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(226, 24);
			// 
			// horizontalLine7
			// 
			this.horizontalLine7.Dock = System.Windows.Forms.DockStyle.Top;
			this.horizontalLine7.Name = "horizontalLine7";
			this.horizontalLine7.Size = new System.Drawing.Size(226, 2);
			// 
			// ultraTabPageControl9
			// 
			this.ultraTabPageControl9.Controls.Add(this.tvArchive);
			this.ultraTabPageControl9.Controls.Add(this.horizontalLine7);
			this.ultraTabPageControl9.Controls.Add(this.ultraLabel6);
			this.ultraTabPageControl9.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl9.Name = "ultraTabPageControl9";
			this.ultraTabPageControl9.Size = new System.Drawing.Size(226, 560);
			// 
			// ultraTabSharedControlsPage2
			// 
			this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(0, 0);
			this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
			this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(226, 560);
			// 
			// tabMainMenu
			// 
			this.tabMainMenu.Controls.Add(this.ultraTabSharedControlsPage2);
			this.tabMainMenu.Controls.Add(this.ultraTabPageControl1);
			this.tabMainMenu.Controls.Add(this.ultraTabPageControl2);
			this.tabMainMenu.Controls.Add(this.ultraTabPageControl3);
			this.tabMainMenu.Controls.Add(this.ultraTabPageControl4);
			this.tabMainMenu.Controls.Add(this.ultraTabPageControl5);
			this.tabMainMenu.Controls.Add(this.ultraTabPageControl6);
			this.tabMainMenu.Controls.Add(this.ultraTabPageControl9);
			this.tabMainMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabMainMenu.Location = new System.Drawing.Point(0, 0);
			this.tabMainMenu.Name = "tabMainMenu";
			this.tabMainMenu.SharedControlsPage = this.ultraTabSharedControlsPage2;
			this.tabMainMenu.Size = new System.Drawing.Size(230, 586);
			this.tabMainMenu.TabIndex = 0;
			ultraTab1.Key = "MainMenu";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab2.Key = "Listings";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab3.Key = "Orders";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab4.Key = "Emails";
			ultraTab4.TabPage = this.ultraTabPageControl4;
			ultraTab5.Key = "StockItems";
			ultraTab5.TabPage = this.ultraTabPageControl5;
			ultraTab6.Key = "Customers";
			ultraTab6.TabPage = this.ultraTabPageControl6;
			ultraTab7.Key = "Archive";
			ultraTab7.TabPage = this.ultraTabPageControl9;
			this.tabMainMenu.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			ultraTab1,
			ultraTab2,
			ultraTab3,
			ultraTab4,
			ultraTab5,
			ultraTab6,
			ultraTab7});
			this.tabMainMenu.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabMainMenu_SelectedTabChanged);
			this.tabMainMenu.SizeChanged += new System.EventHandler(this.tabMainMenu_SizeChanged);
			// 
			// ucEbaySync
			// 
			this.ucEbaySync.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ucEbaySync.Name = "ucEbaySync";
			// 
			// _FMdiMain_Fill_Panel
			// 
			this._FMdiMain_Fill_Panel.Controls.Add(this.tabMainMenu);
			this._FMdiMain_Fill_Panel.Controls.Add(this.ucEbaySync);
			this._FMdiMain_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Left;
			this._FMdiMain_Fill_Panel.Name = "_FMdiMain_Fill_Panel";
			this._FMdiMain_Fill_Panel.Size = new System.Drawing.Size(230, 640);
			this._FMdiMain_Fill_Panel.TabIndex = 0;
			// 
			// mainMenuSplitter
			// 
			this.mainMenuSplitter.Dock = System.Windows.Forms.DockStyle.Left;
			this.mainMenuSplitter.Name = "mainMenuSplitter";
			this.mainMenuSplitter.Size = new System.Drawing.Size(6, 640);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(0, 0);
			// 
			// tabMdiChilds
			// 
			this.tabMdiChilds.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabMdiChilds.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabMdiChilds.Name = "tabMdiChilds";
			this.tabMdiChilds.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabMdiChilds.TabIndex = 1;
			this.tabMdiChilds.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabMdiChilds_SelectedTabChanged);
			// 
			// lnkBanner
			// 
			this.lnkBanner.Dock = System.Windows.Forms.DockStyle.Right;
			this.lnkBanner.Name = "lnkBanner";
			this.lnkBanner.Size = new System.Drawing.Size(300, 26);
			this.lnkBanner.Visible = false;
			// 
			// pnlContainer
			// 
			this.pnlContainer.Controls.Add(this.tabMdiChilds);
			this.pnlContainer.Controls.Add(this.lnkBanner);
			this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlContainer.Name = "pnlContainer";
			this.pnlContainer.Size = new System.Drawing.Size(788, 26);
			this.pnlContainer.TabIndex = 1;
			// 
			// sb
			// 
			this.sb.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.sb.Name = "sb";
			this.sb.Size = new System.Drawing.Size(1024, 23);
			// 
			// utbMgr
			// 
			this.utbMgr.DockWithinContainer = this;
			this.utbMgr.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.utbMgr.ShowFullMenusDelay = 500;
			popupMenuTool1.Tools.AddToolRange(new string[] { nameof(MailFolder_CreateNew), nameof(MailFolder_Rename), nameof(MailFolder_Delete) });
			this.utbMgr.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoCreateNewItemForm)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(ShowSyncOptions)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(ShowForm_Export)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoShowAutoExportSettings)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoShowAutoImportSettings)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoShowEmailRulesSettings)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoShowOrderRulesSettings)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoShowScheduler)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoShowAutoBackupSettings)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoShowBackupDialog)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoUpdateMyEbaySellings)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoUploadPaidAndShippedStatesToEbay)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoPublishResources)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoApplyCostPricesFromStockItemsToTransactions)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoAutoAssignStockItems)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoCreateStockItemsForAllItemsAndNonEbayTransactions)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoReplaceOldEbayShippingServices)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(GenerateConfirmationMailsAsync)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(ElviZa.Forms.NonMDI.FConfirmationMailGen)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoEditItemParagraphs)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(ElviZa.Forms.NonMDI.Item.FEndIdenticalItems)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(ElviZa.Forms.NonMDI.Item.FCategoryReplace)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(ElviZa.Forms.NonMDI.StockItem.FGPRSData)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(ElviZa.Forms.NonMDI.FFeedbackGen)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(ElviZa.Forms.NonMDI.AuctionHandling.FOrderFinalCheck)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(ElviZa.Forms.NonMDI.Dialogs.FGenerateSupplierOrders)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(ElviZa.Forms.NonMDI.Misc.FPrintTemplates2)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(ElviZa.Forms.NonMDI.Import.FCustomerImport)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(ElviZa.Forms.NonMDI.Import.FOrderImport)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(ElviZa.Forms.NonMDI.Import.FTrackingNumberImport)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(ElviZa.Forms.NonMDI.Import.FImportCreditNotes)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(ElviZa.Common.FormMgr.CreateStartupWizzardForm)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoStartRemoteMaintainance)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoOpenUserManager)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoUserLogout)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(ShowHelp)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(DoTerminateApplication)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(MailFolder_CreateNew)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(MailFolder_Rename)),
			new Infragistics.Win.UltraWinToolbars.ButtonTool(nameof(MailFolder_Delete)),
			popupMenuTool1});
			ultraToolbar1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			ultraToolbar1.Tools.AddToolRange(new string[] {
			nameof(DoCreateNewItemForm), nameof(ShowSyncOptions), nameof(ShowForm_Export),
			nameof(DoShowAutoExportSettings), nameof(DoShowAutoImportSettings), nameof(DoShowEmailRulesSettings), nameof(DoShowOrderRulesSettings), nameof(DoShowScheduler),
			nameof(DoUpdateMyEbaySellings), nameof(DoUploadPaidAndShippedStatesToEbay), nameof(DoPublishResources), nameof(DoApplyCostPricesFromStockItemsToTransactions),
			nameof(DoAutoAssignStockItems), nameof(DoCreateStockItemsForAllItemsAndNonEbayTransactions), nameof(DoReplaceOldEbayShippingServices), nameof(GenerateConfirmationMailsAsync), nameof(ElviZa.Forms.NonMDI.FConfirmationMailGen),
			nameof(DoEditItemParagraphs), nameof(ElviZa.Forms.NonMDI.Item.FEndIdenticalItems), nameof(ElviZa.Forms.NonMDI.Item.FCategoryReplace), nameof(ElviZa.Forms.NonMDI.StockItem.FGPRSData),
			nameof(ElviZa.Forms.NonMDI.FFeedbackGen), nameof(ElviZa.Forms.NonMDI.AuctionHandling.FOrderFinalCheck), nameof(ElviZa.Forms.NonMDI.Dialogs.FGenerateSupplierOrders), nameof(ElviZa.Forms.NonMDI.Misc.FPrintTemplates2),
			nameof(ElviZa.Forms.NonMDI.Import.FCustomerImport), nameof(ElviZa.Forms.NonMDI.Import.FOrderImport), nameof(ElviZa.Forms.NonMDI.Import.FTrackingNumberImport), nameof(ElviZa.Forms.NonMDI.Import.FImportCreditNotes),
			nameof(ElviZa.Common.FormMgr.CreateStartupWizzardForm), nameof(DoStartRemoteMaintainance), nameof(DoOpenUserManager), nameof(DoUserLogout), nameof(ShowHelp), nameof(DoTerminateApplication),
			nameof(DoShowAutoBackupSettings), nameof(DoShowBackupDialog) });
			ultraToolbar1.Tools[3].InstanceProps.IsFirstInGroup = true;
			ultraToolbar1.Tools[8].InstanceProps.IsFirstInGroup = true;
			ultraToolbar1.Tools[17].InstanceProps.IsFirstInGroup = true;
			ultraToolbar1.Tools[25].InstanceProps.IsFirstInGroup = true;
			ultraToolbar1.Tools[29].InstanceProps.IsFirstInGroup = true;
			this.utbMgr.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
			ultraToolbar1});
			this.utbMgr.AfterToolCloseup += new Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler(this.utbMgr_AfterToolCloseup);
			this.utbMgr.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.utbMgr_BeforeToolDropdown);
			this.utbMgr.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbMgr_ToolClick);
			this.utbMgr.PropertyChanged += new Infragistics.Win.PropertyChangedEventHandler(this.utbMgr_PropertyChanged);
			// 
			// _FMdiMain_Toolbars_Dock_Area_Left
			// 
			this._FMdiMain_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._FMdiMain_Toolbars_Dock_Area_Left.Name = "_FMdiMain_Toolbars_Dock_Area_Left";
			this._FMdiMain_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbMgr;
			// 
			// _FMdiMain_Toolbars_Dock_Area_Right
			// 
			this._FMdiMain_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._FMdiMain_Toolbars_Dock_Area_Right.Name = "_FMdiMain_Toolbars_Dock_Area_Right";
			this._FMdiMain_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbMgr;
			// 
			// _FMdiMain_Toolbars_Dock_Area_Bottom
			// 
			this._FMdiMain_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._FMdiMain_Toolbars_Dock_Area_Bottom.Name = "_FMdiMain_Toolbars_Dock_Area_Bottom";
			this._FMdiMain_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbMgr;
			// 
			// _FMdiMain_Toolbars_Dock_Area_Top
			// 
			this._FMdiMain_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._FMdiMain_Toolbars_Dock_Area_Top.Name = "_FMdiMain_Toolbars_Dock_Area_Top";
			this._FMdiMain_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbMgr;
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
			// 
			// FMdiMain
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(1024, 700);
			this.Controls.Add(this.pnlContainer);
			this.Controls.Add(this.mainMenuSplitter);
			this.Controls.Add(this._FMdiMain_Fill_Panel);
			this.Controls.Add(this.sb);
			this.Controls.Add(this._FMdiMain_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._FMdiMain_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._FMdiMain_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._FMdiMain_Toolbars_Dock_Area_Top);
			this.IsMdiContainer = true;
			this.Name = "FMdiMain";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FMdiMain_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FMdiMain_FormClosed);
			this.Load += new System.EventHandler(this.fMdiMain_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FMdiMain_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FMdiMain_KeyPress);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FMdiMain_KeyUp);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.FMdiMain_Layout);
			((System.ComponentModel.ISupportInitialize)(this.tvDashboard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tvEbay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tvOrders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tvEmails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tvPurchasing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tvCustomers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tvArchive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabMdiChilds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabMainMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.utbMgr)).EndInit();
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl3.ResumeLayout(false);
			this.ultraTabPageControl4.ResumeLayout(false);
			this.ultraTabPageControl5.ResumeLayout(false);
			this.ultraTabPageControl6.ResumeLayout(false);
			this.ultraTabPageControl9.ResumeLayout(false);
			this.tabMainMenu.ResumeLayout(false);
			this._FMdiMain_Fill_Panel.ResumeLayout(false);
			this.pnlContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		#region Repositories
		
		#region Form Childs
		/// <summary>
		/// Hidden from the property grid and left out of designer serialization, so the designer
		/// never writes this dictionary into InitializeComponent.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Dictionary<string, Form> ChildForms {
			// Returns null until GetDocumentListForm has created the dictionary or a caller has
			// set one.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _ChildForms;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_ChildForms = value;
			}
		}
		/// <summary>
		/// Gives other classes the send/receive panel ucEbaySync.
		/// </summary>
		internal SyncSelection SyncSelectionCtrl{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{
				return ucEbaySync;
			}
		}

		#region RemoveChildForm
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RemoveChildForm(Form x_ChildForm) {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RemoveChildForm(Form x_ChildForm, bool x_RemoveMdiTab) {
		}
		#endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CloseAllChildFormsButKeepActiveChild(){
		}
		/// <summary>
		/// Hidden from the designer for the same reason as ChildForms.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		internal FBaseMdi ActiveChildForm {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _ActiveChildForm;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_ActiveChildForm = value;
			}
		}
		
		#endregion
		
		#region properties
		
		internal Control MdiContainer{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
		
		/// <summary>
		/// Exposes utbMgr, the manager whose tools utbMgr_ToolClick dispatches by key.
		/// </summary>
		internal UltraToolbarsManager ToolbarsManager{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return utbMgr;
			}
		}
		#endregion
		#endregion
		#region logfiles
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveLogFilesAs(){
		}
		#endregion
		
		#region cache controlling
		#region StartCachingDbViews
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void StartDeferedCachInitialization(){
		}
		#endregion
		
		/// <summary>
		/// 	Called after form is shown to populate datasets and fill comboboxes
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void _tmrDeferedCacheInit_Elapsed(object sender, ElapsedEventArgs e) {
		}
		#endregion

		#region error handling

		#region CheckOutOfMemoryException
		/// <summary>
		/// 	Checks if the exception caused an out of memory exception. _
		/// 	If that's the case, a special message is show to the user.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CheckOutOfMemoryException(){
		}
		#endregion
		#endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ShowBanner(string x_Message) {
		}
	}
}
