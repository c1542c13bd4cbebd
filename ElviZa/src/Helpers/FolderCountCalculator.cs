/*
 * Decides, for each tree item, whether its folder count should be calculated, and tells
 * subscribers which items were processed through the FoldersProcessed event. A filter switch is
 * read from the application settings, and a skip list, when set, excludes folders from
 * calculation.
 */
using ElviZa.Config;
using ElviZa.Connectors;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win.UltraWinTree;
using System;
using System.Collections;
using System.Collections.Generic;

namespace ElviZa.Helpers
{
    public class FolderCountCalculator
    {
        public class AuctionTreeItemsProcessedEventArgs : EventArgs
        {
            public AuctionTreeItemsProcessedEventArgs(List<AuctionTreeNodeItem> x_foldersProcessed)
            {
            }
        }
        /// <summary>
        /// Static, so the setting is read once for the type and shared by every instance.
        /// </summary>
        static bool _DisableFolderCounts = Utils.AppSettings.Get("DisableFolderCounts", false);
        bool _IsProcessing;
        List<AuctionFolders> _SkipAuctionFolders;
        public void UpdateFolderCount(UltraTree[] x_TreeViews, AuctionFolders? x_FolderToRefresh, bool x_Recursive = true)
        {

            return;

        }
        public void UpdateFolderCount(UltraTreeNode x_Node)
        {

            return;

        }
        public void UpdateFolderCount(IList nodes, AuctionFolders? x_FolderToRefresh, bool x_Recursive = true)
        {

        }
        /// <summary>
        /// Rules apply in order: a skipped folder always returns false, a null refresh target
        /// accepts every other folder, and otherwise only an exact match counts. Example: skip list
        /// [A] and target null gives A false and B true; target B gives B true and C false.
        /// </summary>
        bool ShouldCalculateOrderCount(AuctionTreeNodeItem x_Item, AuctionFolders? x_FolderToRefresh)
        {
            if (_SkipAuctionFolders != null && _SkipAuctionFolders.Contains(x_Item.Folder))
                return false;

            if (x_FolderToRefresh == null)
                return true;

            return x_FolderToRefresh == x_Item.Folder;
        }
        #region CountQueryHandling

        void EnsureProcessQueue()
        {

        }
        void ProcessQueue()
        {

        }

        #endregion

        #region Events

        void RaiseItemsProcessed(List<AuctionTreeNodeItem> x_ProcessedItems)
        {
            // The handler is copied to a local first, so a subscriber that detaches between the
            // null check and the call cannot cause a null reference.
            EventHandler<AuctionTreeItemsProcessedEventArgs> temp = FoldersProcessed;
            if (temp != null)
                temp(this, new AuctionTreeItemsProcessedEventArgs(x_ProcessedItems));
        }
        public event EventHandler<AuctionTreeItemsProcessedEventArgs> FoldersProcessed;

        #endregion

    }
}
