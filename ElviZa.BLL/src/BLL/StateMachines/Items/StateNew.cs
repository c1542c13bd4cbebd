/*
 * Gives the New-folder state a two-row table, for targets Active and Closed, each forbidding copy
 * and move; a lookup for New itself finds no row and throws.
 */
using System.Windows.Forms;

using ElviZa.Config;

namespace ElviZa.BLL.StateMachines.Items
{
    class StateNew : StateBase
    {
        private ItemsStateMachine _Machine;

        public StateNew(ItemsStateMachine machine)
        {
            this._StateInfos = new StateInfo[2];

            this._StateInfos[0] = new StateInfo(AuctionFolders.Active, false, false, DragDropEffects.None);

            this._StateInfos[1] = new StateInfo(AuctionFolders.Closed, false, false, DragDropEffects.None);

        }
    }
}
