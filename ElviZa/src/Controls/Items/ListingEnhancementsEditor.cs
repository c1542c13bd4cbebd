/*
 * Lists the paid upgrades a site offers for an item as a checkbox tree and keeps the item's
 * ListingEnhancements in step with the checked nodes. Init stores the item, asks the item's site
 * for the available upgrades, builds one info per upgrade with a spacer between two groups, fills
 * the tree, checks the upgrades the item already has and only then sets _InitComplete. From then
 * on every AfterCheck keeps Highlight and Border mutually exclusive and rebuilds the item's
 * collection from the whole tree. Hovering over, selecting and clicking nodes show tooltips built
 * from the same info objects, which sit in each node's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using ElviZa.Common;
using eBay.Service.Core.Soap;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;

namespace ElviZa.Controls.Items
{
    /// <summary>
    /// Checklist of paid listing upgrades for one item; every user check writes the whole selection
    /// back to the item.
    /// </summary>
    public class ListingEnhancementsEditor : UserControl
    {
        /// <summary>
        /// Null until Init; the price lookups and SaveSelection dereference it.
        /// </summary>
        ItemsEntity _Item;
        /// <summary>
        /// Stays false while the tree is filled so AfterCheck does not save or clear nodes during
        /// Init.
        /// </summary>
        bool _InitComplete = false;

        public ListingEnhancementsEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// x_Item must not be null. The flag stays true after the first call, so a second Init
        /// refills the tree with saving already active.
        /// </summary>
        public void Init(ItemsEntity x_Item)
        {
            _Item = x_Item;

            List<ListingEnhancementInfo> infos = GetListingEnhancementInfo(x_Item);
            // UpdateTree clears the tree first, so nodes of a previous item never remain.
            UpdateTree(infos, _Item.ListingEnhancements);

            _InitComplete = true;
        }

        #region Methods

        private List<ListingEnhancementInfo> GetListingEnhancementInfo(ItemsEntity x_Item)
        {
            Eb_ListingFeaturesType listingfeatures;

            // Auction listings, the Chinese listing type, ask for their own set of available
            // upgrades.
            listingfeatures = ListingSite.Of(x_Item).GetListingEnhancementInfo(x_Item.ListingType == ListingTypeCodeType.Chinese);
            
            List<ListingEnhancementInfo> infos = new List<ListingEnhancementInfo>();
            // With no feature data the list stays empty, without even the spacer, and the tree
            // ends up empty.
            if (listingfeatures != null)
            {
                // Codes missing from the site's lookup count as not expensive.
                Dictionary<ListingEnhancementsCodeType, bool> isexpensivelookup = ListingSite.GetListingEnhancementIsExpensiveLookup(x_Item.SiteID);

                Func<ListingEnhancementsCodeType, bool> isexpensive =
                    code => isexpensivelookup.ContainsKey(code) && isexpensivelookup[code];

                // Each upgrade is listed only when the site reports it, in this fixed order:
                // Border, Highlight, Featured, the spacer, then BoldTitle and home page featured.
                if (listingfeatures.Border != null)
                    infos.Add(new ListingEnhancementInfo(ListingEnhancementsCodeType.Border,
                        listingfeatures.Border.Label, listingfeatures.Border.Description,
                        isexpensive(ListingEnhancementsCodeType.Border)));
                if (listingfeatures.Highlight != null)
                    infos.Add(new ListingEnhancementInfo(ListingEnhancementsCodeType.Highlight,
                        listingfeatures.Highlight.Label, listingfeatures.Highlight.Description,
                        isexpensive(ListingEnhancementsCodeType.Highlight)));
                if (listingfeatures.Featured != null)
                    infos.Add(new ListingEnhancementInfo(ListingEnhancementsCodeType.Featured,
                        listingfeatures.Featured.Label, listingfeatures.Featured.Description,
                        isexpensive(ListingEnhancementsCodeType.Featured)));

                // A spacer row is always added between the first and second groups, even when no
                // upgrade exists on either side.
                infos.Add(new ListingEnhancementInfo(true));

                if (listingfeatures.BoldTitle != null)
                    infos.Add(new ListingEnhancementInfo(ListingEnhancementsCodeType.BoldTitle,
                        listingfeatures.BoldTitle.Label, listingfeatures.BoldTitle.Description,
                        isexpensive(ListingEnhancementsCodeType.BoldTitle)));    
                // The feature field HomePageFeature maps to the code HomePageFeatured.
                if (listingfeatures.HomePageFeature != null)
                    infos.Add(new ListingEnhancementInfo(ListingEnhancementsCodeType.HomePageFeatured,
                        listingfeatures.HomePageFeature.Label, listingfeatures.HomePageFeature.Description,
                        isexpensive(ListingEnhancementsCodeType.HomePageFeatured)));
            }
            return infos;
        }

        private UltraTreeNode GetNode(ListingEnhancementsCodeType x_ListingEnhancement)
        {
            // Only top-level nodes are searched, which is where this editor adds every node; the
            // first node with a matching code wins, and spacer nodes, having no Tag, are skipped.
            foreach (UltraTreeNode node in tvwOptions.Nodes)
            {
                ListingEnhancementInfo tag = node.Tag as ListingEnhancementInfo;
                if (tag != null && tag.ListingEnhancement == x_ListingEnhancement)
                    return node;
            }

            return null;
        }

        private void UpdateTree(List<ListingEnhancementInfo> x_AvailableListingEnhancements, ListingEnhancementsCodeTypeCollection x_SelectedListingEnhancements)
        {
            tvwOptions.Nodes.Clear();
            foreach (ListingEnhancementInfo listingenhancement in x_AvailableListingEnhancements)
            {
                var node = tvwOptions.Nodes.Add();
                if (listingenhancement.IsSpacer)
                {
                    // Spacer nodes get only an icon, with no text, Tag or DataKey, and are left
                    // unchecked.
                    node.LeftImages.Add(System.Drawing.SystemIcons.Information.ToBitmap());
                    node.CheckedState = CheckState.Unchecked;
                    continue;
                }

                string caption = listingenhancement.Caption;
                node.DataKey = listingenhancement.ListingEnhancement;
                // Expensive upgrades drop the numeric code and get a leading asterisk; for example
                // code 3 costing 2.50 shows as "(3) Bold (\$2.50)" when not expensive.
                node.Text = string.Format(listingenhancement.IsExpensive? "*{1} (${2})" : "({0}) {1} (${2})",(int)listingenhancement.ListingEnhancement, caption,  ListingSite.Of(_Item).GetListingEnhancementPrice(listingenhancement.ListingEnhancement));

                // The Tag is what GetNode, SaveSelection and the tooltip handlers read back.
                node.Tag = listingenhancement;

                // Expensive upgrades are shown italic in dark goldenrod; every other upgrade is
                // set to black explicitly.
                if (listingenhancement.IsExpensive)
                {
                    node.Override.NodeAppearance.FontData.Italic = DefaultableBoolean.True;
                    node.Override.NodeAppearance.ForeColor = Color.DarkGoldenrod;
                }
                else
                    node.Override.NodeAppearance.ForeColor = Color.Black;
                // Every upgrade node starts unchecked; the loop below checks those the item
                // already has.
                node.CheckedState = CheckState.Unchecked;
            }

            // Selected upgrades with no node on this site are silently ignored, and SaveSelection
            // later drops them from the item.
            foreach (ListingEnhancementsCodeType listingenhancement in x_SelectedListingEnhancements)
            {
                UltraTreeNode node = GetNode(listingenhancement);
                if (node != null)
                {
                    node.CheckedState = CheckState.Checked;
                }
            }
        }

        #endregion

        #region Event Handler

        private void tvwOptions_AfterSelect(object sender, SelectEventArgs e)
        {
            // Uses the first selected node only, and only assigns the tooltip rather than forcing
            // it to show as ShowTip does.
            if (tvwOptions.SelectedNodes.Count == 0)
                return;

            ListingEnhancementInfo listinginfo = tvwOptions.SelectedNodes[0].Tag as ListingEnhancementInfo;
            if (listinginfo != null && !listinginfo.IsSpacer)
            {
                tooltipMgr.SetUltraToolTip(tvwOptions, new UltraToolTipInfo(listinginfo.Tooltip, ToolTipImage.Default, listinginfo.Caption, DefaultableBoolean.True));
            }
        }

        private void tvwOptions_MouseClick(object sender, MouseEventArgs e)
        {
            if(tvwOptions.SelectedNodes.Count != 0)
            {
                ListingEnhancementInfo listinginfo = tvwOptions.SelectedNodes[0].Tag as ListingEnhancementInfo;
                // The tip title joins the caption with the upgrade's price.
                if (listinginfo != null && !String.IsNullOrWhiteSpace(listinginfo.Clicktip))
                {
                    // Clicktip is never set by either constructor, so this tip only shows if
                    // something else sets it.
                    ShowTip(tvwOptions, e.Location, listinginfo.Caption+": "+string.Format("Anschaffungskosten: {0}", ListingSite.Of(_Item).GetListingEnhancementPrice(listinginfo.ListingEnhancement)), listinginfo.Clicktip);
                }
            }
        }

        private void tvwOptions_MouseMove(object sender, MouseEventArgs e)
        {
            // The tooltip content follows the node under the mouse; over empty space the last
            // content stays assigned.
            UltraTreeNode node = tvwOptions.GetNodeFromPoint(e.Location);
            if (node != null)
            {
                ListingEnhancementInfo listinginfo = node.Tag as ListingEnhancementInfo;
                if(listinginfo != null && !listinginfo.IsSpacer)
                {
                    tooltipMgr.SetUltraToolTip(tvwOptions, new UltraToolTipInfo(listinginfo.Tooltip, ToolTipImage.Default, listinginfo.Caption, DefaultableBoolean.True));
                }
                return;
            }
        }

        private void tvwOptions_AfterCheck(object sender, NodeEventArgs e)
        {
            if (_InitComplete == false)
                return;

            ListingEnhancementInfo listinginfo = e.TreeNode.Tag as ListingEnhancementInfo;
            // Spacer nodes have no Tag, so checking one saves nothing.
            if(listinginfo != null)
            {
                switch (listinginfo.ListingEnhancement)
                {

                    // Highlight oder Border schließt sich gegenseitig aus
                    case ListingEnhancementsCodeType.Highlight:
                        {
                            // Highlight and Border are mutually exclusive; checking one unchecks
                            // the other, which raises AfterCheck again and saves again.
                            if (e.TreeNode.CheckedState == CheckState.Checked)
                            {
                                UltraTreeNode nodeborder = GetNode(ListingEnhancementsCodeType.Border);
                                if (nodeborder != null)
                                {
                                    nodeborder.CheckedState = CheckState.Unchecked;
                                }
                            }
                            break;
                        }
                    case ListingEnhancementsCodeType.Border:
                        {
                            if (e.TreeNode.CheckedState == CheckState.Checked)
                            {
                                UltraTreeNode nodehighlight = GetNode(ListingEnhancementsCodeType.Highlight);
                                if (nodehighlight != null)
                                {
                                    nodehighlight.CheckedState = CheckState.Unchecked;
                                }
                            }
                            break;
                        }
                }

               // Example: with Border checked, checking Highlight unchecks Border, whose own
               // AfterCheck saves a list with Highlight and without Border before this outer call
               // saves the same list again.
               SaveSelection();
            }

        }
   
        private void ShowTip(System.Windows.Forms.Control x_Ctrl, Point x_Pt, string x_TooltipTitle, string x_Tooltip)
        {
            // Assigns the tip and then shows it at once.
            tooltipMgr.SetUltraToolTip(x_Ctrl, new UltraToolTipInfo(x_Tooltip, ToolTipImage.Default, x_TooltipTitle, DefaultableBoolean.True));
            tooltipMgr.ShowToolTip(x_Ctrl);
        }
        void SaveSelection()
        {
            // Replaces the collection rather than editing it, so only checked, non-spacer nodes
            // survive.
            _Item.ListingEnhancements = new ListingEnhancementsCodeTypeCollection();
            // Codes are added in tree order, so the saved order follows the order built in Init,
            // not the order of clicks.
            foreach(UltraTreeNode node in tvwOptions.Nodes)
            {
                ListingEnhancementInfo info = node.Tag as ListingEnhancementInfo;
                // Spacer nodes carry an info too but are never checked.
                if(info != null && node.CheckedState == CheckState.Checked)
                {
                    _Item.ListingEnhancements.Add(info.ListingEnhancement);
                }
            }
        }
        #endregion

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes tooltipMgr, which was created inside that
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private UltraTree tvwOptions;
        private UltraToolTipManager tooltipMgr;

        /// <summary>
        /// NodeStyle CheckBox gives every node a checkbox, spacer rows included.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tvwOptions = new UltraTree();
            this.tooltipMgr = new UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tvwOptions)).BeginInit();
            this.SuspendLayout();
            // 
            // tvwOptions
            // 
            this.tvwOptions.Dock = DockStyle.Fill;
            this.tvwOptions.Location = new Point(0, 0);
            this.tvwOptions.Name = "tvwOptions";
            this.tvwOptions.Override.NodeStyle = NodeStyle.CheckBox;
            this.tvwOptions.Size = new Size(300, 250);
            this.tvwOptions.TabIndex = 0;
            this.tvwOptions.AfterCheck += this.tvwOptions_AfterCheck;
            this.tvwOptions.AfterSelect += this.tvwOptions_AfterSelect;
            this.tvwOptions.MouseClick += this.tvwOptions_MouseClick;
            this.tvwOptions.MouseMove += this.tvwOptions_MouseMove;
            // 
            // tooltipMgr
            // 
            this.tooltipMgr.ContainingControl = this;
            // 
            // ListingEnhancementsEditor
            // 
            this.Controls.Add(this.tvwOptions);
            this.Name = "ListingEnhancementsEditor";
            this.Size = new Size(300, 250);
            ((System.ComponentModel.ISupportInitialize)(this.tvwOptions)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region ListingEnhancementInfo

        /// <summary>
        /// Describes one tree row, or a spacer row when built with the bool constructor, whose code
        /// stays at the enum default.
        /// </summary>
        public class ListingEnhancementInfo
        {
            ListingEnhancementsCodeType _ListingEnhancement;
            string _Caption;
            string _Tooltip;
            string _Clicktip;
            /// <summary>
            /// Drives the leading asterisk, the italic font and the colour in UpdateTree.
            /// </summary>
            bool _IsExpensive;
            bool _IsSpacer;

            public ListingEnhancementsCodeType ListingEnhancement
            {
                get { return _ListingEnhancement; }
                set { _ListingEnhancement = value; }
            }
            public string Caption
            {
                get { return _Caption; }
                set { _Caption = value; }
            }
            public string Tooltip
            {
                get { return _Tooltip; }
                set { _Tooltip = value; }
            }
            public string Clicktip
            {
                get { return _Clicktip; }
                set { _Clicktip = value; }
            }
            public bool IsExpensive
            {
                get { return _IsExpensive; }
                set { _IsExpensive = value; }
            }
            public bool IsSpacer
            {
                get { return _IsSpacer; }
                set { _IsSpacer = value; }
            }

            /// <summary>
            /// Clicktip and IsSpacer keep their defaults here, so a row built this way is never a
            /// spacer.
            /// </summary>
            public ListingEnhancementInfo(ListingEnhancementsCodeType x_ListingEnhancement, string x_Caption, string x_Tooltip, bool x_IsExpensive)
            {
                ListingEnhancement = x_ListingEnhancement;
                Caption = x_Caption;
                Tooltip = x_Tooltip;
                IsExpensive = x_IsExpensive;
            }

            /// <summary>
            /// Only IsSpacer is set; the code keeps the enum default, and caption and tooltip stay
            /// null.
            /// </summary>
            public ListingEnhancementInfo(bool x_IsSpacer)
            {
                IsSpacer = x_IsSpacer;
            }


        }
        #endregion

    }
}
