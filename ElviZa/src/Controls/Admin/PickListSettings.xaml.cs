/*
 * Shows the pick list workflows held by the view model in two filtered views, one for consignment
 * and one for customization workflows. Editing from the edit button or a double click saves
 * pending changes, opens a modal editor for that workflow, then reloads and re-attaches both
 * filters. Deleting a workflow used for automation first asks the user, and answering No cancels
 * it.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using ElviZa.DAL.EntityClasses;
using ElviZa;
using ElviZa.Config;

namespace ElviZa.Controls.Admin
{
    public partial class PickListSettings : UserControl
    {
        private PickListSettingsViewModel ViewModel;

        public PickListSettings()
        {
            InitializeComponent();

            // The resource exists only after InitializeComponent has built the XAML, so this
            // lookup must come after it.
            ViewModel = Resources["vmSettings"] as PickListSettingsViewModel;
            // Load also creates the deleted-workflow list that DeleteWorkflow adds to, so it must
            // run before any delete command.
            ViewModel.Load();

            ((CollectionViewSource)Resources["WorkflowsConsignmentView"]).Filter += new FilterEventHandler(WorkflowsConsignmentView_Filter);
            ((CollectionViewSource)Resources["WorkflowsCustomizationView"]).Filter += new FilterEventHandler(WorkflowsCustomizationView_Filter);
            ViewModel.BeforeDeleteWorkflow += viewModel_BeforeDeleteWorkflow;
        }

        /// <summary>
        /// If the user deletes a workflow that is actually used, take actions here.
        /// </summary>
        private void viewModel_BeforeDeleteWorkflow(object sender, PickListSettingsViewModel.BeforeDeleteWorkflowEventArgs e)
        {
            if (e.Workflow.UsedForAutomation)
            {
                // Only an explicit No cancels; any other dialog result lets the deletion go ahead.
                e.Cancel = DlgMessage.ShowDialog(this.GetBaseParentWindow(), Strings.MessageBox_PickListWorkflow_StillInUse, "", LocalizationManager.GetString(LocalizationKey.Yes), LocalizationManager.GetString(LocalizationKey.No)) == DlgMessageResult.No;
            }
        }

        private void DataGridColumnEditButton_Click(object sender, Utils.Controls.WPF.DataGridImageButtonColumn.DataGridImageButtonColumnClickedEventArgs e)
        {
            ShowEditor(e.DataItem as PickListWorkflowEntity);
        }

        private void DataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Walks up from the clicked element to its row; clicks outside any row, such as on a
            // header, give null.
            DataGridRow row = DataGrid.ContainerFromElement((DataGrid)sender, e.OriginalSource as DependencyObject) as DataGridRow;
            if (row == null)
            {
                return;
            }

            ShowEditor(row.Item as PickListWorkflowEntity);
        }

        private void ShowEditor(PickListWorkflowEntity x_Workflow)
        {
            // The editor works on the stored workflow by its Uid, and the reload below replaces the
            // grid's rows, so added rows and deletions are saved first.
            ViewModel.Save();
            // The editor gets only the Uid, which is why the preceding Save stores a just-added
            // row before it can be edited.
            PickListWorkflowEditor editor = new PickListWorkflowEditor() { WorkflowUid = x_Workflow.PickListWorkflowUid };

            editor.LoadForm();
            editor.ShowDialog(this.GetBaseParentWindow());

            // Reloading replaces Workflows with the stored ones, the editor's changes included.
            ViewModel.Load();

            ((CollectionViewSource)Resources["WorkflowsCustomizationView"]).Filter -= new FilterEventHandler(WorkflowsCustomizationView_Filter);
            ((CollectionViewSource)Resources["WorkflowsCustomizationView"]).Filter += new FilterEventHandler(WorkflowsCustomizationView_Filter);

            ((CollectionViewSource)Resources["WorkflowsConsignmentView"]).Filter -= new FilterEventHandler(WorkflowsConsignmentView_Filter);
            ((CollectionViewSource)Resources["WorkflowsConsignmentView"]).Filter += new FilterEventHandler(WorkflowsConsignmentView_Filter);
        }

        void WorkflowsConsignmentView_Filter(object sender, FilterEventArgs e)
        {
            // TypeID is stored as a short and cast to PickListType; rows of any other type appear
            // in neither view.
            e.Accepted = (PickListType)(e.Item as PickListWorkflowEntity).TypeID == PickListType.Consignment;
        }

        void WorkflowsCustomizationView_Filter(object sender, FilterEventArgs e)
        {
            e.Accepted = (PickListType)(e.Item as PickListWorkflowEntity).TypeID == PickListType.Customization;
        }
    }
}
