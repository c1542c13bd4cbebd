using System.IO;
using System.Windows.Forms;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// The folder tree of the print templates (FPrintTemplateDestinationSelection): the template folders
	/// of this installation (Config.Globals.TemplateFolderCategoryList) with their subfolders. The selection is kept
	/// when the dialog closes; each selected object is an object array whose first element is the folder's path ending with a separator.
	/// </summary>
	public class ListLabelTemplateFolders : UserControl
	{
		private TreeView tvFolders;
		private string _SelectedFolder;

		public ListLabelTemplateFolders()
		{
			InitializeComponent();
		}

		/// <summary>Raised when another folder is selected.</summary>
		public event System.EventHandler SelectionChanged;

		/// <summary>The file extensions the folders are shown for (null: all; not used by this tree).</summary>
		public System.Collections.Generic.List<string> ShowFilesWithExtensions { get; set; }

		/// <summary>Whether the user's own templates are listed with the folder's (none are kept apart here).</summary>
		public bool ShowUserTemplates { get; set; }

		/// <summary>The selected folder's path ending with a separator (null when none is selected).</summary>
		public string SelectedItemDirectory { get { return this._SelectedFolder; } }

		/// <summary>The name the list reports under (not used by this list).</summary>
		public string LogSource { get; set; }

		public object[] SelectedObjects
		{
			get
			{
				if (this._SelectedFolder == null)
					return new object[0];
				return new object[] { new object[] { this._SelectedFolder } };
			}
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			this.tvFolders.Nodes.Clear();
			foreach (ElviZa.Config.TemplateFolderCategory p_Category in ElviZa.Config.Globals.TemplateFolderCategoryList)
			{
				if (Directory.Exists(p_Category.LocationSystemPath))
					this.AddFolder(this.tvFolders.Nodes, p_Category.LocationSystemPath);
			}
			this.tvFolders.ExpandAll();
		}

		private void AddFolder(TreeNodeCollection x_Nodes, string x_Folder)
		{
			TreeNode p_Node = x_Nodes.Add(Path.GetFileName(x_Folder));
			p_Node.Tag = x_Folder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			foreach (string p_Sub in Directory.GetDirectories(x_Folder))
				this.AddFolder(p_Node.Nodes, p_Sub);
		}

		private void InitializeComponent()
		{
			this.tvFolders = new TreeView();
			this.SuspendLayout();
			// 
			// tvFolders
			// 
			this.tvFolders.Dock = DockStyle.Fill;
			this.tvFolders.HideSelection = false;
			this.tvFolders.Name = "tvFolders";
			this.tvFolders.AfterSelect += (s, e) =>
			{
				this._SelectedFolder = e.Node == null ? null : (string)e.Node.Tag;
				this.SelectionChanged?.Invoke(this, System.EventArgs.Empty);
			};
			// 
			// ListLabelTemplateFolders
			// 
			this.Controls.Add(this.tvFolders);
			this.Name = "ListLabelTemplateFolders";
			this.Size = new System.Drawing.Size(200, 300);
			this.ResumeLayout(false);
		}
	}
}
