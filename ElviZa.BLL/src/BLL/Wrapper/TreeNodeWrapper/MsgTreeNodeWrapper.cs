/*
 * Wraps an UltraTree node that stands for a message folder. The folder's data lives in a Hashtable
 * in the node's Tag, and the properties read and write it under the Keys strings. The node accepts
 * every drop, and DragDrop defers to the base class. A wrapper may carry the tree-level
 * drag-and-drop wrapper or none.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;

using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using Utils.DataManipulation;
using ElviZa.DAL;
using ElviZa.BLL.Wrapper.DragDropWrapper;

namespace ElviZa.BLL.Wrapper.TreeNodeWrapper {
  public partial class MsgTreeNodeWrapper : UltraTreeNodeWrapperBase {
    #region Fields

    #region Keys

    /// <summary>
    /// Hashtable keys under which folder values are stored on the node's Tag; the string values
    /// differ from some constant names.
    /// </summary>
    public class Keys {
      public const String FolderDBID = "FolderId";
      public const String FolderEbayID = "EbayFolderId";
      public const String IsEbayMyMessageFolder = "IsEbayMyMessageFolder";
      public const String IsSystemFolder = "IsSystemFolder";
      public const String IDs = "IDs";
    }

    #endregion

    String _AssignChar = null;
    String _Separator = null;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a wrapper with no tree drag-and-drop wrapper attached.
    /// </summary>
    public MsgTreeNodeWrapper(UltraTreeNode x_Node)
      : base(x_Node, null) { }
    public MsgTreeNodeWrapper(UltraTreeNode x_Node, UltraTreeViewDragDropWrapperBase x_TreeDragDropWrapper)
      : base(x_Node, x_TreeDragDropWrapper) { }

    #endregion

    #region Properties

    /// <summary>
    /// The folder data kept on the tree node (its Tag), by the keys above; null when none is attached.
    /// </summary>
    System.Collections.Hashtable dataKeyValue2Data {
      get { return _Node?.Tag as System.Collections.Hashtable; }
    }

    public bool IsEbayMemberMessageFolder {
      // Only the getter handles a missing table. A table without this key throws
      // NullReferenceException when the null entry is unboxed to Boolean.
      get { return dataKeyValue2Data == null ? false : (Boolean)dataKeyValue2Data[Keys.IsEbayMyMessageFolder]; }
      // The setter does not create a table, so on a node whose Tag is not a Hashtable it throws
      // NullReferenceException.
      set { dataKeyValue2Data[Keys.IsEbayMyMessageFolder] = value; }
    }
    public Int32 FolderId {
      // Unboxing needs the exact stored type, so a value stored under this key as anything but
      // Int32 throws InvalidCastException.
      get { return (Int32)this.dataKeyValue2Data[Keys.FolderDBID]; }
      set { dataKeyValue2Data[Keys.FolderDBID] = value; }
    }

    public Int64 EbayFolderID {
      // Likewise, this value must have been stored as Int64; an Int32 entry fails the cast.
      get { return (Int64)this.dataKeyValue2Data[Keys.FolderEbayID]; }
      set { dataKeyValue2Data[Keys.FolderEbayID] = value; }
    }

    public Boolean IsSystemFolder {
      get { return (Boolean)this.dataKeyValue2Data[Keys.IsSystemFolder]; }
      set { this.dataKeyValue2Data[Keys.IsSystemFolder] = value; }
    }

    #endregion

    #region Private Functions

    #endregion

    #region Public Functions

    public override bool DragDrop(DragEventArgs e) {
      return base.DragDrop(e);
    }

    /// <summary>
    /// Accepts any drop, whatever the dragged data is.
    /// </summary>
    public override bool DropAllowed(DragEventArgs e) {
      return true;
    }

    #endregion
  }
}
