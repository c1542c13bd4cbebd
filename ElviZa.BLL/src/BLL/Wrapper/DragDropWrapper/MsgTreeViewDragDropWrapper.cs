/*
 * Adapts the tree drag-and-drop wrapper to message folders. Each tree node is wrapped as a
 * MsgTreeNodeWrapper that keeps a reference back to this wrapper. The class exposes a
 * BeforeMoveMessages event, raised through OnBeforeMoveMessages, that carries the target folder's
 * eBay and database IDs, the message IDs being moved and a member-message flag. Handlers can set
 * Cancel on the shared arguments to stop the move.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;

using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using Utils.DataManipulation;
using ElviZa.BLL.Wrapper.TreeNodeWrapper;

namespace ElviZa.BLL.Wrapper.DragDropWrapper {
    public class MsgTreeViewDragDropWrapper : UltraTreeViewDragDropWrapperBase {
    #region Fields

    /// <summary>
    /// Backing delegate for the event below; it stays null until the first handler subscribes.
    /// </summary>
    EventHandler<BeforeMoveMessagesEventArgs> BeforeMoveMessagesEventHandlerDelegate;

    #endregion

    #region Constructors

    public MsgTreeViewDragDropWrapper(UltraTree x_TreeView)
      : base(x_TreeView) { }

    #endregion

    #region Private Functions

    /// <summary>
    /// Returns a one-element list for the node, passing this wrapper so the node wrapper can reach
    /// back to the tree-level wrapper.
    /// </summary>
    protected override List<UltraTreeNodeWrapperBase> GetTreeNodeWrappers(UltraTreeNode x_Node) {
      MsgTreeNodeWrapper msgTreeNodeWrapper = new MsgTreeNodeWrapper(x_Node, this);
      List<UltraTreeNodeWrapperBase> lstMsgTreeNodeWrapper = new List<UltraTreeNodeWrapperBase>() { msgTreeNodeWrapper };
      return lstMsgTreeNodeWrapper;
    }

    #endregion

    #region Events

    /// <summary>
    /// Explicit accessors combine handlers on the private delegate with += and -=, so several
    /// subscribers run in subscription order.
    /// </summary>
    public event EventHandler<BeforeMoveMessagesEventArgs> BeforeMoveMessages {
      add { BeforeMoveMessagesEventHandlerDelegate += value; }
      remove { BeforeMoveMessagesEventHandlerDelegate -= value; }
    }

    /// <summary>
    /// The null-conditional call makes raising with no subscribers a no-op. Every handler gets the
    /// same args instance, so Cancel afterwards holds whatever the last handler left.
    /// </summary>
    internal virtual void OnBeforeMoveMessages(BeforeMoveMessagesEventArgs e) {
      BeforeMoveMessagesEventHandlerDelegate?.Invoke(this, e);
    }

    #endregion

    #region Inner Classes

    public class BeforeMoveMessagesEventArgs : EventArgs {
      /// <summary>
      /// The x_NewFolderDBDID argument is stored in NewFolderDBID.
      /// </summary>
      public BeforeMoveMessagesEventArgs(long x_NewFolderEbayID, int x_NewFolderDBDID, List<Int32> listMsgDBIDs, Boolean booIsMemberMessageFolder) {
        NewFolderEbayID = x_NewFolderEbayID;
        NewFolderDBID = x_NewFolderDBDID;
        this.listMsgDBIDs = listMsgDBIDs;
        IsMemberMessageFolder = booIsMemberMessageFolder;
      }
      public readonly long NewFolderEbayID;
      public readonly int NewFolderDBID;
      /// <summary>
      /// The reference is readonly, but the list itself is not, so handlers can still change its
      /// contents.
      /// </summary>
      public readonly List<Int32> listMsgDBIDs;
      public readonly Boolean IsMemberMessageFolder;
      /// <summary>
      /// Handlers set this to true to cancel moving the dragged messages.
      /// </summary>
      public bool Cancel;
    }

    #endregion
  }
}
