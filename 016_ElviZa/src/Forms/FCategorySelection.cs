#region Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElviZa.BLL;
using ElviZa.DAL.EntityClasses;
using eBay.SDK.Model;
using log4net;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using CommonControls;
using Infragistics.Win.UltraWinToolTip;

#endregion

namespace ElviZa.Forms {
	/// <summary>
	/// Basic eBay Category Selector for use while creating/editing ebay auctions.
	/// </summary>
	public class FCategorySelection : FBase {
		#region Fields

		string _ItemTitle;
		/// <summary>
		/// Static field: any instance writes into the same table, so entries added by one dialog
		/// are visible to later ones.
		/// </summary>
		private static Hashtable mCatTreeCatch;
		private eBay.SDK.Model.SiteIdEnum mSiteId;
		private EnvironmentEntity mEnv;
		/// <summary>
		/// Flag that records whether the no-categories warning has already been shown.
		/// </summary>
		private bool m_bNoCategoriesWarningDisplayed;
        /// <summary>
        /// Timer used to act on a typed category number after the tick rather than on every
        /// keystroke.
        /// </summary>
        private Timer _tmrCategoryIdEntered;
		#endregion

		/// <summary>
		/// Initializes the <see cref="FCategorySelection"/> class.
		/// </summary>
		static FCategorySelection() {
			// The cache is static, so it is shared by every instance of this dialog for the
			// lifetime of the process and is created once, before the first instance.
			mCatTreeCatch = new Hashtable();
		}

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="FCategorySelection"/> class.
		/// </summary>
		/// <param name="siteId">The eBay site id.</param>
		/// <param name="catalogEnabled">Catalog-enabled.</param>
		public FCategorySelection(EnvironmentEntity env, eBay.SDK.Model.SiteIdEnum siteId, bool catalogEnabled) {
			mSiteId = siteId;
			mEnv = env;
			// The site and environment are stored before InitializeComponent runs, so they are
			// already set for anything the designer code triggers.
			InitializeComponent();

			// When the banner flag is off, the picture box is disposed instead of hidden, so later
			// code must not touch picInfo in that case.
			if (Static.fShowAttributePlatformBanner) {
				// The banner image is resolved through the asset path helper rather than embedded,
				// so it is loaded from the file location when the picture box displays it.
				picInfo.ImageLocation = Statics.GetAssetImagePath("attributes_banner.png");
			} else {
				picInfo.Dispose();
			}

			// The tree must be configured before it is filled, so this call has to stay ahead of
			// FillCategories.
			InitUltraTree();

			// The tree is filled only when it has no nodes yet; a tree that already has nodes at
			// this point is left as it is.
			if (tvCategories.Nodes.Count <= 0) FillCategories(tvCategories.Nodes);
		}

		#endregion
		/// <summary>
		/// Initializes the ultra tree.
		/// </summary>
		private void InitUltraTree() {

		}

		/// <summary>
		/// Determines whether the specified node has child node.
		/// </summary>
		/// <param name="node">The node.</param>
		/// <returns></returns>
		private static bool HasChildNode(TreeNode node) {
			// Always reports children, whatever node is passed, so callers treat every node as
			// expandable.
			return true;
		}

		/// <summary>
		/// Determines whether [has leaf node] [the specified node].
		/// </summary>
		/// <param name="node">The node.</param>
		/// <returns></returns>
		private static bool HasLeafNode(TreeNode node) {
            // Always reports a leaf, whatever node is passed.
            return true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		/// </summary>
		protected override void Dispose(bool disposing) {
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
		}
		#endregion

		/// <summary>
		/// Shows the category selection form for legacy classes.
		/// </summary>
		/// <param name="x_Owner">The window to show as the dialog parent.</param>
		/// <param name="x_SiteCode">The site code.</param>
		/// <param name="x_ItemTitle">The suggested item title.</param>
		/// <returns></returns>
		public static string ShowCategoryForm(IWin32Window x_Owner, string categoryId, eBay.Service.Core.Soap.SiteCodeType x_SiteCode, string x_ItemTitle) {
            // Currently always returns null, for any owner, category id, site code or title.
            return null;
        }

		/// <summary>
		/// Shows the category selection form.
		/// </summary>
		/// <param name="x_Owner">The window to show as the dialog parent.</param>
		/// <param name="x_SiteId">The site id.</param>
		/// <param name="x_ItemTitle">The suggested item title.</param>
		/// <returns></returns>
		public static string ShowCategoryForm(IWin32Window x_Owner, string categoryId, eBay.SDK.Model.SiteIdEnum x_SiteId, string x_ItemTitle) {
            // Currently always returns null, for any owner, category id, site id or title.
            return null;
        }

		/// <summary>
		/// Handles the Click event of the cancel control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void cancel_Click(object sender, EventArgs e) {
		}

		/// <summary>
		/// Handles the Click event of the ok control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void ok_Click(object sender, EventArgs e) {
		}

		/// <summary>
		/// Completes the dialog; the flag selects whether warnings are shown while finishing.
		/// </summary>
		private void Finish(bool x_ShowWarnings) {
        }

		/// <summary>
		/// Gets the selected category.
		/// </summary>
		/// <value>The selected category.</value>
		public eBay.Service.SDK.Integration.ICategory SelectedCategory {
			// Always returns null; callers must handle a missing selection.
			get {
				return null;
			}
		}

