/*
 * Holds one row of an item state's transition table: the target folder, whether an item may be
 * copied or moved there, and the drag-drop effect. All four values are writable properties backed
 * by private fields.
 */
using System;
using System.Windows.Forms;

using ElviZa.Config;

namespace ElviZa.BLL.StateMachines.Items
{
    public class StateInfo
    {
        private DragDropEffects _Effects;
        private bool _bCanMove;
        private bool _bCanCopy;
        private AuctionFolders _Folder;

        /// <summary>
        /// Arguments come as folder, copy, move, effects, and each is stored through its property.
        /// </summary>
        public StateInfo(AuctionFolders x_Folder, Boolean x_CanCopy, Boolean x_CanMove, DragDropEffects x_Effects)
        {
            this.Folder = x_Folder;
            this.CanCopy = x_CanCopy;
            this.CanMove = x_CanMove;
            this.Effects = x_Effects;
        }
        public AuctionFolders Folder
        {
            get { return this._Folder; }
            set { this._Folder = value; }
        }
        public Boolean CanCopy
        {
            get { return this._bCanCopy; }
            set { this._bCanCopy = value; }
        }
        public Boolean CanMove
        {
            get { return this._bCanMove; }
            set { this._bCanMove = value; }
        }
        public DragDropEffects Effects
        {
            get { return this._Effects; }
            set { this._Effects = value; }
        }
    }
}
