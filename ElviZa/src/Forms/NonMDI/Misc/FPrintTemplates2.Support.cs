using System.Collections.Generic;

// FPrintTemplates2 (the template manager) uses a later template generation. The names it
// calls that the program has under no other name are defined here.

namespace ElviZa.Forms.NonMDI.Misc
{
	/// <summary>The format a document is exported in; Automatic leaves it to the template.</summary>
	public enum DocumentExportFormat
	{
		Automatic,
		PDF,
		rtf,
		HTML
	}

	public static class DocumentExportFormatHelper
	{
		/// <summary>A format a file can be written in (Automatic names none).</summary>
		public static bool IsRealExportFormat(DocumentExportFormat x_Format)
		{
			return x_Format != DocumentExportFormat.Automatic;
		}
	}
}

namespace ElviZa.Forms.NonMDI.Misc
{
	internal static class TemplateInfoExportFormats
	{
		/// <summary>The formats the template's attachment can be exported in: Automatic and its attachment format.</summary>
		internal static List<DocumentExportFormat> GetEffectiveTemplateExportFormats(this ElviZa.Config.TemplateInfo x_TemplateInfo)
		{
			List<DocumentExportFormat> p_Formats = new List<DocumentExportFormat>() { DocumentExportFormat.Automatic };
			p_Formats.Add((DocumentExportFormat)System.Enum.Parse(typeof(DocumentExportFormat), x_TemplateInfo.Entry.AttachmentFormat.ToString()));
			return p_Formats;
		}
	}
}

namespace ElviZa.Misc.Config
{
	/// <summary>The stores of the settings entries the forms edit.</summary>
	public static class att
	{
		public static TemplateInfoStore E_TemplateInfos { get; } = new TemplateInfoStore();
	}

	/// <summary>The template entries saved under their caption.</summary>
	public class TemplateInfoStore
	{
		public List<ElviZa.Config.TemplateInfoEntry> Entries { get; } = new List<ElviZa.Config.TemplateInfoEntry>();

		public void RemoveEntry(string x_Caption)
		{
			this.Entries.RemoveAll(e => e.Caption == x_Caption);
		}
	}
}

namespace ElviZa.BLL.Client
{
	/// <summary>A client installation's print templates.</summary>
	public static class CltPrintTemplate
	{
		/// <summary>
		/// Puts the installation's template entries (the print layer's PrintJobService.Templates) into the template
		/// manager's store: there is no server to fetch them from.
		/// </summary>
		public static void LoadAvaileableTemplates()
		{
			ElviZa.Misc.Config.att.E_TemplateInfos.Entries.Clear();
			ElviZa.Misc.Config.att.E_TemplateInfos.Entries.AddRange(ElviZa.Helpers.PrintJobs.PrintJobService.Templates.Values);
		}
	}
}

namespace ElviZa.Controls
{
	/// <summary>The template manager's category tree's draw filter (accepted, never called: the tree draws itself).</summary>
	public class TreeViewDrawFilterUltraWinTree : Infragistics.Win.IUIElementDrawFilter
	{
		public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
		{
			return Infragistics.Win.DrawPhase.None;
		}

		public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
		{
			return false;
		}
	}
}
