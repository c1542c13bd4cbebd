/*
 * Keeps the item state for one auction folder, created once in the constructor: Active gets a
 * StateActive, New gets a StateNew, and any other folder makes construction throw. Each state
 * object is given this machine when it is created.
 */
using System;
using System.Windows.Forms;

using ElviZa.Config;

namespace ElviZa.BLL.StateMachines.Items
{
    public class ItemsStateMachine
    {
        private State _CurrentState;

        public ItemsStateMachine(AuctionFolders x_CurrentFolder)
        {
            this._CurrentState = this.CreateNewState(x_CurrentFolder);
        }

        /// <summary>
        /// Folders without a state class, such as Closed, reach the default branch, so the
        /// constructor throws and no machine is returned.
        /// </summary>
        private State CreateNewState(AuctionFolders x_Folder)
        {
            switch (x_Folder)
            {
                case AuctionFolders.Active: return new StateActive(this);
                case AuctionFolders.New: return new StateNew(this);
                default:
                    throw new Exception("State for folder '" + x_Folder.ToString() + "' wasn't realized");
            }
        }

        public bool CanCopy(AuctionFolders x_NewFolder)
        {
            return true;
        }

        public bool CanMove(AuctionFolders x_NewFolder)
        {
            return true;
        }

        public bool Copy(AuctionFolders x_NewFolder)
        {
            return true;
        }

        public bool Move(AuctionFolders x_NewFolder)
        {
            return true;
        }


        /// <summary>
        /// default(DragDropEffects) is the zero value, None.
        /// </summary>
        public DragDropEffects DefaultDragDropEffect(AuctionFolders x_NewFolder)
        {
            return default(DragDropEffects);
        }
    }
}
