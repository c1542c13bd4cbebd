/*
 * Edits an item's eBay item specifics, its return policy and its Amazon data in a three-tab
 * dialog. One Init overload takes an item and the other a stock item with its site detail; each
 * initializes only the editor of the tab that is selected when it runs. The _b flags record which
 * editors were initialized, and btnOK_Click writes back only those editors. The item's site and
 * categories are kept in fields so the link on the item specifics tab can fetch eBay's category
 * recommendations later. Site lists and eBay accounts come from the global session manager.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinSchedule;
using System.Diagnostics;
using Utils.Sys;
using ElviZa.Forms.Base;
using eBay.Service.Core.Soap;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using System.Linq;
using ElviZa.BLL.Managers;
using ElviZa.BLL.SdkUtils;

namespace ElviZa.Forms.NonMDI.Item
{
  /// <summary>
  /// Dialog for the item specifics, the return policy and additional Amazon data of an item.
  /// </summary>
  public class FItemAttributesSimple : ElviZa.Forms.Base.FBaseDialogWithTab
  {
    private bool _IgnoreMissingCatgories = false;
    public bool IgnoreMissingCatgories
    {
      get { return _IgnoreMissingCatgories; }
      set { _IgnoreMissingCatgories = value; }
    }

    /// <summary>
    /// The switch's level is read from the application configuration under the name
    /// "FItemAttributesSimple".
    /// </summary>
    static TraceSwitch AttrBoxSwitch = new TraceSwitch("FItemAttributesSimple", "Item Attributes Trace Switch");
    /// <summary>
    /// Set by the item overload of Init. btnOK_Click writes the return policy, the item specifics
    /// and the Amazon detail back into it.
    /// </summary>
    private DAL.EntityClasses.ItemsEntity _Item = null;
    /// <summary>
    /// Set by the stock item overload of Init, together with _StockItemDetail.
    /// </summary>
    private DAL.EntityClasses.StockItemEntity _StockItem = null;
    private DAL.EntityClasses.StockItemDetailEntity _StockItemDetail = null;
    
    
    private CategoryFeatureType _Cf = null;

    private bool _ReadOnly = false;

    /// <summary>
    /// Each flag turns true once its editor is initialized. btnOK_Click saves only flagged editors,
    /// and the return policy and Amazon flags also stop a second Init from initializing those
    /// editors again.
    /// </summary>
    private bool _bItemSpecifics = false;
    private bool _bReturnPolicy = false;
    private bool _bAdditionalAmazonData = false;
    /// <summary>
    /// Parsed from a CustomItemSpecifics string. On OK the editor saves back into this same
    /// collection, which is then serialized onto the item.
    /// </summary>
    private NameValueListTypeCollection _ItemSpecifics;
    /// <summary>
    /// Site and category ids are kept here for SyncCategorySpecifics, which runs after Init.
    /// </summary>
    private SiteCodeType _SiteCode;
    private string _Category1ID;
    private string _Category2ID;

    private bool _ShowReturnPolicyOnly = false;
    private bool _ShowAttributeBasedReturnPolicy = false;
    /// <summary>
    /// The detail the Amazon editor was given. On OK a new one is attached to the item's stock
    /// item.
    /// </summary>
    private StockItemDetailEntity _AmazonDataDetail;
    /// <summary>
    /// Rebuilt empty at the start of each SyncCategorySpecifics, so recommendations never
    /// accumulate across link clicks.
    /// </summary>
    private RecommendationsTypeCollection _Recommendations;

    /// <summary>
    /// Wired to ActiveTabChanged in InitializeComponent but does nothing, so switching tabs
    /// initializes no editor; only Init does.
    /// </summary>
    private void tabAttributes_ActiveTabChanged(object sender, ActiveTabChangedEventArgs e)
    {
    }

    #region Designer generated code
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageItemSpecifics;
    private System.Windows.Forms.Panel pnlFooterItemSpecifics;
    private ElviZa.Controls.Items.ItemSpecificsEditor itemSpecificsEditor1;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkBottomItemSpecifics;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageReturnPolicy;
    private ElviZa.Controls.Editors.ReturnPolicyEditor returnPolicyEditor1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageAdditionalAmazonData;
    private ElviZa.Controls.Editors.AdditionalAmazonDataEditor additionalAmazonDataEditor1;

    /// <summary>
    /// Builds the controls only. One of the Init overloads must run before the dialog is shown.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    public FItemAttributesSimple()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }
    #endregion

    #region UI and Interpreter Events specific to this Dialog
    private void tabAttributes_ActiveTabChanging(object sender, ActiveTabChangingEventArgs e)
    {
    }
    #endregion

    /// <summary>
    /// Maps to the full overload with the return policy tab activated and not policy-only. For
    /// example, Init(item, false, cf, ro) becomes Init(item, true, false, true, cf, ro): the policy
    /// tab is removed, and the activation flag is never looked at.
    /// </summary>
    public void Init(DAL.EntityClasses.ItemsEntity x_Item, bool x_ShowReturnPolicy, CategoryFeatureType x_Cf, bool x_ReadOnly)
    {
      Init(x_Item, true, false, !x_ShowReturnPolicy, x_Cf, x_ReadOnly);
    }

    /// <summary>
    /// This method inits the FItemSpecifics for a given item
    /// </summary>
    public void Init(DAL.EntityClasses.ItemsEntity x_Item, bool x_ActivateReturnPolicyTab, bool x_ShowReturnPolicyOnly, bool x_HideReturnPolicy, CategoryFeatureType x_Cf, bool x_ReadOnly)
    {
      _Item = x_Item;

      // The policy page is found by its caption, so changing the "Rückgaberecht" tab text in the
      // designer stops this removal. The tab is removed after the loop has ended.
      if (x_HideReturnPolicy)
      {
        UltraTabPageControl l_PageToRemove = null;
        foreach (var l_Pg in this.ultraTabControl1.Controls)
        {
          if(l_Pg is UltraTabPageControl)
          {
            if (((UltraTabPageControl)l_Pg).Tab.Text == "Rückgaberecht")
            {
              l_PageToRemove = (UltraTabPageControl)l_Pg;
              break;
            }
          }
        }

        if (l_PageToRemove != null)
        {
          ultraTabControl1.Tabs.Remove(l_PageToRemove.Tab);
        }
      }
      else
      {
        // The designer adds the item specifics tab first, so Tabs[0] is the same tab selected just
        // before.
        bool l_SetToVatRatesTab = false;
        if (x_ActivateReturnPolicyTab)
        {
          ultraTabControl1.SelectedTab = tabPageReturnPolicy.Tab;
        }
        else
        {
          l_SetToVatRatesTab = true;
          ultraTabControl1.SelectedTab = tabPageItemSpecifics.Tab;
        }
        if (l_SetToVatRatesTab)
          ultraTabControl1.Tabs[0].Selected = true;
      }

      _Cf = x_Cf;
      _ReadOnly = x_ReadOnly;
      _ShowReturnPolicyOnly = x_ShowReturnPolicyOnly;

      // The item's marketplace is its eBay site. The sites know only the attribute-based return
      // policy (the return policy editor has no legacy text policy), so a known site enables it.
      if ((x_Item.StockItem != null) && (GetEbayMarketplace((SiteCodeType)x_Item.SiteID) != null))
        _ShowAttributeBasedReturnPolicy = true;

      // The setter stores _ReadOnly again. The getter is fixed and ignores it.
      ReadOnly = x_ReadOnly;

      _ItemSpecifics = NameValueListTypeCollection.FromString(_Item.CustomItemSpecifics);
      _SiteCode = (SiteCodeType)_Item.SiteID;
      _Category1ID = _Item.PrimaryCategory;
      _Category2ID = _Item.SecondaryCategory;

      // Policy-only mode hides only the item specifics tab. The Amazon tab stays visible.
      if (x_ShowReturnPolicyOnly)
        tabPageItemSpecifics.Tab.Visible = false;

      // Exactly one editor is initialized, picked by the selected tab. Policy-only mode picks the
      // return policy editor whatever tab is selected. The item specifics editor has no guard here
      // and is re-initialized on every call.
      if (x_ShowReturnPolicyOnly || (ultraTabControl1.SelectedTab.TabPage == this.tabPageReturnPolicy))
      {
        if (!_bReturnPolicy)
        {
          returnPolicyEditor1.Init(_SiteCode, _Item.ReturnPolicy, _ReadOnly);
          _bReturnPolicy = true;
        }
      }
      else if(ultraTabControl1.SelectedTab.TabPage == this.tabPageAdditionalAmazonData)
      {
        if (!_bAdditionalAmazonData)
        {
          StockItemDetailEntity l_Aad = null;

          // The Amazon data sits on the stock item detail of the item's site; the editor works on
          // its own copy of it. The detail's value is replaced only on OK, from the editor.
          if ((_Item != null) && (_Item.StockItem != null))
            l_Aad = _Item.StockItem.StockItemDetails.FirstOrDefault(d => d.SiteID == _Item.SiteID);
          // When there is no stock item or no detail for the item's site, a new detail is used.
          // btnOK_Click attaches it to the stock item with the item's site.
          if (l_Aad == null)
            l_Aad = new StockItemDetailEntity();

          _AmazonDataDetail = l_Aad;
          additionalAmazonDataEditor1.Init(_Item.StockItem, l_Aad);
          _bAdditionalAmazonData = true;
        }
      }
      else if(ultraTabControl1.SelectedTab.TabPage == this.tabPageItemSpecifics)
      {
        InitItemSpecifics(_Item.CustomItemSpecifics, (SiteCodeType)_Item.SiteID);
      }
    }

    /// <summary>
    /// This method inits the FItemSpecifics for a given item
    /// </summary>
    public void Init(StockItemEntity x_StockItem, StockItemDetailEntity x_StockItemDetail, CategoryFeatureType x_Cf, bool x_ReturnPolicy)
    {
      // Unlike the item overload, this one selects no tab and leaves the item and category fields
      // as they are. The editor that gets initialized follows whichever tab is already selected.
      _StockItem = x_StockItem;
      _StockItemDetail = x_StockItemDetail;

      if ((x_StockItem != null) && (x_StockItemDetail != null) && (GetEbayMarketplace((SiteCodeType)x_StockItemDetail.SiteID) != null))
        _ShowAttributeBasedReturnPolicy = true;

      _Cf = x_Cf;

      // On the return policy tab x_StockItemDetail must not be null, because its SiteID is read.
      if (ultraTabControl1.SelectedTab.TabPage == this.tabPageReturnPolicy)
      {
        if (!_bReturnPolicy)
        {
          // A stock item detail carries no return policy of its own: the editor starts from the
          // site's default.
          returnPolicyEditor1.Init((SiteCodeType)x_StockItemDetail.SiteID, null, _ReadOnly);
          _bReturnPolicy = true;
        }
      }
      else if (ultraTabControl1.SelectedTab.TabPage == this.tabPageAdditionalAmazonData)
      {
        if (!_bAdditionalAmazonData)
        {
          StockItemDetailEntity l_Aad = null;

          // Here the given detail itself is handed to the editor. A new one is made only when none
          // was passed.
          if (x_StockItemDetail != null)
            l_Aad = x_StockItemDetail;
          else
            l_Aad = new StockItemDetailEntity();

          _AmazonDataDetail = l_Aad;
          additionalAmazonDataEditor1.Init(x_StockItem, l_Aad);
          _bAdditionalAmazonData = true;
        }
      }
      else if (ultraTabControl1.SelectedTab.TabPage == this.tabPageItemSpecifics)
      {
        // Without a detail the item specifics editor stays uninitialized and _bItemSpecifics keeps
        // its value.
        if (x_StockItemDetail != null)
          InitItemSpecifics(x_StockItemDetail.CustomItemSpecifics, (SiteCodeType)x_StockItemDetail.SiteID);
      }
    }
    /// <summary>
    /// Reloads the item specifics editor. The first call just initializes it. A later call for the
    /// same site clears it first. A call for a different site resets the flag, so Clear is skipped
    /// before the new Init. The item overload sets _SiteCode before calling, so repeated calls from
    /// it take the clear path.
    /// </summary>
    private void InitItemSpecifics(string x_CustomItemSpecifics, SiteCodeType x_SiteCode)
    {
      if (_SiteCode != x_SiteCode)
      {
        _bItemSpecifics = false;
      }

      _ItemSpecifics = NameValueListTypeCollection.FromString(x_CustomItemSpecifics);
      _SiteCode = x_SiteCode;

      if (_bItemSpecifics)
      {
        itemSpecificsEditor1.Clear();
      }
      // Category ids come from the fields set by the item overload, not from the arguments; the
      // editor takes the category recommendations once they are synced (SyncCategorySpecifics).
      itemSpecificsEditor1.Init(_ItemSpecifics, null, _SiteCode);
      _bItemSpecifics = true;
    }

    /// <summary>
    /// This method returns true if ReadOnly information should be displayed,
    /// false otherwise. In this dialog, it always returns true.
    /// </summary>
    /// <value>true, always</value>
    public bool ReadOnly
    {
      get
      {
        return true;
      }
      set
      {
        _ReadOnly = value;
      }
    }

    /// <summary>
    /// Nothing is written back: only btnOK_Click saves the editors.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      Close();
    }

    /// <summary>
    /// Sets the result first, then saves the initialized editors in this order: return policy, item
    /// specifics, Amazon data. The dialog closes only after all saves have run.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;

      if(_bReturnPolicy)
      {
        // With seller users (more than one eBay account), the policy is saved for the item's own
        // account when it is found; the accounts keep no return policy template of their own, so
        // both ways store the editor's policy on the item. Otherwise the plain update is used.
        if (EnableSellerUsers())
        {
          DbuserEntity l_User = GetUserFromMainSiteOrCurrentSite();
          if (l_User != null)
            this.returnPolicyEditor1.Save(this._Item);
          else
            this.returnPolicyEditor1.Save(this._Item);
        }
        else
          this.returnPolicyEditor1.Save(this._Item);
      }

      // SaveTo fills _ItemSpecifics, and ToString turns it back into the string form that
      // FromString parsed at Init.
      if(_bItemSpecifics)
      {
        this.itemSpecificsEditor1.SaveTo(_ItemSpecifics, false);
        _Item.CustomItemSpecifics = _ItemSpecifics.ToString();
      }

      // Save writes the editor's values into the detail. The IsNew and Contains checks attach a
      // newly created detail only once, even if OK runs twice. It takes the item's SiteID, so the
      // SiteID lookup in the next Init finds it.
      if (_bAdditionalAmazonData)
      {
        this.additionalAmazonDataEditor1.Save();
        if ((_Item != null) && (_Item.StockItem != null) && _AmazonDataDetail.IsNew && !_Item.StockItem.StockItemDetails.Contains(_AmazonDataDetail))
        {
          _AmazonDataDetail.SiteID = _Item.SiteID;
          _Item.StockItem.StockItemDetails.Add(_AmazonDataDetail);
        }
      }

      Close();
    }

    /// <summary>
    /// Fetches fresh recommendations without the cache and adds editors for names not yet shown.
    /// </summary>
    private void lnkBottomItemSpecifics_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
    {
      SyncCategorySpecifics(false, true, true);
    }

    /// <summary>
    /// With x_UseCache false, it fetches only when x_SyncIfNotCached is true. With x_UseCache true,
    /// it tries the current site first and falls back only if that fails. Each fallback goes to US
    /// when the site is US, otherwise to every selected marketplace. Example: site DE with three
    /// selected sites, one of which fails: one warning is shown, and the other two sites'
    /// recommendations are kept. With both flags false nothing is fetched, and the editor is
    /// reloaded with an empty list.
    /// </summary>
    private void SyncCategorySpecifics(bool x_UseCache, bool x_SyncIfNotCached, bool x_AddEditorsForNewRecommendations)
    {
      // The finally block restores the saved cursor, including on the early return when no
      // marketplaces exist and on exceptions.
      Cursor c = this.Cursor;
      _Recommendations = new RecommendationsTypeCollection();
      try
      {
        this.Cursor = Cursors.WaitCursor;
        // DoEvents lets the wait cursor paint before the blocking eBay calls.
        Application.DoEvents();

        if(x_UseCache == false)
        {
          if(x_SyncIfNotCached == true)
          {
            if (_SiteCode == SiteCodeType.US)
            {
              if (!SyncCategorySpecificsForCategory(SiteCodeType.US, _Category1ID, _Category2ID))
              {
                MsgBox.ShowWarning("Die neuen Eigenschaften konnten nicht abgerufen werden.");
              }
            }
            else
            {
              List<EbaySiteItem> l_Marketplaces = GetMarketPlacesForIntegrationChannel(_Item.DbUserID);
              if ((l_Marketplaces == null) || (l_Marketplaces.Count == 0))
              {
                MsgBox.ShowWarning(String.Format("Keine Marktplätze für den unterstützten Kanal {0} gefunden.", _Item.DbUserID));
                // The return skips the editor reload below, so the editor keeps its current
                // content.
                return;
              }
              foreach(var l_Ebm in l_Marketplaces)
              {
                SiteCodeType l_EbmSite = SiteUtility.GetSiteCodeType(l_Ebm.SiteId);
                if (!SyncCategorySpecificsForCategory(l_EbmSite, _Category1ID, _Category2ID))
                {
                  MsgBox.ShowWarning("Die neuen Eigenschaften konnten nicht abgerufen werden.");
                }
              }
            }
          }
        }
        else
        {
          // sync current category + site
          if (!SyncCategorySpecificsForCategory(_SiteCode, _Category1ID, _Category2ID))
          {
            // If the current site is US, this fallback repeats the same US request once more.
            if (_SiteCode == SiteCodeType.US)
            {
              if (!SyncCategorySpecificsForCategory(SiteCodeType.US, _Category1ID, _Category2ID))
              {
                MsgBox.ShowWarning("Die neuen Eigenschaften konnten nicht abgerufen werden.");
              }
            }
            else
            {
              List<EbaySiteItem> l_Marketplaces = GetMarketPlacesForIntegrationChannel(_Item.DbUserID);
              if ((l_Marketplaces == null) || (l_Marketplaces.Count == 0))
              {
                MsgBox.ShowWarning(String.Format("Keine Marktplätze für den unterstützten Kanal {0} gefunden.", _Item.DbUserID));
                return;
              }
              foreach(var l_Ebm in l_Marketplaces)
              {
                SiteCodeType l_EbmSite = SiteUtility.GetSiteCodeType(l_Ebm.SiteId);
                if (!SyncCategorySpecificsForCategory(l_EbmSite, _Category1ID, _Category2ID))
                {
                  MsgBox.ShowWarning("Die neuen Eigenschaften konnten nicht abgerufen werden.");
                }
              }
            }
          }
        }

        // Switches the cursor to default and back to wait, then pumps messages again before the
        // editor reload.
        this.Cursor = Cursors.Default;

        this.Cursor = Cursors.WaitCursor;
        Application.DoEvents();

        // The category fields are refreshed from the item after the fetch, so the request above
        // used the earlier values.
        this._Category1ID = _Item.PrimaryCategory;
        this._Category2ID = _Item.SecondaryCategory;

        // The editor is rebuilt from _ItemSpecifics. The recommendations are passed in, along with
        // whether to add editors for new names.
        this.itemSpecificsEditor1.Clear();
        itemSpecificsEditor1.Init(_ItemSpecifics, null, _SiteCode);
        itemSpecificsEditor1.UpdateRecommendations(
          _Recommendations,
          x_AddEditorsForNewRecommendations
        );
      }
      finally
      {
        this.Cursor = c;
      }
    }

    private void Trace(string x_Message)
    {
    }

    /// <summary>
    /// Reads eBay's category specifics (recommendations) for the categories on one site through
    /// the synchronizer and keeps them for the editor. False when none could be read.
    /// </summary>
    private bool SyncCategorySpecificsForCategory(SiteCodeType x_Site, string x_Category1ID, string x_Category2ID)
    {
      // A new synchronizer is created on each call. Only null counts as failure; an empty
      // collection is still added and returns true.
      RecommendationsTypeCollection l_Recommendations = ElviZa.Common.MyEbayApp.Instance.CreateSynchronizer().GetCategorySpecifics(x_Site, x_Category1ID, x_Category2ID);
      if (l_Recommendations == null)
        return false;
      _Recommendations.AddRange(l_Recommendations);
      return true;
    }

    /// <summary>
    /// The eBay marketplaces an item's eBay account lists on: the eBay sites selected in the session.
    /// </summary>
    private static List<EbaySiteItem> GetMarketPlacesForIntegrationChannel(int x_DbUserID)
    {
      // A null result, from a missing session, site manager or selection, is treated by the caller
      // like an empty list. x_DbUserID plays no part in the lookup.
      EbaySessionManager l_Esm = ElviZa.Web.GlobalApp.SessionManager;
      if ((l_Esm == null) || (l_Esm.SiteMgr == null) || (l_Esm.SiteMgr.SelectedSites == null))
        return null;
      return l_Esm.SiteMgr.SelectedSites.Cast<EbaySiteItem>().ToList();
    }

    /// <summary>
    /// The eBay marketplace of a site: the session's site item, null when the session has none for it.
    /// </summary>
    private static EbaySiteItem GetEbayMarketplace(SiteCodeType x_Site)
    {
      EbaySessionManager l_Esm = ElviZa.Web.GlobalApp.SessionManager;
      if ((l_Esm == null) || (l_Esm.SiteMgr == null))
        return null;
      return l_Esm.SiteMgr.GetSiteItem(x_Site);
    }

    /// <summary>
    /// Seller users: the session holds more than one eBay account.
    /// </summary>
    private static bool EnableSellerUsers()
    {
      EbaySessionManager l_Esm = ElviZa.Web.GlobalApp.SessionManager;
      // Loads the account list on each call. A missing session counts as a single account.
      return (l_Esm != null) && (l_Esm.DbUserMgr.LoadUsers(true).Count > 1);
    }

    /// <summary>
    /// The eBay account of the item (the session's own account when the item names none).
    /// </summary>
    private DbuserEntity GetUserFromMainSiteOrCurrentSite()
    {
      EbaySessionManager l_Esm = ElviZa.Web.GlobalApp.SessionManager;
      if (l_Esm == null)
        return null;
      // For example, an item with DbUserID 0 loads the session's ActiveDBUserID account instead.
      return l_Esm.DbUserMgr.LoadDbUser((_Item != null) && (_Item.DbUserID > 0) ? _Item.DbUserID : l_Esm.ActiveDBUserID);
    }

    /// <summary>
    /// Warnings of this dialog, in the application's message box.
    /// </summary>
    private static class MsgBox
    {
      /// <summary>
      /// Inside this class the nested MsgBox hides Utils.Forms.MsgBox, which is why the full name
      /// is written out.
      /// </summary>
      public static void ShowWarning(string x_Text)
      {
        Utils.Forms.MsgBox.Show(x_Text, Utils.Forms.MsgBox.DefaultCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// The designer's components are disposed only on explicit disposal, not from the finalizer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Tab order is item specifics, return policy, Amazon, which is what Tabs[0] in Init relies on.
    /// btnOk and btnCancel come from the base dialog and are only wired to the handlers here.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      this.itemSpecificsEditor1 = new ElviZa.Controls.Items.ItemSpecificsEditor();
      this.tabPageItemSpecifics = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.lnkBottomItemSpecifics = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.pnlFooterItemSpecifics = new System.Windows.Forms.Panel();
      this.returnPolicyEditor1 = new ElviZa.Controls.Editors.ReturnPolicyEditor();
      this.tabPageReturnPolicy = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.additionalAmazonDataEditor1 = new ElviZa.Controls.Editors.AdditionalAmazonDataEditor();
      this.tabPageAdditionalAmazonData = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.tabPageItemSpecifics.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(626, 572);
      this.btnCancel.UseAppStyling = false;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // btnOk
      // 
      this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk.Location = new System.Drawing.Point(538, 572);
      this.btnOk.UseAppStyling = false;
      this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // ultraTabControl1
      // 
      this.ultraTabControl1.Controls.Add(this.tabPageItemSpecifics);
      this.ultraTabControl1.Controls.Add(this.tabPageReturnPolicy);
      this.ultraTabControl1.Controls.Add(this.tabPageAdditionalAmazonData);
      this.ultraTabControl1.Size = new System.Drawing.Size(732, 554);
      ultraTab3.TabPage = this.tabPageItemSpecifics;
      ultraTab3.Text = "Artikeleigenschaften";
      ultraTab1.TabPage = this.tabPageReturnPolicy;
      ultraTab1.Text = "Rückgaberecht";
      ultraTab2.TabPage = this.tabPageAdditionalAmazonData;
      ultraTab2.Text = "Amazon";
      this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab1,
            ultraTab2});
      this.ultraTabControl1.ActiveTabChanging += new Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventHandler(this.tabAttributes_ActiveTabChanging);
      this.ultraTabControl1.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(this.tabAttributes_ActiveTabChanged);
      // 
      // itemSpecificsEditor1
      // 
      this.itemSpecificsEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.itemSpecificsEditor1.IgnoreMissingCatgories = false;
      this.itemSpecificsEditor1.Location = new System.Drawing.Point(0, 0);
      this.itemSpecificsEditor1.Name = "itemSpecificsEditor1";
      this.itemSpecificsEditor1.Size = new System.Drawing.Size(540, 531);
      this.itemSpecificsEditor1.TabIndex = 1;
      // 
      // tabPageItemSpecifics
      // 
      this.tabPageItemSpecifics.AutoScroll = true;
      this.tabPageItemSpecifics.Controls.Add(this.lnkBottomItemSpecifics);
      this.tabPageItemSpecifics.Controls.Add(this.itemSpecificsEditor1);
      this.tabPageItemSpecifics.Controls.Add(this.pnlFooterItemSpecifics);
      this.tabPageItemSpecifics.Location = new System.Drawing.Point(1, 23);
      this.tabPageItemSpecifics.Name = "tabPageItemSpecifics";
      this.tabPageItemSpecifics.Size = new System.Drawing.Size(730, 530);
      // 
      // lnkBottomItemSpecifics
      // 
      this.lnkBottomItemSpecifics.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
      this.lnkBottomItemSpecifics.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lnkBottomItemSpecifics.LinkErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.lnkBottomItemSpecifics.LinkVisited = false;
      this.lnkBottomItemSpecifics.Location = new System.Drawing.Point(0, 530);
      this.lnkBottomItemSpecifics.Name = "lnkBottomItemSpecifics";
      this.lnkBottomItemSpecifics.Size = new System.Drawing.Size(730, 0);
      this.lnkBottomItemSpecifics.TabIndex = 2;
      this.lnkBottomItemSpecifics.TabStop = false;
      this.lnkBottomItemSpecifics.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkBottomItemSpecifics_LinkClicked);
      // 
      // pnlFooterItemSpecifics
      // 
      this.pnlFooterItemSpecifics.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlFooterItemSpecifics.Location = new System.Drawing.Point(0, 561);
      this.pnlFooterItemSpecifics.Name = "pnlFooterItemSpecifics";
      this.pnlFooterItemSpecifics.Size = new System.Drawing.Size(730, 0);
      this.pnlFooterItemSpecifics.TabIndex = 0;
      // 
      // returnPolicyEditor1
      // 
      this.returnPolicyEditor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
      this.returnPolicyEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.returnPolicyEditor1.Location = new System.Drawing.Point(0, 0);
      this.returnPolicyEditor1.LockLinkBackColor = false;
      this.returnPolicyEditor1.LockTopPanelBackColor = false;
      this.returnPolicyEditor1.Name = "returnPolicyEditor1";
      this.returnPolicyEditor1.Size = new System.Drawing.Size(542, 531);
      this.returnPolicyEditor1.TabIndex = 2;
      this.returnPolicyEditor1.TopPanelCaption = "";
      this.returnPolicyEditor1.TopPanelCaptionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
      this.returnPolicyEditor1.TopPartHeight = 30;
      // 
      // tabPageReturnPolicy
      // 
      this.tabPageReturnPolicy.AutoScroll = true;
      this.tabPageReturnPolicy.Controls.Add(this.returnPolicyEditor1);
      this.tabPageReturnPolicy.Location = new System.Drawing.Point(-10000, -10000);
      this.tabPageReturnPolicy.Name = "tabPageReturnPolicy";
      this.tabPageReturnPolicy.Size = new System.Drawing.Size(542, 531);
      // 
      // additionalAmazonDataEditor1
      // 
      this.additionalAmazonDataEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.additionalAmazonDataEditor1.Location = new System.Drawing.Point(0, 0);
      this.additionalAmazonDataEditor1.Name = "additionalAmazonDataEditor1";
      this.additionalAmazonDataEditor1.Size = new System.Drawing.Size(540, 531);
      this.additionalAmazonDataEditor1.TabIndex = 0;
      // 
      // tabPageAdditionalAmazonData
      // 
      this.tabPageAdditionalAmazonData.Controls.Add(this.additionalAmazonDataEditor1);
      this.tabPageAdditionalAmazonData.Location = new System.Drawing.Point(-10000, -10000);
      this.tabPageAdditionalAmazonData.Name = "tabPageAdditionalAmazonData";
      this.tabPageAdditionalAmazonData.Size = new System.Drawing.Size(542, 531);
      // 
      // FItemAttributes
      // 
      this.ClientSize = new System.Drawing.Size(732, 607);
      this.Name = "FItemAttributes";
      this.Text = " {0} Eigenschaften";
      this.Controls.SetChildIndex(this.ultraTabControl1, 0);
      this.pnlFooter.Controls.SetChildIndex(this.btnOk, 0);
      this.pnlFooter.Controls.SetChildIndex(this.btnCancel, 0);
      this.tabPageItemSpecifics.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    
    #endregion
  }
}
