/*
 * Base for per-node drag-and-drop wrappers. It keeps the tree node and the owning tree-level
 * wrapper and provides virtual DragDrop and DropAllowed hooks. Both hooks return true by default,
 * so subclasses override them to refuse or handle drops.
 */
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;

using ElviZa.BLL.Wrapper.DragDropWrapper;

namespace ElviZa.BLL.Wrapper.TreeNodeWrapper {
  public class UltraTreeNodeWrapperBase {
    #region Fields

    protected UltraTreeNode _Node;
    protected UltraTreeViewDragDropWrapperBase _TreeDragDropWrapper;

    #endregion

    #region Constructors

    public UltraTreeNodeWrapperBase(UltraTreeNode x_Node, UltraTreeViewDragDropWrapperBase x_TreeDragDropWrapper) {
      _Node = x_Node;
      _TreeDragDropWrapper = x_TreeDragDropWrapper;
    }

    /// <summary>
    /// Leaves both the node and the tree wrapper null.
    /// </summary>
    public UltraTreeNodeWrapperBase() { }

    #endregion

    #region Public Functions

    public virtual bool DragDrop(DragEventArgs e) {
      return true;
    }

    public virtual bool DropAllowed(DragEventArgs e) {
      return true;
    }

    #endregion
  }
}
