/*
 * Binds to an UltraTree by subscribing to its DragOver and DragDrop events in the constructor.
 * Subclasses override the virtual GetTreeNodeWrappers to turn a tree node into the node wrappers
 * that decide whether a drop is allowed and how it is handled.
 */
using ElviZa.BLL.Wrapper.TreeNodeWrapper;
using Infragistics.Win.UltraWinTree;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElviZa.BLL.Wrapper.DragDropWrapper {
  public class UltraTreeViewDragDropWrapperBase {
    #region Fields

    protected UltraTree _TreeView;

    #endregion

    #region Constructors

    /// <summary>
    /// Each construction adds another subscription, and nothing here removes it, so two wrappers on
    /// one tree both receive the events.
    /// </summary>
    public UltraTreeViewDragDropWrapperBase(UltraTree x_TreeView) {
      _TreeView = x_TreeView;
      _TreeView.DragOver += _TreeView_DragOver;
      _TreeView.DragDrop += _TreeView_DragDrop;
    }

    #endregion

    #region EventHandlers

    private void _TreeView_DragDrop(object sender, DragEventArgs e) {
    }

    private void _TreeView_DragOver(object sender, DragEventArgs e) {
    }

    #endregion

    #region Private Functions

    protected List<UltraTreeNodeWrapperBase> GetTreeNodeWrappers(DragEventArgs e) {
      return null;
    }

    /// <summary>
    /// The base returns null; subclasses such as the message tree wrapper return their own node
    /// wrappers.
    /// </summary>
    protected virtual List<UltraTreeNodeWrapperBase> GetTreeNodeWrappers(UltraTreeNode x_Node) {
      return null;
    }

    #endregion
  }
}
