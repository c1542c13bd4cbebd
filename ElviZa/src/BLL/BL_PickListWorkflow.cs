using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Connectors.BLL.StateManager;

namespace ElviZa.Connectors.BLL
{
	/// <summary>
	/// The pick-list workflows as the settings pane reads and stores them: PickListManager's workflows (as PickListWorkflowSelector reads them,
	/// without a session). Used by ElviZa Controls/Admin/PickListSettingsViewModel.
	/// </summary>
	public static class BL_PickListWorkflow
	{
		/// <summary>All workflows by caption, with their delivery appointments (PickListManager.LoadWorkflows).</summary>
		public static IEnumerable<PickListWorkflowEntity> GetPickListWorkflows()
		{
			return new ElviZa.BLL.Managers.PickListManager(null).LoadWorkflows();
		}

		public static void SavePickListWorkflow(PickListWorkflowEntity x_Workflow)
		{
			new ElviZa.BLL.Managers.PickListManager(null).SaveWorkflow(x_Workflow);
		}

		/// <summary>Deletes a stored workflow with its loaded delivery appointments; one never stored has nothing to delete.</summary>
		public static void DeletePickListWorkflow(PickListWorkflowEntity x_Workflow)
		{
			if (x_Workflow.IsNew)
				return;
			new ElviZa.BLL.Managers.PickListManager(null).DeleteWorkflows(new EntityCollection<PickListWorkflowEntity> { x_Workflow });
		}
	}

	/// <summary>
	/// Workflow instances of the older state-control engine, as PickListSettingsViewModel.Load reads them.
	/// </summary>
	public static class BL_Workflow
	{
		/// <summary>
		/// The program keeps no workflow instances apart from the workflows themselves (a pick list's progress
		/// is PickListEntity.StatusID): there is nothing to create.
		/// </summary>
		public static void SyncStateControlsForWorkflowType(WorkflowType x_Type)
		{
		}
	}
}

namespace ElviZa.Connectors.BLL.StateManager
{
	/// <summary>The kinds of workflow whose state controls BL_Workflow keeps.</summary>
	public enum WorkflowType
	{
		PickList
	}
}
