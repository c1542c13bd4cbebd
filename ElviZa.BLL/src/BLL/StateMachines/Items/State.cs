using System.Windows.Forms;

using ElviZa.Config;

namespace ElviZa.BLL.StateMachines.Items
{
    /// <summary>
    /// What an item in one folder may do when it is copied or moved to another folder.
    /// </summary>
    public interface State
    {
        bool CanCopy(AuctionFolders x_NewFolder);
        bool CanMove(AuctionFolders x_NewFolder);
        bool Copy(AuctionFolders x_NewFolder);
        bool Move(AuctionFolders x_NewFolder);
        DragDropEffects DefaultDragDrogEffect(AuctionFolders x_NewFolder);
    }
}
