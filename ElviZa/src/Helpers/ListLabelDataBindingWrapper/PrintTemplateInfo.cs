using System.ComponentModel;
using System.IO;
using System.Linq;

// The print template entries the selectors (Controls.Selectors.PrintTemplateSelector) list:
// a template file with its settings, which are kept beside it in "<file>.settings".
namespace ElviZa.Helpers.ListLabelDataBindingWrapper
{
	public class PrintTemplateInfo
	{
		public enum FileTypeEnum
		{
			Printed,
			Image
		}

		public enum RenderEngineEnum
		{
			ListLabel,
			ReportViewer,
			Word,
			XSLT
		}

		/// <summary>The template file.</summary>
		public string Path { get; set; }

		/// <summary>The template file, as the pick-list workflow stores it.</summary>
		public string File
		{
			get { return Path; }
		}

		/// <summary>The file name, as the list shows it.</summary>
		public string Name { get; set; }

		/// <summary>False for a template of the licence's further templates folder.</summary>
		public bool IsLocal { get; set; }

		public RenderEngineEnum RenderEngine { get; set; }

		public FileTypeEnum FileType { get; set; }

		public bool WriteXmlOnServer { get; set; }

		public string Description { get; set; }

		public void Init(string x_Path, bool x_IsLocal)
		{
			Path = x_Path;
			Name = System.IO.Path.GetFileName(x_Path);
			IsLocal = x_IsLocal;
		}

		private string SettingsPath
		{
			get { return Path + ".settings"; }
		}

		/// <summary>Stores the settings beside the template.</summary>
		public void SaveSettings()
		{
			System.IO.File.WriteAllText(SettingsPath, global::Utils.DataManipulation.Serializer.Serialize(new Settings { RenderEngine = RenderEngine, FileType = FileType, WriteXmlOnServer = WriteXmlOnServer, Description = Description }));
		}

		/// <summary>Reads the settings stored beside the template; without any it keeps its own.</summary>
		public void LoadSettings()
		{
			if (!System.IO.File.Exists(SettingsPath))
				return;
			var settings = global::Utils.DataManipulation.Serializer.Deserialize<Settings>(System.IO.File.ReadAllText(SettingsPath));
			if (settings == null)
				return;
			RenderEngine = settings.RenderEngine;
			FileType = settings.FileType;
			WriteXmlOnServer = settings.WriteXmlOnServer;
			Description = settings.Description;
		}

		/// <summary>A copy of the template (file and settings) at the new path.</summary>
		public PrintTemplateInfo Clone(string x_NewPath)
		{
			System.IO.File.Copy(Path, x_NewPath);
			var clone = new PrintTemplateInfo { RenderEngine = RenderEngine, FileType = FileType, WriteXmlOnServer = WriteXmlOnServer, Description = Description };
			clone.Init(x_NewPath, true);
			clone.SaveSettings();
			return clone;
		}

		public override string ToString()
		{
			return Name;
		}

		public class Settings
		{
			public RenderEngineEnum RenderEngine { get; set; }
			public FileTypeEnum FileType { get; set; }
			public bool WriteXmlOnServer { get; set; }
			public string Description { get; set; }
		}
	}

	/// <summary>The templates of a wrapper's templates folder (its supported files), each with its stored settings.</summary>
	public class PrintTemplateList : BindingList<PrintTemplateInfo>
	{
		private readonly ListLabelDataBindingWrapperBase _LLWrapper;

		public PrintTemplateList(ListLabelDataBindingWrapperBase x_LLWrapper)
		{
			_LLWrapper = x_LLWrapper;
			LoadPrintTemplates();
		}

		/// <summary>The open dialog's filter: the supported extensions.</summary>
		public string GetFileOpenDialogFilter()
		{
			string patterns = string.Join(";", _LLWrapper.SupportedFileExtensions.Select(e => "*." + e));
			return patterns + "|" + patterns;
		}

		/// <summary>Drops the templates whose file is gone.</summary>
		public void ValidatePrintTemplates()
		{
			foreach (var info in this.Where(t => !System.IO.File.Exists(t.Path)).ToList())
				Remove(info);
		}

		/// <summary>Adds the folder's templates (by full path) not listed yet and reads every template's stored settings.</summary>
		public void LoadPrintTemplates()
		{
			if (Directory.Exists(_LLWrapper.TemplateFilesFolder))
			{
				foreach (string file in Directory.GetFiles(System.IO.Path.GetFullPath(_LLWrapper.TemplateFilesFolder)).Where(f => _LLWrapper.IsTemplateSupported(f)).OrderBy(f => f))
				{
					if (this.Any(t => t.Path == file))
						continue;
					var info = new PrintTemplateInfo();
					info.Init(file, true);
					Add(info);
				}
			}
			foreach (var info in this)
				info.LoadSettings();
		}
	}

	public abstract partial class ListLabelDataBindingWrapperBase
	{
		private PrintTemplateList _List;

		/// <summary>The templates of the wrapper's templates folder.</summary>
		public PrintTemplateList List
		{
			get { return _List ?? (_List = new PrintTemplateList(this)); }
		}

		/// <summary>The folder local copies of templates go to: the wrapper's templates folder.</summary>
		public string LocalTemplatesFolder
		{
			get { return TemplateFilesFolder; }
		}
	}
}
