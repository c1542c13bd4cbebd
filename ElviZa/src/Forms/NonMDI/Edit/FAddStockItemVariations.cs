/*
 * Runs a two-tab dialog for adding variations to a parent stock item: one tab defines variation
 * specifics in variationSpecsPanel1, the other creates variations in stockItemAddVariationPane1.
 * ShowForm builds the form, and Init loads the parent's wrapper and feeds both panels before the
 * form is shown without blocking its owner. Entering the create tab syncs category specifics and
 * refreshes the pane's grid; a failed sync sends the user back to the specifics tab. OK validates
 * the specifics, hands the final specs to the pane, saves and closes, and closing the form cleans
 * up both panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.BLL.Wrapper;
using ElviZa.Controls.Items.ItemVariations;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Controls.Panes;
using ElviZa.BLL.Misc;

namespace ElviZa.Forms.NonMDI.Edit
{
    public partial class FAddStockItemVariations : ElviZa.Forms.Base.FBaseDialogWithTab
    {
        #region Fields

        /// <summary>
        /// Set once in Init, which throws rather than leave it null, so SyncCategorySpecifics can
        /// read its StockItem without a check.
        /// </summary>
        private StockItemWrapper _ParentStockItemWrapper;
        private List<ItemVariationSpec> _VariationSpecs;

        #endregion

        #region Construction, Destruction, Load, new, ...

        /// <summary>
        /// Init runs before Show, so an unknown ID throws ArgumentException before any window
        /// appears; the form is returned so the caller can subscribe to VariationAdded.
        /// </summary>
        public static FAddStockItemVariations ShowForm(System.Windows.Forms.Form x_Owner,
                                                         Int32 x_ParentStockItemDBID)
        {
            FAddStockItemVariations l_Form = new FAddStockItemVariations();
            l_Form.Init(x_ParentStockItemDBID);
            l_Form.Show(x_Owner);
            return l_Form;
        }

        public FAddStockItemVariations()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Toggles between the two tabs: from the specifics tab it goes to the create tab, and from
        /// any other tab back to the specifics tab.
        /// </summary>
        private void lnkNavBottom_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            if (this.tabControl.SelectedTab == this.tabPageDefineVariationSpecs.Tab)
                this.tabControl.SelectedTab = this.tabPageCreateVariations.Tab;
            else
                this.tabControl.SelectedTab = this.tabPageDefineVariationSpecs.Tab;

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        
        /// <summary>
        /// Only the create tab triggers the sync and the grid refresh, while the pane's hint is
        /// updated on every change. If the sync fails, the grid refresh and pane update are skipped
        /// and the specifics tab is reselected. That reselection raises this handler again, which
        /// then only updates the pane.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            try
            {
                if (e.Tab == this.tabPageCreateVariations.Tab)
                    SyncCategorySpecifics(false, false);
                
                if (e.Tab == this.tabPageCreateVariations.Tab)
                    this.stockItemAddVariationPane1.UpdateDataGrid();

                this.UpdateStockItemAddVariationPane();
            }
            catch (EbayCategorySpecificsException)
            {
                this.tabPageDefineVariationSpecs.Tab.Selected = true;
            }
            catch (EbayCallException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Subscriptions are forwarded to the pane's own event, so handlers attached here fire when
        /// the pane reports an added variation.
        /// </summary>
        public event EventHandler<StockItemAddVariationPane.VariationAddedEventArgs> VariationAdded
        {
            add { this.stockItemAddVariationPane1.VariationAdded += value; }
            remove { this.stockItemAddVariationPane1.VariationAdded -= value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Order matters: the wrapper must be loaded before the specs panel is initialised. The
        /// pane gets its specs before its own init. ParentStockItemHasVariations reads the pane's
        /// wrapper, so it can only run after pane.init. A parent without child items opens on the
        /// specifics tab.
        /// </summary>
        public void Init(Int32 x_ParentStockItemDBID)
        {
            this._ParentStockItemWrapper = StockItemManager.GetStockItemWrapper(x_ParentStockItemDBID);
            if (this._ParentStockItemWrapper == null)
                throw new ArgumentException("ParentStockItemDBID");

            this.variationSpecsPanel1.Init(this._ParentStockItemWrapper);
            this.stockItemAddVariationPane1.VariationSpecs = this.variationSpecsPanel1.GetVariationSpecs(false);
            this.stockItemAddVariationPane1.init(x_ParentStockItemDBID);

            if (!ParentStockItemHasVariations())
                tabControl.SelectedTab = this.tabPageDefineVariationSpecs.Tab;

            this.UpdateStockItemAddVariationPane();

            this.FormClosed += FAddStockItemVariations_FormClosed;
        }
        
        /// <summary>
        /// Stellt sicher, dass alle gewählten Categoriedetails Gültig sind, um Variationen (im Internet) anlegen zu können
        /// </summary>
        private void SyncCategorySpecifics(bool x_UseCache, bool x_SyncIfNotCached)
        {
            try
            {
                // The lambda is passed with an attempt count of 3; the existing variations are
                // looked up inside it, so every invocation reads them afresh by the stock item's
                // ID.
                DevOp.Attempt(3, 
                          () => EbayCategoryDetailsProxyConverter.SyncCategorySpecifics(this._ParentStockItemWrapper.StockItem,
                                                                                        null,
                                                                                        ItemVariation.GetItemVariationsByStockItemDBID(this._ParentStockItemWrapper.StockItem.ID),
                                                                                        x_UseCache, x_SyncIfNotCached));
                
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and then replaced by
                // EbayCategorySpecificsException, which the tab handler catches to return to the
                // specifics tab; the original exception is not passed on.
                ex.MsgBox();
                throw new EbayCategorySpecificsException();
            }
        }

        /// <summary>
        /// The dialog stays open when the specifics are invalid, when the user answers No to saving
        /// with zero variations, or when SaveVariations returns false. Button2 (No) is the default
        /// for that question. EbayCategorySpecificsException is swallowed here without a message.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.variationSpecsPanel1.CheckValidity(EbayCategoryDetailsProxyConverter.ValidityCheckType.CategorySpecificsOnly) == false)
                    return;

                this.stockItemAddVariationPane1.VariationSpecs = this.variationSpecsPanel1.GetVariationSpecs(true);

                if (this.stockItemAddVariationPane1.StockItemVariations.Count == 0)
                    if (MessageBox.Show(Localizer.DE.NoVariationsCreatedInternational,
                                        Localizer.DE.NoVariationsTitle,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;

                if (stockItemAddVariationPane1.SaveVariations() == true)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (EbayCategorySpecificsException)
            {
            }
            catch (EbayCallException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// True when the parent stock item already has at least one child stock item, i.e. one or
        /// more existing variations.
        /// </summary>
        private Boolean ParentStockItemHasVariations()
        {
            StockItemEntity l_Parent = this.stockItemAddVariationPane1.ParentStockItemWrapper.StockItem;

            return (l_Parent.ChildStockItem.Count > 0);
        }

        private void UpdateStockItemAddVariationPane()
        {
            // The pane's own navigation links are hidden; this form navigates with lnkNavBottom
            // instead.
            this.stockItemAddVariationPane1.ToggleHintLabelGridOrderEdit(ParentStockItemHasVariations());
            this.stockItemAddVariationPane1.NavigationLinksVisible = false;
        }

        /// <summary>
        /// Runs on every close, whether by OK, Cancel or the window frame.
        /// </summary>
        void FAddStockItemVariations_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.variationSpecsPanel1.Cleanup();
            this.stockItemAddVariationPane1.Cleanup();
        }
        #endregion

        #region Cleanup

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.components = new System.ComponentModel.Container();
            this.tabPageDefineVariationSpecs = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.variationSpecsPanel1 = new ElviZa.Controls.Items.ItemVariations.VariationSpecsPanel();
            this.lblNoChangesHint = new Infragistics.Win.Misc.UltraLabel();
            this.tabPageCreateVariations = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.stockItemAddVariationPane1 = new ElviZa.Controls.Panes.StockItemAddVariationPane();
            this.lnkNavBottom = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tabPageDefineVariationSpecs.SuspendLayout();
            this.tabPageCreateVariations.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageDefineVariationSpecs
            // 
            this.tabPageDefineVariationSpecs.Controls.Add(this.variationSpecsPanel1);
            this.tabPageDefineVariationSpecs.Controls.Add(this.lblNoChangesHint);
            this.tabPageDefineVariationSpecs.Location = new System.Drawing.Point(1, 22);
            this.tabPageDefineVariationSpecs.Name = "tabPageDefineVariationSpecs";
            this.tabPageDefineVariationSpecs.Size = new System.Drawing.Size(780, 480);
            // 
            // variationSpecsPanel1
            // 
            this.variationSpecsPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.variationSpecsPanel1.Location = new System.Drawing.Point(0, 23);
            this.variationSpecsPanel1.Name = "variationSpecsPanel1";
            this.variationSpecsPanel1.Size = new System.Drawing.Size(780, 457);
            this.variationSpecsPanel1.TabIndex = 1;
            // 
            // lblNoChangesHint
            // 
            this.lblNoChangesHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNoChangesHint.Location = new System.Drawing.Point(0, 0);
            this.lblNoChangesHint.Name = "lblNoChangesHint";
            this.lblNoChangesHint.Padding = new System.Windows.Forms.Padding(3);
            this.lblNoChangesHint.Size = new System.Drawing.Size(780, 23);
            this.lblNoChangesHint.TabIndex = 0;
            this.lblNoChangesHint.Text = "Hint: The variation specifics of existing variations cannot be changed here.";
            // 
            // tabPageCreateVariations
            // 
            this.tabPageCreateVariations.Controls.Add(this.stockItemAddVariationPane1);
            this.tabPageCreateVariations.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageCreateVariations.Name = "tabPageCreateVariations";
            this.tabPageCreateVariations.Size = new System.Drawing.Size(780, 480);
            // 
            // stockItemAddVariationPane1
            // 
            this.stockItemAddVariationPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockItemAddVariationPane1.Location = new System.Drawing.Point(0, 0);
            this.stockItemAddVariationPane1.Name = "stockItemAddVariationPane1";
            this.stockItemAddVariationPane1.Size = new System.Drawing.Size(780, 480);
            this.stockItemAddVariationPane1.TabIndex = 0;
            // 
            // lnkNavBottom
            // 
            this.lnkNavBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkNavBottom.Location = new System.Drawing.Point(8, 540);
            this.lnkNavBottom.Name = "lnkNavBottom";
            this.lnkNavBottom.Size = new System.Drawing.Size(300, 17);
            this.lnkNavBottom.TabIndex = 2;
            this.lnkNavBottom.TabStop = true;
            this.lnkNavBottom.Text = "<a id=\"1\">Switch to the next step</a>";
            this.lnkNavBottom.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkNavBottom_LinkClicked);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageDefineVariationSpecs);
            this.tabControl.Controls.Add(this.tabPageCreateVariations);
            ultraTab1.TabPage = this.tabPageDefineVariationSpecs;
            ultraTab1.Text = "Define variation specifics";
            ultraTab2.TabPage = this.tabPageCreateVariations;
            ultraTab2.Text = "Create variations";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // btnOk, btnCancel (the dialog base's buttons; OK closes the dialog itself once the variations are saved)
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FAddStockItemVariations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 566);
            this.Controls.Add(this.lnkNavBottom);
            this.Name = "FAddStockItemVariations";
            this.Text = "Add variations";
            this.Controls.SetChildIndex(this.lnkNavBottom, 0);
            this.tabPageDefineVariationSpecs.ResumeLayout(false);
            this.tabPageCreateVariations.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageDefineVariationSpecs;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageCreateVariations;
        private ElviZa.Controls.Items.ItemVariations.VariationSpecsPanel variationSpecsPanel1;
        private ElviZa.Controls.Panes.StockItemAddVariationPane stockItemAddVariationPane1;
        private Infragistics.Win.Misc.UltraLabel lblNoChangesHint;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkNavBottom;
        #endregion

        #endregion
    }
}
