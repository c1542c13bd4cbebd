/*
 * Gives the Active-folder state a two-row table, for targets Active and New, each forbidding copy
 * and move with no drag effect.
 */
using System.Windows.Forms;

using ElviZa.Config;


namespace ElviZa.BLL.StateMachines.Items
{
    class StateActive : StateBase
    {
        private ItemsStateMachine _Machine;

        public StateActive(ItemsStateMachine machine)
        {
            this._StateInfos = new StateInfo[2];

            this._StateInfos[0] = new StateInfo(AuctionFolders.Active, false, false, DragDropEffects.None);

            this._StateInfos[1] = new StateInfo(AuctionFolders.New, false, false, DragDropEffects.None);
        }
    }
}
