/*
 * Copies stock import options between a settings object and a set of check boxes and two combo
 * boxes. The constructor lists the configured sites, reads the stored options and calls Init,
 * which copies every field onto a control. Choosing a site index raises ValueChanged, and
 * FillStockCombobox then lists that site's stocks and selects the stock name held in
 * _ImportSetting. SaveTo writes the control states into whatever options object it is given. Two
 * boxes are stored inverted, and the picture and price boxes map to flag bits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using Infragistics.Win.UltraWinEditors;
using ElviZa.Controls;
using ElviZa.DAL.TypeClasses;
using Utils;
using ElviZa.Config;


namespace ElviZa.Controls.Editors
{
    /// <summary>
    /// Edits the stock item import options. Each box maps to one option field, some inverted or
    /// stored as flag bits, and the site choice drives the list of stock locations.
    /// </summary>
    public class StockItemImportOptionsEditor : UserControl
    {
        /// <summary>
        /// Settings object from the last Init call. FillStockCombobox reads its StockName, so it
        /// must be assigned before a site is selected.
        /// </summary>
        private Config.Data.StockItemImportOptions _ImportSetting;
        /// <summary>
        /// Used only to turn the stored site code into a site object for the index lookup.
        /// </summary>
        private EbaySiteItemCollection _Sites;
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSetNotUpdatedStockItemsStockToZero;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUsePriceForAllPrices;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSetNotUpdatedStockItemsToInactive;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCreateNewItems;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSuggestEbayCategoriesIfEmpty;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateEbayShopCategories;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkKeepExistingPictures;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateImages;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateCommonStockItemData;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateStock;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateCostPrices;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateSalesPrices;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateDescr;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateExistingItems;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSkipRowsWithoutRefCode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSite;
        private Infragistics.Win.Misc.UltraLabel lblSiteSelection;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRunAutoUpdateEbayItemsFromStockItemsAfterImport;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRunStockUpdateAfterImport;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoGenerateEbayItemsAfterImport;
        private Infragistics.Win.Misc.UltraLabel lblStockLocation;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboStock;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkKeepExistingProperties;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSetImportedStockItemsToActive;

        /// <summary>
        /// Reads configuration during construction, so the stored settings and the site list must
        /// be available before the control is created.
        /// </summary>
        public StockItemImportOptionsEditor()
        {

            InitializeComponent();
            // The site list is kept so the saved site code can be mapped back to a combo box item
            // in SetOptionsByImportOptionSetting.
            _Sites = Config.Global.ConfigurationManager.GetSites();
            // Sites are added in the order GetSites returns them, and that order fixes the index
            // chosen in SetOptionsByImportOptionSetting.
            foreach (var site in Config.Global.ConfigurationManager.GetSites())
            {
                cboSite.Items.Add(site);
            }
            cboSite.DisplayMember = InfragisticsHelper.DropDownDisplayText;

            // This is the same setting Init would read on its own when passed null.
            var settings = (Config.Data.StockItemImportOptions)Config.Global.ConfigurationManager.ReadSetting(ConfigSettingNames.StockItemImportOptions);
            // Init runs before the picture handlers below are attached, so loading checked boxes
            // does not start picture service recovery.
            Init(settings);
            // Attached after Init, so later Init calls made by a caller do raise these handlers
            // when they check a picture box.
            chkKeepExistingPictures.CheckedChanged += delegate(object sender, EventArgs e)
            {
                // Turning on a picture option with no picture service configured starts a recovery
                // worker; any failure to start goes to the exception handler and the box stays
                // checked.
                if (chkKeepExistingPictures.Checked == true && Config.Global.ConfigurationManager.GetEbayPictureService() == null)
                {
                    try
                    {
                        RecoverPictureServiceWorker worker = new RecoverPictureServiceWorker();
                        worker.Start();
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogException(ex);
                    }
                }
            };
            // Same recovery start as for the keep-pictures box, here for the update-images box.
            chkUpdateImages.CheckedChanged += delegate(object sender, EventArgs e)
            {
                if (chkUpdateImages.Checked == true && Config.Global.ConfigurationManager.GetEbayPictureService() == null)
                {
                    try
                    {
                        RecoverPictureServiceWorker worker = new RecoverPictureServiceWorker();
                        worker.Start();
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogException(ex);
                    }
                }
            };

        }
        private void FillStockCombobox()
        {
            // Cleared first, so switching sites replaces the list instead of appending to it. The
            // stocks are read from the data layer on every call.
            cboStock.Items.Clear();
            // Requires a selected site. Only stock locations whose site code matches the site are
            // listed, then the saved stock name is selected, falling back to the first entry.
            EbaySiteItem site = (EbaySiteItem)cboSite.SelectedItem.DataValue;
            ElviZa.Entity.Collections.BdfcStockCollection stocks = ElviZa.Data.AdmReadings.BdfcStockRead.GetAll();
            foreach (ElviZa.Entity.Classes.BdfcStock stock in stocks)
            {
                // A result of 0 means the stock's site code equals the selected site's id taken as
                // a SiteCodeType.
                if (ConvertUtils.Compare(stock.SiteCode, (SiteCodeType)site.SiteId)==0)
                {
                    cboStock.Items.Add(stock);
                }
            }
                    
            int stockIndex = InfragisticsHelper.GetIndexByNameOrDefault(cboStock, _ImportSetting.StockName, 0);
            cboStock.SelectedIndex = stockIndex;
        }
        /// <summary>
        /// During loading, the update box is set before the auto-generate box, so the loaded
        /// auto-generate value is applied after this handler clears it; the enabled state still
        /// follows the update box. The handler runs only on a change, so loading false into an
        /// unchecked box leaves auto-generate enabled.
        /// </summary>
        private void chkUpdateExistingItems_CheckedChanged(object sender, EventArgs e)
        {
            // Turning update of existing items on or off always clears auto-generation, and the
            // box stays enabled only while updating is off.
            chkAutoGenerateEbayItemsAfterImport.Checked = false;
            chkAutoGenerateEbayItemsAfterImport.Enabled = chkUpdateExistingItems.Checked == false;
        }

        private void chkRunAutoUpdateEbayItemsFromStockItemsAfterImport_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only clicks reach this handler; programmatic assignments such as the one in
        /// SetOptionsByImportOptionSetting do not. A stored true value can therefore still be shown
        /// and saved back by SaveTo.
        /// </summary>
        private void chkAutoGenerateEbayItemsAfterImport_Click(object sender, EventArgs e)
        {
            // Every click unchecks the option again after showing the message, so the user cannot
            // turn it on here.
            MessageBox.Show("Das erzeugen von Ebay-Aktionen für neuimportierte Stockitems ist aus Sicherheitsgründen in dieser Testversion gesperrt.", "Aktion abgebrochen");
            chkAutoGenerateEbayItemsAfterImport.Checked = false;
            return;
        }
        /// <summary>
        /// A cleared selection gives -1, which leaves the stock list as it was.
        /// </summary>
        private void cboSite_ValueChanged(object sender, EventArgs e)
        {
            var index = cboSite.SelectedIndex;
            if (index != -1)
            {
                FillStockCombobox();
            }
        }
        /// <summary>
        /// Price flags are set or cleared bit by bit, so bits of UpdatablePriceEntry not covered
        /// here keep their old values. Picture types are rebuilt from None each time.
        /// </summary>
        public void SaveTo(Config.Data.StockItemImportOptions x_Options)
        {
            // Fields are written into x_Options in place. Example: with UpdatablePriceEntry
            // holding SetBuyPrice and SetAmount and only the cost box checked, it ends as
            // SetBuyPrice alone, with SetAmount cleared.
            x_Options.SetImportedStockItemsToActive = chkSetImportedStockItemsToActive.Checked;
            // The check box means skip, so the stored flag is its inverse. Keep existing pictures
            // is likewise the inverse of AutomaticallyResetImageIfSourceChanged.
            x_Options.ImportStockItemsWithoutRefCode = chkSkipRowsWithoutRefCode.Checked == false;
            x_Options.UpdateAllStockPricesWithHighestStockPrice = chkUsePriceForAllPrices.Checked;
            x_Options.SetNotUpdatedStockItemsStockToZero = chkSetNotUpdatedStockItemsStockToZero.Checked;
            x_Options.SuggestEbayCategoryIfEmpty = chkSuggestEbayCategoriesIfEmpty.Checked;
            x_Options.UpdatablePictureEntryTypes = ImageDataType.None;
            if (chkUpdateImages.Checked)
                x_Options.UpdatablePictureEntryTypes |= ImageDataType.SetImage;
            // The keep-pictures box also sets AutomaticallyResetImageIfSourceChanged further down;
            // loading reads only that field, not the KeepImage bit.
            if (chkKeepExistingPictures.Checked)
                x_Options.UpdatablePictureEntryTypes |= ImageDataType.KeepImage;
            x_Options.UpdateEbayStoreCategories = chkUpdateEbayShopCategories.Checked;
            if (chkUpdateCostPrices.Checked)
                x_Options.UpdatablePriceEntry |= PriceDataType.SetBuyPrice;
            else
                x_Options.UpdatablePriceEntry &= ~PriceDataType.SetBuyPrice;
            // This box drives both a price flag and UpdateCommonStockItemData below; loading reads
            // only UpdateCommonStockItemData.
            if (chkUpdateCommonStockItemData.Checked)
                x_Options.UpdatablePriceEntry |= PriceDataType.ResetPriceEntryIfStockItemChangedForEbayArticles;
            else
                x_Options.UpdatablePriceEntry &= ~PriceDataType.ResetPriceEntryIfStockItemChangedForEbayArticles;
            if (chkUpdateSalesPrices.Checked)
                x_Options.UpdatablePriceEntry |= PriceDataType.SetStartPrice;
            else
                x_Options.UpdatablePriceEntry &= ~PriceDataType.SetStartPrice;
            if (chkUpdateStock.Checked)
                x_Options.UpdatablePriceEntry |= PriceDataType.SetAmount;
            else
                x_Options.UpdatablePriceEntry &= ~PriceDataType.SetAmount;
            x_Options.UpdateExistingStockItems = chkUpdateExistingItems.Checked;
            x_Options.UpdateDescr = chkUpdateDescr.Checked;
            x_Options.CreateNewItems = chkCreateNewItems.Checked;
            x_Options.AutomaticallyResetImageIfSourceChanged = chkKeepExistingPictures.Checked == false;
            x_Options.UpdateCommonStockItemData = chkUpdateCommonStockItemData.Checked;
            x_Options.RunAutoUpdateEbayItemsFromStockItemsAfterImport = chkRunAutoUpdateEbayItemsFromStockItemsAfterImport.Checked;
            x_Options.RunStockUpdateAfterImport = chkRunStockUpdateAfterImport.Checked;
            x_Options.SetNotUpdatedStockItemsToInactive = chkSetNotUpdatedStockItemsToInactive.Checked;
            // Holds whatever value loading put in the box, since a user click always clears it.
            x_Options.AutoGenerateItemsAfterImport = chkAutoGenerateEbayItemsAfterImport.Checked;
            // The site combo box needs a selection, or SelectedItem is null here. With no stock
            // location listed for the site, the stock name keeps its previous value.
            if (cboStock.SelectedItem != null)
                x_Options.StockName = ((ElviZa.Entity.Classes.BdfcStock)cboStock.SelectedItem.DataValue).StockName;
            x_Options.KeepExistingProperties = chkKeepExistingProperties.Checked;         
            // The site's id is cast to SiteCodeType, the reverse of the GetById lookup done when
            // loading.
            x_Options.DefaultSite = (SiteCodeType)((EbaySiteItem)cboSite.SelectedItem.DataValue).SiteId;
        }
        /// <summary>
        /// With no setting passed, the stored import options are loaded.
        /// </summary>
        public void Init(Config.Data.StockItemImportOptions x_Setting = null)
        {
            // Reading the stored setting here lets Init() reload the saved options, which drops
            // any unsaved edits on the controls.
            if (x_Setting == null)
                x_Setting = (Config.Data.StockItemImportOptions)Config.Global.ConfigurationManager.ReadSetting(ConfigSettingNames.StockItemImportOptions);
            _ImportSetting = x_Setting;
            SetOptionsByImportOptionSetting();
        }
        /// <summary>
        /// Each assignment raises the box's CheckedChanged when the value changes, so handlers run
        /// during loading. The site index is assigned last, so all boxes are already set when the
        /// stock list refills.
        /// </summary>
        private void SetOptionsByImportOptionSetting()
        {
            chkSetImportedStockItemsToActive.Checked = _ImportSetting.SetImportedStockItemsToActive;
            // The inverse here matches SaveTo, so a load followed by a save keeps
            // ImportStockItemsWithoutRefCode unchanged.
            chkSkipRowsWithoutRefCode.Checked = _ImportSetting.ImportStockItemsWithoutRefCode == false;
            chkUsePriceForAllPrices.Checked = _ImportSetting.UpdateAllStockPricesWithHighestStockPrice;
            chkSetNotUpdatedStockItemsStockToZero.Checked = _ImportSetting.SetNotUpdatedStockItemsStockToZero;
            chkKeepExistingProperties.Checked = _ImportSetting.KeepExistingProperties;
            chkSuggestEbayCategoriesIfEmpty.Checked = _ImportSetting.SuggestEbayCategoryIfEmpty;
            // Example: picture types SetImage and KeepImage give a checked update-images box. The
            // keep-pictures box is set separately, from AutomaticallyResetImageIfSourceChanged.
            chkUpdateImages.Checked = (_ImportSetting.UpdatablePictureEntryTypes & ImageDataType.SetImage) != ImageDataType.None;
            chkUpdateEbayShopCategories.Checked = _ImportSetting.UpdateEbayStoreCategories;
            // Each price box tests one bit. An UpdatablePriceEntry of SetStartPrice alone checks
            // only the sales prices box, and the common data box ignores its bit here.
            chkUpdateCostPrices.Checked = (_ImportSetting.UpdatablePriceEntry & (PriceDataType.SetBuyPrice)) != PriceDataType.None;
            chkUpdateSalesPrices.Checked = (_ImportSetting.UpdatablePriceEntry & (PriceDataType.SetStartPrice)) != PriceDataType.None;
            chkUpdateStock.Checked = (_ImportSetting.UpdatablePriceEntry & (PriceDataType.SetAmount)) != PriceDataType.None;
            chkUpdateCommonStockItemData.Checked = _ImportSetting.UpdateCommonStockItemData;
            chkUpdateExistingItems.Checked = _ImportSetting.UpdateExistingStockItems;
            chkUpdateDescr.Checked = _ImportSetting.UpdateDescr;
            chkCreateNewItems.Checked = _ImportSetting.CreateNewItems;
            chkKeepExistingPictures.Checked = _ImportSetting.AutomaticallyResetImageIfSourceChanged == false;
            chkRunAutoUpdateEbayItemsFromStockItemsAfterImport.Checked = _ImportSetting.RunAutoUpdateEbayItemsFromStockItemsAfterImport;
            chkRunStockUpdateAfterImport.Checked = _ImportSetting.RunStockUpdateAfterImport;
            chkSetNotUpdatedStockItemsToInactive.Checked = _ImportSetting.SetNotUpdatedStockItemsToInactive;
            chkAutoGenerateEbayItemsAfterImport.Checked = _ImportSetting.AutoGenerateItemsAfterImport;

            // Setting the site index raises ValueChanged, which refills the stock list, so
            // _ImportSetting must already be assigned before this line.
            int siteIndex = InfragisticsHelper.GetIndexByNameOrDefault(cboSite, _Sites.GetById((int)_ImportSetting.DefaultSite), 0);
            // When the saved site is not found, the lookup falls back to index 0, the first site
            // listed.
            cboSite.SelectedIndex = siteIndex;
         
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
        /// Controls sit at fixed positions 22 pixels apart with no docking. Only the site
        /// ValueChanged handler and three check box handlers are wired here; the picture handlers
        /// are attached in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSiteSelection = new Infragistics.Win.Misc.UltraLabel();
            this.cboSite = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblStockLocation = new Infragistics.Win.Misc.UltraLabel();
            this.cboStock = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkUpdateExistingItems = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCreateNewItems = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSkipRowsWithoutRefCode = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSetImportedStockItemsToActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUpdateDescr = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUpdateCostPrices = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUpdateSalesPrices = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUsePriceForAllPrices = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUpdateStock = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSetNotUpdatedStockItemsStockToZero = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSetNotUpdatedStockItemsToInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUpdateCommonStockItemData = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkKeepExistingProperties = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUpdateImages = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkKeepExistingPictures = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUpdateEbayShopCategories = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSuggestEbayCategoriesIfEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkRunStockUpdateAfterImport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkRunAutoUpdateEbayItemsFromStockItemsAfterImport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAutoGenerateEbayItemsAfterImport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SuspendLayout();
            // 
            // lblSiteSelection
            // 
            this.lblSiteSelection.Location = new System.Drawing.Point(3, 6);
            this.lblSiteSelection.Name = "lblSiteSelection";
            this.lblSiteSelection.Size = new System.Drawing.Size(100, 18);
            this.lblSiteSelection.TabIndex = 0;
            this.lblSiteSelection.Text = "eBay site:";
            // 
            // cboSite
            // 
            this.cboSite.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboSite.Location = new System.Drawing.Point(110, 3);
            this.cboSite.Name = "cboSite";
            this.cboSite.Size = new System.Drawing.Size(270, 21);
            this.cboSite.TabIndex = 1;
            this.cboSite.ValueChanged += new System.EventHandler(this.cboSite_ValueChanged);
            // 
            // lblStockLocation
            // 
            this.lblStockLocation.Location = new System.Drawing.Point(3, 33);
            this.lblStockLocation.Name = "lblStockLocation";
            this.lblStockLocation.Size = new System.Drawing.Size(100, 18);
            this.lblStockLocation.TabIndex = 2;
            this.lblStockLocation.Text = "Stock:";
            // 
            // cboStock
            // 
            this.cboStock.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboStock.Location = new System.Drawing.Point(110, 30);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(270, 21);
            this.cboStock.TabIndex = 3;
            // 
            // chkUpdateExistingItems
            // 
            this.chkUpdateExistingItems.Location = new System.Drawing.Point(3, 60);
            this.chkUpdateExistingItems.Name = "chkUpdateExistingItems";
            this.chkUpdateExistingItems.Size = new System.Drawing.Size(400, 20);
            this.chkUpdateExistingItems.TabIndex = 4;
            this.chkUpdateExistingItems.Text = "Update existing items";
            this.chkUpdateExistingItems.CheckedChanged += new System.EventHandler(this.chkUpdateExistingItems_CheckedChanged);
            // 
            // chkCreateNewItems
            // 
            this.chkCreateNewItems.Location = new System.Drawing.Point(3, 82);
            this.chkCreateNewItems.Name = "chkCreateNewItems";
            this.chkCreateNewItems.Size = new System.Drawing.Size(400, 20);
            this.chkCreateNewItems.TabIndex = 5;
            this.chkCreateNewItems.Text = "Create new items if the reference code is not found";
            // 
            // chkSkipRowsWithoutRefCode
            // 
            this.chkSkipRowsWithoutRefCode.Location = new System.Drawing.Point(3, 104);
            this.chkSkipRowsWithoutRefCode.Name = "chkSkipRowsWithoutRefCode";
            this.chkSkipRowsWithoutRefCode.Size = new System.Drawing.Size(400, 20);
            this.chkSkipRowsWithoutRefCode.TabIndex = 6;
            this.chkSkipRowsWithoutRefCode.Text = "Skip rows without reference code";
            // 
            // chkSetImportedStockItemsToActive
            // 
            this.chkSetImportedStockItemsToActive.Location = new System.Drawing.Point(3, 126);
            this.chkSetImportedStockItemsToActive.Name = "chkSetImportedStockItemsToActive";
            this.chkSetImportedStockItemsToActive.Size = new System.Drawing.Size(400, 20);
            this.chkSetImportedStockItemsToActive.TabIndex = 7;
            this.chkSetImportedStockItemsToActive.Text = "Set imported stock items to active";
            // 
            // chkUpdateDescr
            // 
            this.chkUpdateDescr.Location = new System.Drawing.Point(3, 148);
            this.chkUpdateDescr.Name = "chkUpdateDescr";
            this.chkUpdateDescr.Size = new System.Drawing.Size(400, 20);
            this.chkUpdateDescr.TabIndex = 8;
            this.chkUpdateDescr.Text = "Update descriptions";
            // 
            // chkUpdateCostPrices
            // 
            this.chkUpdateCostPrices.Location = new System.Drawing.Point(3, 170);
            this.chkUpdateCostPrices.Name = "chkUpdateCostPrices";
            this.chkUpdateCostPrices.Size = new System.Drawing.Size(400, 20);
            this.chkUpdateCostPrices.TabIndex = 9;
            this.chkUpdateCostPrices.Text = "Update cost prices";
            // 
            // chkUpdateSalesPrices
            // 
            this.chkUpdateSalesPrices.Location = new System.Drawing.Point(3, 192);
            this.chkUpdateSalesPrices.Name = "chkUpdateSalesPrices";
            this.chkUpdateSalesPrices.Size = new System.Drawing.Size(400, 20);
            this.chkUpdateSalesPrices.TabIndex = 10;
            this.chkUpdateSalesPrices.Text = "Update sales prices";
            // 
            // chkUsePriceForAllPrices
            // 
            this.chkUsePriceForAllPrices.Location = new System.Drawing.Point(3, 214);
            this.chkUsePriceForAllPrices.Name = "chkUsePriceForAllPrices";
            this.chkUsePriceForAllPrices.Size = new System.Drawing.Size(400, 20);
            this.chkUsePriceForAllPrices.TabIndex = 11;
            this.chkUsePriceForAllPrices.Text = "Use the highest price for all prices";
            // 
            // chkUpdateStock
            // 
            this.chkUpdateStock.Location = new System.Drawing.Point(3, 236);
            this.chkUpdateStock.Name = "chkUpdateStock";
            this.chkUpdateStock.Size = new System.Drawing.Size(400, 20);
            this.chkUpdateStock.TabIndex = 12;
            this.chkUpdateStock.Text = "Update stock";
            // 
            // chkSetNotUpdatedStockItemsStockToZero
            // 
            this.chkSetNotUpdatedStockItemsStockToZero.Location = new System.Drawing.Point(3, 258);
            this.chkSetNotUpdatedStockItemsStockToZero.Name = "chkSetNotUpdatedStockItemsStockToZero";
            this.chkSetNotUpdatedStockItemsStockToZero.Size = new System.Drawing.Size(400, 20);
            this.chkSetNotUpdatedStockItemsStockToZero.TabIndex = 13;
            this.chkSetNotUpdatedStockItemsStockToZero.Text = "Set stock of not updated stock items to zero";
            // 
            // chkSetNotUpdatedStockItemsToInactive
            // 
            this.chkSetNotUpdatedStockItemsToInactive.Location = new System.Drawing.Point(3, 280);
            this.chkSetNotUpdatedStockItemsToInactive.Name = "chkSetNotUpdatedStockItemsToInactive";
            this.chkSetNotUpdatedStockItemsToInactive.Size = new System.Drawing.Size(400, 20);
            this.chkSetNotUpdatedStockItemsToInactive.TabIndex = 14;
            this.chkSetNotUpdatedStockItemsToInactive.Text = "Set not updated stock items to inactive";
            // 
            // chkUpdateCommonStockItemData
            // 
            this.chkUpdateCommonStockItemData.Location = new System.Drawing.Point(3, 302);
            this.chkUpdateCommonStockItemData.Name = "chkUpdateCommonStockItemData";
            this.chkUpdateCommonStockItemData.Size = new System.Drawing.Size(400, 20);
            this.chkUpdateCommonStockItemData.TabIndex = 15;
            this.chkUpdateCommonStockItemData.Text = "Update common stock item data";
            // 
            // chkKeepExistingProperties
            // 
            this.chkKeepExistingProperties.Location = new System.Drawing.Point(3, 324);
            this.chkKeepExistingProperties.Name = "chkKeepExistingProperties";
            this.chkKeepExistingProperties.Size = new System.Drawing.Size(400, 20);
            this.chkKeepExistingProperties.TabIndex = 16;
            this.chkKeepExistingProperties.Text = "Keep existing properties";
            // 
            // chkUpdateImages
            // 
            this.chkUpdateImages.Location = new System.Drawing.Point(3, 346);
            this.chkUpdateImages.Name = "chkUpdateImages";
            this.chkUpdateImages.Size = new System.Drawing.Size(400, 20);
            this.chkUpdateImages.TabIndex = 17;
            this.chkUpdateImages.Text = "Update images";
            // 
            // chkKeepExistingPictures
            // 
            this.chkKeepExistingPictures.Location = new System.Drawing.Point(3, 368);
            this.chkKeepExistingPictures.Name = "chkKeepExistingPictures";
            this.chkKeepExistingPictures.Size = new System.Drawing.Size(400, 20);
            this.chkKeepExistingPictures.TabIndex = 18;
            this.chkKeepExistingPictures.Text = "Keep existing pictures";
            // 
            // chkUpdateEbayShopCategories
            // 
            this.chkUpdateEbayShopCategories.Location = new System.Drawing.Point(3, 390);
            this.chkUpdateEbayShopCategories.Name = "chkUpdateEbayShopCategories";
            this.chkUpdateEbayShopCategories.Size = new System.Drawing.Size(400, 20);
            this.chkUpdateEbayShopCategories.TabIndex = 19;
            this.chkUpdateEbayShopCategories.Text = "Update eBay shop categories";
            // 
            // chkSuggestEbayCategoriesIfEmpty
            // 
            this.chkSuggestEbayCategoriesIfEmpty.Location = new System.Drawing.Point(3, 412);
            this.chkSuggestEbayCategoriesIfEmpty.Name = "chkSuggestEbayCategoriesIfEmpty";
            this.chkSuggestEbayCategoriesIfEmpty.Size = new System.Drawing.Size(400, 20);
            this.chkSuggestEbayCategoriesIfEmpty.TabIndex = 20;
            this.chkSuggestEbayCategoriesIfEmpty.Text = "Suggest eBay categories if empty";
            // 
            // chkRunStockUpdateAfterImport
            // 
            this.chkRunStockUpdateAfterImport.Location = new System.Drawing.Point(3, 434);
            this.chkRunStockUpdateAfterImport.Name = "chkRunStockUpdateAfterImport";
            this.chkRunStockUpdateAfterImport.Size = new System.Drawing.Size(400, 20);
            this.chkRunStockUpdateAfterImport.TabIndex = 21;
            this.chkRunStockUpdateAfterImport.Text = "Run stock update after import";
            // 
            // chkRunAutoUpdateEbayItemsFromStockItemsAfterImport
            // 
            this.chkRunAutoUpdateEbayItemsFromStockItemsAfterImport.Location = new System.Drawing.Point(3, 456);
            this.chkRunAutoUpdateEbayItemsFromStockItemsAfterImport.Name = "chkRunAutoUpdateEbayItemsFromStockItemsAfterImport";
            this.chkRunAutoUpdateEbayItemsFromStockItemsAfterImport.Size = new System.Drawing.Size(400, 20);
            this.chkRunAutoUpdateEbayItemsFromStockItemsAfterImport.TabIndex = 22;
            this.chkRunAutoUpdateEbayItemsFromStockItemsAfterImport.Text = "Update eBay items from stock items after import";
            this.chkRunAutoUpdateEbayItemsFromStockItemsAfterImport.Click += new System.EventHandler(this.chkRunAutoUpdateEbayItemsFromStockItemsAfterImport_Click);
            // 
            // chkAutoGenerateEbayItemsAfterImport
            // 
            this.chkAutoGenerateEbayItemsAfterImport.Location = new System.Drawing.Point(3, 478);
            this.chkAutoGenerateEbayItemsAfterImport.Name = "chkAutoGenerateEbayItemsAfterImport";
            this.chkAutoGenerateEbayItemsAfterImport.Size = new System.Drawing.Size(400, 20);
            this.chkAutoGenerateEbayItemsAfterImport.TabIndex = 23;
            this.chkAutoGenerateEbayItemsAfterImport.Text = "Create eBay items for newly imported stock items";
            this.chkAutoGenerateEbayItemsAfterImport.Click += new System.EventHandler(this.chkAutoGenerateEbayItemsAfterImport_Click);
            // 
            // StockItemImportOptionsEditor
            // 
            this.Controls.Add(this.chkAutoGenerateEbayItemsAfterImport);
            this.Controls.Add(this.chkRunAutoUpdateEbayItemsFromStockItemsAfterImport);
            this.Controls.Add(this.chkRunStockUpdateAfterImport);
            this.Controls.Add(this.chkSuggestEbayCategoriesIfEmpty);
            this.Controls.Add(this.chkUpdateEbayShopCategories);
            this.Controls.Add(this.chkKeepExistingPictures);
            this.Controls.Add(this.chkUpdateImages);
            this.Controls.Add(this.chkKeepExistingProperties);
            this.Controls.Add(this.chkUpdateCommonStockItemData);
            this.Controls.Add(this.chkSetNotUpdatedStockItemsToInactive);
            this.Controls.Add(this.chkSetNotUpdatedStockItemsStockToZero);
            this.Controls.Add(this.chkUpdateStock);
            this.Controls.Add(this.chkUsePriceForAllPrices);
            this.Controls.Add(this.chkUpdateSalesPrices);
            this.Controls.Add(this.chkUpdateCostPrices);
            this.Controls.Add(this.chkUpdateDescr);
            this.Controls.Add(this.chkSetImportedStockItemsToActive);
            this.Controls.Add(this.chkSkipRowsWithoutRefCode);
            this.Controls.Add(this.chkCreateNewItems);
            this.Controls.Add(this.chkUpdateExistingItems);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.lblStockLocation);
            this.Controls.Add(this.cboSite);
            this.Controls.Add(this.lblSiteSelection);
            this.Name = "StockItemImportOptionsEditor";
            this.Size = new System.Drawing.Size(410, 505);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
