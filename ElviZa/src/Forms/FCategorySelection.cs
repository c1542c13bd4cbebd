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
			// Children are in the tree once a child node holds a category (not the empty node AddTreeNode adds).
			return node.Nodes.Count > 0 && node.Nodes[0].Tag != null;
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
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.tabPageCategories = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tvCategories = new Infragistics.Win.UltraWinTree.UltraTree();
			this.tabPageFavourites = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.lstFavourites = new Utils.Controls.ToolTipListBox();
			this.ok = new CommonControls.UltraButtonEx();
			this.txtCatId = new CommonControls.UltraTextEditorEx();
			this.btnCancel = new CommonControls.UltraButtonEx();
			this.lnkSuggestedCateories = new System.Windows.Forms.LinkLabel();
			this.lnkPopularKeywords = new System.Windows.Forms.LinkLabel();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.picInfo = new System.Windows.Forms.PictureBox();
			this._tmrCategoryIdEntered = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// tabPageCategories
			// 
			this.tabPageCategories.Controls.Add(this.tvCategories);
			this.tabPageCategories.Location = new System.Drawing.Point(1, 22);
			this.tabPageCategories.Name = "tabPageCategories";
			this.tabPageCategories.Size = new System.Drawing.Size(462, 337);
			// 
			// tvCategories
			// 
			this.tvCategories.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvCategories.HideSelection = false;
			this.tvCategories.Location = new System.Drawing.Point(0, 0);
			this.tvCategories.Name = "tvCategories";
			this.tvCategories.Size = new System.Drawing.Size(462, 337);
			this.tvCategories.TabIndex = 0;
			this.tvCategories.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvCategories_AfterSelect);
			this.tvCategories.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.tvCategories_BeforeExpand);
			this.tvCategories.DoubleClick += new System.EventHandler(this.tvCategories_DoubleClick);
			// 
			// tabPageFavourites
			// 
			this.tabPageFavourites.Controls.Add(this.lstFavourites);
			this.tabPageFavourites.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageFavourites.Name = "tabPageFavourites";
			this.tabPageFavourites.Size = new System.Drawing.Size(462, 337);
			// 
			// lstFavourites
			// 
			this.lstFavourites.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstFavourites.Location = new System.Drawing.Point(0, 0);
			this.lstFavourites.Name = "lstFavourites";
			this.lstFavourites.Size = new System.Drawing.Size(462, 337);
			this.lstFavourites.TabIndex = 0;
			this.lstFavourites.SelectedIndexChanged += new System.EventHandler(this.lstFavourites_SelectedIndexChanged);
			this.lstFavourites.DoubleClick += new System.EventHandler(this.lstFavourites_DoubleClick);
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.tabPageCategories);
			this.ultraTabControl1.Controls.Add(this.tabPageFavourites);
			this.ultraTabControl1.Location = new System.Drawing.Point(8, 8);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(464, 360);
			this.ultraTabControl1.TabIndex = 0;
			ultraTab1.TabPage = this.tabPageCategories;
			ultraTab2.TabPage = this.tabPageFavourites;
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			ultraTab1,
			ultraTab2});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(462, 337);
			// 
			// txtCatId
			// 
			this.txtCatId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtCatId.Location = new System.Drawing.Point(8, 376);
			this.txtCatId.Name = "txtCatId";
			this.txtCatId.Size = new System.Drawing.Size(120, 21);
			this.txtCatId.TabIndex = 1;
			this.txtCatId.TextChanged += new System.EventHandler(this.txtCatId_TextChanged);
			// 
			// lnkSuggestedCateories
			// 
			this.lnkSuggestedCateories.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lnkSuggestedCateories.AutoSize = true;
			this.lnkSuggestedCateories.Location = new System.Drawing.Point(136, 379);
			this.lnkSuggestedCateories.Name = "lnkSuggestedCateories";
			this.lnkSuggestedCateories.TabIndex = 2;
			this.lnkSuggestedCateories.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSuggestedCateories_LinkClicked);
			// 
			// lnkPopularKeywords
			// 
			this.lnkPopularKeywords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lnkPopularKeywords.AutoSize = true;
			this.lnkPopularKeywords.Location = new System.Drawing.Point(136, 399);
			this.lnkPopularKeywords.Name = "lnkPopularKeywords";
			this.lnkPopularKeywords.TabIndex = 3;
			this.lnkPopularKeywords.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPopularKeywords_LinkClicked);
			// 
			// picInfo
			// 
			this.picInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.picInfo.Location = new System.Drawing.Point(8, 404);
			this.picInfo.Name = "picInfo";
			this.picInfo.Size = new System.Drawing.Size(120, 47);
			this.picInfo.TabStop = false;
			this.picInfo.Click += new System.EventHandler(this.picInfo_Click);
			// 
			// ok
			// 
			this.ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ok.Location = new System.Drawing.Point(316, 428);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(75, 23);
			this.ok.TabIndex = 4;
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(397, 428);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Click += new System.EventHandler(this.cancel_Click);
			// 
			// _tmrCategoryIdEntered
			// 
			this._tmrCategoryIdEntered.Tick += new System.EventHandler(this._tmrCategoryIdEntered_Tick);
			// 
			// FCategorySelection
			// 
			this.ClientArea.Controls.Add(this.ultraTabControl1);
			this.ClientArea.Controls.Add(this.txtCatId);
			this.ClientArea.Controls.Add(this.lnkSuggestedCateories);
			this.ClientArea.Controls.Add(this.lnkPopularKeywords);
			this.ClientArea.Controls.Add(this.picInfo);
			this.ClientArea.Controls.Add(this.ok);
			this.ClientArea.Controls.Add(this.btnCancel);
			this.ClientSize = new System.Drawing.Size(480, 460);
			this.Name = "FCategorySelection";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.FCategorySelection_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FCategorySelection_Closing);
			this.Activated += new System.EventHandler(this.FCategorySelection_Activated);
			this.ResumeLayout(false);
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
            return ShowCategoryForm(x_Owner, categoryId, BLL.SdkUtils.SiteUtility.GetSiteIdEnum(x_SiteCode), x_ItemTitle);
        }

		/// <summary>
		/// Shows the category selection form.
		/// </summary>
		/// <param name="x_Owner">The window to show as the dialog parent.</param>
		/// <param name="x_SiteId">The site id.</param>
		/// <param name="x_ItemTitle">The suggested item title.</param>
		/// <returns></returns>
		public static string ShowCategoryForm(IWin32Window x_Owner, string categoryId, eBay.SDK.Model.SiteIdEnum x_SiteId, string x_ItemTitle) {
            // The id chosen with OK, else the given one.
            using (FCategorySelection form = new FCategorySelection(Global.EbaySessionMgr.EbayConfig.Environment, x_SiteId, false)) {
                form.ItemTitle = x_ItemTitle;
                form.SetSelectedCategoryId(categoryId);
                if (form.ShowDialog(x_Owner) == DialogResult.OK)
                    return form.SelectedCategory.CategoryTypeInfo.CategoryID;
            }
            return categoryId;
        }

		/// <summary>
		/// Handles the Click event of the cancel control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void cancel_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Handles the Click event of the ok control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void ok_Click(object sender, EventArgs e) {
			Finish(true);
		}

		/// <summary>
		/// Completes the dialog; the flag selects whether warnings are shown while finishing.
		/// </summary>
		private void Finish(bool x_ShowWarnings) {
			// The dialog closes with OK only while a category is selected.
			if (SelectedCategory == null) return;
			DialogResult = DialogResult.OK;
			Close();
        }

		/// <summary>
		/// Gets the selected category.
		/// </summary>
		/// <value>The selected category.</value>
		public eBay.Service.SDK.Integration.ICategory SelectedCategory {
			// The category of the selected tree node; null while none is selected.
			get {
				return tvCategories.SelectedNodes.Count == 0 ? null : tvCategories.SelectedNodes[0].Tag as eBay.Service.SDK.Integration.ICategory;
			}
		}

		/// <summary>
		/// Sets the selected category id.
		/// </summary>
		/// <param name="categoryId">The category id.</param>
		public void SetSelectedCategoryId(string categoryId) {
			txtCatId.Text = categoryId;
		}

		/// <summary>
		/// Handles the TextChanged event of the txtCatId control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void txtCatId_TextChanged(object sender, EventArgs e) {
			_tmrCategoryIdEntered.Stop();
			_tmrCategoryIdEntered.Start();
		}

		/// <summary>
		/// Handles the Tick event of the _tmrCategoryIdEntered control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void _tmrCategoryIdEntered_Tick(object sender, EventArgs e) {
			_tmrCategoryIdEntered.Stop();
			SelectCategory(txtCatId.Text);
		}

		/// <summary>
		/// Handles the Load event of the form.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void FCategorySelection_Load(object sender, EventArgs e) {
			SelectCategory(txtCatId.Text);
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
			// eBay's suggestions for the item title; the one chosen with OK is selected in the tree.
			string categoryId = ElviZa.Forms.NonMDI.FSuggestedCategories.ShowFormDialog(_ItemTitle, this);
			if (categoryId != null)
				SelectCategory(categoryId);
		}

		/// <summary>
		/// Handles the LinkClicked event of the lnkPopularKeywords control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Forms.LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
		private void lnkPopularKeywords_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// eBay's popular keywords of the selected category.
			if (SelectedCategory != null)
				ElviZa.Forms.NonMDI.FPopularKeywords.ShowPopularKeywords(SelectedCategory.CategoryTypeInfo.CategoryID, this);
		}

		/// <summary>
		/// Gets or sets the item title.
		/// </summary>
		/// <value>The item title.</value>
		public string ItemTitle {
			get {
				return _ItemTitle;
			}
			set {
				_ItemTitle = value;
			}
		}

		#region Treeview methods

		/// <summary>
		/// Fills the categories.
		/// </summary>
		/// <param name="x_ParentTreeNodes">The x_ parent tree nodes.</param>
		private void FillCategories(TreeNodesCollection x_ParentTreeNodes) {
			// The site's top-level categories; their children are added when a node expands.
			foreach (eBay.Service.SDK.Integration.Category category in Global.EbaySessionMgr.CategoryMgr.LoadCategoryTypeCollection(null, mSiteId))
				AddTreeNode(x_ParentTreeNodes, category);
		}

		/// <summary>
		/// Selects the category.
		/// </summary>
		/// <param name="x_CategoryID">The x_ category ID.</param>
		private void SelectCategory(string x_CategoryID) {
			// A category not in the tree yet is reached through its parent, whose node is expanded.
			UltraTreeNode node = FindNode(tvCategories.Nodes, x_CategoryID);
			if (node == null) {
				eBay.Service.SDK.Integration.Category category = Global.EbaySessionMgr.CategoryMgr.LoadCategory(x_CategoryID, mSiteId);
				if (category == null || category.CategoryTypeInfo.CategoryParentID == null) return;
				string parentId = category.CategoryTypeInfo.CategoryParentID[0];
				if (parentId == x_CategoryID) return;
				SelectCategory(parentId);
				UltraTreeNode parent = FindNode(tvCategories.Nodes, parentId);
				if (parent == null) return;
				tvCategories_BeforeExpand(tvCategories, new CancelableNodeEventArgs(parent));
				parent.Expanded = true;
				node = FindNode(parent.Nodes, x_CategoryID);
				if (node == null) return;
			}
			tvCategories.ActiveNode = node;
		}

		/// <summary>
		/// Adds the tree node.
		/// </summary>
		/// <param name="x_ParentTreeNodes">The x_ parent tree nodes.</param>
		/// <param name="x_Category">The x_ category.</param>
		private void AddTreeNode(TreeNodesCollection x_ParentTreeNodes, eBay.Service.SDK.Integration.Category x_Category) {
			// A category that is no leaf gets an empty child node, so it can be expanded before its children are loaded.
			UltraTreeNode node = x_ParentTreeNodes.Add(x_Category.CategoryTypeInfo.CategoryID, x_Category.CategoryTypeInfo.CategoryName);
			node.Tag = x_Category;
			if (!x_Category.CategoryTypeInfo.LeafCategory)
				node.Nodes.Add();
		}

		/// <summary>
		/// Finds the node.
		/// </summary>
		/// <param name="nodes">The nodes.</param>
		/// <param name="categoryId">The category id.</param>
		/// <returns></returns>
		private UltraTreeNode FindNode(TreeNodesCollection nodes, string categoryId) {
            // The node of the category among the nodes and their children (not the empty nodes AddTreeNode adds); null when
            // it is not in the tree.
            foreach (UltraTreeNode node in nodes) {
                if (node.Tag != null && node.Key == categoryId) return node;
                UltraTreeNode child = FindNode(node.Nodes, categoryId);
                if (child != null) return child;
            }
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
			// A double-clicked leaf category is taken as with OK; a category with children only expands.
			if (SelectedCategory != null && SelectedCategory.CategoryTypeInfo.LeafCategory)
				Finish(false);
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
			if (SelectedCategory != null)
				txtCatId.Text = SelectedCategory.CategoryTypeInfo.CategoryID;
		}

		/// <summary>
		/// Runs before a node expands and may cancel the expansion through the event arguments.
		/// </summary>
		private void tvCategories_BeforeExpand(object sender, CancelableNodeEventArgs e) {
			// The children of the category are loaded when it is first expanded.
			if (HasChildNode(e.TreeNode)) return;
			e.TreeNode.Nodes.Clear();
			foreach (eBay.Service.SDK.Integration.Category category in Global.EbaySessionMgr.CategoryMgr.LoadCategoryTypeCollection(((eBay.Service.SDK.Integration.ICategory)e.TreeNode.Tag).CategoryTypeInfo.CategoryID, mSiteId))
				AddTreeNode(e.TreeNode.Nodes, category);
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
