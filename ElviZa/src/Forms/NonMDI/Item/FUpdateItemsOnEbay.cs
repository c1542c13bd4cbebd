/*
 * Collects revise options for a list of stock item ids and passes them, as a real run or a
 * simulation, to EbayHelper.ReviseMultipleStockItemsOnEbay. ShowForm is the entry point: it stores
 * the ids, shows or hides the site and user scope boxes, sets the title, fills the two template
 * combos and shows the form modally. OK and Simulate both go through ReviseItems, which creates a
 * StatusPublisher whose callback is UpdateStatus, so messages and progress land in the list on the
 * result tab. Cancel only flags that publisher as aborting while a run is going. The nested
 * classes read the session, the database and the program's resources for the dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

using ElviZa.Forms.NonMDI.Item;
using Utils.Sys;
using ElviZa.BLL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Connectors;
using ElviZa.Forms.Base;

using ElviZa.Config;
using StockItemTemplateEntity = ElviZa.DAL.EntityClasses.ItemsEntity;

namespace ElviZa.Forms.NonMDI.Item
{
  /// <summary>
  /// Dialog that revises already active items on eBay.
  /// </summary>
  public class FUpdateItemsOnEbay : ElviZa.Forms.Base.FBaseDialogWithTab
  {
    /// <summary>
    /// Non-null only during a ReviseItems call; btnCancel_Click uses it to tell whether a run is in
    /// progress.
    /// </summary>
    StatusPublisher _StatusPublisher = null;

    // current context
    private List<int> _StockItemIds;

    #region Designer generated code
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Holds every revise option and the footer panel with the Simulate button.
    /// </summary>
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageDetails;
    /// <summary>
    /// Starts hidden; btnOK_Click shows and selects it so the run's messages are visible.
    /// </summary>
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageResult;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCancelInactiveItems;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpateVatPercent;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateFixedPrice;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateBinPrice;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateStartPrice;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkHint;
    /// <summary>
    /// Target of every status message from the publisher, through the two UpdateStatus overloads.
    /// </summary>
    private Utils.Sys.StatusMessageList statusMessageList1;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSkipItemsWithBids;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllSites;
    private System.Windows.Forms.Panel pnlSpacerFooter2;
    /// <summary>
    /// Hidden whenever the result tab is selected and disabled while a run is going.
    /// </summary>
    private Infragistics.Win.Misc.UltraButton btnSimulate;
    /// <summary>
    /// Lists the stock item templates; its selection is passed to the revise call next to
    /// chkRecreateContent.
    /// </summary>
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboRecreateEbayItemDescrStockItemTemplate;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateTexts;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateShippingCostsUseShippingCostsCategoryID;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateRefCode;
    private Infragistics.Win.Misc.UltraExpandableGroupBox grpAdvancedSettings;
    private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel6;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExpertAlwaysReviseItemSku;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateProductCode;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateCarPartsData;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRecreateContent;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllUsers;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateEbayPictures;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpateItemSpecifics;
    private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateEbayStoreCategories;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlwaysReviseBinPrices;
    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlwaysReviseProductID;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    /// <summary>
    /// Same template list as the description combo; its selection goes to the revise call next to
    /// chkUpdateEbayPictures.
    /// </summary>
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPictureOptionsStockItemTemplate;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateUVP;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateExistingUVPOnly;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateCatalogProduct;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateGPSRData;

    [System.Diagnostics.DebuggerStepThrough()]
    public FUpdateItemsOnEbay()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      Icon = ElviZa.Properties.Resources.Update;
      // The result defaults to Cancel, and OK does not change it, so the caller always sees
      // Cancel.
      this.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True wenn verwaltete Ressourcen gelöscht werden sollen; ansonsten False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the details tab (two option groups, a collapsed advanced group, the hint link and a
    /// footer with Simulate) and a result tab that starts invisible. OK gets DialogResult None, so
    /// pressing it runs the handler without closing the form, and the progress stays on screen.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabControl1.Size = new System.Drawing.Size(560, 660);
      this.tabPageDetails = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.tabPageResult = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.lnkHint = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
      this.grpAdvancedSettings = new Infragistics.Win.Misc.UltraExpandableGroupBox();
      this.ultraExpandableGroupBoxPanel6 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.pnlSpacerFooter2 = new System.Windows.Forms.Panel();
      this.btnSimulate = new Infragistics.Win.Misc.UltraButton();
      this.statusMessageList1 = new Utils.Sys.StatusMessageList();
      this.chkUpateVatPercent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkUpdateStartPrice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkUpdateBinPrice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkUpdateFixedPrice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkUpdateUVP = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkUpdateExistingUVPOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkUpdateShippingCostsUseShippingCostsCategoryID = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkSkipItemsWithBids = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkCancelInactiveItems = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkUpateItemSpecifics = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkRecreateContent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.cboRecreateEbayItemDescrStockItemTemplate = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.chkUpdateTexts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkUpdateCarPartsData = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkUpdateProductCode = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkUpdateEbayPictures = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.cboPictureOptionsStockItemTemplate = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.chkUpdateEbayStoreCategories = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkUpdateRefCode = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkUpdateGPSRData = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkUpdateCatalogProduct = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkAllSites = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkAllUsers = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkAlwaysReviseBinPrices = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkAlwaysReviseProductID = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkExpertAlwaysReviseItemSku = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
      this.tabPageDetails.SuspendLayout();
      this.tabPageResult.SuspendLayout();
      this.ultraGroupBox1.SuspendLayout();
      this.ultraGroupBox2.SuspendLayout();
      this.grpAdvancedSettings.SuspendLayout();
      this.ultraExpandableGroupBoxPanel6.SuspendLayout();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabPageDetails
      // 
      this.tabPageDetails.AutoScroll = true;
      this.tabPageDetails.Controls.Add(this.grpAdvancedSettings);
      this.tabPageDetails.Controls.Add(this.ultraGroupBox2);
      this.tabPageDetails.Controls.Add(this.ultraGroupBox1);
      this.tabPageDetails.Controls.Add(this.lnkHint);
      this.tabPageDetails.Controls.Add(this.ultraPanel1);
      this.tabPageDetails.Name = "tabPageDetails";
      // 
      // tabPageResult
      // 
      this.tabPageResult.Controls.Add(this.statusMessageList1);
      this.tabPageResult.Name = "tabPageResult";
      // 
      // lnkHint
      // 
      this.lnkHint.Dock = System.Windows.Forms.DockStyle.Top;
      this.lnkHint.Name = "lnkHint";
      this.lnkHint.TabStop = false;
      // 
      // ultraGroupBox1
      // 
      this.ultraGroupBox1.Controls.Add(this.chkCancelInactiveItems);
      this.ultraGroupBox1.Controls.Add(this.chkSkipItemsWithBids);
      this.ultraGroupBox1.Controls.Add(this.chkUpdateShippingCostsUseShippingCostsCategoryID);
      this.ultraGroupBox1.Controls.Add(this.chkUpdateExistingUVPOnly);
      this.ultraGroupBox1.Controls.Add(this.chkUpdateUVP);
      this.ultraGroupBox1.Controls.Add(this.chkUpdateFixedPrice);
      this.ultraGroupBox1.Controls.Add(this.chkUpdateBinPrice);
      this.ultraGroupBox1.Controls.Add(this.chkUpdateStartPrice);
      this.ultraGroupBox1.Controls.Add(this.chkUpateVatPercent);
      this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraGroupBox1.Name = "ultraGroupBox1";
      this.ultraGroupBox1.Size = new System.Drawing.Size(500, 200);
      this.ultraGroupBox1.TabIndex = 0;
      // 
      // ultraGroupBox2
      // 
      this.ultraGroupBox2.Controls.Add(this.chkUpdateCatalogProduct);
      this.ultraGroupBox2.Controls.Add(this.chkUpdateGPSRData);
      this.ultraGroupBox2.Controls.Add(this.chkUpdateRefCode);
      this.ultraGroupBox2.Controls.Add(this.chkUpdateEbayStoreCategories);
      this.ultraGroupBox2.Controls.Add(this.cboPictureOptionsStockItemTemplate);
      this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
      this.ultraGroupBox2.Controls.Add(this.chkUpdateEbayPictures);
      this.ultraGroupBox2.Controls.Add(this.chkUpdateProductCode);
      this.ultraGroupBox2.Controls.Add(this.chkUpdateCarPartsData);
      this.ultraGroupBox2.Controls.Add(this.chkUpdateTexts);
      this.ultraGroupBox2.Controls.Add(this.cboRecreateEbayItemDescrStockItemTemplate);
      this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
      this.ultraGroupBox2.Controls.Add(this.chkRecreateContent);
      this.ultraGroupBox2.Controls.Add(this.chkUpateItemSpecifics);
      this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraGroupBox2.Name = "ultraGroupBox2";
      this.ultraGroupBox2.Size = new System.Drawing.Size(500, 320);
      this.ultraGroupBox2.TabIndex = 1;
      // 
      // grpAdvancedSettings
      // 
      this.grpAdvancedSettings.Controls.Add(this.ultraExpandableGroupBoxPanel6);
      this.grpAdvancedSettings.Dock = System.Windows.Forms.DockStyle.Top;
      this.grpAdvancedSettings.Expanded = false;
      this.grpAdvancedSettings.Name = "grpAdvancedSettings";
      this.grpAdvancedSettings.TabIndex = 2;
      // 
      // ultraExpandableGroupBoxPanel6
      // 
      this.ultraExpandableGroupBoxPanel6.Controls.Add(this.chkExpertAlwaysReviseItemSku);
      this.ultraExpandableGroupBoxPanel6.Controls.Add(this.chkAlwaysReviseProductID);
      this.ultraExpandableGroupBoxPanel6.Controls.Add(this.chkAlwaysReviseBinPrices);
      this.ultraExpandableGroupBoxPanel6.Controls.Add(this.chkAllUsers);
      this.ultraExpandableGroupBoxPanel6.Controls.Add(this.chkAllSites);
      this.ultraExpandableGroupBoxPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraExpandableGroupBoxPanel6.Name = "ultraExpandableGroupBoxPanel6";
      // 
      // ultraPanel1
      // 
      this.ultraPanel1.ClientArea.Controls.Add(this.btnSimulate);
      this.ultraPanel1.ClientArea.Controls.Add(this.pnlSpacerFooter2);
      this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraPanel1.Name = "ultraPanel1";
      this.ultraPanel1.Size = new System.Drawing.Size(500, 30);
      this.ultraPanel1.TabIndex = 3;
      // 
      // pnlSpacerFooter2
      // 
      this.pnlSpacerFooter2.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlSpacerFooter2.Name = "pnlSpacerFooter2";
      this.pnlSpacerFooter2.Size = new System.Drawing.Size(8, 30);
      // 
      // btnSimulate
      // 
      this.btnSimulate.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnSimulate.Name = "btnSimulate";
      this.btnSimulate.Size = new System.Drawing.Size(100, 30);
      this.btnSimulate.Click += new System.EventHandler(this.btnSimulate_Click);
      // 
      // statusMessageList1
      // 
      this.statusMessageList1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.statusMessageList1.Name = "statusMessageList1";
      // 
      // check editors and combos
      // 
      this.chkUpateVatPercent.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkUpateVatPercent.Name = "chkUpateVatPercent";
      this.chkUpdateStartPrice.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkUpdateStartPrice.Name = "chkUpdateStartPrice";
      this.chkUpdateBinPrice.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkUpdateBinPrice.Name = "chkUpdateBinPrice";
      this.chkUpdateFixedPrice.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkUpdateFixedPrice.Name = "chkUpdateFixedPrice";
      this.chkUpdateUVP.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkUpdateUVP.Name = "chkUpdateUVP";
      this.chkUpdateExistingUVPOnly.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkUpdateExistingUVPOnly.Name = "chkUpdateExistingUVPOnly";
      this.chkUpdateShippingCostsUseShippingCostsCategoryID.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkUpdateShippingCostsUseShippingCostsCategoryID.Name = "chkUpdateShippingCostsUseShippingCostsCategoryID";
      this.chkSkipItemsWithBids.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkSkipItemsWithBids.Name = "chkSkipItemsWithBids";
      this.chkCancelInactiveItems.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkCancelInactiveItems.Name = "chkCancelInactiveItems";
      this.chkUpateItemSpecifics.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkUpateItemSpecifics.Name = "chkUpateItemSpecifics";
      this.chkRecreateContent.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkRecreateContent.Name = "chkRecreateContent";
      this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraLabel2.Name = "ultraLabel2";
      this.cboRecreateEbayItemDescrStockItemTemplate.Dock = System.Windows.Forms.DockStyle.Top;
      this.cboRecreateEbayItemDescrStockItemTemplate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.cboRecreateEbayItemDescrStockItemTemplate.Name = "cboRecreateEbayItemDescrStockItemTemplate";
      this.chkUpdateTexts.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkUpdateTexts.Name = "chkUpdateTexts";
      this.chkUpdateCarPartsData.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkUpdateCarPartsData.Name = "chkUpdateCarPartsData";
      this.chkUpdateProductCode.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkUpdateProductCode.Name = "chkUpdateProductCode";
      this.chkUpdateEbayPictures.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkUpdateEbayPictures.Name = "chkUpdateEbayPictures";
      this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraLabel1.Name = "ultraLabel1";
      this.cboPictureOptionsStockItemTemplate.Dock = System.Windows.Forms.DockStyle.Top;
      this.cboPictureOptionsStockItemTemplate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.cboPictureOptionsStockItemTemplate.Name = "cboPictureOptionsStockItemTemplate";
      this.chkUpdateEbayStoreCategories.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkUpdateEbayStoreCategories.Name = "chkUpdateEbayStoreCategories";
      this.chkUpdateRefCode.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkUpdateRefCode.Name = "chkUpdateRefCode";
      this.chkUpdateGPSRData.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkUpdateGPSRData.Name = "chkUpdateGPSRData";
      this.chkUpdateCatalogProduct.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkUpdateCatalogProduct.Name = "chkUpdateCatalogProduct";
      this.chkAllSites.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkAllSites.Name = "chkAllSites";
      this.chkAllUsers.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkAllUsers.Name = "chkAllUsers";
      this.chkAlwaysReviseBinPrices.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkAlwaysReviseBinPrices.Name = "chkAlwaysReviseBinPrices";
      this.chkAlwaysReviseProductID.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkAlwaysReviseProductID.Name = "chkAlwaysReviseProductID";
      this.chkExpertAlwaysReviseItemSku.Dock = System.Windows.Forms.DockStyle.Top;
      this.chkExpertAlwaysReviseItemSku.Name = "chkExpertAlwaysReviseItemSku";
      // 
      // ultraToolTipManager1
      // 
      this.ultraToolTipManager1.ContainingControl = this;
      // 
      // btnOk / btnCancel
      // 
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // ultraTabControl1
      // 
      this.ultraTabControl1.Controls.Add(this.tabPageDetails);
      this.ultraTabControl1.Controls.Add(this.tabPageResult);
      ultraTab1.TabPage = this.tabPageDetails;
      ultraTab2.TabPage = this.tabPageResult;
      ultraTab2.Visible = false;
      this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
      this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
      this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Controls.Add(this.ultraTabControl1);
      this.ultraTabControl1.BringToFront();
      // 
      // FUpdateItemsOnEbay
      // 
      this.ClientSize = new System.Drawing.Size(560, 720);
      this.Name = "FUpdateItemsOnEbay";
      this.tabPageDetails.ResumeLayout(false);
      this.tabPageResult.ResumeLayout(false);
      this.ultraGroupBox1.ResumeLayout(false);
      this.ultraGroupBox2.ResumeLayout(false);
      this.ultraExpandableGroupBoxPanel6.ResumeLayout(false);
      this.grpAdvancedSettings.ResumeLayout(false);
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// Called once by ShowForm before the form is shown.
    /// </summary>
    private void FillUploadPicturesTemplateComboBox()
    {
      AddStockItemTemplatesToComboBox(cboPictureOptionsStockItemTemplate);
    }

    private void FillRecreateEbayItemDescrTemplateComboBox()
    {
      AddStockItemTemplatesToComboBox(cboRecreateEbayItemDescrStockItemTemplate);
    }

    /// <summary>
    /// Templates are appended without clearing first, so each extra call duplicates the entries.
    /// The items are entities, which is why the combo Value can be cast to StockItemTemplateEntity.
    /// </summary>
    private void AddStockItemTemplatesToComboBox(UltraComboEditor x_Cbo)
    {
      // Each call queries the database again, so filling both combos costs two fetches.
      List<StockItemTemplateEntity> l_StockItemTemplates = DB.StockItemTemplate.GetStockItemTemplates();
      foreach (var l_StockItemTemplate in l_StockItemTemplates)
      {
        x_Cbo.Items.Add(l_StockItemTemplate);
      }
    }

    #region UI events
    /// <summary>
    /// e.Tab is the newly selected tab; comparing its page with tabPageDetails decides the button's
    /// visibility.
    /// </summary>
    private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
    {
      // Simulation belongs to the details tab, so the button is hidden while results are shown.
      btnSimulate.Visible = e.Tab.TabPage == tabPageDetails;
    }

    /// <summary>
    /// x_StockItemIds must not be null, since its Count is read for the title. The owner only
    /// positions the form; ShowDialog is called without it.
    /// </summary>
    public static void ShowForm(Form x_Owner, List<int> x_StockItemIds)
    {
      FUpdateItemsOnEbay l_Dlg = new FUpdateItemsOnEbay();
      FormHelper.CascadeWindow(x_Owner, l_Dlg);
      
      // The ids must be set before the dialog is shown. ReviseItems reports an error and does
      // nothing when they are null.
      l_Dlg._StockItemIds = x_StockItemIds;

      // The site and user scope boxes are shown only when both user features and seller users are
      // enabled. A hidden box still passes its Checked value to the revise call.
      bool l_MultiSiteMultiUser = SettingsMgr.CurrentUserSettings.SiteWideSettings.EBaySettings.UseUserFeatures && SettingsMgr.CurrentUserSettings.SiteWideSettings.EBaySettings.EnableSellerUsers;
      l_Dlg.chkAllSites.Visible = l_MultiSiteMultiUser;
      l_Dlg.chkAllUsers.Visible = l_MultiSiteMultiUser;

      // The count in the title comes from this list, so an empty list shows 0 items.
      l_Dlg.SetTitle("Vorhandene aktive Artikel aktualisieren (" + x_StockItemIds.Count + " Artikel)");
      l_Dlg.FillUploadPicturesTemplateComboBox();
      l_Dlg.FillRecreateEbayItemDescrTemplateComboBox();
      // ShowDialog blocks until the form closes; a modally shown form is not disposed on close,
      // hence the explicit Dispose.
      l_Dlg.ShowDialog();
      l_Dlg.Dispose();
    }

    /// <summary>
    /// This method updates the items status.
    /// </summary>
    /// <param name="x_Msg">The message to show.</param>
    /// <param name="x_Progress">progress indicator</param>
    /// <param name="x_Result">Operation succeeded or failed?</param>
    /// <param name="x_LogId">The id of the log message that corresponds to this event</param>
    public void UpdateStatus(string x_Msg, int x_Progress, StatusPublisherResult? x_Result, int x_LogId)
    {
      // Passes x_Result through unchanged, null included; progress is set from x_Progress without
      // the positive check of the StatusMessage overload.
      statusMessageList1.ShowStatusMessage(x_Msg, x_Result, x_LogId);
      statusMessageList1.Progress = x_Progress;
    }

    /// <summary>
    /// This method updates the items status.
    /// </summary>
    /// <param name="x_Msg">The status message to show.</param>
    public void UpdateStatus(StatusMessage x_Msg)
    {
      statusMessageList1.ShowStatusMessage(x_Msg);

      // Only positive values move the progress bar, so a message with value 0 keeps the previous
      // progress.
      if (x_Msg.Value > 0)
        statusMessageList1.Progress = (int)x_Msg.Value;
    }
    #endregion

    #region Item status ueberwachen
    /// <summary>
    /// Runs the real revise. The dialog stays open afterwards, because OK's DialogResult is None.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
      // The result tab is made visible and selected before the sandbox question. It therefore
      // stays shown even when the user declines.
      ultraTabControl1.Tabs[1].Visible = true;
      ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[1];

      // Keeps the newest messages in view when earlier runs already filled the list.
      statusMessageList1.ScrollToEnd();

      // In sandbox mode only an explicit Yes continues. Any other answer returns without revising
      // anything.
      if (SettingsMgr.CurrentUserSettings.SiteWideSettings.EBaySettings.SandboxMode)
      {
        if (DialogResult.Yes != MsgBox.ShowQuestion(SRDescriptor.I.UpdateItemsOnEbaySandboxQuestion))
          return;
      }

      ReviseItems(false);
    }

    #region simulate/preview
    /// <summary>
    /// Same options and path as OK, but with x_SimulateOnly true, and without the result tab switch
    /// or the sandbox question.
    /// </summary>
    private void btnSimulate_Click(object sender, EventArgs e)
    {
      ReviseItems(true);
    }
    #endregion

    private void btnCancel_Click(object sender, EventArgs e)
    {
      // Before a run starts or after it ends, there is nothing to abort.
      if (_StatusPublisher == null)
        return;

      // Setting this status is the only thing Cancel does here. Stopping the running revise
      // depends on whoever reads the publisher's status.
      _StatusPublisher.Status = StatusPublisherResult.Aborting;
    }

    /// <summary>
    /// The null check sits before the try block, so the finally block, which dereferences
    /// _StatusPublisher, is not reached on that path.
    /// </summary>
    public void ReviseItems(bool x_SimulateOnly)
    {
      if (_StockItemIds == null)
      {
        MsgBox.ShowError("_StockItemIds is null!");
        return;
      }
      try
      {
        // A fresh publisher is created for every run, and its callback routes messages into the
        // result list. Cancel can only signal an abort while this field is non-null, which lasts
        // from here until the finally block.
        _StatusPublisher = new StatusPublisher(UpdateStatus);
        // Clear and StartTimer run before the buttons are disabled; StopTimer in the finally block
        // pairs with this StartTimer.
        _StatusPublisher.Clear();

        _StatusPublisher.StartTimer();
        // Both buttons are disabled so a second run, real or simulated, cannot start while this
        // one is in progress. The finally block re-enables them even when the revise call throws.
        btnOk.Enabled = false;
        btnSimulate.Enabled = false;

        // The argument order must match the helper's parameter list exactly. Most neighbours are
        // bools, so two swapped positions still compile. The combo values are cast to the template
        // entity, and an empty selection passes null.
        EbayHelper.ReviseMultipleStockItemsOnEbay(
          _StockItemIds,
          _StatusPublisher,
          x_SimulateOnly,
          chkAllSites.Checked,
          chkAllUsers.Checked,
          chkUpateVatPercent.Checked,
          chkUpdateStartPrice.Checked, 
          chkUpdateBinPrice.Checked, 
          chkUpdateFixedPrice.Checked,
          chkSkipItemsWithBids.Checked, 
          chkAlwaysReviseBinPrices.Checked, 
          chkAlwaysReviseProductID.Checked,
          chkUpdateExistingUVPOnly.Checked,
          chkExpertAlwaysReviseItemSku.Checked,
          chkUpdateShippingCostsUseShippingCostsCategoryID.Checked,
          chkUpdateUVP.Checked,
          chkCancelInactiveItems.Checked,
          chkUpateItemSpecifics.Checked,
          chkRecreateContent.Checked,
          (StockItemTemplateEntity)cboRecreateEbayItemDescrStockItemTemplate.Value,
          chkUpdateTexts.Checked,
          chkUpdateCarPartsData.Checked,
          chkUpdateProductCode.Checked,
          chkUpdateEbayPictures.Checked,
          (StockItemTemplateEntity)cboPictureOptionsStockItemTemplate.Value,
          chkUpdateEbayStoreCategories.Checked,
          chkUpdateRefCode.Checked,
          chkUpdateGPSRData.Checked,
          chkUpdateCatalogProduct.Checked
          );
      }
      finally
      {
        // Runs on success and on exceptions alike; an exception still propagates to the button
        // handler after the buttons are re-enabled.
        _StatusPublisher.StopTimer();
        btnOk.Enabled = true;
        btnSimulate.Enabled = true;
        // Clearing the field makes any later Cancel click return without effect.
        _StatusPublisher = null;
      }
    }
    #endregion

    #region names of the older generation this dialog calls
    /// <summary>
    /// Stock item templates: the items kept as templates.
    /// </summary>
    private static class DB
    {
      public static class StockItemTemplate
      {
        /// <summary>
        /// Fetches the items whose DbItemStatus is one of the two template codes, TemplateShow or
        /// TemplateAllways; the field is compared with a list, so either code matches. The adapter
        /// is disposed right after the fetch, and an empty list comes back when no item has either
        /// status.
        /// </summary>
        public static List<StockItemTemplateEntity> GetStockItemTemplates()
        {
          ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity> items = new ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity>(new ElviZa.DAL.FactoryClasses.ItemsEntityFactory());
          using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            adapter.FetchEntityCollection(items, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.ItemsFields.DbItemStatus == new List<int> { (int)ItemStatusTypeCode.TemplateShow, (int)ItemStatusTypeCode.TemplateAllways }));
          return new List<StockItemTemplateEntity>(items);
        }
      }
    }

    /// <summary>
    /// A dialog opens a little below and right of its owner.
    /// </summary>
    private static class FormHelper
    {
      /// <summary>
      /// A null owner leaves the start position untouched. Otherwise the position becomes manual
      /// and is offset by 20 pixels each way: an owner at (100, 50) puts the dialog at (120, 70).
      /// </summary>
      public static void CascadeWindow(Form x_Owner, Form x_Dlg)
      {
        if (x_Owner == null)
          return;
        x_Dlg.StartPosition = FormStartPosition.Manual;
        x_Dlg.Location = new Point(x_Owner.Left + 20, x_Owner.Top + 20);
      }
    }

    /// <summary>
    /// The settings this dialog reads, from the session: seller users when it holds more than one
    /// eBay account, sandbox when its environment is eBay's test system.
    /// </summary>
    private sealed class SettingsMgr
    {
      /// <summary>
      /// Each access builds a new instance, and the two section properties return that same
      /// instance. A chain like CurrentUserSettings.SiteWideSettings.EBaySettings.SandboxMode
      /// therefore reads the session anew every time.
      /// </summary>
      public static SettingsMgr CurrentUserSettings { get { return new SettingsMgr(); } }
      public SettingsMgr SiteWideSettings { get { return this; } }
      public SettingsMgr EBaySettings { get { return this; } }
      /// <summary>
      /// Same value as EnableSellerUsers, so ShowForm's two-part check comes down to one test that
      /// loads the users twice.
      /// </summary>
      public bool UseUserFeatures { get { return EnableSellerUsers; } }
      public bool EnableSellerUsers
      {
        // True only with a session whose user manager loads more than one account; e.g. two
        // accounts give true, one gives false.
        get { return Global.EbaySessionMgr != null && Global.EbaySessionMgr.DbUserMgr.LoadUsers(true).Count > 1; }
      }
      public bool SandboxMode
      {
        // The null-conditional chain yields false when the session, its configuration or its
        // environment is missing.
        get { return Global.EbaySessionMgr?.EbayConfig?.Environment != null && Global.EbaySessionMgr.EbayConfig.Environment.EnvironmentType == (int)ElviZa.BLL.Managers.EnvironmentTypeTypeCode.Sandbox; }
      }
    }

    private static class MsgBox
    {
      /// <summary>
      /// Returns the pressed button; btnOK_Click goes on only for Yes.
      /// </summary>
      public static DialogResult ShowQuestion(string x_Text)
      {
        return Utils.Forms.MsgBox.Show(x_Text, Utils.Forms.MsgBox.DefaultCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      }

      /// <summary>
      /// Used by ReviseItems when no ids were set.
      /// </summary>
      public static void ShowError(string x_Text)
      {
        Utils.Forms.MsgBox.Show(x_Text, Utils.Forms.MsgBox.DefaultCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// The dialog's texts, from the program's resources.
    /// </summary>
    private sealed class SRDescriptor
    {
      /// <summary>
      /// One shared instance; the text is looked up in the resources at every read, and
      /// ResourceManager.GetString gives null for a missing name.
      /// </summary>
      public static readonly SRDescriptor I = new SRDescriptor();
      public string UpdateItemsOnEbaySandboxQuestion { get { return ElviZa.Properties.Resources.ResourceManager.GetString("UpdateItemsOnEbaySandboxQuestion"); } }
    }
    #endregion
  }
}
