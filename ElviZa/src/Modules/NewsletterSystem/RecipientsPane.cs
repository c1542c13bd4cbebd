/*
 * Lists newsletter receivers in a grid below a top panel that holds a filter selector and two
 * links. Init binds the pane to a receiver group: if the group's receiver filter is new, a
 * separate filter window opens. Otherwise, applying a filter in the selector reloads the grid, and
 * closing the filter editor or the information bar saves the filter back to the group.
 * GetReceiverIDs returns the IDs of all recipients or of the group in the grid's first row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using Utils;

namespace ElviZa.Modules.NewsletterSystem
{
    public class RecipientsPane : UserControl
    {
        #region Fields

        /// <summary>
        /// Set only by Init; SaveReceiverFilter dereferences it, so Init must run first.
        /// </summary>
        private NewsletterGroupEntity _Group;

        public event EventHandler<EventArgs> CountReceiver;

        #endregion

        #region Constructor

        public RecipientsPane()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Each call adds another set of selector handlers, so calling Init twice makes every apply
        /// or close run the load or save twice.
        /// </summary>
        public void Init(NewsletterGroupEntity x_ReceiverGroup)
        {
            _Group = x_ReceiverGroup;
            
            if (_Group.FilterReceivers.IsNew)
            {
                var newFilter = new FNewsFilter();
                newFilter.Init();
                newFilter.Apply += SaveReceiverFilter;
                newFilter.Show();
            }
            else
            {
                FilterSelector.ApplyFilter += LoadReceivers;
                FilterSelector.FilterEditClosed += SaveReceiverFilter;
                FilterSelector.FilterForInformationBarClosed += SaveReceiverFilter;

                FilterSelector.Load(_Group.FilterReceivers.GetRelatedData("Filter") as FilterEntity);
            }

            ugAllReceiver.SetRowCountHeader("Empfänger");
        }

        #endregion

        #region Events

        private void lnkShowReceivers_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            var receivers = FilterSelector.Filter.GetRelatedData() as FilterEntity;
            if (receivers != null)
                FilterSelector.Filter.FilterGroup.PageSize = EbayuserHelper.LoadAllIDs(receivers).Count;
            LoadReceivers(FilterSelector.Filter);
        }
        #endregion

        #region

        #region Methods

        private void SaveReceiverFilter()
        {
            // The serialized filter is stored on FilterReceivers before any save, so the entity
            // saved last already carries the current filter text.
            _Group.FilterReceivers.RecipientFilter = FilterSelector.Filter.ToStringForSaving();
            SaveFilterHandler.Instance.Save(FilterSelector.Filter);
            EntitySaver<FilterEntity>.SaveEntity(FilterSelector.Filter);
            EntitySaver<NewsletterGroupEntity>.SaveEntity(_Group.FilterReceivers);
        }

        private void LoadReceivers(LLBLGenFilterList x_Filter)
        {
            UltraGridDirect.LoadUltraGrid(EbayuserHelper.LoadCustomers(x_Filter), ugAllReceiver, false);
        }

        #endregion

        #region Separate Events

        private void ugAllReceiver_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            
        }

        #endregion

        #endregion

        #region Additional

        /// <summary>
        /// return all ids of the selected receiver group
        /// </summary>
        public List<int> GetReceiverIDs(string x_SelectedGroup)
        {
            var cl = new ElviZa.DAL.HelperClasses.EntityCollection<NewsletterRecipientEntity>();

            // Only the exact text "Alle Empfänger" fetches every recipient; any other value, null
            // included, takes the default branch.
            switch (x_SelectedGroup)
            {
                case "Alle Empfänger":
                    using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                        adapter.FetchEntityCollection(cl, null);
                    var res = cl as IEnumerable;
                    var ret = new List<int>();
                    foreach (NewsletterRecipientEntity entity in res)
                    {
                       ret.Add((int)entity.ID);
                    }
                    return ret;

                default:
                    // Reads the Group cell of the first row, so the grid must hold at least one
                    // row with a Group column or the lookup throws.
                    var selectedGroup = (NewsletterGroupEntity)ugAllReceiver.DisplayLayout.Bands[0].Layout.Rows[0].Cells["Group"].Value;
                    return ElviZa.DAL.Helper.NewsletterRecipientHelper.LoadAllIDs(selectedGroup);
            }
        }

        #endregion

        #region Properties

        public string Headline
        {
            get
            {
                // The headline is fixed; the setter discards any value.
                return "Empfänger";
            }
            set
            {
                return;
            }
        }

        public int RowCount 
        {
            get
            {
                return ugAllReceiver.Rows.Count;
            }
        }
        #endregion

        #region separate methods

        protected virtual void OnCountReceiver(EventArgs e)
        {
            //Raise the CountReceiver if required.
            var handler = CountReceiver;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private UltraGrid ugAllReceiver;
        private UltraFormattedLinkLabel lnkInformationChangesOnServerOnly;
        private Panel panel1;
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

        /// <summary>
        /// panel1 is added after the grid, so it docks at the top first and the grid fills what
        /// remains.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ugAllReceiver = new UltraGrid();
            lnkInformationChangesOnServerOnly = new UltraFormattedLinkLabel();
            panel1 = new Panel();
            FilterSelector = new ElviZa.Controls.Selectors.CustomFilterSelectorPane();
            lnkShowReceivers = new UltraFormattedLinkLabel();
            panel1.SuspendLayout();
            SuspendLayout();

            lnkInformationChangesOnServerOnly.Name = "lnkInformationChangesOnServerOnly";

            FilterSelector.Name = "FilterSelector";

            lnkShowReceivers.Name = "lnkShowReceivers";
            lnkShowReceivers.LinkClicked += lnkShowReceivers_LinkClicked;

            panel1.Name = "panel1";
            panel1.Dock = DockStyle.Top;
            panel1.Controls.Add(lnkShowReceivers);
            panel1.Controls.Add(FilterSelector);
            panel1.Controls.Add(lnkInformationChangesOnServerOnly);

            ugAllReceiver.Name = "ugAllReceiver";
            ugAllReceiver.Dock = DockStyle.Fill;
            ugAllReceiver.InitializeLayout += ugAllReceiver_InitializeLayout;

            Controls.Add(ugAllReceiver);
            Controls.Add(panel1);
            Name = "RecipientsPane";
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
