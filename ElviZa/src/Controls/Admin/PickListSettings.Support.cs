// What PickListSettings calls of the older generation: its workflow editor by Uid, its message dialog,
// string resources and parent-window lookup.
using System;
using System.Windows;
using ElviZa.Connectors.BLL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Forms.NonMDI.Edit;
using ElviZa.Forms.WPFBase;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// Edits the stored pick-list workflow of a Uid in FPicklistWorkflowEditor and saves it when the editor applies its
	/// changes (OK).
	/// </summary>
	public class PickListWorkflowEditor
	{
		private PickListWorkflowEntity _Workflow;

		public Guid WorkflowUid { get; set; }

		/// <summary>
		/// Reads the stored workflow of WorkflowUid.
		/// </summary>
		public void LoadForm()
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				_Workflow = adapter.FetchNewEntity<PickListWorkflowEntity>(new RelationPredicateBucket(PickListWorkflowFields.PickListWorkflowUid == WorkflowUid));
			}
		}

		/// <summary>
		/// Opens the editor over x_Owner; the workflow is saved when OK applied changes to it.
		/// </summary>
		public void ShowDialog(Window x_Owner)
		{
			FPicklistWorkflowEditor.ShowFormDialog(x_Owner, _Workflow);
			if (_Workflow.IsDirty)
				BL_PickListWorkflow.SavePickListWorkflow(_Workflow);
		}
	}

	/// <summary>The answer DlgMessage gives.</summary>
	public enum DlgMessageResult
	{
		Yes,
		No
	}

	/// <summary>
	/// A question with two answers.
	/// </summary>
	public static class DlgMessage
	{
		/// <summary>
		/// Asks x_Text in a WpfMessageBox over x_Owner; its first button (x_YesText) answers Yes, the second (x_NoText)
		/// and closing the box answer No. The box shows its own Yes/No buttons.
		/// </summary>
		public static DlgMessageResult ShowDialog(Window x_Owner, string x_Text, string x_Caption, string x_YesText, string x_NoText)
		{
			return WpfMessageBox.Show(x_Owner, x_Text, x_Caption, MessageBoxButton.YesNo) == MessageBoxResult.Yes ? DlgMessageResult.Yes : DlgMessageResult.No;
		}
	}

	/// <summary>
	/// Texts of the settings panes' messages: the text of the member's name in the application's string resources
	/// (Translator.GetText; null when they hold none), as LocalizationManager reads its keys.
	/// </summary>
	public static class Strings
	{
		public static string MessageBox_PickListWorkflow_StillInUse
		{
			get { return Translator.GetText(nameof(MessageBox_PickListWorkflow_StillInUse)); }
		}
	}
}

namespace ElviZa
{
	/// <summary>
	/// Lookups of WPF elements.
	/// </summary>
	public static class WpfElementExtensions
	{
		/// <summary>
		/// The window the element is shown in (null while it is in none).
		/// </summary>
		public static Window GetBaseParentWindow(this DependencyObject x_Element)
		{
			return Window.GetWindow(x_Element);
		}
	}
}
