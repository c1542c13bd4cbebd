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
		private string _Rootfolder;

		public ListLabelTemplateFolders()
		{
			InitializeComponent();
		}

		/// <summary>Raised when another folder is selected.</summary>
		public event System.EventHandler SelectionChanged;

		/// <summary>The file extensions the folders are shown for (null: all; not used by the program).</summary>
		public System.Collections.Generic.List<string> ShowFilesWithExtensions { get; set; }

		/// <summary>Whether the user's own templates are listed with the folder's (none are kept apart here).</summary>
		public bool ShowUserTemplates { get; set; }

		/// <summary>The selected folder's path ending with a separator (null when none is selected).</summary>
		public string SelectedItemDirectory { get { return this._SelectedFolder; } }

		/// <summary>The name the list reports under (not used by this list).</summary>
		public string LogSource { get; set; }

		/// <summary>The folder the tree shows alone with its subfolders (FPrintTemplates2); null: the installation's template folders.</summary>
		public string Rootfolder
		{
			get { return this._Rootfolder; }
			set
			{
				this._Rootfolder = value;
				this.tvFolders.Nodes.Clear();
				if (Directory.Exists(value))
					this.AddFolder(this.tvFolders.Nodes, value);
				this.tvFolders.ExpandAll();
			}
		}

		/// <summary>The selected folder's path ending with a separator; setting it selects that folder.</summary>
		public string Path
		{
			get { return this._SelectedFolder; }
			set
			{
				string p_Folder = value.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
				this.tvFolders.SelectedNode = this.FindFolder(this.tvFolders.Nodes, p_Folder);
				if (this._SelectedFolder != p_Folder)
				{
					this._SelectedFolder = p_Folder;
					this.SelectionChanged?.Invoke(this, System.EventArgs.Empty);
				}
			}
		}

		private TreeNode FindFolder(TreeNodeCollection x_Nodes, string x_Folder)
		{
			foreach (TreeNode p_Node in x_Nodes)
			{
				if ((string)p_Node.Tag == x_Folder)
					return p_Node;
				TreeNode p_Found = this.FindFolder(p_Node.Nodes, x_Folder);
				if (p_Found != null)
					return p_Found;
			}
			return null;
		}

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
			if (this._Rootfolder != null)
				return;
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
			TreeNode p_Node = x_Nodes.Add(System.IO.Path.GetFileName(x_Folder.TrimEnd(System.IO.Path.DirectorySeparatorChar)));
			p_Node.Tag = x_Folder.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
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
