using System;
using System.IO;
using System.Windows.Forms;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// The template files of one folder (FPrintTemplateSelection): Init lists the files of ItemsTemplateDir
	/// (with its subfolders when RecursiveTemplateSearch); the selected item's value is the file's path, ""
	/// when none is selected.
	/// </summary>
	public class ListLabelTemplateList : UserControl
	{
		public delegate void NewTemplateCreatedHandler(object sender, NewTemplateCreatedEventArgs args);

		public class NewTemplateCreatedEventArgs : EventArgs
		{
		}

		private class TemplateFile
		{
			public TemplateFile(string x_Path) { FilePath = x_Path; }

			public string FilePath { get; }

			public override string ToString() { return Path.GetFileName(FilePath); }
		}

		private ListBox lstFiles;

		public event EventHandler SelectionChanged;

		public event NewTemplateCreatedHandler NewTemplateCreated;

		public ListLabelTemplateList()
		{
			InitializeComponent();
		}

		public ListLabelWrapper ListLabelWrapper { get; set; }

		public bool AddUserTemplates { get; set; }

		public string ItemsTemplateDir { get; set; }

		public bool RecursiveTemplateSearch { get; set; }

		/// <summary>The folder whose templates the list shows (FPrintTemplates2): setting it lists its files.</summary>
		public string PrintTemplatePath
		{
			get { return this.ItemsTemplateDir; }
			set
			{
				this.ItemsTemplateDir = value;
				this.Init();
			}
		}

		/// <summary>Whether a file name is being edited in the list (the list box edits none).</summary>
		public bool LstFilesIsInEditMode
		{
			get { return false; }
		}

		public string SelectedItemValue
		{
			get { return this.lstFiles.SelectedItem == null ? "" : ((TemplateFile)this.lstFiles.SelectedItem).FilePath; }
			set
			{
				this.lstFiles.SelectedIndex = -1;
				foreach (TemplateFile p_File in this.lstFiles.Items)
					if (p_File.FilePath == value)
						this.lstFiles.SelectedItem = p_File;
			}
		}

		public void Init()
		{
			this.lstFiles.Items.Clear();
			if (!string.IsNullOrEmpty(this.ItemsTemplateDir) && Directory.Exists(this.ItemsTemplateDir))
			{
				SearchOption p_Search = this.RecursiveTemplateSearch ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
				foreach (string p_File in Directory.GetFiles(this.ItemsTemplateDir, "*", p_Search))
					this.lstFiles.Items.Add(new TemplateFile(p_File));
			}
			SelectionChanged?.Invoke(this, EventArgs.Empty);
		}

		private void InitializeComponent()
		{
			this.lstFiles = new ListBox();
			this.SuspendLayout();
			// 
			// lstFiles
			// 
			this.lstFiles.Dock = DockStyle.Fill;
			this.lstFiles.IntegralHeight = false;
			this.lstFiles.Name = "lstFiles";
			this.lstFiles.SelectedIndexChanged += (s, e) => SelectionChanged?.Invoke(this, EventArgs.Empty);
			// 
			// ListLabelTemplateList
			// 
			this.Controls.Add(this.lstFiles);
			this.Name = "ListLabelTemplateList";
			this.Size = new System.Drawing.Size(300, 300);
			this.ResumeLayout(false);
		}
	}
}
