/*
 * Item state adding nothing to StateBase; constructor ignores its machine argument.
 */
namespace ElviZa.BLL.StateMachines.Items {

	using ElviZa.Config;

	internal class StatePlanned : StateBase {
		ItemsStateMachine _Machine;

		public StatePlanned(ItemsStateMachine machine) {
		}
	}
}
