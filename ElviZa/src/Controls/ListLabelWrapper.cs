using System.ComponentModel;

namespace ElviZa.Controls
{
	/// <summary>
	/// The print engine component (List &amp; Label) that FListLabelEngine hosts for the print and
	/// mail jobs; ExportType names the file format a job hands its output on in.
	/// </summary>
	public class ListLabelWrapper : Component
	{
		public enum ExportType
		{
			Pdf
		}

		public delegate bool ListLabelAliveHandler();

		public delegate void LoadLabelDesignerHandler(combit.Reporting.LlProject x_Project);

		public delegate string GetExportPathHandlerHandler();

		public ListLabelWrapper()
		{
		}

		/// <summary>Tells whether the print engine can be used.</summary>
		public ListLabelAliveHandler ListLabelAlive { get; set; }

		/// <summary>Opens the designer for a project kind.</summary>
		public LoadLabelDesignerHandler StartLabelDesigner { get; set; }

		/// <summary>Gives the file an export goes to.</summary>
		public GetExportPathHandlerHandler GetExportPathHandler { get; set; }

		/// <summary>The kind of the loaded template (list, label, card).</summary>
		public combit.Reporting.LlProject ListLabelProject { get; private set; }

		/// <summary>The engine that prints the loaded template (a preview pane shows its output).</summary>
		public combit.Reporting.ListLabel ListLabelActions { get; } = new combit.Reporting.ListLabel();

		/// <summary>The template folders (FPrintTemplates2).</summary>
		public TemplateFolders Templates { get; } = new TemplateFolders();

		public class TemplateFolders
		{
			/// <summary>The business documents' templates: the installation's document template folder.</summary>
			public string BusinessFolder
			{
				get { return ElviZa.Config.Globals.TemplateFolderCategoryList[0].LocationSystemPath; }
			}
		}

		/// <summary>Loads a template file: its kind follows the extension (.lbl label, .crd card, else list).</summary>
		public void LoadTemplate(string x_File)
		{
			string p_Extension = System.IO.Path.GetExtension(x_File).ToLowerInvariant();
			this.ListLabelProject = p_Extension == ".lbl" ? combit.Reporting.LlProject.Label : p_Extension == ".crd" ? combit.Reporting.LlProject.Card : combit.Reporting.LlProject.List;
			this.ListLabelActions.AutoProjectType = this.ListLabelProject;
			this.ListLabelActions.AutoProjectFile = x_File;
		}

		/// <summary>Empties the engine's data of a channel's table and unloads the template, so no earlier template stays shown.</summary>
		public void ClearTable(System.Guid x_TableId)
		{
			this.ListLabelActions.DataSource = null;
			this.ListLabelActions.AutoProjectFile = null;
		}
	}
}
