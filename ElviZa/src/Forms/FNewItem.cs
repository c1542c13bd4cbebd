/*
 * Edits one eBay listing item in a form. Init loads the item through the session's item manager,
 * and InitControlValues copies its title, categories, prices, quantity, duration, SKU, picture
 * addresses and last eBay message into the controls. Every edit of those controls raises
 * FormDataChanged, which marks the form dirty. CleanModified and a successful SaveItemForm clear
 * that mark, and closing asks what to do while it is set. The left menu's commands copy the
 * controls back into the item with UpdateFormToItem, then save, list, relist, price or clone it as
 * a template, or open the attributes and schedule dialogs. InitializeComponent has to run before
 * Init, since loading writes straight into the controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolTip;
using log4net;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Forms.NonMDI.Item;
using ElviZa.Helpers;
using ElviZa.Controls;
using ElviZa.Controls.Items;
using CommonControls;
using Utils.Controls;
using eBay.Migration;
using eBay.Service.Core.Soap;
using eBay.Service.SDK.Integration;
using ListingTypeCodeType = eBay.Service.Core.Soap.ListingTypeCodeType;
using ListingDurationCodeType = eBay.Service.Core.Soap.ListingDurationCodeType;
using eBay.SDK.Model;
using StringCollection = eBay.Service.Core.Soap.StringCollection;
using Item = eBay.Migration.Item;
using ICategory = eBay.Service.SDK.Integration.ICategory;

namespace ElviZa.Forms {
	#region FNewItem Class 
	/// <summary>
	/// Hosted in FBase's client area. It opens in one of two ways: the three-argument constructor
	/// builds and loads at once, and the parameterless one leaves both steps to Show.
	/// </summary>
	public class FNewItem : ElviZa.Forms.FBase
	{
		/// <summary>
		/// Hides the base form's logger, so code in this class logs under FNewItem while base-class
		/// code keeps its own logger.
		/// </summary>
		new protected log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
#region ' Member Variables 

		/// <summary>
		/// Static, so every FNewItem shares it.
		/// </summary>
		private static FNewItem       _Instance               = null;
		/// <summary>
		/// Starts at -1 before any item is loaded.
		/// </summary>
		private int                   _LoadingItemDBID        = -1;
		private        bool             _DontCloseForm          =   false;
		/// <summary>
		/// Static like _Instance, so this flag is shared by every form instance rather than reset
		/// per window.
		/// </summary>
		private static bool             _FirstInstance          = true;
		private        bool             _ListingPlanAvailable   =  false;
		private        ImageManager     _ImageMgr               = new ImageManager();
		private ElviZa.Helpers.DeferedLoadManager  _DeferedLoadManager = null;
		private ElviZa.Helpers.ExternalHtmlEditorHelper  _ExternalHtmlEditor = null;
		private System.Diagnostics.TraceSwitch _TraceFixExternalResources = null;

		/// <summary>
		/// None, with a group id of 0, is the state when the item belongs to no group.
		/// </summary>
		private GroupTypeCode              _GroupType                = GroupTypeCode.NotSpecified;
		/// <summary>
		/// Set together with _GroupType by the five-argument Show before the item loads; the
		/// one-argument Show passes 0.
		/// </summary>
		private int                        _GroupDBID                = 0;

		private DbuserEntity               _DbUser                   = null;
		/// <summary>
		/// Init, DoListItem and DoRelistItem replace it. Init stores whatever LoadItem returns,
		/// null included. UpdateFormToItem writes the controls into this same object before each
		/// save, check or clone.
		/// </summary>
		private eBay.Migration.Item        _Item                     = null;
		/// <summary>
		/// Handed to the attributes dialog together with the item and the read-only state.
		/// </summary>
		private CategoryFeatureType        _Cf                       = null;

		/// <summary>
		/// Primary and secondary category of the item being edited; both start unset.
		/// </summary>
		private eBay.Service.SDK.Integration.ICategory _Category    = null;
		private eBay.Service.SDK.Integration.ICategory _Category2   = null;

		/// <summary>
		/// Created on the first DoEditAttributes call and reused after that. Each use calls Init on
		/// it again, so it starts from the current item.
		/// </summary>
		FItemAttributesSimple              _fItemAttributes          = null;
		private bool                       _IsDefaultInitDone        = false;
		/// <summary>
		/// Passed to the attributes dialog as its read-only flag.
		/// </summary>
		private bool                       _bReadOnly                = false;

#region ' Form behaviour variables 
		/// <summary>
		/// Dirty mark read by CheckSaveChanges. FormDataChanged, an OK from the attributes dialog
		/// and a confirmed schedule set it. CleanModified and a successful SaveItemForm clear it,
		/// so a form with the mark cleared closes without asking.
		/// </summary>
		private bool                     _bChanged                     = false;
		private bool                     _bLoadDone                    = false;
		private bool                     _bSaveAndNew                  = false;
		private bool                     _bActivatedEPSPanel           = false;
		private bool                     _bPaneActivated               = false;

		/// <summary>
		/// Starts at zero, so no minimum reserve applies until a value is assigned.
		/// </summary>
		private decimal                  _MinimumReservePrice          = 0;

		// The value of the last loaded item
		private int                      _LastAppItemId                = 0;
		/// <summary>
		/// Starts at Germany until an item has been loaded.
		/// </summary>
		private eBay.SDK.Model.SiteIdEnum         _LastSiteId          = SiteIdEnum.Germany;
		/// <summary>
		/// Starts at -1, like _LoadingItemDBID.
		/// </summary>
		private int						 _FromTemlateId		           = -1;
		/// <summary>
		/// Starts as EditTemplate until an item has been loaded.
		/// </summary>
		private ItemOpenMode              _LastMode                     = ItemOpenMode.EditTemplate;

		private bool                     _CacheBuildMode    = false;
		
		private bool                     _bInitDone = false;
#endregion ' Form behaviour variables '
		
#endregion ' Member Variables '
		
		/// <summary>
		/// Holds the dockable panes that form a group; _ActivePane tracks which of them is current.
		/// </summary>
		private ArrayList                _PaneGroup     = new ArrayList();
		private DockableControlPane      _ActivePane    = null;

		private LockObjectHelper         _LockObjectHelper = null;

		private static readonly string ItemFormLayout = "";
		private static readonly string ItemOEMLayout = "";

		[Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		public ListingTypeCodeType Type => default(ListingTypeCodeType);
		[Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		private int UserId => default(int);
		[Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		private int EnvId => default(int);

		public bool CacheBuildMode {
			get => true;
			set{ 
			}
		}

		[Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		private bool IsBusinessUser => true;

		private bool IsItemDirty => true;

		public bool DontCloseForm {
			get => true;
			set{
			}
		}


		public static FNewItem Instance {
			get => null;
			set{
			}
		}

		public bool PictureControlsEnabled => true;

		[Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		public PictureServiceTypeCode PictureServiceType {
			get => default(PictureServiceTypeCode);
			set{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsMotorItem()
		{ return true;
		}

		[Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		private bool IsCatalogItem => true;

		[Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		private bool IsNowAndNewAvailable => true;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsOtherModelCategory(string model)
		{ return true;
		}

		[Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		private bool IsSecondChanceItem => true;
		
#region ' Link/Form - Status Map '
		/// <summary>
		/// One row of the status table. LinkEnables is a plain array, so a row built with a shorter
		/// array has fewer flags than the other rows.
		/// </summary>
		struct ItemLinkOption{
			/// <summary>
			/// Rows are told apart only by this status. Two rows with the same status would both be
			/// present in the table.
			/// </summary>
			public ItemStatusTypeCode AppStatus;
			public bool[]             LinkEnables;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ItemLinkOption(ItemStatusTypeCode appStatus, bool[] enables) : this() {

			}
		}

		/// <summary>
		/// Status table that decides which listing actions are offered. Each row pairs an item
		/// status with seven enable flags, and a given position means the same action in every row,
		/// so any new row needs exactly seven flags in the same order.
		/// </summary>
		private static ItemLinkOption[] cfgs = new ItemLinkOption[]{
			new ItemLinkOption(ItemStatusTypeCode.TemplateShow, new bool[]{true, true,false,false, true,false, true}),
			new ItemLinkOption(ItemStatusTypeCode.TemplateAllways, new bool[]{true, false,false,false, true,false, true}),
			new ItemLinkOption(ItemStatusTypeCode.ItemDraft, new bool[]{true, true,false,false, true,false, true}),
			new ItemLinkOption(ItemStatusTypeCode.ItemSelected, new bool[]{true, false,false,false, true,false, true}),
			new ItemLinkOption(ItemStatusTypeCode.ItemScheduled, new bool[]{true, false,false,false,false, true, true}),
			new ItemLinkOption(ItemStatusTypeCode.ItemListed, new bool[]{true, false, true, false,false, true, true}),
			new ItemLinkOption(ItemStatusTypeCode.ItemSold, new bool[]{true, false,false, true, false, true, true}),
			new ItemLinkOption(ItemStatusTypeCode.ItemEnded, new bool[]{true, true,false,false, true, false,false}),
		};	

		
#endregion ' Link/Form - Status Map '

		/// <summary>
		/// Explicit values 0 and 1, so code that stores or compares the numeric value stays stable
		/// if members are reordered.
		/// </summary>
		private enum ItemAttrType{
			None			= 0,
			Attributes		= 1
		}
		
#region ' Picture Files 
		/// <summary>
		/// Upper bound on the number of pictures for one item.
		/// </summary>
		public const int MAX_PICTURE_COUNT = 12;
#endregion ' Picture Files '
#region ' #Controls'

		/// <summary>
		/// Left command menu. InitializeComponent adds it to ClientArea after all the top-docked
		/// controls, so it is laid out first and takes the full height of the left edge. Each
		/// item's key is the nameof of the method that barMenu_ItemClick runs for it.
		/// </summary>
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar barMenu;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
		private ColumnHeader PropName;
		private ColumnHeader PropValue;
		private Panel pnlContainerMenuLeft;
		private Panel pnlShippingServiceOptionsTest;
		private WindowDockingArea windowDockingArea3;
		private ElviZa.Controls.Items.ShippingServiceOptionsEditor shippingServiceOptionsEditor1;
		private Infragistics.Win.Misc.UltraGroupBox grpShippToLocations;
		private UltraTextEditorEx txtLotSize;
		private Label lblLotSize;
		private Panel pnlScheduleListing;
		private Label label12;
		/// <summary>
		/// Read-only, multi-line box for the item's ErrorMessage after a load, list, relist or fee
		/// check. It is the first control added to ClientArea and is docked Fill, so it is laid out
		/// last and takes whatever height the top-docked controls leave.
		/// </summary>
		private UltraTextEditorEx txtError;
		private LinkLabel lnkResetItemAttributes;
		private LinkLabel lnkItemAttributes;
		private LinkLabel lnkReturnPolicy;
		private Infragistics.Win.Misc.UltraLabel lblScheduleTime;
		private LinkLabel lnkScheduleTime;
		private Label lblVat_Percent;
		private LinkLabel lnkItemDescrContainsImage;
		private Panel panelCatalogProduct;
		private LinkLabel linkViewProductDetails;
		private LinkLabel linkViewStockPhoto;
		private Infragistics.Win.Misc.UltraPanel pnlItemMAIN;
		private UltraTextEditorEx txtCatalogProductId;
		private Panel pnlItemDetails;
		private Panel pnlItemDescr;
		private DockableWindow dockableWindow4;
		private ItemImages itemImages1;
		private DockableWindow dockableWindow10;
		private DockableWindow dockableWindow5;
		private DockableWindow dockableWindow6;
		private Label label5;
		private DockableWindow dockableWindow3;
		private UltraCheckEditor chkIncPreFilledInfo;
		private DockableWindow dockableWindow2;
		private UltraCheckEditor chkUseStockPhotoAsGallery;
		private UltraCheckEditor chkIncStockPhotoURL;
		private DockableWindow dockableWindow9;
		private Panel pnlItemPayment;
		private Panel pnlItemShipping;
		private Panel pnlItemReference;
		private DockableWindow dockableWindow11;
		private UnpinnedTabArea _FBaseUnpinnedTabAreaTop;
		private UnpinnedTabArea _FBaseUnpinnedTabAreaBottom;
		private UnpinnedTabArea _FBaseUnpinnedTabAreaLeft;
		private UnpinnedTabArea _FBaseUnpinnedTabAreaRight;
		private WindowDockingArea windowDockingArea5;
		private WindowDockingArea windowDockingArea1;
		private DockableWindow dockableWindow1;
		private WindowDockingArea windowDockingArea4;
		private DockableWindow dockableWindow7;
		private WindowDockingArea windowDockingArea2;
		private DockableWindow dockableWindow8;
		private Panel pnlMotorcycles;
		private UltraTextEditorEx txtNotes;
		private UltraTextEditorEx txtSku;
		private Label label1;
		private Label lblSku;
		private Label label19;
		private IContainer components;
		private ElviZa.Controls.UrlPictureBox urlPictureBox1;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private EditListView lsvItemDetails;
		private Panel pnlAttributes;
		private Infragistics.Win.Misc.UltraGroupBox grpItemLocation;
		private UltraTextEditorEx txtCityState;
		private Label label13;
		private Label label10;
		private UltraComboEditor cboRegion;
		private Label label14;
		private UltraComboEditor cboCountry;
		private Panel pnlAuctionOptions;
		private Infragistics.Win.Misc.UltraGroupBox grpOptions;
		private Panel pnlDeviderAuctionOptions;
		private CommonControls.Misc.VertRule ruleVertAuctionOptions;
		private Infragistics.Win.Misc.UltraGroupBox grpAuctionData;
		/// <summary>
		/// An empty box passes CheckItem as no buy-it-now price. UpdateFormToItem then keeps the
		/// item's earlier price, because an empty string does not parse as a decimal.
		/// </summary>
		private UltraTextEditorEx txtBinPrice;
		private Label binPriceLbl;
		private Label lblStartPrice;
		private UltraTextEditorEx txtStartPrice;
		private Label reservePriceLbl;
		private UltraTextEditorEx txtReservePrice;
		private Label lblDuration;
		/// <summary>
		/// Must parse as an int for CheckItem to pass; a value such as 1.5 fails int.TryParse and
		/// is refused.
		/// </summary>
		private UltraTextEditorEx txtQuantity;
		private Label label8;
		/// <summary>
		/// Filled by InitializeComboBoxes_ListingDuration with every ListingDurationCodeType value
		/// as data. UpdateFormToItem copies its Value back only when it holds such a value.
		/// </summary>
		private UltraComboEditor cboDuration;
		private Label lblStoreCategory;
		private UltraComboEditor cboHitCounter;
		private Label label4;
		private UltraComboEditor cboStoreCategory;
		private UltraCheckEditor chkPrivateAuction;
		private Infragistics.Win.Misc.UltraGroupBox grpAuctionTitle;
		private UltraTextEditorEx txtItemSubtitle;
		/// <summary>
		/// Show takes a null txtTitle as the sign that InitializeComponent has not yet built the
		/// controls. Its TextChanged runs both FormDataChanged and txtTitle_TextChanged.
		/// </summary>
		private UltraTextEditorEx txtTitle;
		private Label label9;
		private Label label3;
		private Label label17;
		private Label label16;
		private Infragistics.Win.Misc.UltraGroupBox grpEscrow;
		private Infragistics.Win.Misc.UltraGroupBox grpPaymentInstructions;
		private UltraTextEditorEx txtPaymentInstructions;
		private Infragistics.Win.Misc.UltraGroupBox grpPaymentType;
		private PaymentTypesEditor paymentTypesEditor1;
		private Infragistics.Win.Misc.UltraGroupBox grpShippingServiceOptions;
		private ErrorProvider errorProvider1;
		private BindingSource bsItem;
		private BindingSource bsListingdetails;
		private BindingSource bsShippingdetails;
		private UltraStatusBar sb;
		private Panel pnlWait;
		private Label lblWait;
		private Panel pnlItemImagesFooter;
		private LinkLabel lnkRefreshImagesInItemDescr;
		private UltraTextEditorEx txtZip;
		private UltraComboEditor cboStoreCategory2;
		private Label lblStoreCategory2;
		private Label lblZip;
		private UltraCheckEditor chkGetItFast;
		private AutoHideControl _FBaseAutoHideControl;
		private UltraDockManager ultraDockManager1;
		private Infragistics.Win.Misc.UltraGroupBox grpAutoRelist;
		private Infragistics.Win.Misc.UltraGroupBox grpBestOffer;
		private UltraCheckEditor chkBestOffer;
		private Label label18;
		private Label label11;
		private UltraTextEditorEx txtMinBestOfferPrice;
		private UltraComboEditor cboAutoRelistWhenNotSold;
		private UltraComboEditor cboAutoRelistWhenSold;
		private Label label21;
		private Label label20;
		private Label label22;
		private Label label23;
		private UltraTextEditorEx txtBestOfferAutoAcceptPrice;
		private Panel pnlExternalProductId;
		private UltraTextEditorEx txtExternalProductId;
		private UltraComboEditor cboExternalProductIdType;
		private Infragistics.Win.Misc.UltraLabel lblExternalProductIdType;
		private ElviZa.Controls.Items.ItemCatalogOptions itemCatalogOptions1;
		private UltraComboEditor cboGalleryDuration;
		private Infragistics.Win.Misc.UltraLabel lblGalleryDuration;
		private ElviZa.Controls.Items.ListingEnhancementsEditor listingEnhancementsEditor1;
		private ElviZa.Controls.Selectors.ItemVariationSelector itemVariationSelector1;
		private Panel pnlListingPlan;
		private Infragistics.Win.Misc.UltraLabel lblListingPlan;
		private LinkLabel lnkListingPlan;
		private ElviZa.Controls.Misc.NumericEditor neVatPercent;
		private UltraComboEditor cboCondition;
		private Label lblCondition;
		private Infragistics.Win.Misc.UltraPanel pnlAttributeEditing;
		private UltraToolTipManager ultraToolTipManager1;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkStockItem;
		private Infragistics.Win.Misc.UltraLabel lblStockItem;
		private ElviZa.Controls.Selectors.CarPartsSelector carPartsSelector1;
		private Infragistics.Win.Misc.UltraPanel pnlShippingScrollableWrapper;
		private UltraOptionSet optShippingOptions;
		private UltraOptionSet optPictureServiceType;
		private UltraOptionSet optEscrow;
		private CategorySelector categorySelector2;
		private CategorySelector categorySelector1;
		private UltraListView lstShippingRegions;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHint;
		private Panel panel1;
		private UltraTextEditorEx txtUVP;
		private Label lblUVP;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		/// <summary>
		/// Docked Top inside this panel, txtPictureUrl sits above txtGalleryUrl because it was
		/// added later. The panel's Name is the same as its menu key, nameof(pnlPictureControl), so
		/// ActivatePanel can find it in ClientArea by that key. It stays hidden until ActivatePanel
		/// shows it.
		/// </summary>
		private Panel pnlPictureControl;
		private Infragistics.Win.Misc.UltraGroupBox grpPictureServiceImages;
		private Infragistics.Win.Misc.UltraGroupBox grpPictureServiceOptions;
		private Panel pnlPictureServiceUrls;
		private Label label7;
		private Label label6;
		private UltraTextEditorEx txtGalleryUrl;
		private UltraTextEditorEx txtPictureUrl;
		private Panel pnlPictureServiceEbsOptions;
		private UltraComboEditor cboEbayPictureServiceOption;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Panel pnlPictureServiceGalleryOptions;
		private UltraComboEditor cboGalleryOption;
		private Label label2;
		private Panel pnlPictureServiceFtpOptions;
		private UltraCheckEditor chkAdditionalUseOfEbsForFirstPicture;
		private Panel pnlPictureServiceSelection;
		private Infragistics.Win.Misc.UltraGroupBox grpPictureServiceSelection;
		private ElviZa.AppStyle.AppStyleImagePictureBox picConditionInfo;
		private Panel panel2;
		private UltraCheckEditor chkIsEbayPlus;
		private Infragistics.Win.Misc.UltraGroupBox grpMobileShortDescr;
		private Panel pnlInfoMobileShortDescr;
		private ElviZa.AppStyle.AppStyleImagePictureBox picInfoMobileShortDescr;
		private Panel pnlEditMobileShortDescr;
		private UltraTextEditor txtQuickMobileShortDesc;
		private UltraCheckEditor chkVATRestrictedToBusiness;
		private UltraCheckEditor chkUseStockPhotoURLAsGallery;
		private UltraCheckEditor chkIncludeStockPhotoURL;
		private ElviZa.Controls.Items.ItemHtmlEditor itemHtmlEditor1;
		private System.Windows.Forms.ToolTip _ToolTip;


#endregion ' #Controls'
		
#region ' Constructor '
		/// <summary>
		/// Builds no controls and loads no item. A form made this way needs Show(...), which runs
		/// InitializeComponent while txtTitle is still null and then runs Init.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FNewItem()
		{

		}
#endregion ' Constructor '

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lblHint_Resize(object sender,
				EventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lblStockItem_DoubleClick(object sender,
				EventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lnkStockItem_LinkClicked(object sender,
				Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{

		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cboGalleryOption_MouseWheel(object sender,
				MouseEventArgs e)
		{

		}

#region ' FORM INIT/CLOSE '
		/// <summary>
		/// base() runs before this body. InitializeComponent runs before Init because
		/// InitControlValues writes straight into the controls it creates. A failed load leaves
		/// _Item null, but the form is still built.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FNewItem(int appItemId,ItemOpenMode mode,ListingTypeCodeType newItemType)
				: base()
		{
			InitializeComponent();
			Init(appItemId, mode, newItemType);
		}

		/// <summary>
		/// Passes the default listing type, GroupTypeCode.NotSpecified and group 0 to the
		/// five-argument overload and returns its result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Show(int xItemDbId)
		{ return Show(xItemDbId, ItemOpenMode.EditExisting, default(ListingTypeCodeType), GroupTypeCode.NotSpecified, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Show(int xItemDbId,ItemOpenMode mode,ListingTypeCodeType newItemType,GroupTypeCode x_GroupType,int x_GroupID)
		{
			// The form opened on the item (false when it is not stored) in the given group.
			_GroupType = x_GroupType;
			_GroupDBID = x_GroupID;
			// Builds the controls only on the first Show of a form made with the parameterless
			// constructor. A second call would create a second set of controls and handlers.
			if (txtTitle == null)
				InitializeComponent();
			// The group fields are assigned before Init, so they hold the caller's values even
			// when the load fails.
			Init(xItemDbId, mode, newItemType);
			// A failed load returns false without calling Show, so the caller sees that nothing
			// opened.
			if (_Item == null)
				return false;
			// This is the parameterless Form.Show inherited from the base, not a call back into
			// these overloads.
			Show();
			return true;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillShippingOptionsOptionSet()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void FillPictureServiceTypeOptionSet()
		{

		}
#endregion ' FORM INIT/CLOSE '
		
#region ' File Logic '
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Init()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void _LockObjectHelper_ObjectLocked(object sender,
				LockObjectHelper.ObjectLockedEventArgs args)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void _DeferedLoadManager_LoadGroup(object sender,
				DeferedLoadManager.LoadGroupEventArgs args)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoBinding(string x_TabKey)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Init(int appItemId,ItemOpenMode mode,ListingTypeCodeType newItemType)
		{
			// The item the form edits: a new one of the session's environment, user and site, or the stored one.
			_LastMode = mode;
			// The mode and the id are recorded even when the load below fails.
			_LastAppItemId = appItemId;
			// _FromTemlateId is passed by ref, so LoadItem can overwrite it as part of this load.
			_Item = Global.EbaySessionMgr.ItemMgr.LoadItem(appItemId, mode, newItemType, ElviZa.BLL.IntegrationLibrary.LoadItemOptions.None, ref _FromTemlateId);
			// Only a loaded item reaches the controls; on failure they keep what they showed
			// before.
			if (_Item != null)
				InitControlValues();
		}	

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InitializeNewItem(Item item,ListingTypeCodeType itemType,SiteIdEnum siteId,int appEnvId,int appUserId)
		{

		}
#endregion ' File Logic '
		
#region ' Form / Control Initializations '
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void InitHelpProvider()
		{

		}		

		/// <summary>
		/// Lists every ListingDurationCodeType value, each shown by its enum name and stored as the
		/// enum value itself, then selects x_SelectedDuration by that value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComboBoxes_ListingDuration(ListingDurationCodeType x_SelectedDuration)
		{
			// Clearing first stops a reload (save-and-new, list, relist) from adding a second copy
			// of each entry.
			cboDuration.Items.Clear();
			foreach (ListingDurationCodeType duration in Enum.GetValues(typeof(ListingDurationCodeType)))
				cboDuration.Items.Add(duration, duration.ToString());
			// Setting Value can raise ValueChanged, which FormDataChanged turns into a dirty mark;
			// InitControlValues clears that mark afterwards.
			cboDuration.Value = x_SelectedDuration;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComboxBoxes(SiteIdEnum x_SiteId)
		{

		}		

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComboBoxCondition(int x_SelectedCondition)
		{

		}		

		/// <summary>
		/// Runs after each successful load and after the reloads that follow listing and relisting.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitControlValues()
		{
			// The item's main data into the controls; eBay's last message (a refused listing) below them.
			SiteCodeType site = ElviZa.BLL.SdkUtils.SiteUtility.GetSiteCodeType(_Item.SiteID);
			// Assigning Text can raise TextChanged, so FormDataChanged fires during loading.
			// txtTitle_TextChanged also re-inits both category selectors with their old
			// categories, before the two Init calls below set the item's own categories.
			txtTitle.Text = _Item.Title;
			txtItemSubtitle.Text = _Item.SubTitle;
			// Both selectors get the same site code, derived from the item's SiteID, and the title
			// they use for suggestions.
			categorySelector1.Init(site, _Item.PrimaryCategory, _Item.Title);
			categorySelector2.Init(site, _Item.SecondaryCategory, _Item.Title);
			// ToString here and decimal.TryParse in UpdateFormToItem both use the current culture,
			// so values round-trip. Under a German culture, 12.5 shows as "12,5" and parses back
			// to 12.5.
			txtStartPrice.Text = _Item.StartPrice.ToString();
			txtBinPrice.Text = _Item.BuyItNowPrice.ToString();
			txtQuantity.Text = _Item.Quantity.ToString();
			txtSku.Text = _Item.Sku;
			txtPictureUrl.Text = _Item.eBayExternalImageUrl;
			txtGalleryUrl.Text = _Item.Pics_GalleryURL;
			InitializeComboBoxes_ListingDuration(_Item.Duration);
			// Replaces whatever message the previous item left in the box.
			txtError.Text = _Item.ErrorMessage;
			// Must stay last: each assignment above can mark the form changed through
			// FormDataChanged, and this clears the mark so a freshly loaded item closes without a
			// prompt.
			CleanModified();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateReadOnlyState(ItemStatusTypeCode appStatus)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_InfoLabel(ItemStatusTypeCode appStatus)
		{

		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitImageControls() 
		{
		}

		/// <summary>
		/// Disposes the designer Container only when disposing is true, then lets FBase release its
		/// own resources in either case.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Top-docked controls go into ClientArea in reverse of their on-screen order, because
		/// WinForms lays docked children out from the last added to the first. So txtTitle, added
		/// last, ends up at the top and pnlPictureControl lowest. Each data control is wired to
		/// FormDataChanged, and the title also to txtTitle_TextChanged. Both schedule controls open
		/// the schedule dialog, and Closing goes to FNewItem_Closing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			// The item's main data (title, categories, prices, quantity, duration, SKU, start), its picture pane (picture and
			// gallery addresses, shown by the menu's pictures item) and eBay's message, with the command menu on the left; the
			// other panes' controls are not made. They lie in FBase's client area, which fills the form.
			this.components = new System.ComponentModel.Container();
			this.txtTitle = new CommonControls.UltraTextEditorEx();
			this.txtItemSubtitle = new CommonControls.UltraTextEditorEx();
			this.categorySelector1 = new ElviZa.Controls.Items.CategorySelector();
			this.categorySelector2 = new ElviZa.Controls.Items.CategorySelector();
			this.txtStartPrice = new CommonControls.UltraTextEditorEx();
			this.txtBinPrice = new CommonControls.UltraTextEditorEx();
			this.txtQuantity = new CommonControls.UltraTextEditorEx();
			this.cboDuration = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.txtSku = new CommonControls.UltraTextEditorEx();
			this.lblScheduleTime = new Infragistics.Win.Misc.UltraLabel();
			this.lnkScheduleTime = new LinkLabel();
			this.lblScheduleTime.DoubleClick += new System.EventHandler(this.lblScheduleTime_DoubleClick);
			this.lnkScheduleTime.Click += new System.EventHandler(this.lnkScheduleTime_Click);
			foreach (Control ctrl in new Control[] { this.txtTitle, this.txtItemSubtitle, this.txtStartPrice, this.txtBinPrice, this.txtQuantity, this.txtSku })
				ctrl.TextChanged += new System.EventHandler(this.FormDataChanged);
			this.cboDuration.ValueChanged += new System.EventHandler(this.FormDataChanged);
			this.txtTitle.TextChanged += new System.EventHandler(this.txtTitle_TextChanged);
			this.pnlPictureControl = new Panel();
			this.txtPictureUrl = new CommonControls.UltraTextEditorEx();
			this.txtGalleryUrl = new CommonControls.UltraTextEditorEx();
			foreach (Control ctrl in new Control[] { this.txtGalleryUrl, this.txtPictureUrl })
			{
				ctrl.Dock = DockStyle.Top;
				ctrl.TextChanged += new System.EventHandler(this.FormDataChanged);
				this.pnlPictureControl.Controls.Add(ctrl);
			}
			this.pnlPictureControl.Name = "pnlPictureControl";
			this.pnlPictureControl.Dock = DockStyle.Top;
			this.pnlPictureControl.Height = this.txtPictureUrl.Height + this.txtGalleryUrl.Height;
			this.pnlPictureControl.Visible = false;
			this.barMenu = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup commands = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup(nameof(barMenu));
			foreach (string key in new string[] { nameof(DoListItem), nameof(DoSaveItem), nameof(DoSaveItemAndNew), nameof(DoSaveItemAsTemplate), nameof(DoCalcFees),
				nameof(DoRelistItem), nameof(DoSelectScheduleTime), nameof(pnlPictureControl), nameof(DoEditAttributes) })
				commands.Items.Add(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem(key));
			this.barMenu.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] { commands });
			this.barMenu.Dock = DockStyle.Left;
			this.barMenu.Name = "barMenu";
			this.barMenu.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.barMenu_ItemClick);
			this.txtError = new CommonControls.UltraTextEditorEx();
			this.txtError.ReadOnly = true;
			this.txtError.Multiline = true;
			this.txtError.Dock = DockStyle.Fill;
			this.ClientArea.Dock = DockStyle.Fill;
			this.ClientArea.Controls.Add(this.txtError);
			foreach (Control ctrl in new Control[] { this.pnlPictureControl, this.lblScheduleTime, this.lnkScheduleTime, this.txtSku, this.cboDuration, this.txtQuantity, this.txtBinPrice, this.txtStartPrice, this.categorySelector2, this.categorySelector1, this.txtItemSubtitle, this.txtTitle })
			{
				ctrl.Dock = DockStyle.Top;
				this.ClientArea.Controls.Add(ctrl);
			}
			this.ClientArea.Controls.Add(this.barMenu);
			this.ClientSize = new System.Drawing.Size(600, 400);
			this.Name = "FNewItem";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FNewItem_Closing);
		}

		#endregion ' Form / Control Initializations '

		#region ' Region Window Events '

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtGalleryUrl_Validating(object sender,
				CancelEventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtPictureUrl_Validating(object sender,
				CancelEventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ultraExplorerBarContainerControl2_Paint(object sender,PaintEventArgs e)
		{
		}

		#endregion ' Region Window Events '

		#region ' FORM EVENTS '
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FNewItem_Load(object sender,EventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnFormLoad()
		{
		}

		/// <summary>
		/// x_bAutoHideForm matters only on Yes, where it becomes SaveItemForm's bHide. Trace: with
		/// changes present, Yes followed by a failed save returns false, so the close is cancelled
		/// and the edits stay in the form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CheckSaveChanges(bool x_bAutoHideForm)
		{
			// Unsaved changes: saved (Yes), dropped (No) or kept in the open form (Cancel: false).
			if (!_bChanged)
				return true;
			// Yes is the default button, so pressing Enter saves.
			switch (MessageBox.Show(this, "", Config.Vars.MsgboxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
			{
				case DialogResult.Yes:
					return SaveItemForm(x_bAutoHideForm);
				case DialogResult.No:
					return true;
				// Cancel lands here, and so does dismissing the box with Escape or its close
				// button.
				default:
					return false;
			}
		}


		/// <summary>
		/// Wired in InitializeComponent. A close from DoSaveItem(true) arrives here with the mark
		/// already cleared, so no prompt appears.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FNewItem_Closing(object sender,System.ComponentModel.CancelEventArgs e)
		{
			// The form stays open when its changes are neither saved nor dropped.
			if (!CheckSaveChanges(false))
				e.Cancel = true;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FNewItem_Closed(object sender,EventArgs e)
		{
			

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FNewItem_Resize(object sender,EventArgs e)
		{
		}


		/// <summary>
		/// Shared handler for every edited control; it only sets the mark and never clears it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FormDataChanged(object sender,EventArgs e)
		{
			_bChanged = true;
		}
#endregion ' FORM EVENTS '
		

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Current_Changed(object sender, EventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void categorySelector1_SelectingNewCategory(object sender, CategorySelector.SelectingNewCategoryEventArgs args)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void categorySelector2_SelectingNewCategory(object sender, CategorySelector.SelectingNewCategoryEventArgs args)
		{
		}

		/// <summary>
		/// Text fields are overwritten as typed, so an emptied SKU or title empties the item's
		/// value. Only the three numbers and the duration are guarded by parsing or a type check.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateFormToItem(Item item, bool bSave)
		{
			// The controls' values into the item; a price or quantity that is no number leaves the item's own.
			item.Title = txtTitle.Text;
			item.SubTitle = txtItemSubtitle.Text;
			// CategoryID comes from the selector, so the category chosen there replaces anything
			// set on the item earlier.
			item.PrimaryCategory = categorySelector1.CategoryID;
			item.SecondaryCategory = categorySelector2.CategoryID;
			// Example: "abc" or an empty box fails TryParse and leaves StartPrice as it was; "15"
			// sets it to 15.
			if (decimal.TryParse(txtStartPrice.Text, out decimal startPrice))
				item.StartPrice = startPrice;
			// An emptied box therefore keeps the item's earlier buy-it-now price.
			if (decimal.TryParse(txtBinPrice.Text, out decimal binPrice))
				item.BuyItNowPrice = binPrice;
			if (int.TryParse(txtQuantity.Text, out int quantity))
				item.Quantity = quantity;
			// Type pattern: a null or non-duration Value leaves Duration unchanged.
			if (cboDuration.Value is ListingDurationCodeType duration)
				item.Duration = duration;
			item.Sku = txtSku.Text;
			item.eBayExternalImageUrl = txtPictureUrl.Text;
			item.Pics_GalleryURL = txtGalleryUrl.Text;
		}

		/// <summary>
		/// Copies the form into the item first so the check sees current values, without saving
		/// them. Only a VerifyItem result of exactly 1 gives true. DoCalcFees ignores this result
		/// and shows the item's ErrorMessage instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool GetFees()
		{
			// eBay's fees for the form's values (VerifyAdd*), kept on the item; false when eBay refuses (its message on the item).
			UpdateFormToItem(_Item, false);
			return new ElviZa.Common.EbaySynchronizer(Global.EbaySessionMgr).VerifyItem(_Item) == 1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetItemMode(Item item)
		{
		}

		/// <summary>
		/// Saves with x_RefreshMainWindow set to true; the close prompt and every menu command that
		/// saves go through here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool SaveItemForm(bool bHide)
		{ return SaveItemForm(bHide, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool SaveItemForm(bool bHide, bool x_RefreshMainWindow)
		{
			// The form's values saved with the item; false when the item could not be saved.
			UpdateFormToItem(_Item, true);
			// A result of 0 is the only failure. The change mark stays set, so closing asks again.
			if (Global.EbaySessionMgr.ItemMgr.SaveItem(_Item) == 0)
				return false;
			// Cleared before hiding, so a later close of the hidden form does not prompt.
			_bChanged = false;
			if (bHide)
				Hide();
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetWindowTitle()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool ContainsInt(int[] ids, int val)
		{ return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowHidePanel(string panelKey, bool bShow)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ActivatePanel(string panelKey)
		{
			// The pane of that name is shown and takes the focus.
			Control panel = ClientArea.Controls[panelKey];
			// ClientArea.Controls' string indexer matches a control's Name and returns null when
			// none matches. panelKey must therefore equal a Name set in InitializeComponent, and
			// pnlPictureControl is the only Name that matches a menu key.
			panel.Visible = true;
			// Starting from null and moving forward, this focuses the first tab-stop control
			// inside the panel, nested children included and without wrapping.
			panel.SelectNextControl(null, true, true, true, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static DataTable GetYearTable()
		{ return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateStatus(string text, bool error)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string Wrap(string s, int chars)
		{ return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetFormToReadOnly(bool x_bReadOnly)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddItemDetail(string name, string val)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool GetSalesTaxModified()
		{ return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ResizeLeftMenuBar()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoFormDataBinding()
		{
		}

#region ' SHIPPING, PAYMENT, INFO TABS '
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillShippingRegionsListView(int x_SiteID,StringCollection x_SelectedRegions)
		{

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoItemReferenceBinding()
		{

		}
#endregion ' SHIPPING, PAYMENT, INFO TABS '
				
#region ' ITEM DETAILS '
#region ' #print / #save item'

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveFromComboBoxes(Item item)
		{

		}

			
#endregion ' #print / #save item'
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_ItemDetailsPanel()
		{

		}
#endregion ' ITEM DETAILS '
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ICategory LoadCategory(int siteId,string categoryId)
		{ return null;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateCategory()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_Attributes()
		{

		}

		/// <summary>
		/// Called on every title change, including the one InitControlValues causes. Each selector
		/// keeps its own SiteCode and CategoryID, and only the title passed to Init changes, so a
		/// chosen category survives typing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_ItemTitle()
		{
			// The typed title is the one the category selectors ask eBay's suggestions for.
			categorySelector1.Init(categorySelector1.SiteCode, categorySelector1.CategoryID, txtTitle.Text);
			categorySelector2.Init(categorySelector2.SiteCode, categorySelector2.CategoryID, txtTitle.Text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_PictureServiceControls(bool inLoadProc)
		{

		}

		/// <summary>
		/// Called after a confirmed schedule dialog, so the label follows the item's new start at
		/// once.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_ScheduleTime()
		{
			// The item's start in the schedule label (a start now has no time); the form makes the label only with its schedule pane.
			if (lblScheduleTime != null)
				lblScheduleTime.Text = _Item.ScheduleType == ItemScheduleType.Now ? string.Empty : _Item.ScheduleTime.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_PictureControls()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_CatalogControls()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_DockablePaneCaptions()
		{

		}
			
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_Features()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_ResizeDetailsOptionsPanel()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_CategoryFeatures(bool x_Reload)
		{ 
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_FormGuiBySite()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_LinkStatus()
		{

		}

		/// <summary>
		/// Counterpart of FormDataChanged; InitControlValues calls it last, and successful saves
		/// clear the same mark directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CleanModified()
		{
			_bChanged = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitEventHandlers()
		{

		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void chkIncludeStockPhotoURL_CheckedChanged(object sender,EventArgs e)
		{

		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void itemImages1_SelectedImagesChanges(object sender,
				EventArgs e)
		{
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateStatusBarText(string x_Text)
		{

		}

		/// <summary>
		/// Double-clicking the start label, clicking the schedule link and the menu item all open
		/// the same schedule dialog.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lblScheduleTime_DoubleClick(object sender,EventArgs e)
		{
			DoSelectScheduleTime();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lnkScheduleTime_Click(object sender,
				EventArgs e)
		{
			DoSelectScheduleTime();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lblListingPlan_DoubleClick(object sender,
				EventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lnkListingPlan_Click(object sender,
				EventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtSku_EditorButtonClick(object sender,
				Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoAssignStockItem()
		{

		}

		#region ' Set TabControl Title with active DockablePane Title on active+deactive ' 
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ultraDockManager1_PaneDeactivate(object sender,ControlPaneEventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ultraDockManager1_PaneActivate(object sender,ControlPaneEventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ultraDockManager1_AfterToggleDockState(object sender,PaneEventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ultraDockManager1_AfterDockChange(object sender,PaneEventArgs e) 
		{
		}

		#endregion ' Set TabControl Title with active DockablePane Title on active+deactive '

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cboGalleryOption_SelectionChanged(object sender,EventArgs e)
		{

		}

#region ' #Application / Input-Events '
		#region ' PICTURE SERVICE EVENTS '
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void chkIncStockPhotoURL_CheckedChanged(object sender,EventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PictureHostChanged(object sender,EventArgs e)
		{

		}
		#endregion ' PICTURE SERVICE EVENTS '

		#region ' SHIPPING EVENTS '
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lstShippingRegions_ItemCheckStateChanged(object sender,ItemCheckStateChangedEventArgs e)
		{

		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void optShippingOptions_ValueChanged(object sender, EventArgs e)
		{
		}
		#endregion ' SHIPPING EVENTS '

		#region ' ITEM DETAIL EVENTS '
		/// <summary>
		/// Runs after FormDataChanged on the same event, because that handler was subscribed first
		/// in InitializeComponent.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtTitle_TextChanged(object sender, EventArgs e)
		{
			UpdateGui_ItemTitle();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtCarModel_TextChanged(object sender, EventArgs e)
		{
		
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtMclModel_TextChanged(object sender, EventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtCarSubModel_TextChanged(object sender, System.EventArgs e)
		{
		}

		#endregion ' ITEM DETAIL EVENTS '

		#region ' ITEM DEAILS / ATTRIBUTE EVENTS '
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtCatalogProductId_TextChanged(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGui_PaneCation(PaneEventArgs e)
		{

		}
		#endregion

		#region ' DYAMIC PRICING / GET IT FAST '
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void chkGetItFast_AfterCheckStateChanged(object sender, EventArgs e)
		{
		}
		#endregion

		#region ' UTILITY / HELPER '
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowTip(Control x_Ctrl, string x_Title, string x_Text, ToolTipImage x_Image)
		{

		}
		#endregion ' UTILITY / HELPER '
#endregion ' #Application / Input-Events '

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsTabGroupMember(DockablePaneBase pane)
		{ return true;
		}

		#region ' BAR MENU EVENTS '

		/// <summary>
		/// Keys not listed fall through and do nothing. The keys added in InitializeComponent and
		/// these cases both use nameof, so renaming a command method keeps them matched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void barMenu_ItemClick(object sender,Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
		{
			// The menu's items are keyed by the command they run (the pictures item by its pane).
			switch (e.Item.Key)
			{
				case nameof(DoListItem):
					DoListItem();
					break;
				// From the menu the form stays open after saving.
				case nameof(DoSaveItem):
					DoSaveItem(false);
					break;
				case nameof(DoSaveItemAndNew):
					DoSaveItemAndNew();
					break;
				case nameof(DoSaveItemAsTemplate):
					DoSaveItemAsTemplate();
					break;
				case nameof(DoCalcFees):
					DoCalcFees();
					break;
				case nameof(DoRelistItem):
					DoRelistItem();
					break;
				case nameof(DoSelectScheduleTime):
					DoSelectScheduleTime();
					break;
				// The one entry that shows a pane instead of running a command; its key is used as
				// the control's Name.
				case nameof(pnlPictureControl):
					ActivatePanel(e.Item.Key);
					break;
				// Opens the dialog on its general page, not on the return-policy page.
				case nameof(DoEditAttributes):
					DoEditAttributes(false);
					break;
			}
		}
		#endregion ' BAR MENU EVENTS '

#region ' COMMAND EXECUTIONS '
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoAddSecondChanceItem()
		{

		}
#endregion ' COMMAND EXECUTIONS '

#region ' NEW LAYOUT '

		/// <summary>
		/// Closes only after a successful save, and only when asked. That close then meets a
		/// cleared mark and skips the prompt.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoSaveItem(bool x_bCloseForm)
		{ 
			if (SaveItemForm(false) && x_bCloseForm)
				Close();
		}

		/// <summary>
		/// _Item.ListingType is read before Init replaces _Item, so the new item gets the saved
		/// one's format. The group fields set by Show are kept for the new item.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoSaveItemAndNew()
		{
			// Saved, then the form shows a new item of the same format.
			if (SaveItemForm(false))
				Init(0, ItemOpenMode.NewItem, _Item.ListingType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoListItem()
		{
			// Checked and saved first, then listed on eBay; the stored answer (listed, or eBay's refusal) shows on the form.
			if (!CheckItemAndReport() || !SaveItemForm(false))
				return;
			// The synchronizer is given only the item's id, not the form's values. That is why the
			// save comes first and has to succeed.
			new ElviZa.Common.EbaySynchronizer(Global.EbaySessionMgr).ListPendingItemsToEBay(ElviZa.Common.EbaySynchronizer.ListPendingItemsType.List, new List<int> { _Item.ID });
			// Reloads by id so the form shows the state the listing run stored, including any
			// refusal message. InitControlValues also clears the change mark.
			_Item = Global.EbaySessionMgr.ItemMgr.LoadItem(_Item.ID, ElviZa.BLL.IntegrationLibrary.LoadItemOptions.None);
			InitControlValues();
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoRelistItem()
		{
			// Checked and saved, then the ended listing runs again on eBay (as the item list relists); the stored answer shows on the form.
			if (!CheckItemAndReport() || !SaveItemForm(false))
				return;
			// Same sequence as DoListItem, with ListPendingItemsType.Relist in place of List.
			new ElviZa.Common.EbaySynchronizer(Global.EbaySessionMgr).ListPendingItemsToEBay(ElviZa.Common.EbaySynchronizer.ListPendingItemsType.Relist, new List<int> { _Item.ID });
			_Item = Global.EbaySessionMgr.ItemMgr.LoadItem(_Item.ID, ElviZa.BLL.IntegrationLibrary.LoadItemOptions.None);
			InitControlValues();
		}

		/// <summary>
		/// Neither saves nor clears the change mark. GetFees has still copied the form's values
		/// into the in-memory item by the time the message shows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoCalcFees()
		{
			// eBay's fees for the item as entered (once checked); a refusal shows eBay's message below the controls.
			if (!CheckItemAndReport())
				return;
			GetFees();
			// Replaces the box's text with the message the check left on the item.
			txtError.Text = _Item.ErrorMessage;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoViewItemOnEbay()
		{
		}

		/// <summary>
		/// No CheckItem runs here, so a template can be made from values that listing would refuse;
		/// numbers that fail to parse keep the item's earlier values. The form's change mark is
		/// left as it was, so closing may still prompt.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoSaveItemAsTemplate()
		{
			// A stored template (TemplateShow) with the form's values, as the item list's copies make one; the form's item stays as it is.
			UpdateFormToItem(_Item, false);
			// The clone keeps the item's user and environment. SiteUtility converts the item's
			// SiteID into the SiteIdEnum that CloneItem takes.
			Item template = Global.EbaySessionMgr.ItemMgr.CloneItem(_Item, ElviZa.BLL.SdkUtils.SiteUtility.GetSiteIdEnum(_Item.SiteID), ItemStatusTypeCode.TemplateShow, _Item.DbUserID, _Item.EnvironmentID);
			Global.EbaySessionMgr.ItemMgr.SaveItem(template);
		}



		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearErrorProvider()
		{

		}

		/// <summary>
		/// Example under an English culture: title "Lamp", start "9.99", an empty buy-it-now box
		/// and quantity "3" pass. A quantity of "3.5" or an empty start price fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool CheckItem(ref string x_sReport)
		{
			// What the form's fields can't send: no title, a start price, buy-it-now price or quantity that is no number (an
			// empty buy-it-now price is none). The program's texts for these faults are blank: the report gets none.
			return !(string.IsNullOrWhiteSpace(txtTitle.Text) || !decimal.TryParse(txtStartPrice.Text, out _)
				|| (txtBinPrice.Text.Length > 0 && !decimal.TryParse(txtBinPrice.Text, out _)) || !int.TryParse(txtQuantity.Text, out _));
		}

		/// <summary>CheckItem; a refusal shows its report.</summary>
		private bool CheckItemAndReport()
		{
			string report = string.Empty;
			// Success returns at once without showing any box.
			if (CheckItem(ref report))
				return true;
			// A refusal shows a warning box and returns false, so DoListItem, DoRelistItem and
			// DoCalcFees stop before saving or contacting eBay.
			MessageBox.Show(this, report, Config.Vars.MsgboxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private string FixWrongUrls(string x_HtmlContent)
		{ return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GetRelativeSubDirs(string x_RootDir, string x_RelDir, ref List<string> x_Dirs)
		{
		}



		[MethodImpl(MethodImplOptions.NoInlining)]
		private void itemHtmlEditor1_IsInEditModeChanged(object sender,
				EventArgs args)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void optPictureServiceType_ValueChanged(object sender,
				EventArgs e)
		{

		}

		#endregion


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtReservePrice_Leave(object sender, EventArgs e)
		{

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ValidateReservePrice(bool resetFocus, bool x_bShowMsg)
		{ return true;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoEditAttributes(bool x_ReturnPolicy)
		{
			// The item specifics dialog (its return policy page when asked) on the form's values; OK leaves its values on
			// the item, which the form saves with it.
			UpdateFormToItem(_Item, false);
			// Reused across calls; Init below points it at the current item, the features in _Cf
			// and the read-only state.
			if (_fItemAttributes == null)
				_fItemAttributes = new FItemAttributesSimple();
			_fItemAttributes.Init(_Item, x_ReturnPolicy, _Cf, _bReadOnly);
			// Only OK marks the form changed; Cancel leaves the mark as it was.
			if (_fItemAttributes.ShowDialog(this) == DialogResult.OK)
				_bChanged = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoSelectScheduleTime()
		{
			// The item's start as chosen in the dialog; saved with the item.
			if (FScheduleListing.ShowDialog(this, _Item))
			{
				// A false dialog result leaves both the mark and the label untouched.
				_bChanged = true;
				UpdateGui_ScheduleTime();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoSelectDesign()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoRefreshImagesInItemDescr()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FNewItem GetInstance(bool x_bOnlyExistingInstance)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pnlItemReference_Paint(object sender,
				PaintEventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoImportItemDescr()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoImportFile(string x_File,bool x_FixResources)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoFixLocalReferences()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoEditItemDescrInExternalEditor()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void _ExternalHtmlEditor_FileChanged(object sender,FileSystemEventArgs args)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lnkReturnPolicy_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
		{

		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lnkResetItemAttributes_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lnkItemAttributes_Click(object sender, EventArgs e)
		{
		}
		

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LockAttributeControls(bool x_Lock)
		{

		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lnkItemDescrContainsImage_LinkClicked(object sender,
				LinkLabelLinkClickedEventArgs e)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoEditListingPlan()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowWaitPanel(bool x_Show)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lnkRefreshImagesInItemDescr_LinkClicked(object sender,
				LinkLabelLinkClickedEventArgs e)
		{

		}

		private bool SupportsPrivateListing => true;
	}
	#endregion ' FNewItem Class '
}
