/*
 * Shows expert switches of the application settings as check boxes plus one date editor, all
 * placed in a single group box. When the pane loads, DoDataBinding binds each control to a named
 * property of the ApplicationSettings instance that ThisApplication.Settings holds at that moment.
 * The reset link puts a fresh ApplicationSettings in its place and runs DoDataBinding again. The
 * controls keep no values of their own. The pane reads and writes only through the settings
 * object.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.Forms.WPFBase;
using ElviZa.Controls.Misc;

namespace ElviZa.Controls.Admin
{
    /// <summary>
    /// Each control is tied to the settings instance that was passed in its last bind. Code that
    /// replaces ThisApplication.Settings elsewhere leaves these controls on the old object until
    /// DoDataBinding runs again.
    /// </summary>
    public class ExpertSettings : UserControl
    {
        /// <summary>
        /// Owns the tooltip manager, which InitializeComponent creates with this container, so
        /// disposing the container releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox grpExpertSettings;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDontImportEbayItemDescr;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkReset;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDontImportItemsWhenRetrievingSales;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOnlyImportBasicEbayFields;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkImportOnlyNeededNotExistingItemsWhenRetrievingSales;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkImportOnlyNeededItemsAlwaysWhenRetrievingSales;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowContactsFromAllSellerAccounts;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseRetoureForBookStockIfModuleActive;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDontLoadOrphanSales;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOptimizedOrderSearch;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPanEuTaxSettingsForAllOrders;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoUploadOrderStateToEbayUsingAlternativeUploadMethod;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOptimizedFieldSpecificSearch;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoAssignEPIDOnListEbayItem;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFinalCheckDontChangeInputFieldAfterScan;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlwaysAllowMultiPackageCOD;
        /// <summary>
        /// Bound to ie_OrderImportDisabledFrom, a setting separate from the one behind
        /// chkDisableOrderImport; the check box and this editor are bound independently.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uteDisableOrderImportFrom;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDisableOrderImport;

        public ExpertSettings()
        {
            InitializeComponent();

            // Hidden when the stock booking module is off, but it is still bound and its value
            // kept.
            chkUseRetoureForBookStockIfModuleActive.Visible = ThisApplication.GetServicesWrapper().Misc.IsModuleActive(ModuleType.WarehouseBookStock);

            // Must run after InitializeComponent, which sets this box's designer text; the
            // localized string replaces that text.
            chkImportOnlyNeededItemsAlwaysWhenRetrievingSales.Text = LocalizationManager.GetString(LocalizationKey.Forms_MainForm_MenuBar_ExpertSettings__chkImportOnlyNeededItemsAlwaysWhenRetrievingSales_Text);
        }

        private void ExpertSettings_Load(object sender, EventArgs e)
        {
            // DoDataBinding has two callers: this Load handler and the reset link.
            DoDataBinding();
        }

        private void lnkReset_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Stops the label from opening the link as an address; the link only triggers the
            // reset.
            e.OpenLink = false;
            // Replaces every setting with its default, then rebinds so the boxes show the new
            // values.
            ThisApplication.Settings = new ApplicationSettings();
            DoDataBinding();
        }

        /// <summary>
        /// Each box binds by property name; renaming a setting in ApplicationSettings breaks the
        /// bind silently at run time, not at compile time.
        /// </summary>
        private void DoDataBinding()
        {
            chkDontImportEbayItemDescr.CheckedBind(ThisApplication.Settings, "ie_DontImportEbayItemDescr");
            chkDontImportItemsWhenRetrievingSales.CheckedBind(ThisApplication.Settings, "ie_DontImportItemsWhenRetrievingSales");
            chkImportOnlyNeededNotExistingItemsWhenRetrievingSales.CheckedBind(ThisApplication.Settings, "ie_ImportOnlyNeededNotExistingItemsWhenRetrievingSales");
            chkImportOnlyNeededItemsAlwaysWhenRetrievingSales.CheckedBind(ThisApplication.Settings, "ie_ImportOnlyNeededItemsAlwaysWhenRetrievingSales");
            chkOnlyImportBasicEbayFields.CheckedBind(ThisApplication.Settings, "ie_OnlyImportBasicEbayFields");
            chkShowContactsFromAllSellerAccounts.CheckedBind(ThisApplication.Settings, "ie_ShowContactsFromAllSellerAccounts");
            chkUseRetoureForBookStockIfModuleActive.CheckedBind(ThisApplication.Settings, "ie_UseRetoureForBookStockIfModuleActive");
            chkDontLoadOrphanSales.CheckedBind(ThisApplication.Settings, "ie_DontLoadOrphanSales");
            chkOptimizedOrderSearch.CheckedBind(ThisApplication.Settings, "ie_OptimizedOrderSearch");
            chkPanEuTaxSettingsForAllOrders.CheckedBind(ThisApplication.Settings, "ie_PanEuTaxSettingsForAllOrders");
            chkAutoUploadOrderStateToEbayUsingAlternativeUploadMethod.CheckedBind(ThisApplication.Settings, "ie_AutoUploadOrderStateToEbayUsingAlternativeUploadMethod");
            chkOptimizedFieldSpecificSearch.CheckedBind(ThisApplication.Settings, "ie_OptimizedFieldSpecificSearch");
            chkAutoAssignEPIDOnListEbayItem.CheckedBind(ThisApplication.Settings, "ie_AutoAssignEPIDOnListEbayItem");
            chkFinalCheckDontChangeInputFieldAfterScan.CheckedBind(ThisApplication.Settings, "ie_FinalCheckDontChangeInputFieldAfterScan");
            chkAlwaysAllowMultiPackageCOD.CheckedBind(ThisApplication.Settings, "ie_AlwaysAllowMultiPackageCOD");
            chkDisableOrderImport.CheckedBind(ThisApplication.Settings, "ie_IsOrderImportDisabled");
            uteDisableOrderImportFrom.DateBind(ThisApplication.Settings, "ie_OrderImportDisabledFrom");
        }

        private void groupBoxLine1_Enter(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixed layout: the check boxes sit 24 pixels apart, at y = 50 + 24 × (TabIndex − 1). For
        /// example, TabIndex 16, chkDisableOrderImport, lands at 50 + 24 × 15 = 410. Adding a box
        /// means shifting every control below it, including lnkReset at 444, and possibly the 480
        /// height of the pane and group box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpExpertSettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.chkDontImportEbayItemDescr = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkDontImportItemsWhenRetrievingSales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkImportOnlyNeededNotExistingItemsWhenRetrievingSales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkImportOnlyNeededItemsAlwaysWhenRetrievingSales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkOnlyImportBasicEbayFields = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowContactsFromAllSellerAccounts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUseRetoureForBookStockIfModuleActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkDontLoadOrphanSales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkOptimizedOrderSearch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkPanEuTaxSettingsForAllOrders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAutoUploadOrderStateToEbayUsingAlternativeUploadMethod = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkOptimizedFieldSpecificSearch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAutoAssignEPIDOnListEbayItem = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkFinalCheckDontChangeInputFieldAfterScan = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAlwaysAllowMultiPackageCOD = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkDisableOrderImport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uteDisableOrderImportFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lnkReset = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grpExpertSettings)).BeginInit();
            this.grpExpertSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDisableOrderImportFrom)).BeginInit();
            this.SuspendLayout();
            // 
            // grpExpertSettings
            // 
            this.grpExpertSettings.Controls.Add(this.ultraFormattedLinkLabel1);
            this.grpExpertSettings.Controls.Add(this.chkDontImportEbayItemDescr);
            this.grpExpertSettings.Controls.Add(this.chkDontImportItemsWhenRetrievingSales);
            this.grpExpertSettings.Controls.Add(this.chkImportOnlyNeededNotExistingItemsWhenRetrievingSales);
            this.grpExpertSettings.Controls.Add(this.chkImportOnlyNeededItemsAlwaysWhenRetrievingSales);
            this.grpExpertSettings.Controls.Add(this.chkOnlyImportBasicEbayFields);
            this.grpExpertSettings.Controls.Add(this.chkShowContactsFromAllSellerAccounts);
            this.grpExpertSettings.Controls.Add(this.chkUseRetoureForBookStockIfModuleActive);
            this.grpExpertSettings.Controls.Add(this.chkDontLoadOrphanSales);
            this.grpExpertSettings.Controls.Add(this.chkOptimizedOrderSearch);
            this.grpExpertSettings.Controls.Add(this.chkPanEuTaxSettingsForAllOrders);
            this.grpExpertSettings.Controls.Add(this.chkAutoUploadOrderStateToEbayUsingAlternativeUploadMethod);
            this.grpExpertSettings.Controls.Add(this.chkOptimizedFieldSpecificSearch);
            this.grpExpertSettings.Controls.Add(this.chkAutoAssignEPIDOnListEbayItem);
            this.grpExpertSettings.Controls.Add(this.chkFinalCheckDontChangeInputFieldAfterScan);
            this.grpExpertSettings.Controls.Add(this.chkAlwaysAllowMultiPackageCOD);
            this.grpExpertSettings.Controls.Add(this.chkDisableOrderImport);
            this.grpExpertSettings.Controls.Add(this.uteDisableOrderImportFrom);
            this.grpExpertSettings.Controls.Add(this.lnkReset);
            this.grpExpertSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpExpertSettings.Location = new System.Drawing.Point(0, 0);
            this.grpExpertSettings.Name = "grpExpertSettings";
            this.grpExpertSettings.Size = new System.Drawing.Size(580, 480);
            this.grpExpertSettings.TabIndex = 0;
            this.grpExpertSettings.Text = "Expert settings";
            this.grpExpertSettings.Enter += new System.EventHandler(this.groupBoxLine1_Enter);
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(10, 22);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(560, 20);
            this.ultraFormattedLinkLabel1.TabIndex = 0;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "<b>Only change these settings if you know exactly what they do.</b>";
            // 
            // chkDontImportEbayItemDescr
            // 
            this.chkDontImportEbayItemDescr.Location = new System.Drawing.Point(10, 50);
            this.chkDontImportEbayItemDescr.Name = "chkDontImportEbayItemDescr";
            this.chkDontImportEbayItemDescr.Size = new System.Drawing.Size(560, 20);
            this.chkDontImportEbayItemDescr.TabIndex = 1;
            this.chkDontImportEbayItemDescr.Text = "Don't import eBay item descriptions";
            // 
            // chkDontImportItemsWhenRetrievingSales
            // 
            this.chkDontImportItemsWhenRetrievingSales.Location = new System.Drawing.Point(10, 74);
            this.chkDontImportItemsWhenRetrievingSales.Name = "chkDontImportItemsWhenRetrievingSales";
            this.chkDontImportItemsWhenRetrievingSales.Size = new System.Drawing.Size(560, 20);
            this.chkDontImportItemsWhenRetrievingSales.TabIndex = 2;
            this.chkDontImportItemsWhenRetrievingSales.Text = "Don't import items when retrieving sales";
            // 
            // chkImportOnlyNeededNotExistingItemsWhenRetrievingSales
            // 
            this.chkImportOnlyNeededNotExistingItemsWhenRetrievingSales.Location = new System.Drawing.Point(10, 98);
            this.chkImportOnlyNeededNotExistingItemsWhenRetrievingSales.Name = "chkImportOnlyNeededNotExistingItemsWhenRetrievingSales";
            this.chkImportOnlyNeededNotExistingItemsWhenRetrievingSales.Size = new System.Drawing.Size(560, 20);
            this.chkImportOnlyNeededNotExistingItemsWhenRetrievingSales.TabIndex = 3;
            this.chkImportOnlyNeededNotExistingItemsWhenRetrievingSales.Text = "Only import needed items that don't exist yet when retrieving sales";
            // 
            // chkImportOnlyNeededItemsAlwaysWhenRetrievingSales
            // 
            this.chkImportOnlyNeededItemsAlwaysWhenRetrievingSales.Location = new System.Drawing.Point(10, 122);
            this.chkImportOnlyNeededItemsAlwaysWhenRetrievingSales.Name = "chkImportOnlyNeededItemsAlwaysWhenRetrievingSales";
            this.chkImportOnlyNeededItemsAlwaysWhenRetrievingSales.Size = new System.Drawing.Size(560, 20);
            this.chkImportOnlyNeededItemsAlwaysWhenRetrievingSales.TabIndex = 4;
            this.chkImportOnlyNeededItemsAlwaysWhenRetrievingSales.Text = "Always import only needed items when retrieving sales";
            // 
            // chkOnlyImportBasicEbayFields
            // 
            this.chkOnlyImportBasicEbayFields.Location = new System.Drawing.Point(10, 146);
            this.chkOnlyImportBasicEbayFields.Name = "chkOnlyImportBasicEbayFields";
            this.chkOnlyImportBasicEbayFields.Size = new System.Drawing.Size(560, 20);
            this.chkOnlyImportBasicEbayFields.TabIndex = 5;
            this.chkOnlyImportBasicEbayFields.Text = "Only import basic eBay fields";
            // 
            // chkShowContactsFromAllSellerAccounts
            // 
            this.chkShowContactsFromAllSellerAccounts.Location = new System.Drawing.Point(10, 170);
            this.chkShowContactsFromAllSellerAccounts.Name = "chkShowContactsFromAllSellerAccounts";
            this.chkShowContactsFromAllSellerAccounts.Size = new System.Drawing.Size(560, 20);
            this.chkShowContactsFromAllSellerAccounts.TabIndex = 6;
            this.chkShowContactsFromAllSellerAccounts.Text = "Show contacts from all seller accounts";
            // 
            // chkUseRetoureForBookStockIfModuleActive
            // 
            this.chkUseRetoureForBookStockIfModuleActive.Location = new System.Drawing.Point(10, 194);
            this.chkUseRetoureForBookStockIfModuleActive.Name = "chkUseRetoureForBookStockIfModuleActive";
            this.chkUseRetoureForBookStockIfModuleActive.Size = new System.Drawing.Size(560, 20);
            this.chkUseRetoureForBookStockIfModuleActive.TabIndex = 7;
            this.chkUseRetoureForBookStockIfModuleActive.Text = "Book returns into stock";
            // 
            // chkDontLoadOrphanSales
            // 
            this.chkDontLoadOrphanSales.Location = new System.Drawing.Point(10, 218);
            this.chkDontLoadOrphanSales.Name = "chkDontLoadOrphanSales";
            this.chkDontLoadOrphanSales.Size = new System.Drawing.Size(560, 20);
            this.chkDontLoadOrphanSales.TabIndex = 8;
            this.chkDontLoadOrphanSales.Text = "Don't load orphan sales";
            // 
            // chkOptimizedOrderSearch
            // 
            this.chkOptimizedOrderSearch.Location = new System.Drawing.Point(10, 242);
            this.chkOptimizedOrderSearch.Name = "chkOptimizedOrderSearch";
            this.chkOptimizedOrderSearch.Size = new System.Drawing.Size(560, 20);
            this.chkOptimizedOrderSearch.TabIndex = 9;
            this.chkOptimizedOrderSearch.Text = "Optimized order search";
            // 
            // chkPanEuTaxSettingsForAllOrders
            // 
            this.chkPanEuTaxSettingsForAllOrders.Location = new System.Drawing.Point(10, 266);
            this.chkPanEuTaxSettingsForAllOrders.Name = "chkPanEuTaxSettingsForAllOrders";
            this.chkPanEuTaxSettingsForAllOrders.Size = new System.Drawing.Size(560, 20);
            this.chkPanEuTaxSettingsForAllOrders.TabIndex = 10;
            this.chkPanEuTaxSettingsForAllOrders.Text = "Use Pan-EU tax settings for all orders";
            // 
            // chkAutoUploadOrderStateToEbayUsingAlternativeUploadMethod
            // 
            this.chkAutoUploadOrderStateToEbayUsingAlternativeUploadMethod.Location = new System.Drawing.Point(10, 290);
            this.chkAutoUploadOrderStateToEbayUsingAlternativeUploadMethod.Name = "chkAutoUploadOrderStateToEbayUsingAlternativeUploadMethod";
            this.chkAutoUploadOrderStateToEbayUsingAlternativeUploadMethod.Size = new System.Drawing.Size(560, 20);
            this.chkAutoUploadOrderStateToEbayUsingAlternativeUploadMethod.TabIndex = 11;
            this.chkAutoUploadOrderStateToEbayUsingAlternativeUploadMethod.Text = "Upload order states to eBay using the alternative upload method";
            // 
            // chkOptimizedFieldSpecificSearch
            // 
            this.chkOptimizedFieldSpecificSearch.Location = new System.Drawing.Point(10, 314);
            this.chkOptimizedFieldSpecificSearch.Name = "chkOptimizedFieldSpecificSearch";
            this.chkOptimizedFieldSpecificSearch.Size = new System.Drawing.Size(560, 20);
            this.chkOptimizedFieldSpecificSearch.TabIndex = 12;
            this.chkOptimizedFieldSpecificSearch.Text = "Optimized field specific search";
            // 
            // chkAutoAssignEPIDOnListEbayItem
            // 
            this.chkAutoAssignEPIDOnListEbayItem.Location = new System.Drawing.Point(10, 338);
            this.chkAutoAssignEPIDOnListEbayItem.Name = "chkAutoAssignEPIDOnListEbayItem";
            this.chkAutoAssignEPIDOnListEbayItem.Size = new System.Drawing.Size(560, 20);
            this.chkAutoAssignEPIDOnListEbayItem.TabIndex = 13;
            this.chkAutoAssignEPIDOnListEbayItem.Text = "Automatically assign ePID when listing eBay items";
            // 
            // chkFinalCheckDontChangeInputFieldAfterScan
            // 
            this.chkFinalCheckDontChangeInputFieldAfterScan.Location = new System.Drawing.Point(10, 362);
            this.chkFinalCheckDontChangeInputFieldAfterScan.Name = "chkFinalCheckDontChangeInputFieldAfterScan";
            this.chkFinalCheckDontChangeInputFieldAfterScan.Size = new System.Drawing.Size(560, 20);
            this.chkFinalCheckDontChangeInputFieldAfterScan.TabIndex = 14;
            this.chkFinalCheckDontChangeInputFieldAfterScan.Text = "Final check: don't change the input field after a scan";
            // 
            // chkAlwaysAllowMultiPackageCOD
            // 
            this.chkAlwaysAllowMultiPackageCOD.Location = new System.Drawing.Point(10, 386);
            this.chkAlwaysAllowMultiPackageCOD.Name = "chkAlwaysAllowMultiPackageCOD";
            this.chkAlwaysAllowMultiPackageCOD.Size = new System.Drawing.Size(560, 20);
            this.chkAlwaysAllowMultiPackageCOD.TabIndex = 15;
            this.chkAlwaysAllowMultiPackageCOD.Text = "Always allow multi-package cash on delivery";
            // 
            // chkDisableOrderImport
            // 
            this.chkDisableOrderImport.Location = new System.Drawing.Point(10, 410);
            this.chkDisableOrderImport.Name = "chkDisableOrderImport";
            this.chkDisableOrderImport.Size = new System.Drawing.Size(280, 20);
            this.chkDisableOrderImport.TabIndex = 16;
            this.chkDisableOrderImport.Text = "Disable order import from";
            // 
            // uteDisableOrderImportFrom
            // 
            this.uteDisableOrderImportFrom.Location = new System.Drawing.Point(300, 409);
            this.uteDisableOrderImportFrom.Name = "uteDisableOrderImportFrom";
            this.uteDisableOrderImportFrom.Size = new System.Drawing.Size(140, 21);
            this.uteDisableOrderImportFrom.TabIndex = 17;
            // 
            // lnkReset
            // 
            this.lnkReset.Location = new System.Drawing.Point(10, 444);
            this.lnkReset.Name = "lnkReset";
            this.lnkReset.Size = new System.Drawing.Size(200, 20);
            this.lnkReset.TabIndex = 18;
            this.lnkReset.TabStop = true;
            this.lnkReset.Value = "<a href=\"reset\">Reset settings</a>";
            this.lnkReset.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkReset_LinkClicked);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ExpertSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpExpertSettings);
            this.Name = "ExpertSettings";
            this.Size = new System.Drawing.Size(580, 480);
            this.Load += new System.EventHandler(this.ExpertSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uteDisableOrderImportFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExpertSettings)).EndInit();
            this.grpExpertSettings.ResumeLayout(false);
            this.grpExpertSettings.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
