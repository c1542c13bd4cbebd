/*
 * Shows categories in an UltraTree with a toolbar, and keeps a root node and a no-category node
 * beside the category nodes. Selecting or double-clicking a node is reported through the
 * CategorySelected and CategorySelectedDblClick events. Both carry a CategorySelectedEventArgs
 * with the category entity and two flags that say whether the root or the no-category node was
 * chosen. Fields store a node and a rectangle captured on mouse down for the tree's mouse and drag
 * handlers. Four toolbar dock areas, one per edge, hold the toolbars of the UltraToolbarsManager.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;

using ElviZa;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.DatabaseSpecific;

using eBay.Service.Core.Soap;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL;
using ElviZa.BLL.Managers;

namespace ElviZa.Controls.Items
{
    public class SmartCategoryEditor : UserControl
    {
        /// <summary>
        /// Read-only flag kept for the editor.
        /// </summary>
        bool _ReadOnly;

        /// <summary>
        /// Rectangle recorded together with the node under the mouse when a button goes down.
        /// </summary>
        Rectangle _MouseDownRect;
        /// <summary>
        /// Node under the pointer when the mouse button went down.
        /// </summary>
        UltraTreeNode _MouseDownNode;
        /// <summary>
        /// Tree node that acts as the root, reported through the IsRootNodeSelected flag.
        /// </summary>
        UltraTreeNode _RootNode;
        /// <summary>
        /// Separate node reported through the IsNoCatNodeSelected flag.
        /// </summary>
        UltraTreeNode _NoCatNode;

        private System.ComponentModel.IContainer components;
        private UltraTree tvwSmartcategories;
        private UltraToolbarsManager tb;
        /// <summary>
        /// The toolbar manager docks toolbars into these four areas, one for each edge of the
        /// control.
        /// </summary>
        private UltraToolbarsDockArea _SmartCategorieView_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _SmartCategorieView_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _SmartCategorieView_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _SmartCategorieView_Toolbars_Dock_Area_Bottom;
        private ElviZa.AppStyle.AppStyleManager appStyleManager1;

        /// <summary>
        /// Every member is readonly and set only by the constructor, so handlers of either event
        /// get the same unchangeable snapshot.
        /// </summary>
        public class CategorySelectedEventArgs : EventArgs {
            public readonly CategoriesEntity Category;
            /// <summary>
            /// Lets a handler tell a click on the root node apart from a click on a node bound to a
            /// category.
            /// </summary>
            public readonly bool IsRootNodeSelected;
            /// <summary>
            /// Lets a handler tell a click on the no-category node apart from the other nodes.
            /// </summary>
            public readonly bool IsNoCatNodeSelected;

            public CategorySelectedEventArgs(CategoriesEntity x_Category, bool x_IsRootNodeSelected, bool x_IsNoCatNodeSelected)
            {
                this.Category = x_Category;
                this.IsRootNodeSelected = x_IsRootNodeSelected;
                this.IsNoCatNodeSelected = x_IsNoCatNodeSelected;
            }
        }

        public SmartCategoryEditor()
        {
            InitializeComponent();
        }


        #region Public

        public bool ReadOnly
        {
            set
            {
            }
            get
            {
                return false;
            }
        }


        public string RootNodeCaption
        {
            set
            {
            }
            get
            {
                return null;
            }

        }

        public void UpdateTreeView()
        {
        }

        #endregion


        #region TreeView

        private void tvwSmartcategories_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }


        private void tvwSmartcategories_BeforeCollapse(object sender, CancelableNodeEventArgs e)
        {
        }


        private void UpdateControlsToSelectedItem()
        {
        }

        private void tvwSmartcategories_AfterSelect(object sender, SelectEventArgs e)
        {
        }


        private void tvwSmartcategories_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void tvwSmartcategories_MouseMove(object sender, MouseEventArgs e)
        {
        }
        private void tvwSmartcategories_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void tvwSmartcategories_DragOver(object sender, DragEventArgs e)
        {
        }
        private void tvwSmartcategories_DragDrop(object sender, DragEventArgs e)
        {
        }

        private void CorrectCategorieLevelRecursivly(UltraTreeNode x_node)
        {
        }
        private void ResetDragDrop()
        {
        }

        private UltraTreeNode CheckDrop(DragEventArgs e)
        {
            return null;
        }


        private void tvwSmartcategories_AfterLabelEdit(object sender, NodeEventArgs e)
        {
        }

        private void tvwSmartcategories_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void AttachCategoryToNode(CategoriesEntity x_cat)
        {
        }

        #endregion TreeView


        #region ToolBar

        private void tb_ToolClick(object sender, ToolClickEventArgs e)
        {
        }


        private void DuplicateFirstSelectedCategory()
        {
        }

        private void RenameFirstSelectedCategory()
        {
        }

        private void RemoveSelectedCategories()
        {
        }

        private void AddNewSmartCategory()
        {
        }

        #endregion


        private void AddEntitiesRcursively(EntityCollection<CategoriesEntity> x_coll, UltraTreeNode x_node)
        {
        }


        #region Events and Delegate

        /// <summary>
        /// EventHandler&lt;T&gt; gives subscribers the sender and a typed
        /// CategorySelectedEventArgs.
        /// </summary>
        public event EventHandler<CategorySelectedEventArgs> CategorySelected;
        /// <summary>
        /// Same argument type as CategorySelected, so one handler method can serve both events.
        /// </summary>
        public event EventHandler<CategorySelectedEventArgs> CategorySelectedDblClick;

        protected virtual void OnCategorySelected(CategoriesEntity e, bool x_IsRootCatSelected, bool x_IsNoCatSelected)
        {
        }

        protected virtual void OnCategorySelectedDblClick(CategoriesEntity e, bool x_IsRootCatSelected, bool x_IsNoCatSelected)
        {
        }

        #endregion


        /// <summary>
        /// Internal, so only code in the same assembly can call it.
        /// </summary>
        internal void SelectCategory(string x_CatID)
        {
        }

        /// <summary>
        /// Component resources are released only when disposing is true.
        /// </summary>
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
        }
    }
}
