/*
 * Answers the copy and move questions of an item state by looking up the target folder in a
 * StateInfo table that each subclass fills in its constructor.
 */
using System;
using System.Windows.Forms;

using ElviZa.Config;

namespace ElviZa.BLL.StateMachines.Items
{
    public class StateBase : State
    {
        protected StateInfo[] _StateInfos;

        /// <summary>
        /// Linear scan returning the first row whose Folder matches, so with duplicate folders the
        /// earlier row wins; a folder with no row throws, and a table left unset fails on its
        /// Length.
        /// </summary>
        protected StateInfo GetStateInfo(AuctionFolders x_Folder)
        {
            for (int i = 0; i < this._StateInfos.Length; i++)
            {
                if (this._StateInfos[i].Folder == x_Folder)
                    return (this._StateInfos[i]);
            }

            throw new Exception("State wasn't realized for '" + x_Folder.ToString() + "'");
        }

        #region State Members
        public virtual bool CanCopy(AuctionFolders x_NewFolder)
        {
            return this.GetStateInfo(x_NewFolder).CanCopy;
        }

        public virtual bool CanMove(AuctionFolders x_NewFolder)
        {
            return this.GetStateInfo(x_NewFolder).CanMove;
        }

        public virtual bool Copy(AuctionFolders x_NewFolder)
        {
            return this.GetStateInfo(x_NewFolder).CanCopy;
        }

        public virtual bool Move(AuctionFolders x_NewFolder)
        {
            return this.GetStateInfo(x_NewFolder).CanMove;
        }

        public virtual DragDropEffects DefaultDragDrogEffect(AuctionFolders x_NewFolder)
        {
            return DragDropEffects.None;
        }
        #endregion
    }
}
