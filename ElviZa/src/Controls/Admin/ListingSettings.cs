/*
 * Settings page that binds relisting, variation upload, resource publishing, item import, order
 * combining and API logging options to stored settings. The constructor runs InitializeComponent,
 * which creates the controls, adds each one straight to this page and wires Load. On Load,
 * DoDataBinding passes one list of control and setting-name pairs to SettingsPaneValues.Bind. The
 * page has no Save method of its own, so the Bind call is the only link between these controls and
 * the stored values. A setting is added to or removed from the page by changing that list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.Config.Data;

namespace ElviZa.Controls.Admin {
	/// <summary>
	/// Combines all admin settings that have "Auflisten" as a Seiten-Einstellung.
	/// </summary>
	public class ListingSettings : System.Windows.Forms.UserControl {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Relist options; the AutoRelistAll_OnlyWithSame checkboxes below each narrow which items
		/// a bulk relist takes in.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoRelistImmediately;
		/// <summary>
		/// Although named as a group, it holds no controls: InitializeComponent adds it and every
		/// other control straight to this page's Controls.
		/// </summary>
		private Infragistics.Win.Misc.UltraGroupBox grpGeneral;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlwaysRelistIfPossible;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoRelistAll_OnlyWithSameTitle;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoRelistAll_OnlyWithSameOptions;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoRelistAll_OnlyWithSamePriceGroup;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllowReservePriceForAllCategories;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllowBestOfferForAllCategories;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		/// <summary>
		/// Holds a count of errors after which revising an item is stopped, so it is meant to take
		/// a whole number.
		/// </summary>
		private CommonControls.UltraTextEditorEx txtAbortReviseItemAfterXErrors;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseGeneralConditions;
		/// <summary>
		/// Bound to a Behaviour setting, while the relist checkboxes above are bound to
		/// SettingsListItemScheduler settings; the page mixes keys from three settings classes.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUploadEbayVariationInAlphabeticalOrder;
		/// <summary>
		/// Resizes the page's controls; it is a designer component like the group boxes.
		/// </summary>
		private ElviZa.Controls.Misc.AutoSizeManager autoSizeManager1;
		/// <summary>
		/// Expandable group that holds the less common options through its panel below.
		/// </summary>
		private Infragistics.Win.Misc.UltraExpandableGroupBox grpMore;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlwaysPublishResourcesBeforeListingItems;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlwaysSaveImagesFromDbToDiscBeforePublishingResources;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		/// <summary>
		/// Item import window in days, looking back from now; the field below looks forward.
		/// </summary>
		private CommonControls.UltraTextEditorEx txtItemImportLookbackDays;
        /// <summary>
        /// Paired in DoDataBinding with ImportItemsLookForwardDays; together with the lookback
        /// field it spans the import window, for example 7 back and 3 forward covers ten days
        /// around now.
        /// </summary>
        private CommonControls.UltraTextEditorEx txtItemImportLookForwardDays;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private Infragistics.Win.Misc.UltraLabel ultraLabel19;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDontImportEpsImages;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		/// <summary>
		/// Listed with the order import options even though this page groups listing settings.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkProcessPayPalPaymentsAlsoViaEbayApi;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// Bound to DontCombineOrdersWithInvoiceNr, so the stored key speaks of an invoice number
        /// while this control's name speaks of an order number.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDontCombineOrdersWithOrderNr;
        /// <summary>
        /// Number of days within which orders may be combined; the checkbox above keeps orders that
        /// have an order number from being combined.
        /// </summary>
        private CommonControls.UltraTextEditorEx txtCombineOrdersWithinXDays;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		/// <summary>
		/// Added first to Controls, so with Dock Top it sits lowest on the page: docking runs from
		/// the last added control, which takes the top edge, down to the first.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLogEbayApi;

		#region " Constructor "

		/// <summary>
		/// InitializeComponent must come before the Load handler runs DoDataBinding, since binding
		/// needs the designer controls to exist.
		/// </summary>
		public ListingSettings()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Load is wired at the end of InitializeComponent, so by the time it runs every control
		/// named in DoDataBinding already exists.
		/// </summary>
		private void ListingSettings_Load(object sender, EventArgs e)
		{
			DoDataBinding();
		}
		#endregion

		#region " Databinding "
		/// <summary>
		/// Connects the checkboxes and text editors on this page to the listing settings data: each shows
		/// the setting of its name and stores what the user changes (SettingsPaneValues).
		/// </summary>
		private void DoDataBinding()
		{
			// Keys come from nameof, which yields only the member name:
			// nameof(Behaviour.LogEbayApiAccess) is "LogEbayApiAccess", and the class before the
			// dot is not part of the key. Renaming a member renames its key here too, and
			// txtAbortReviseItemAfterXErrors is keyed as CancleReviseItemAfterXErrors, spelled as
			// the member is.
			SettingsPaneValues.Bind(new List<KeyValuePair<Control, string>>
			{
				SettingsPaneValues.Of(chkAutoRelistImmediately, nameof(SettingsListItemScheduler.AutoRelistImmediately)),
				SettingsPaneValues.Of(chkAlwaysRelistIfPossible, nameof(SettingsListItemScheduler.AlwaysRelistWhenPossible)),
				SettingsPaneValues.Of(chkAutoRelistAll_OnlyWithSameTitle, nameof(SettingsListItemScheduler.AutoRelistAll_OnlyWhenSameTitle)),
				SettingsPaneValues.Of(chkAutoRelistAll_OnlyWithSameOptions, nameof(SettingsListItemScheduler.AutoRelistAll_OnlyWhenSameOptions)),
				SettingsPaneValues.Of(chkAutoRelistAll_OnlyWithSamePriceGroup, nameof(SettingsListItemScheduler.AutoRelistAll_OnlyWhenSamePriceGroup)),
				SettingsPaneValues.Of(chkAllowReservePriceForAllCategories, nameof(SettingsListItemScheduler.AllowReservePriceForAllCategories)),
				SettingsPaneValues.Of(chkAllowBestOfferForAllCategories, nameof(SettingsListItemScheduler.AllowBestOfferForAllCategories)),
				SettingsPaneValues.Of(txtAbortReviseItemAfterXErrors, nameof(SettingsListItemScheduler.CancleReviseItemAfterXErrors)),
				SettingsPaneValues.Of(chkUseGeneralConditions, nameof(SettingsListItemScheduler.AlwaysUseGeneralItemConditions)),
				SettingsPaneValues.Of(chkUploadEbayVariationInAlphabeticalOrder, nameof(Behaviour.UploadEbayVariationInAlphabeticalOrder)),
				SettingsPaneValues.Of(chkAlwaysPublishResourcesBeforeListingItems, nameof(Behaviour.AlwaysPublishResourceBeforeListItems)),
				SettingsPaneValues.Of(chkAlwaysSaveImagesFromDbToDiscBeforePublishingResources, nameof(Behaviour.AlwaysSaveImagesFromDbToDiscBeforePublishResoures)),
				SettingsPaneValues.Of(txtItemImportLookbackDays, nameof(Behaviour.ImportItemsLookBackDays)),
				SettingsPaneValues.Of(txtItemImportLookForwardDays, nameof(Behaviour.ImportItemsLookForwardDays)),
				SettingsPaneValues.Of(chkDontImportEpsImages, nameof(Behaviour.DontImportEpsImages)),
				SettingsPaneValues.Of(chkProcessPayPalPaymentsAlsoViaEbayApi, nameof(SettingsOrders.ProccessPayPalPaymentsAlsoViaEbayAPI)),
				SettingsPaneValues.Of(chkDontCombineOrdersWithOrderNr, nameof(SettingsOrders.DontCombineOrdersWithInvoiceNr)),
				SettingsPaneValues.Of(txtCombineOrdersWithinXDays, nameof(Behaviour.CombineOrdersForXDays)),
				SettingsPaneValues.Of(chkLogEbayApi, nameof(Behaviour.LogEbayApiAccess)),
			});
		}
		#endregion

		/// <summary>
		/// Enter handler left by the designer; it does nothing.
		/// </summary>
		private void groupBoxLine2_Enter(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Designer generated; edits made here by hand are lost when the designer regenerates it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.chkAutoRelistImmediately = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.grpGeneral = new Infragistics.Win.Misc.UltraGroupBox();
			this.chkAlwaysRelistIfPossible = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAutoRelistAll_OnlyWithSameTitle = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAutoRelistAll_OnlyWithSameOptions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAutoRelistAll_OnlyWithSamePriceGroup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.chkAllowReservePriceForAllCategories = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAllowBestOfferForAllCategories = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.txtAbortReviseItemAfterXErrors = new CommonControls.UltraTextEditorEx();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.chkUseGeneralConditions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkUploadEbayVariationInAlphabeticalOrder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.autoSizeManager1 = new ElviZa.Controls.Misc.AutoSizeManager();
			this.grpMore = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			this.chkAlwaysPublishResourcesBeforeListingItems = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAlwaysSaveImagesFromDbToDiscBeforePublishingResources = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.txtItemImportLookbackDays = new CommonControls.UltraTextEditorEx();
			this.txtItemImportLookForwardDays = new CommonControls.UltraTextEditorEx();
			this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.chkDontImportEpsImages = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.chkProcessPayPalPaymentsAlsoViaEbayApi = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.chkDontCombineOrdersWithOrderNr = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txtCombineOrdersWithinXDays = new CommonControls.UltraTextEditorEx();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.chkLogEbayApi = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.SuspendLayout();
			// 
			// chkAutoRelistImmediately
			// 
			this.chkAutoRelistImmediately.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAutoRelistImmediately.Name = "chkAutoRelistImmediately";
			this.chkAutoRelistImmediately.TabIndex = 0;
			// 
			// grpGeneral
			// 
			this.grpGeneral.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpGeneral.Name = "grpGeneral";
			this.grpGeneral.TabIndex = 1;
			// 
			// chkAlwaysRelistIfPossible
			// 
			this.chkAlwaysRelistIfPossible.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAlwaysRelistIfPossible.Name = "chkAlwaysRelistIfPossible";
			this.chkAlwaysRelistIfPossible.TabIndex = 2;
			// 
			// chkAutoRelistAll_OnlyWithSameTitle
			// 
			this.chkAutoRelistAll_OnlyWithSameTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAutoRelistAll_OnlyWithSameTitle.Name = "chkAutoRelistAll_OnlyWithSameTitle";
			this.chkAutoRelistAll_OnlyWithSameTitle.TabIndex = 3;
			// 
			// chkAutoRelistAll_OnlyWithSameOptions
			// 
			this.chkAutoRelistAll_OnlyWithSameOptions.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAutoRelistAll_OnlyWithSameOptions.Name = "chkAutoRelistAll_OnlyWithSameOptions";
			this.chkAutoRelistAll_OnlyWithSameOptions.TabIndex = 4;
			// 
			// chkAutoRelistAll_OnlyWithSamePriceGroup
			// 
			this.chkAutoRelistAll_OnlyWithSamePriceGroup.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAutoRelistAll_OnlyWithSamePriceGroup.Name = "chkAutoRelistAll_OnlyWithSamePriceGroup";
			this.chkAutoRelistAll_OnlyWithSamePriceGroup.TabIndex = 5;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.TabIndex = 6;
			// 
			// chkAllowReservePriceForAllCategories
			// 
			this.chkAllowReservePriceForAllCategories.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAllowReservePriceForAllCategories.Name = "chkAllowReservePriceForAllCategories";
			this.chkAllowReservePriceForAllCategories.TabIndex = 7;
			// 
			// chkAllowBestOfferForAllCategories
			// 
			this.chkAllowBestOfferForAllCategories.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAllowBestOfferForAllCategories.Name = "chkAllowBestOfferForAllCategories";
			this.chkAllowBestOfferForAllCategories.TabIndex = 8;
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.TabIndex = 9;
			// 
			// txtAbortReviseItemAfterXErrors
			// 
			this.txtAbortReviseItemAfterXErrors.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtAbortReviseItemAfterXErrors.Name = "txtAbortReviseItemAfterXErrors";
			this.txtAbortReviseItemAfterXErrors.TabIndex = 10;
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.TabIndex = 11;
			// 
			// chkUseGeneralConditions
			// 
			this.chkUseGeneralConditions.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkUseGeneralConditions.Name = "chkUseGeneralConditions";
			this.chkUseGeneralConditions.TabIndex = 12;
			// 
			// chkUploadEbayVariationInAlphabeticalOrder
			// 
			this.chkUploadEbayVariationInAlphabeticalOrder.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkUploadEbayVariationInAlphabeticalOrder.Name = "chkUploadEbayVariationInAlphabeticalOrder";
			this.chkUploadEbayVariationInAlphabeticalOrder.TabIndex = 13;
			// 
			// grpMore
			// 
			this.grpMore.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpMore.Name = "grpMore";
			this.grpMore.TabIndex = 14;
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			this.ultraExpandableGroupBoxPanel1.TabIndex = 15;
			// 
			// ultraGroupBox3
			// 
			this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.TabIndex = 16;
			// 
			// chkAlwaysPublishResourcesBeforeListingItems
			// 
			this.chkAlwaysPublishResourcesBeforeListingItems.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAlwaysPublishResourcesBeforeListingItems.Name = "chkAlwaysPublishResourcesBeforeListingItems";
			this.chkAlwaysPublishResourcesBeforeListingItems.TabIndex = 17;
			// 
			// chkAlwaysSaveImagesFromDbToDiscBeforePublishingResources
			// 
			this.chkAlwaysSaveImagesFromDbToDiscBeforePublishingResources.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAlwaysSaveImagesFromDbToDiscBeforePublishingResources.Name = "chkAlwaysSaveImagesFromDbToDiscBeforePublishingResources";
			this.chkAlwaysSaveImagesFromDbToDiscBeforePublishingResources.TabIndex = 18;
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.TabIndex = 19;
			// 
			// txtItemImportLookbackDays
			// 
			this.txtItemImportLookbackDays.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtItemImportLookbackDays.Name = "txtItemImportLookbackDays";
			this.txtItemImportLookbackDays.TabIndex = 20;
			// 
			// txtItemImportLookForwardDays
			// 
			this.txtItemImportLookForwardDays.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtItemImportLookForwardDays.Name = "txtItemImportLookForwardDays";
			this.txtItemImportLookForwardDays.TabIndex = 21;
			// 
			// ultraLabel20
			// 
			this.ultraLabel20.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel20.Name = "ultraLabel20";
			this.ultraLabel20.TabIndex = 22;
			// 
			// ultraLabel19
			// 
			this.ultraLabel19.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel19.Name = "ultraLabel19";
			this.ultraLabel19.TabIndex = 23;
			// 
			// chkDontImportEpsImages
			// 
			this.chkDontImportEpsImages.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkDontImportEpsImages.Name = "chkDontImportEpsImages";
			this.chkDontImportEpsImages.TabIndex = 24;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.TabIndex = 25;
			// 
			// chkProcessPayPalPaymentsAlsoViaEbayApi
			// 
			this.chkProcessPayPalPaymentsAlsoViaEbayApi.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkProcessPayPalPaymentsAlsoViaEbayApi.Name = "chkProcessPayPalPaymentsAlsoViaEbayApi";
			this.chkProcessPayPalPaymentsAlsoViaEbayApi.TabIndex = 26;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.TabIndex = 27;
			// 
			// chkDontCombineOrdersWithOrderNr
			// 
			this.chkDontCombineOrdersWithOrderNr.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkDontCombineOrdersWithOrderNr.Name = "chkDontCombineOrdersWithOrderNr";
			this.chkDontCombineOrdersWithOrderNr.TabIndex = 28;
			// 
			// txtCombineOrdersWithinXDays
			// 
			this.txtCombineOrdersWithinXDays.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtCombineOrdersWithinXDays.Name = "txtCombineOrdersWithinXDays";
			this.txtCombineOrdersWithinXDays.TabIndex = 29;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.TabIndex = 30;
			// 
			// chkLogEbayApi
			// 
			this.chkLogEbayApi.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkLogEbayApi.Name = "chkLogEbayApi";
			this.chkLogEbayApi.TabIndex = 31;
			// 
			// ListingSettings
			// 
			this.Controls.Add(this.chkLogEbayApi);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.txtCombineOrdersWithinXDays);
			this.Controls.Add(this.chkDontCombineOrdersWithOrderNr);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.chkProcessPayPalPaymentsAlsoViaEbayApi);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.chkDontImportEpsImages);
			this.Controls.Add(this.ultraLabel19);
			this.Controls.Add(this.ultraLabel20);
			this.Controls.Add(this.txtItemImportLookForwardDays);
			this.Controls.Add(this.txtItemImportLookbackDays);
			this.Controls.Add(this.ultraGroupBox2);
			this.Controls.Add(this.chkAlwaysSaveImagesFromDbToDiscBeforePublishingResources);
			this.Controls.Add(this.chkAlwaysPublishResourcesBeforeListingItems);
			this.Controls.Add(this.ultraGroupBox3);
			this.Controls.Add(this.ultraExpandableGroupBoxPanel1);
			this.Controls.Add(this.grpMore);
			this.Controls.Add(this.chkUploadEbayVariationInAlphabeticalOrder);
			this.Controls.Add(this.chkUseGeneralConditions);
			this.Controls.Add(this.ultraLabel6);
			this.Controls.Add(this.txtAbortReviseItemAfterXErrors);
			this.Controls.Add(this.ultraLabel7);
			this.Controls.Add(this.chkAllowBestOfferForAllCategories);
			this.Controls.Add(this.chkAllowReservePriceForAllCategories);
			this.Controls.Add(this.ultraLabel5);
			this.Controls.Add(this.chkAutoRelistAll_OnlyWithSamePriceGroup);
			this.Controls.Add(this.chkAutoRelistAll_OnlyWithSameOptions);
			this.Controls.Add(this.chkAutoRelistAll_OnlyWithSameTitle);
			this.Controls.Add(this.chkAlwaysRelistIfPossible);
			this.Controls.Add(this.grpGeneral);
			this.Controls.Add(this.chkAutoRelistImmediately);
			this.Name = "ListingSettings";
			this.Size = new System.Drawing.Size(500, 400);
			this.Load += this.ListingSettings_Load;
			this.ResumeLayout(false);
		}

		#region " Dispose "
		/// <summary>
		/// Override of the UserControl disposal hook; disposing is true only on an explicit Dispose
		/// call.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components only holds what the designer registered with it; the child controls in
			// Controls are released by the base UserControl's Dispose.
			if (disposing && (components != null))
				components.Dispose();
			// Runs whether or not disposing is set, so the base control always gets its own
			// cleanup after the container.
			base.Dispose(disposing);
		}
		#endregion
	}
}
