using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.Forms.WPFBase;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Connectors.BLL.StateManager;
using ElviZa.Connectors.BLL;
using System.Collections.ObjectModel;
using ElviZa.Config;
using System.Windows;

namespace ElviZa.Controls.Admin
{
    /// <summary>
    /// Viewmodel for the picklist settings view.
    /// </summary>
    public class PickListSettingsViewModel : ViewModelBase
    {
        /// <summary>
        /// Workflows removed in the grid since the last Load; Save deletes them from the database
        /// before saving the rest. Load replaces it, so removals made before a reload are dropped.
        /// </summary>
        private EntityCollection<PickListWorkflowEntity> _DeletedWorkflows;
        private ObservableCollection<PickListWorkflowEntity> _Workflows;

        /// <summary>
        /// Constructor.
        /// </summary>
        public PickListSettingsViewModel()
        {
            // In the designer no commands are created and nothing is loaded from the database.
            if (IsInDesignMode)
            {
                LoadDesignTime();
                return;
            }

            CommandSave = new RelayCommand(Save);
            CommandDeleteWorkflow = new RelayCommand<PickListWorkflowEntity>(DeleteWorkflow);
            CommandAddWorkflow = new RelayCommand<PickListType>(AddWorkflow);
        }

        /// <summary>
        /// Load the view model.
        /// </summary>
        public void Load()
        {
            // The workflows used for pick list generations
            Workflows = new ObservableCollection<PickListWorkflowEntity>(BL_PickListWorkflow.GetPickListWorkflows());

            // Sync the states, i.e. create new workflow instances for new pick list workflows
            BL_Workflow.SyncStateControlsForWorkflowType(WorkflowType.PickList);

            // Created after the workflows are read, so a reload drops any deletions that were not
            // yet saved.
            _DeletedWorkflows = new EntityCollection<PickListWorkflowEntity>();
        }

        /// <summary>
        /// Load viewmodel in design time.
        /// </summary>
        private void LoadDesignTime()
        {

        }

        /// <summary>
        /// Command to delete a workflow.
        /// </summary>
        public RelayCommand<PickListWorkflowEntity> CommandDeleteWorkflow { get; private set; }

        /// <summary>
        /// Command to add a workflow to the list.
        /// </summary>
        public RelayCommand<PickListType> CommandAddWorkflow { get; private set; }

        /// <summary>
        /// Command to save settings.
        /// </summary>
        public RelayCommand CommandSave { get; private set; }

        /// <summary>
        /// All of the pick list workflows. 
        /// </summary> 
        public ObservableCollection<PickListWorkflowEntity> Workflows
        {
            get { return _Workflows; }
            set
            {
                _Workflows = value;
                RaisePropertyChanged("Workflows");
            }
        }

        /// <summary>
        /// Add picklist workflow to the list.
        /// </summary>
        public void AddWorkflow(PickListType x_Type)
        {
            // Layout is updated before the collection changes, so the grid is not mid-layout when
            // the new row arrives.
            WPFBaseHelper.UpdateLayout();

            PickListWorkflowEntity workflow = new PickListWorkflowEntity();
            // The entity is only in memory until Save; the new state control Guid gives it its own
            // workflow instance.
            workflow.IsNew = true;
            workflow.TypeID = (short)x_Type;
            workflow.WorkflowStateControlUid = Guid.NewGuid();
            Workflows.Add(workflow);
        }

        /// <summary>
        /// Delete the picklist workflow from the list.
        /// </summary>
        public void DeleteWorkflow(PickListWorkflowEntity x_Workflow)
        {
            // A subscriber can veto the deletion; with no subscriber it always goes ahead.
            if (!RaiseBeforeDeleteWorkflow(x_Workflow))
            {
                return;
            }

            WPFBaseHelper.UpdateLayout();

            // Recorded before removing from the view so Save can still delete it from the
            // database.
            _DeletedWorkflows.Add(x_Workflow);
            Workflows.Remove(x_Workflow);
        }

        /// <summary>
        /// Save the workflows to the database. 
        /// </summary>
        public void Save()
        {
            // Deletions run first, then every remaining workflow is saved, changed or not.
            foreach (PickListWorkflowEntity workflow in _DeletedWorkflows)
            {
                BL_PickListWorkflow.DeletePickListWorkflow(workflow);
            }

            foreach (PickListWorkflowEntity workflow in Workflows)
            {
                BL_PickListWorkflow.SavePickListWorkflow(workflow);
            }
        }

        #region Events

        /// <summary>
        /// Event arguments for the before delete workflow event.
        /// </summary>
        public class BeforeDeleteWorkflowEventArgs : EventArgs
        {
            public readonly PickListWorkflowEntity Workflow;

            /// <summary>
            /// True to cancel the deletion.
            /// </summary>
            public bool Cancel;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="x_Workflow">The workflow that's going to get deleted.</param>
            public BeforeDeleteWorkflowEventArgs(PickListWorkflowEntity x_Workflow)
            {
                Workflow = x_Workflow;
            }
        }

        
        /// <summary>
        /// Event that gets raised right before a workflow is deleted.
        /// </summary>
        public event EventHandler<BeforeDeleteWorkflowEventArgs> BeforeDeleteWorkflow;

        /// <summary>
        /// Raises the BeforeDeleteWorkflow event.
        /// </summary>
        /// <param name="x_Workflow">The workflow that's going to get deleted.</param>
        /// <returns>False to cancel the deletion, true if it should be deleted.</returns>
        private bool RaiseBeforeDeleteWorkflow(PickListWorkflowEntity x_Workflow)
        {
            // Copied to a local so a subscriber leaving between the null check and the call cannot
            // cause a null call.
            EventHandler<BeforeDeleteWorkflowEventArgs> handler = BeforeDeleteWorkflow;
            if (handler == null)
            {
                return true;
            }

            BeforeDeleteWorkflowEventArgs e = new BeforeDeleteWorkflowEventArgs(x_Workflow);
            handler(this, e);

            // Cancel defaults to false, so a handler that does nothing lets the deletion go ahead.
            return !e.Cancel;
        }

        #endregion
    }
}