		/// <summary>
		/// Sets the selected category id.
		/// </summary>
		/// <param name="categoryId">The category id.</param>
		public void SetSelectedCategoryId(string categoryId) {
		}

		/// <summary>
		/// Handles the TextChanged event of the txtCatId control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void txtCatId_TextChanged(object sender, EventArgs e) {
		}

		/// <summary>
		/// Handles the Tick event of the _tmrCategoryIdEntered control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void _tmrCategoryIdEntered_Tick(object sender, EventArgs e) {
		}

		/// <summary>
		/// Handles the Load event of the form.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void FCategorySelection_Load(object sender, EventArgs e) {
		}

		/// <summary>
		/// Handles the Closing event of the form.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
		private void FCategorySelection_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
		}

		/// <summary>
		/// Handles the Activated event of the form.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void FCategorySelection_Activated(object sender, EventArgs e) {
		}

		/// <summary>
		/// Handles the LinkClicked event of the lnkSuggestedCateories control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Forms.LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
		private void lnkSuggestedCateories_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
		}

		/// <summary>
		/// Handles the LinkClicked event of the lnkPopularKeywords control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Forms.LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
		private void lnkPopularKeywords_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
		}

		/// <summary>
		/// Gets or sets the item title.
		/// </summary>
		/// <value>The item title.</value>
		public string ItemTitle {
			get {
				// Always returns null; the value passed to the setter is not kept.
				return null;
			}
			set {
			}
		}

		#region Treeview methods

		/// <summary>
		/// Fills the categories.
		/// </summary>
		/// <param name="x_ParentTreeNodes">The x_ parent tree nodes.</param>
		private void FillCategories(TreeNodesCollection x_ParentTreeNodes) {
		}

		/// <summary>
		/// Selects the category.
		/// </summary>
		/// <param name="x_CategoryID">The x_ category ID.</param>
		private void SelectCategory(string x_CategoryID) {
		}

		/// <summary>
		/// Adds the tree node.
		/// </summary>
		/// <param name="x_ParentTreeNodes">The x_ parent tree nodes.</param>
		/// <param name="x_Category">The x_ category.</param>
		private void AddTreeNode(TreeNodesCollection x_ParentTreeNodes, eBay.Service.SDK.Integration.Category x_Category) {
		}

		/// <summary>
		/// Finds the node.
		/// </summary>
		/// <param name="nodes">The nodes.</param>
		/// <param name="categoryId">The category id.</param>
		/// <returns></returns>
		private UltraTreeNode FindNode(TreeNodesCollection nodes, string categoryId) {
            // Always returns null, so callers see every category id as not found.
            return null;
		}

		/// <summary>
		/// Gets the cached categories as text value pair collection.
		/// </summary>
		/// <param name="x_SiteId">The x_ site id.</param>
		/// <returns></returns>
		public List<Utils.TextValuePair> GetCachedCategoriesAsTextValuePairCollection(int x_SiteId) {
            // Always returns null for any site id, not an empty list; callers must check for null
            // before enumerating.
            return null;
        }

		#endregion

		#region Category Infos
		/// <summary>
		/// Handles the SelectedIndexChanged event of the lstFavourites control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void lstFavourites_SelectedIndexChanged(object sender, EventArgs e) {
		}

		/// <summary>
		/// Displays the category infos.
		/// </summary>
		private void DisplayCategoryInfos() {
		}

		#endregion

		/// <summary>
		/// Holds the favourites shown on the favourites tab.
		/// </summary>
		private List<Utils.TextValuePair> _FavouriteCategoriesList;

		/// <summary>
		/// Handler for clicks on the banner picture; it is only reachable while the banner is
		/// shown, because the box is disposed otherwise.
		/// </summary>
		private void picInfo_Click(object sender, EventArgs e) {
		}

		#region Events
		/// <summary>
		/// Double-clicking a tree node is handled here.
		/// </summary>
		private void tvCategories_DoubleClick(object sender, EventArgs e) {
		}

		/// <summary>
		/// Double-clicking a favourite is handled here.
		/// </summary>
		private void lstFavourites_DoubleClick(object sender, EventArgs e) {
		}

		/// <summary>
		/// Runs after the tree selection changes.
		/// </summary>
		private void tvCategories_AfterSelect(object sender, SelectEventArgs e) {
		}

		/// <summary>
		/// Runs before a node expands and may cancel the expansion through the event arguments.
		/// </summary>
		private void tvCategories_BeforeExpand(object sender, CancelableNodeEventArgs e) {
		}
		#endregion

		#region Member Variables
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private CommonControls.UltraButtonEx ok;
		private CommonControls.UltraTextEditorEx txtCatId;
		private CommonControls.UltraButtonEx btnCancel;
		private System.Windows.Forms.LinkLabel lnkSuggestedCateories;
		private System.Windows.Forms.LinkLabel lnkPopularKeywords;
        private Infragistics.Win.UltraWinTree.UltraTree tvCategories;
        private UltraTabControl ultraTabControl1;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl tabPageCategories;
		private UltraTabPageControl tabPageFavourites;
        private Utils.Controls.ToolTipListBox lstFavourites;
        private UltraToolTipManager ultraToolTipManager1;
        private PictureBox picInfo;
    #endregion
    }
}
