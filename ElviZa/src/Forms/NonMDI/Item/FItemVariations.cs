/*
 * Edits the variation data of one item in a tabbed dialog: variation specifics, then instances,
 * item specifics and an extended page. Init stores the item and gives the specs panel and the
 * instance list one shared ItemVariations. SyncCategorySpecifics then matches the panel's specs by
 * name against stored or user specifics and feeds the item specifics editor. Moving one tab
 * forward validates the specs panel and resyncs, and moving two tabs forward validates the
 * instance list. OK validates unless read-only and saves the active tab and the bottom link's
 * target in a per-user registry key that the constructor reads back; specs can also be exported to
 * and imported from a per-item text file.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ElviZa.Properties;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Win32;

using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.HelperClasses;
using eBay.Service.Call;
using eBay.Service.Core.Soap;
using eBay.Service.Util;

using Utils.Sys;
using ElviZa.BLL.Wrapper;
using ElviZa.Config;

#endregion

namespace ElviZa.Forms.NonMDI.Item
{
    #region ---------------------------------------------- Classes ----------------------------------------------

    public partial class FItemVariations : FBase
    {
        #region ---  Members  ---------------------------------------------------

        /// <summary>
        /// Shared with variationSpecsPanel1 and variationInstanceList1 by Init, tab changes and
        /// import; CheckVariationInstanceListInput replaces it with a new object.
        /// </summary>
        private ItemVariations _ItemVariations = null;

        /// <summary>
        /// Item being edited. It is null until Init, and SyncCategorySpecifics does nothing while
        /// it is null.
        /// </summary>
        private ItemsEntity _Item = null;

        /// <summary>
        /// Name/value pairs rebuilt from the item's stored variation spec at the end of each sync
        /// and used as the name fallback in the next sync; null until the first rebuild.
        /// </summary>
        private NameValueListTypeCollection _ItemSpecifics = null;

        private CategoryFeatureType _Cf = null;

        /// <summary>
        /// Read-only mode skips validation on OK and makes the sync match against the item's stored
        /// specs instead of the shared object.
        /// </summary>
        private bool _ReadOnly;

        #endregion

        #region ---  Designer members  ------------------------------------------

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabItemVariations;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageCreateVariations;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageVariationInstanceList;
        private ElviZa.Controls.Items.ItemVariations.VariationInstanceList variationInstanceList1;
        private System.Windows.Forms.Panel pnlFooter;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkNavBottom;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageItemSpecifics;
        private ElviZa.Controls.Items.ItemSpecificsEditor itemSpecificsEditor1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkErrorTop;
        private System.Windows.Forms.Panel pnlTop;
        private ElviZa.Controls.Items.ItemVariations.VariationSpecsPanel variationSpecsPanel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageExtended;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkImportExport;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkTogglePicturePanelVisibility;

        #endregion

        #region  ---  Methods  ---

        /// <summary>
        /// Show the windows form instead
        /// </summary>
        /// <param name="x_Parent"></param>
        /// <param name="x_Item"></param>
        /// <param name="x_Cf"></param>
        /// <param name="x_ReadOnly"></param>
        public static void ShowForm(Form x_Parent, ItemsEntity x_Item, CategoryFeatureType x_Cf, bool x_ReadOnly)
        {
            // Modeless variant: the form is not disposed here, because a form shown with Show
            // disposes itself when closed.
            FItemVariations lForm = new FItemVariations();
            lForm.Init(x_Item, x_Cf, x_ReadOnly);
            lForm.Show(x_Parent);
        }

        /// <summary>
        /// Show the dialog
        /// </summary>
        /// <param name="x_Parent"></param>
        /// <param name="x_Item"></param>
        /// <param name="x_Cf"></param>
        /// <param name="x_ReadOnly"></param>
        /// <returns></returns>
        public static bool ShowDialog(Form x_Parent, ItemsEntity x_Item, CategoryFeatureType x_Cf, bool x_ReadOnly)
        {
            // Modal variant: the using block disposes the form, and only OK yields true.
            using (FItemVariations lForm = new FItemVariations())
            {
                lForm.Init(x_Item, x_Cf, x_ReadOnly);
                return lForm.ShowDialog(x_Parent) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Bind the item to the form
        /// </summary>
        public void Init(ItemsEntity x_Item, CategoryFeatureType x_Cf, bool x_ReadOnly)
        {
            // Init has to come before DeleteAll, export or import, which all dereference _Item.
            this._Item = x_Item;
            this._Cf = x_Cf;
            this._ReadOnly = x_ReadOnly;

            // The shared ItemVariations has to be assigned to both controls before the sync,
            // because the sync reads _ItemVariations.VariationSpecs.
            this._ItemVariations = this.variationSpecsPanel1.ItemVariations;
            this.variationInstanceList1.ItemVariations = this._ItemVariations;

            // Uses the same arguments as the tab change and the import: cache on, no sync on a
            // cache miss, third flag off.
            this.SyncCategorySpecifics(true, false, false);
        }

        /// <summary>
        /// Marks every variation of the bound item deleted and empties the specs and instances the
        /// dialog shows (the variation selector calls it when the item's category changes).
        /// </summary>
        public void DeleteAll()
        {
            // Only the status changes; the entities stay in VariationEntities marked Deleted.
            foreach (ItemVariationEntity lVariation in this._Item.VariationEntities)
                lVariation.Status = ItemStatus.Deleted;

            if (this._ItemVariations != null)
            {
                // The null-conditional calls skip lists that were never created.
                this._ItemVariations.VariationSpecs?.Clear();
                this._ItemVariations.VariationInstances?.Clear();
            }
        }

        #endregion

        #region  ---  Constructors  ---

        public FItemVariations()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.btnOk.Appearance.BorderColor = VisualConstants.DefaultControlForeColor;
            this.btnCancel.Appearance.BorderColor = VisualConstants.DefaultControlForeColor;

            this.btnOk.Anchor = this.btnCancel.Anchor = AnchorStyles.Top;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;

            // The item specifics editor shows no checkbox column and allows no deletion here.
            this.itemSpecificsEditor1.ShowCheckboxColumn = false;
            this.itemSpecificsEditor1.AllowDeletion = false;
            this.itemSpecificsEditor1.EditPanelMinWidth = 160;

            // Tab captions are replaced by key. lnkNavBottom finds tabs by caption, so the Tag it
            // holds has to match these texts.
            this.tabItemVariations.Tabs["PageCreateVariations"].Text =
                "Step 1: Customize Variation Specifics (e.g. Size, Color)";
            this.tabItemVariations.Tabs["PageVariationInstanceList"].Text =
                "Step 2: Select Variation Instances";
            this.tabItemVariations.Tabs["PageExtended"].Text =
                "Extended Values Editor";

            // CreateSubKey opens the key, or creates it if it is missing, so reading defaults
            // works before anything has been saved.
            using (
                RegistryKey rkApp = Registry.CurrentUser.CreateSubKey(@"Software\DranoRen\AuctionStudio\FItemVariations")
                )
            {
                // GetValue returns object, and any stored value that is not an int falls back to
                // tab 0. The value is used directly as a tab index, so it has to be one of the
                // four tab positions.
                int liTab = rkApp.GetValue("CurrentTab", 0) is int ? (int)rkApp.GetValue("CurrentTab", 0) : 0;

                this.tabItemVariations.Tabs[liTab].Selected = true;

                this.lnkNavBottom.Text = VisualConstants.DetailsPanelVisibilityNextVisibleCaption;
                // NextVisible defaults to "Pictures"; a non-string value adds only a space after
                // the caption. Example: a saved "Step 1: ..." text is appended after
                // DetailsPanelLinkCaptionPrepend.
                this.lnkNavBottom.Text += " " +
                                                   (rkApp.GetValue("NextVisible", "Pictures") is string
                                                        ? VisualConstants.DetailsPanelLinkCaptionPrepend +
                                                          (string)rkApp.GetValue("NextVisible", "Pictures")
                                                        : "");
            }

            // Hands the specs panel the tab control, the instance page, the OK button, the
            // instance list and the validation callback it works with.
            this.variationSpecsPanel1.TabItemVariations = this.tabItemVariations;
            this.variationSpecsPanel1.TabVariationInstanceList = this.tabPageVariationInstanceList;
            this.variationSpecsPanel1.BtnOk = this.btnOk;
            this.variationSpecsPanel1.VariationInstanceList = this.variationInstanceList1;
            this.variationSpecsPanel1.CheckVariationDetailsFunc = this.CheckVariationInstanceListInput;

            RestoreIFormState(this);
        }

        #endregion

        #region  ---  Events  ---

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // A read-only dialog closes without validation; a failed validation keeps the
                // dialog open on the instance page.
                if (this._ReadOnly == false && this.CheckVariationInstanceListInput() == false)
                {
                    return;
                }

                StoreIFormState(this);

                using (
                    RegistryKey rkApp =
                        Registry.CurrentUser.CreateSubKey(@"Software\DranoRen\AuctionStudio\FItemVariations")
                    )
                {
                    // The index of the active tab and the bottom link's Tag, or "" when the Tag
                    // holds no string, are what the constructor reads back next time.
                    rkApp.SetValue("CurrentTab", tabItemVariations.ActiveTab.Index);
                    rkApp.SetValue("NextVisible", lnkNavBottom.Tag is string ? (string)lnkNavBottom.Tag : "");
                }

                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // An exception is only logged; DialogResult and Close are skipped, so the dialog
                // stays open.
                new Logger(this).Write(string.Format("=============> {0}", ex.Message), ex);
            }
        }

        private void tabItemVariations_ActiveTabChanged(object sender, ActiveTabChangedEventArgs e)
        {

        }

        /// <summary>
        /// Checks only forward moves of exactly one or two positions; moving back or further ahead
        /// is never blocked. Example: from tab 0, going to 1 validates the specs panel and going to
        /// 2 validates the instance list; from tab 1, going to 3 validates the instance list.
        /// </summary>
        private void tabItemVariations_ActiveTabChanging(object sender, ActiveTabChangingEventArgs e)
        {
            // ActiveTab is null while no tab is active, so there is nothing to validate.
            if (tabItemVariations.ActiveTab == null)
            {
                return;
            }

            if (e.Tab.Index == tabItemVariations.ActiveTab.Index + 1)
            {
                if (this.variationSpecsPanel1.ValidateSpecs() == false)
                {
                    e.Cancel = true;
                    return;
                }

                // The sync still sees the previous _ItemVariations; the panel's object is taken
                // into the field and the list only afterwards.
                SyncCategorySpecifics(true, false, false);
                this.variationInstanceList1.ItemVariations = this._ItemVariations = this.variationSpecsPanel1.ItemVariations;
                // The instance page and the panel's details tab are both shown only when the
                // instance list's provider equals eBayLargeMerchantServiceVariations, and hidden
                // otherwise.
                this.tabPageVariationInstanceList.Tab.Visible =
                    this.variationSpecsPanel1.tabPageVariationDetails.Tab.Visible = this.variationInstanceList1.CurrentProvider ==
                                                                                    DAL.ApplicationConstants.eBayLargeMerchantServiceVariations;
            }
            else if (e.Tab.Index == tabItemVariations.ActiveTab.Index + 2) // Item Specifics Editor
            {
                if (this.variationInstanceList1.ValidateSpecs() == false)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// Validates the instance list. On success it rebuilds this form's _ItemVariations from the
        /// list's VariationKeys; on failure it shows LastError in red at the top and activates the
        /// instance page. It is also handed to the specs panel as CheckVariationDetailsFunc.
        /// </summary>
        private bool CheckVariationInstanceListInput()
        {
            bool lbInputOk = this.variationInstanceList1.ValidateSpecs();

            if (lbInputOk)
            {
                this._ItemVariations = ItemVariations.FromStrings(this.variationInstanceList1.VariationKeys);
            }
            else
            {
                this.lnkErrorTop.Text = "<span style=\"color: Red;\">" + this.variationInstanceList1.LastError +
                                        "</span>";
                this.tabItemVariations.ActiveTab = this.tabPageVariationInstanceList.Tab;
            }

            return lbInputOk;
        }

        /// <summary>
        /// Toggles the visibility of the Create Variations tab and rewrites the toggle and
        /// navigation captions with that tab's text.
        /// </summary>
        private void lnkToggleDetialsPanelVisibility_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            this.tabPageCreateVariations.Tab.Visible = !this.tabPageCreateVariations.Tab.Visible;

            this.lnkTogglePicturePanelVisibility.Text = string.Format(this.tabPageCreateVariations.Tab.Visible ? VisualConstants.DetailsPanelVisibilityHideCaption : VisualConstants.DetailsPanelVisibilityShowCaption, this.tabPageCreateVariations.Tab.Text);
            this.lnkNavBottom.Text = string.Format(VisualConstants.DetailsPanelVisibilityNextVisibleCaption, this.tabPageCreateVariations.Tab.Text);
            this.lnkNavBottom.Text += " " + VisualConstants.DetailsPanelLinkCaptionPrepend + this.tabPageCreateVariations.Tab.Text;
            // The Tag is what lnkNavBottom navigates to and what OK saves as NextVisible.
            this.lnkNavBottom.Tag = this.tabPageCreateVariations.Tab.Text;
        }

        /// <summary>
        /// Jumps to the tab whose caption, not key, equals the link's Tag; if the Tag is not a
        /// string or no caption matches, nothing happens.
        /// </summary>
        private void lnkNavBottom_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            string lsTagValue = this.lnkNavBottom.Tag is string ? (string)this.lnkNavBottom.Tag : "";

            var lTab = this.tabItemVariations.Tabs.Cast<UltraTab>().FirstOrDefault(t => t.Text == lsTagValue);
            if (lTab != null)
            {
                this.tabItemVariations.ActiveTab = lTab;
            }
        }

        /// <summary>
        /// Synchronize the specifics that vary the item on layout
        /// </summary>
        /// <param name="x_UseCache">true if cached value of variation specifics to be reused</param>
        /// <param name="x_SyncIfNotCached">true if variation specifics is not found in cache,</param>
        private void SyncCategorySpecifics(bool x_UseCache, bool x_SyncIfNotCached, bool x_AddEditorsForNewRecommendations)
        {
            #region  ---  Setting Varition Specifics  --------------------------------------------------------------------------------------------
            // First pass: for each spec the panel returns, look up a spec with the same name,
            // ignoring case, first in the item's stored spec (read-only) or the shared object,
            // then in _ItemSpecifics, and pass both to the editor. Any exception shows its message
            // in red, switches to the instance page and skips the second pass and the hint.
            try
            {
                // Without an item nothing is synced and the hint is not updated.
                if (_Item == null)
                    return;

                // A null result skips the first pass but not the second.
                var lLv = this.variationSpecsPanel1.GetVariationSpecs(x_UseCache, x_SyncIfNotCached, x_AddEditorsForNewRecommendations);

                if (lLv != null)
                {
                    foreach (var vs in lLv)
                    {
                        ItemVariationSpec lVariationSpecGet = null;

                        // Read from the item on every iteration; an item with no stored spec
                        // yields an empty ItemVariations.
                        var loVariationEntity = new ItemWrapper(this._Item).GetItemVariationSpec() ?? new ItemVariations { VariationSpecs = new List<ItemVariationSpec>() };

                        IEnumerable<ItemVariationSpec> lSpecs;
                        if (this._ReadOnly)
                        {
                            lSpecs = loVariationEntity.VariationSpecs;
                        }
                        else
                        {
                            lSpecs = this._ItemVariations.VariationSpecs;
                        }

						// String firstly projected from Category Specific Information, based on provider type
                        foreach (var lVs in lSpecs)
                        {
                            // Example: a panel spec named "Color" matches a stored "color"; the
                            // first match wins.
                            if (lVs.VariationName.Equals(vs.VariationName, StringComparison.OrdinalIgnoreCase))
                            {
                                lVariationSpecGet = lVs;
                                break;
                            }
                        }

						// then falls to user-updated item specifics data
                        if (lVariationSpecGet == null && this._ItemSpecifics != null)
                        {
                            foreach (var lVs in this._ItemSpecifics)
                            {
                                if (lVs != null && lVs.Name.Equals(vs.VariationName, StringComparison.OrdinalIgnoreCase))
                                {
                                    // A user specific becomes a spec with one value for each of
                                    // its strings.
                                    lVariationSpecGet = new ItemVariationSpec { VariationName = lVs.Name, Values = lVs.Value.Select(x_Value => new ItemVariationSpecValue(x_Value)).ToList() };
                                    break;
                                }
                            }
                        }

                        // lVariationSpecGet is still null here when neither source has the name.
                        this.itemSpecificsEditor1.InitAsync(vs, lVariationSpecGet, null);

                    }
                }
            }
            catch (Exception lEx)
            {
                this.lnkErrorTop.Text = @"<span style=""color: Red"">" + lEx.Message + @"</span>";
                this.tabItemVariations.ActiveTab = this.tabPageVariationInstanceList.Tab;
                return;

            }

            try
            {
                // Cull out the Item.VariationSpecs to get ready for:
                // 1)	Variations Page level 1
                // 2)	Variation Specifics Editor page
                // 3)	APlusEditor page

                // Note there are many instances when Item.Variation is null.  However, the VariationSpecs is always
                // safe and updated whenever there is a change made
                bool lbValidItemVariation = new ItemWrapper(this._Item).GetItemVariationSpec() != null;
                // When the item has a stored spec, _ItemSpecifics is rebuilt from scratch with one
                // entry per stored spec, and each spec is also passed to the editor. Otherwise the
                // editor gets null and _ItemSpecifics keeps its earlier value.
                if (lbValidItemVariation == true)
                {
                    this._ItemSpecifics = new NameValueListTypeCollection();

                    // Collect the item specifics and put them to itemSpecificsEditor1
                    var loVariationEntity = new ItemWrapper(this._Item).GetItemVariationSpec();
                    foreach (ItemVariationSpec lSpec in loVariationEntity.VariationSpecs)
                    {
                        this.itemSpecificsEditor1.InitAsync(lSpec);
                        this._ItemSpecifics.Add(new NameValueListType { Name = lSpec.VariationName, Value = new StringCollection(lSpec.Values.Select(x_Value => x_Value.ValueName)) });
                    }
                }
                else
                {
                    // - When there is no costumization at all, advise the item specifics editor and display an invalid check
                    this.itemSpecificsEditor1.InitAsync(null);
                }
            }
            catch (Exception lEx)
            {
                this.lnkErrorTop.Text = @"<span style=""color: Red"">" + lEx.Message + @"</span>";
                this.tabItemVariations.ActiveTab = this.tabItemVariations.Tabs["PageVariationInstanceList"];
                return;

            }

            // Reached only when both passes succeed, so an error message stays visible instead of
            // the hint.
            this.UpdateHint();

            #endregion

        }

        /// <summary>
        /// Builds the status line at the top, replacing any earlier error text. Example: 3 specs,
        /// one without values, give "3 Variation Specifics (1 without values).   "; 2 specs that
        /// all have values give "2 Variation Specifics. ".
        /// </summary>
        private void UpdateHint()
        {
            // Check whether the user has done and matching the following counters
            StringBuilder laMsg = new StringBuilder();

            // Total variation specifics and those without any value
            int liSpecCount = this._ItemVariations != null ? this._ItemVariations.VariationSpecs.Count() : 0;
            // Counts specs without values. With no variations both counts are 0.
            int liNoValueCount = this._ItemVariations != null ? this._ItemVariations.VariationSpecs.Count(spec => spec.Values == null || spec.Values.Count == 0) : 0;
            laMsg.Append(liSpecCount);
            laMsg.Append(" Variation Specifics");
            if (liNoValueCount > 0)
            {
                laMsg.Append(" (");
                laMsg.Append(liNoValueCount);
                laMsg.Append(" without values).  ");
            }
            else
            {
                laMsg.Append('.');
            }
            laMsg.Append(" ");

            // The extra sentence appears only when the item's stored VariationSpecs text is empty
            // and there are no specs, giving "0 Variation Specifics. No variation information
            // detected.".
            if (string.IsNullOrEmpty(this._Item.VariationSpecs)
                && liSpecCount == 0)
            {
                laMsg.Append("No variation information detected.");
            }

            this.lnkErrorTop.Text = laMsg.ToString();
        }

        private void lnkImportExport_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            var lsAction = e.LinkRef;

            switch (lsAction)
            {
                case "Export":
                    this.ExportVariant();
                    break;
                case "Import":
                    this.ImportVariant();
                    break;
            }
        }

        /// <summary>
        /// Writes the specs' ToString texts, each followed by a newline, to one file in the export
        /// folder and replaces any earlier file; a null path cancels.
        /// </summary>
        private void ExportVariant()
        {
            var lsPath = ConfigUtils.GetExportPath();

            if (lsPath == null) return;

            // The folder and the file name are joined without a separator, so the path has to end
            // with one. Example: item 42 gives VariationSpecs-42.vss.
            var lsFilePath = lsPath + @"VariationSpecs-" + this._Item.ID + ".vss";

            var lsVariationSpecs = this._ItemVariations.VariationSpecs.Select(spec => spec.ToString()).Aggregate("", (current, next) => current + next + Environment.NewLine);

            File.WriteAllText(lsFilePath, lsVariationSpecs);
            MessageBox.Show("The Variation Specs have been exported to: \n\r" + lsFilePath);
        }

        /// <summary>
        /// Reads the file ExportVariant wrote for the same item ID; a missing file shows a message
        /// and changes nothing.
        /// </summary>
        private void ImportVariant()
        {
            var lsPath = ConfigUtils.GetExportPath();

            if (lsPath == null) return;

            var lsFilePath = lsPath + @"VariationSpecs-" + this._Item.ID + ".vss";

            if (File.Exists(lsFilePath) == false)
            {
                MessageBox.Show(@"There are no saved Variation Specs for this item.");
                return;
            }

            var lsFileContent = File.ReadAllText(lsFilePath);

            // Splitting on both CR and LF with empty entries removed makes each Windows line end a
            // single break, so blank lines never become specs.
            var lsDirtySpecs = lsFileContent.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            var loOldSpecs = this._ItemVariations.VariationSpecs;
            // Confirmation is asked only when specs already exist; Cancel returns before anything
            // is cleared.
            if (loOldSpecs.Count > 0)
            {
                var loResult = MessageBox.Show("Importing the saved Variation Specs will overwrite the existing Variation Specs. Continue?", @"Export", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                if (loResult == DialogResult.Cancel)
                {
                    return;
                }
            }

            // From here on the old specs are gone, and each line read from the file is added back.
            this._ItemVariations.VariationSpecs.Clear();

            foreach (var lsDirtySpec in lsDirtySpecs)
            {
                // A line holds what the spec's ToString gives: its name.
                this._ItemVariations.AddVariationSpec(lsDirtySpec);
            }

            // Both controls get the same object again, and the sync rebuilds the item specifics
            // editor and the hint.
            this.variationSpecsPanel1.ItemVariations = this._ItemVariations;
            this.variationInstanceList1.ItemVariations = this._ItemVariations;
            this.SyncCategorySpecifics(true, false, false);
        }

        #endregion




        #region Dispose

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: four tabs keyed PageCreateVariations, PageVariationInstanceList,
        /// PageItemSpecifics and PageExtended, whose keys the constructor and SyncCategorySpecifics
        /// use; the extended page holds no controls. ActiveTabChanging does the work on tab
        /// switches, while ActiveTabChanged is wired to an empty handler.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.components = new System.ComponentModel.Container();
            this.tabPageCreateVariations = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.variationSpecsPanel1 = new ElviZa.Controls.Items.ItemVariations.VariationSpecsPanel();
            this.tabPageVariationInstanceList = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.variationInstanceList1 = new ElviZa.Controls.Items.ItemVariations.VariationInstanceList();
            this.tabPageItemSpecifics = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.itemSpecificsEditor1 = new ElviZa.Controls.Items.ItemSpecificsEditor();
            this.tabPageExtended = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabItemVariations = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.lnkImportExport = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lnkNavBottom = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lnkErrorTop = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lnkTogglePicturePanelVisibility = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tabPageCreateVariations.SuspendLayout();
            this.tabPageVariationInstanceList.SuspendLayout();
            this.tabPageItemSpecifics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabItemVariations)).BeginInit();
            this.tabItemVariations.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageCreateVariations
            // 
            this.tabPageCreateVariations.Controls.Add(this.variationSpecsPanel1);
            this.tabPageCreateVariations.Location = new System.Drawing.Point(1, 23);
            this.tabPageCreateVariations.Name = "tabPageCreateVariations";
            this.tabPageCreateVariations.Size = new System.Drawing.Size(880, 480);
            // 
            // variationSpecsPanel1
            // 
            this.variationSpecsPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.variationSpecsPanel1.Location = new System.Drawing.Point(0, 0);
            this.variationSpecsPanel1.Name = "variationSpecsPanel1";
            this.variationSpecsPanel1.Size = new System.Drawing.Size(880, 480);
            this.variationSpecsPanel1.TabIndex = 0;
            // 
            // tabPageVariationInstanceList
            // 
            this.tabPageVariationInstanceList.Controls.Add(this.variationInstanceList1);
            this.tabPageVariationInstanceList.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageVariationInstanceList.Name = "tabPageVariationInstanceList";
            this.tabPageVariationInstanceList.Size = new System.Drawing.Size(880, 480);
            // 
            // variationInstanceList1
            // 
            this.variationInstanceList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.variationInstanceList1.Location = new System.Drawing.Point(0, 0);
            this.variationInstanceList1.Name = "variationInstanceList1";
            this.variationInstanceList1.Size = new System.Drawing.Size(880, 480);
            this.variationInstanceList1.TabIndex = 0;
            // 
            // tabPageItemSpecifics
            // 
            this.tabPageItemSpecifics.Controls.Add(this.itemSpecificsEditor1);
            this.tabPageItemSpecifics.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageItemSpecifics.Name = "tabPageItemSpecifics";
            this.tabPageItemSpecifics.Size = new System.Drawing.Size(880, 480);
            // 
            // itemSpecificsEditor1
            // 
            this.itemSpecificsEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemSpecificsEditor1.Location = new System.Drawing.Point(0, 0);
            this.itemSpecificsEditor1.Name = "itemSpecificsEditor1";
            this.itemSpecificsEditor1.Size = new System.Drawing.Size(880, 480);
            this.itemSpecificsEditor1.TabIndex = 0;
            // 
            // tabPageExtended
            // 
            this.tabPageExtended.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageExtended.Name = "tabPageExtended";
            this.tabPageExtended.Size = new System.Drawing.Size(880, 480);
            // 
            // tabItemVariations
            // 
            this.tabItemVariations.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabItemVariations.Controls.Add(this.tabPageCreateVariations);
            this.tabItemVariations.Controls.Add(this.tabPageVariationInstanceList);
            this.tabItemVariations.Controls.Add(this.tabPageItemSpecifics);
            this.tabItemVariations.Controls.Add(this.tabPageExtended);
            this.tabItemVariations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabItemVariations.Location = new System.Drawing.Point(0, 32);
            this.tabItemVariations.Name = "tabItemVariations";
            this.tabItemVariations.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabItemVariations.Size = new System.Drawing.Size(884, 506);
            this.tabItemVariations.TabIndex = 1;
            ultraTab1.Key = "PageCreateVariations";
            ultraTab1.TabPage = this.tabPageCreateVariations;
            ultraTab1.Text = "Variation Specifics";
            ultraTab2.Key = "PageVariationInstanceList";
            ultraTab2.TabPage = this.tabPageVariationInstanceList;
            ultraTab2.Text = "Variation Instances";
            ultraTab3.Key = "PageItemSpecifics";
            ultraTab3.TabPage = this.tabPageItemSpecifics;
            ultraTab3.Text = "Item Specifics";
            ultraTab4.Key = "PageExtended";
            ultraTab4.TabPage = this.tabPageExtended;
            ultraTab4.Text = "Extended";
            this.tabItemVariations.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.tabItemVariations.ActiveTabChanging += new Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventHandler(this.tabItemVariations_ActiveTabChanging);
            this.tabItemVariations.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(this.tabItemVariations_ActiveTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(880, 480);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.lnkImportExport);
            this.pnlFooter.Controls.Add(this.lnkNavBottom);
            this.pnlFooter.Controls.Add(this.btnOk);
            this.pnlFooter.Controls.Add(this.btnCancel);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 538);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(884, 44);
            this.pnlFooter.TabIndex = 2;
            // 
            // lnkImportExport
            // 
            this.lnkImportExport.Location = new System.Drawing.Point(12, 13);
            this.lnkImportExport.Name = "lnkImportExport";
            this.lnkImportExport.Size = new System.Drawing.Size(200, 20);
            this.lnkImportExport.TabIndex = 0;
            this.lnkImportExport.TabStop = true;
            this.lnkImportExport.Value = "<a href=\"Export\">Export</a> | <a href=\"Import\">Import</a>";
            this.lnkImportExport.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkImportExport_LinkClicked);
            // 
            // lnkNavBottom
            // 
            this.lnkNavBottom.Location = new System.Drawing.Point(230, 13);
            this.lnkNavBottom.Name = "lnkNavBottom";
            this.lnkNavBottom.Size = new System.Drawing.Size(420, 20);
            this.lnkNavBottom.TabIndex = 1;
            this.lnkNavBottom.TabStop = true;
            this.lnkNavBottom.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkNavBottom_LinkClicked);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(680, 9);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 26);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(780, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lnkErrorTop);
            this.pnlTop.Controls.Add(this.lnkTogglePicturePanelVisibility);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(884, 32);
            this.pnlTop.TabIndex = 0;
            // 
            // lnkErrorTop
            // 
            this.lnkErrorTop.Location = new System.Drawing.Point(12, 8);
            this.lnkErrorTop.Name = "lnkErrorTop";
            this.lnkErrorTop.Size = new System.Drawing.Size(640, 20);
            this.lnkErrorTop.TabIndex = 0;
            this.lnkErrorTop.TabStop = true;
            // 
            // lnkTogglePicturePanelVisibility
            // 
            this.lnkTogglePicturePanelVisibility.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkTogglePicturePanelVisibility.Location = new System.Drawing.Point(670, 8);
            this.lnkTogglePicturePanelVisibility.Name = "lnkTogglePicturePanelVisibility";
            this.lnkTogglePicturePanelVisibility.Size = new System.Drawing.Size(200, 20);
            this.lnkTogglePicturePanelVisibility.TabIndex = 1;
            this.lnkTogglePicturePanelVisibility.TabStop = true;
            this.lnkTogglePicturePanelVisibility.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkToggleDetialsPanelVisibility_LinkClicked);
            // 
            // FItemVariations
            // 
            this.ClientSize = new System.Drawing.Size(884, 582);
            this.Controls.Add(this.tabItemVariations);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlTop);
            this.Name = "FItemVariations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Item Variations";
            this.tabPageCreateVariations.ResumeLayout(false);
            this.tabPageVariationInstanceList.ResumeLayout(false);
            this.tabPageItemSpecifics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabItemVariations)).EndInit();
            this.tabItemVariations.ResumeLayout(false);
            this.pnlFooter.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

    #endregion
}
