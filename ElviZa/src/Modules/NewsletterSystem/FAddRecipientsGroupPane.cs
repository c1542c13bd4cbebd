/*
 * Shows a dialog that lists a receiver group's members in a grid and lets the user pick a receiver
 * filter. Init takes the group, fills the grid from its related receivers and loads the group's
 * stored filter into the selector. The show-receivers link later reloads the grid with customers
 * that match the selector's current filter. The OK and Cancel handlers only set DialogResult, and
 * callers read the filter name and the filter through the two properties.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using Utils;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.Modules.NewsletterSystem
{
    /// <summary>
    /// Panel for adding receiver groups
    /// </summary>
    public class FAddRecipientsGroupPane : ElviZa.Forms.FBaseDialog
    {
        #region Fields

        private NewsletterGroupEntity _Group;

        #endregion

        #region Constructor

        public FAddRecipientsGroupPane()
        {
            InitializeComponent();

            CustomSelectorInit();
        }

        #endregion

        #region Load

        private void LoadReceivers(LLBLGenFilterList x_Filter)
        {
            UltraGridDirect.LoadUltraGrid(EbayuserHelper.LoadCustomers(x_Filter), ugRecievers, false);
        }

        private void CustomSelectorInit()
        {
            
        }

        /// <summary>
        /// x_SelectedGroup and its FilterReceivers must not be null, because both are dereferenced;
        /// if the related "Receivers" value is not an EntityCollection, null is passed to the grid
        /// loader.
        /// </summary>
        public void Init(NewsletterGroupEntity x_SelectedGroup)
        {
            _Group = x_SelectedGroup;

            UltraGridDirect.LoadUltraGrid(x_SelectedGroup.GetRelatedData("Receivers") as EntityCollection, ugRecievers, false);
            ugRecievers.SetRowCountHeader("Empfänger");
            FilterSelector.Load(_Group.FilterReceivers.GetRelatedData("Filter") as FilterEntity);
        }

        #endregion

        #region Properties

        public string sFilterName
        {
            get { return txtFilterName.Text; }
            set { txtFilterName.Text = value; }
        }

        public LLBLGenFilterList FilterList
        {
            get { return FilterSelector.Filter; }
            set
            {
                FilterSelector.Filter = value;
            }
        }

        #endregion

        #region Events

        private void lnkShowReceivers_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            var receivers = FilterSelector.Filter.GetRelatedData() as FilterEntity;
            // Sets the page size to the number of matching IDs, so the following load brings every
            // match in one page; for example, 250 matching IDs give a page size of 250. If the
            // related data is not a FilterEntity, the page size stays as it was.
            if (receivers != null)
                FilterSelector.Filter.FilterGroup.PageSize = EbayuserHelper.LoadAllIDs(receivers).Count;
            LoadReceivers(FilterSelector.Filter);
        }

        #endregion

        #region Separate Events
        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void ugRecievers_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Applies the shared grid appearance and column rules, then lets users resize the
            // columns of the first band freely.
            UltraGridDirect.SetAppearanceOfUltraGrid(ugRecievers);
            UltraGridDirect.AddNotSortableColumn(e);
            UltraGridDirect.AddShortenColumn(e);
            UltraGridDirect.HideColumn(e);

            e.Layout.Bands[0].Override.AllowColSizing = AllowColSizing.Free;
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFilterName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private UltraGrid ugRecievers;
        private ElviZa.Controls.Selectors.CustomFilterSelectorPane FilterSelector;
        private UltraFormattedLinkLabel lnkShowReceivers;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            txtFilterName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ugRecievers = new UltraGrid();
            FilterSelector = new ElviZa.Controls.Selectors.CustomFilterSelectorPane();
            lnkShowReceivers = new UltraFormattedLinkLabel();
            SuspendLayout();

            txtFilterName.Name = "txtFilterName";
            ultraLabel2.Name = "ultraLabel2";

            ugRecievers.Name = "ugRecievers";
            ugRecievers.InitializeLayout += ugRecievers_InitializeLayout;

            FilterSelector.Name = "FilterSelector";

            lnkShowReceivers.Name = "lnkShowReceivers";
            lnkShowReceivers.LinkClicked += lnkShowReceivers_LinkClicked;

            Controls.Add(ugRecievers);
            Controls.Add(lnkShowReceivers);
            Controls.Add(FilterSelector);
            Controls.Add(txtFilterName);
            Controls.Add(ultraLabel2);
            Name = "FAddRecipientsGroupPane";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
