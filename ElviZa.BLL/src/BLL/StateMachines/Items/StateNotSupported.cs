/*
 * The constructor ignores its machine, so _Machine stays null. All four copy and move methods
 * return true without changing anything, and the default drag-drop effect is DragDropEffects.None.
 */
namespace ElviZa.BLL.StateMachines.Items {
	using ElviZa.Config;
	using System.Windows.Forms;

	internal class StateNotSupported : State {
		ItemsStateMachine _Machine;

		public StateNotSupported(ItemsStateMachine machine) {
		}

		public bool CanCopy(AuctionFolders x_NewFolder) {
			return true;
		}

		public bool CanMove(AuctionFolders x_NewFolder) {
			return true;
		}

		public bool Copy(AuctionFolders x_NewFolder) {
			return true;
		}

		public bool Move(AuctionFolders x_NewFolder) {
			return true;
		}

		public DragDropEffects DefaultDragDrogEffect(AuctionFolders x_NewFolder) {
			return DragDropEffects.None;
		}
	}
}
