/*
 * A Windows Forms UserControl that holds eBay SDK shipping service option collections, a
 * shipping-details entity and an item entity, together with Infragistics list views, combo, text
 * and check editors, an option set and buttons for editing them. Callers pass data in through one
 * of two Init overloads, which differ only in the currency type they accept, and can subscribe to
 * the Changed event, which has explicit add and remove accessors. Dispose releases the designer's
 * components container before the base control. The TRACE symbol defined here must come before all
 * other code, and it turns on System.Diagnostics.Trace calls in this file only.
 */
#define TRACE
namespace ElviZa.Controls.Items
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinToolTip;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinListView;
	using System.Diagnostics;
	using ElviZa.Controls;
	using ElviZa.DAL.EntityClasses;
	using eBay.Service.Core.Soap;
	using eBay.SDK.Model;

	public class ShippingServiceOptionsEditor : System.Windows.Forms.UserControl
	
	{

		private void optShippingRate_ValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Static, so every instance of the editor shares one logger, named after this type's full
		/// name.
		/// </summary>
		static private log4net.ILog log = log4net.LogManager.GetLogger(typeof(ShippingServiceOptionsEditor));


		class Cols
		{

		}

		private bool _ReadOnly;
		private Color _BorderColor;
		private bool _bAutoSize;
		/// <summary>
		/// Read back unchanged by the SiteId getter.
		/// </summary>
		private SiteIdEnum _SiteId;
		private System.Windows.Forms.Panel pnlContainer;
		private ElviZa.DAL.EntityClasses.ShippingdetailsEntity _ShippingDetails;
		/// <summary>
		/// Domestic and international options are separate SDK collection types, so paired helpers
		/// such as GetShippingServiceOptions and GetInternationalShippingServiceOptions exist once
		/// per type rather than sharing one signature.
		/// </summary>
		private ShippingServiceOptionsTypeCollection _ShippingServices;
		private InternationalShippingServiceOptionsTypeCollection _IntlShippingServices;
		/// <summary>
		/// Stored as the SDK model's CurrencyEnum, the same type the second Init overload takes,
		/// not the SOAP CurrencyCodeType that the first overload accepts.
		/// </summary>
		private CurrencyEnum _Currency;  
		private bool _Changed;
		private bool _LoadDone;
		/// <summary>
		/// An untyped ArrayList, so elements come back as object and must be cast to their control
		/// type on read.
		/// </summary>
		private System.Collections.ArrayList _ShippingDetailControls;
		private ElviZa.DAL.EntityClasses.ItemsEntity _Item;
		private System.Windows.Forms.Panel pnlCalcedShippingRates;
		private System.Windows.Forms.Panel pnlFlatShippingRates;
		private System.Windows.Forms.Label chooseShippingRateTypeLabel;
		private System.Windows.Forms.Panel pnlFooter;
		private SalesTaxControl salesTaxControl1;
		private Infragistics.Win.Misc.UltraButton btnAddCalcedRateShippingService;
		private Infragistics.Win.Misc.UltraButton btnRemoveCalcedRateShippingService;
		private Infragistics.Win.Misc.UltraButton btnRemoveFlatRateDomesticShippingService;
		private Infragistics.Win.Misc.UltraButton btnAddFlatRateDomesticShippingService;
		private Infragistics.Win.Misc.UltraButton btnAddFlatRateIntlShippingService;
		private Infragistics.Win.Misc.UltraButton btnRemoveFlatRateIntlShippingService;
		private CommonControls.UltraTextEditorEx txtPackageDepth;
		private CommonControls.UltraTextEditorEx txtPackageHandingFee;
		private System.Windows.Forms.Label label73;
		private CommonControls.UltraTextEditorEx txtPackageWidth;
		private System.Windows.Forms.Label label70;
		private CommonControls.UltraTextEditorEx txtSellerZipCode;
		private CommonControls.UltraTextEditorEx txtPackageLength;
		private System.Windows.Forms.Label label71;
		private CommonControls.UltraTextEditorEx txtWeightMajor;
		private System.Windows.Forms.Label label66;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPackageSize;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboWeightUnit;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label64;
		private CommonControls.UltraTextEditorEx txtWeightMinor;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.Label label30;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxPackageIrregular;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label75;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkApplyShippingDiscount;
		private Infragistics.Win.UltraWinListView.UltraListView lvwCalcShippingServices;
		private Infragistics.Win.UltraWinListView.UltraListView lvwFlatDomesticShippingServices;
		private Infragistics.Win.UltraWinListView.UltraListView lvwFlatIntlShippingServices;
		private System.Windows.Forms.Panel pnlCaledShippingRatesDetails;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboInsuranceOption;
		private System.Windows.Forms.Label lblShippingInsuranceFee;
		private System.Windows.Forms.Label lblMinorWeight;
		private System.Windows.Forms.Label lblMajorWeight;
		private System.Windows.Forms.Panel pnlShippingInsuranceOptions;
		private System.Windows.Forms.Panel pnlShippingCostCalcType;
		private System.Windows.Forms.Panel pnlApplyShippingDiscount;
		private System.Windows.Forms.Panel pnlSpacer;
		private System.Windows.Forms.Panel pnlShippingDiscountProfile;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkShippingDiscountProfiles;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboShippingDiscountProfile;
		private Infragistics.Win.Misc.UltraGroupBox grpInternationalShippingCosts;
		private Infragistics.Win.Misc.UltraGroupBox grpNationalShippingCosts;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDispatchTimeMax;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboShippingDiscountProfileIntl;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkShippingDiscountProfilesIntl;
		private System.Windows.Forms.Panel pnlShippingCostsCategory;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkShippingCostCategory;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboShippingCostCategory;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUsePromotionalShippingDiscount;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseIntlPromotionalShippingDiscount;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseIntlEbayShippingRateTable;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseEbayShippingRateTable;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtShippingInsuranceFee;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optShippingRate;
		/// <summary>
		/// A BooleanSwitch takes its Enabled value from the system.diagnostics switches section of
		/// the application configuration and is false when no entry is configured.
		/// </summary>
		private System.Diagnostics.BooleanSwitch _switchAddShippingService;
		/// <summary>
		/// Can stay null when no designer component needs a container, which is why Dispose checks
		/// it before use.
		/// </summary>
		private System.ComponentModel.Container components;

		private void FillShippingRateOptionSet()
		{
		}

		private void EbayShippingRateTableCheckbox_CheckedChanged(System.Object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Because Changed declares its own add and remove accessors, the compiler generates no
		/// backing field for the event, and subscribers are kept only where those accessors
		/// explicitly store them.
		/// </summary>
		private ShippingServiceOptionsEditor.ChangedEventHandler ChangedEventHandlerDelegate;
		private void chkUseIntlPromotionalShippingDiscount_CheckedChanged(System.Object sender, System.EventArgs e)
		{
		}

		private void chkUsePromotionalShippingDiscount_CheckedChanged(System.Object sender, System.EventArgs e)
		{
		}

		private void cboShippingCostCategory_SelectionChanged(System.Object sender, System.EventArgs e)
		{
		}

		private void lnkShippingCostCategory_LinkClicked(System.Object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
		}

		private void ShippingServiceOptionsEditor_Resize(System.Object sender, System.EventArgs e)
		{

		}

		public ShippingServiceOptionsEditor()
		{
		}

		public void FixGroupPanelAnchorBug()
		{	
		}

		private void lvwFlatIntlShippingServices_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		private void lvwFlatDomesticShippingServices_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		private void lnkShippingDiscountProfilesIntl_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
		}

		private void lnkShippingDiscountProfiles_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
		}

		/// <summary>
		/// Standard dispose pattern: managed resources are released only on an explicit Dispose
		/// call, and the base UserControl is always told to dispose afterwards.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false the call comes from the finalizer, and other managed objects
			// may already be finalized, so they are left alone.
			if( disposing )
			{
				// Guards against a container that was never created, which would otherwise throw a
				// NullReferenceException during teardown.
				if( components != null )
				{
					components.Dispose();
				}
			}
			// Runs last so the base control releases its window handle and child controls after
			// this class has finished its own cleanup.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion

	    /// <summary>
	    /// This overload takes the currency as the SOAP CurrencyCodeType, while the next overload
	    /// takes the model's CurrencyEnum. The compile-time type of the currency argument decides
	    /// which one runs, and every other parameter is the same.
	    /// </summary>
	    public void Init(ShippingdetailsEntity x_shippingdetailsEntity, ItemsEntity x_Item, eBay.SDK.Model.SiteIdEnum x_SiteId, CurrencyCodeType x_Currency, bool x_ShowShippingCostCategorySelection)
	    {
		}
		/// <summary>
		/// Initialize the editor.
		/// </summary>
		public void Init(ShippingdetailsEntity x_shippingdetailsEntity, ItemsEntity x_Item, SiteIdEnum x_SiteId, CurrencyEnum x_Currency, bool x_ShowShippingCostCategorySelection)
		{
		}

		private void  UpdateShippingCostsGui()
		{
		}

		public SiteIdEnum SiteId
		{
			// Returns the stored site without conversion.
			get { return _SiteId; }
			set { }
		}

		public bool Modified
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		/// <summary>
		/// Declared without override or new, so it hides Control.AutoSize: code that holds the
		/// editor through a Control or UserControl reference reaches the base property instead of
		/// this one.
		/// </summary>
		public bool AutoSize
		{
			get
			{
				return true;
			}
			set
			{
			}
		}


		public Color BorderColor
		{
			get
			{
				return _BorderColor;
			}
			set
			{
			}
		}

		private void DoDataBinding()
		{
		}

		private void UpdateItemMinShippingCosts()
		{
		}

		private ShippingServiceOptionsTypeCollection GetShippingServiceOptions(UltraListView listView)
		{
			return null;
		}
		private InternationalShippingServiceOptionsTypeCollection GetInternationalShippingServiceOptions(UltraListView listView)
		{
			return null;
		}

		private void InitializeComboxBoxes()
		{
		}

		/// <summary>
		/// Overloads on the option type. The international variant also takes x_ObeyShipToLocation,
		/// and the compile-time type of so decides which overload is bound.
		/// </summary>
		private UltraListViewItem FindShippingServiceInListView(UltraListView listView, ShippingServiceOptionsType so)
		{
			return null;
		}

		private UltraListViewItem FindShippingServiceInListView(UltraListView listView, InternationalShippingServiceOptionsType so, bool x_ObeyShipToLocation)
		{
			return null;
		}


		private bool ContainsSameElements(eBay.Service.Core.Soap.StringCollection x_Strings1, eBay.Service.Core.Soap.StringCollection x_Strings2)
		{
			return true;
		}

		private void UpdateShippingServiceOptions()
		{
		}

		private void UpdateShippingControls()
		{
		}


		private void Current_Changed(object sender, EventArgs e)
		{
		}

	    private void ShippingDetails_Validated(object sender, System.EventArgs e)
		{
		}

		private void chkApplyShippingDiscount_CheckedChanged(object sender, System.EventArgs e)
		{
		}


		private void lvwFlatIntlShippingServices_DoubleClick(object sender, EventArgs e)
		{
		}

		private void lvwFlatDomesticShippingServices_DoubleClick(object sender, EventArgs e)
		{
		}

		private void btnAddFlatRateDomesticShippingService_Click(object sender, EventArgs e)
		{
		}

		private void btnRemoveFlatRateDomesticShippingService_Click(object sender, EventArgs e)
		{
		}

		private void btnAddFlatRateIntlShippingService_Click(object sender, EventArgs e)
		{
		}

		private void btnRemoveFlatRateIntlShippingService_Click(object sender, EventArgs e)
		{
		}

		private void btnAddCalcedRateShippingService_Click(object sender, EventArgs e)
		{
		}

		private void btnRemoveCalcedRateShippingService_Click(object sender, EventArgs e)
		{
		}

		private void UpdateShippingDetails()
		{
		}

		private void SaveFromComboBoxes()
		{
		}

		private void ResizeHeight()
		{
		}

		private void UpdateSalesTaxControls()
		{
		}

		/// <summary>
		/// Two overloads share this name. Only the domestic one accepts a display name, and callers
		/// that leave it out get the default value.
		/// </summary>
		private void AddUniqueShippingServiceOptionToListView(UltraListView listView, ShippingServiceOptionsType shippingServiceOption, string displayname = "")
		{
		}

		private void AddUniqueShippingServiceOptionToListView(UltraListView listView, InternationalShippingServiceOptionsType shippingServiceOption)
		{
		}

		private void DisplayShippingServiceOptionCollection(ShippingServiceOptionsTypeCollection shippingServiceOptions, UltraListView listView)
		{
		}

		private void DisplayShippingServiceOptionCollection(InternationalShippingServiceOptionsTypeCollection shippingServiceOptions, UltraListView listView)
		{
		}

		private void DisplayShippingServiceOption(ShippingServiceOptionsType shippingServiceOption, UltraListView listView, string x_displayname)
		{
		}

		/// <summary>
		/// Separate key builders for international and domestic options. The compiler chooses
		/// between them by the static type of the argument, not its runtime type.
		/// </summary>
		private string GetItemKey(InternationalShippingServiceOptionsType x_SSO)
		{
			return null;
		}
		private string GetItemKey(ShippingServiceOptionsType x_SSO)
		{
			return null;
		}

		private void DisplayShippingServiceOption(InternationalShippingServiceOptionsType shippingServiceOption, UltraListView listView)
		{
		}

		/// <summary>
		/// Takes the shipping service as a plain string rather than an SDK option object, so it can
		/// be called for either domestic or international entries.
		/// </summary>
		private string GetShippingServiceDisplayName(string x_ShippingService)
		{
			return null;
		}

		private void UpdateShippingControls2()
		{
		}

		/// <summary>
		/// x_bUpdateData lets callers remove the selected row from the list view with or without
		/// asking the method to bring the data up to date as well.
		/// </summary>
		private void RemoveSelectedItemFromListView(UltraListView listView, bool x_bUpdateData)
		{
		}

		private void UpdateShippingInsuranceControls()
		{
		}

		private void cboInsuranceOption_SelectionChanged(object sender, EventArgs e)
		{
		}

		private void SetWeightUnitLabels()
		{
		}

		private void comboWeightUnit_SelectionChanged(object sender, EventArgs e)
		{
		}

		private void EnableFooter(bool x_Enable)
		{
		}

		#region Event stuff

		/// <summary>
		/// Has the same shape as System.EventHandler, so any method with an (object, EventArgs)
		/// signature can be attached.
		/// </summary>
		public delegate void ChangedEventHandler(object sender, EventArgs e);

		/// <summary>
		/// With explicit accessors, subscribing and unsubscribing do only what these blocks do, and
		/// the event can't be raised directly by name inside the class.
		/// </summary>
		public event ChangedEventHandler Changed
		{
			add
			{
			}
			remove
			{
			}
		}

		/// <summary>
		/// Protected and virtual, so a derived control can override it to act before or instead of
		/// notifying Changed subscribers.
		/// </summary>
		protected virtual void OnChanged(EventArgs e)
		{
		}
		#endregion
	}
}
