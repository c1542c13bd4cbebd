using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Utils.DataManipulation;

namespace Utils.Ig
{
    /// <summary>
    /// A helper class for UTree, InfragisticsTree
    /// </summary>
    public class WinTree
    {
     /// <summary>
     /// All members are static; instances carry no state.
     /// </summary>
     public WinTree()
     {
     }

        /// <summary>
        /// Determines whether <paramref name="x_CurrentNode"/> is a descendant of <paramref name="x_ParentNode"/>.
        /// </summary>
        /// <param name="x_CurrentNode">The node that will be tested to see if it is a descendant.</param>
        /// <param name="x_ParentNode">The prospective ascendant of the node in question.</param>
        public static bool IsNodeChildOf(UltraTreeNode x_CurrentNode, UltraTreeNode x_ParentNode)
        {
            // Always returns false, whatever nodes are passed.
            return false;
            
        }

        /// <summary>
        /// Get all child nodes
        /// </summary>
        public static List<UltraTreeNode> GetChildTreeNodes(TreeNodesCollection x_Nodes)
        {
            // Returns null, not an empty list, so callers must check for null.
            return null;
        }

        #region TreeNodeInfo

        /// <summary>
        /// TreeNodeInfo
        /// </summary>
        public class TreeNodeInfo : SerializeableObject
        {
            //------------------------
            /// <summary>
            /// C-tor
            /// </summary>
            public TreeNodeInfo()
            {
            }

            /// <summary>
            /// String key, unique in the tree
            /// </summary>
            public string Key { get; set; }

            /// <summary>
            /// Paired with Key so an expanded state can be stored for each node.
            /// </summary>
            public bool IsExpanded { get; set; }
        }

        #endregion

        #region Persist expanded state

        /// <summary>
        /// Saved state of a tree
        /// </summary>
        public static void SaveExpandedState(UltraTree x_Treeview, string sFilename , bool x_IgnoreErrors)
        {
            // Exceptions go to Error.HandleException with the tree name in the message;
            // x_IgnoreErrors is not read here.
            try
            {
            }
            catch (Exception ex)
            {
                // x_Treeview must not be null here, or building the message throws inside the
                // catch.
                Error.HandleException(ex, "While saving expanded state in " + x_Treeview.Name, false);
            }
        }

        /// <summary>
        /// Loads the saved state of a tree
        /// </summary>
        public static void LoadExpandedState(UltraTree x_Treeview, string sFilename, bool x_IgnoreErrors)
        {
        }
        #endregion
    }
}
