using Infragistics.Win.UltraWinTree;

namespace ElviZa.Controls.Misc
{
    /// <summary>
    /// A tree of the main menu (FMdiMain) that takes the height of its visible nodes, so the menu
    /// panel below it moves up when nodes are collapsed.
    /// </summary>
    public class AutoSizeableUltraTreeView : UltraTree
    {
        protected override void OnAfterExpand(System.Windows.Forms.TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            FitHeight();
        }

        protected override void OnAfterCollapse(System.Windows.Forms.TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            FitHeight();
        }

        private void FitHeight()
        {
            if (this.Dock == System.Windows.Forms.DockStyle.Fill)
                return;
            this.Height = CountShownNodes(((System.Windows.Forms.TreeView)this).Nodes) * this.ItemHeight + 4;
        }

        private static int CountShownNodes(System.Windows.Forms.TreeNodeCollection x_Nodes)
        {
            int count = 0;
            foreach (System.Windows.Forms.TreeNode node in x_Nodes)
                count += 1 + (node.IsExpanded ? CountShownNodes(node.Nodes) : 0);
            return count;
        }
    }
}
