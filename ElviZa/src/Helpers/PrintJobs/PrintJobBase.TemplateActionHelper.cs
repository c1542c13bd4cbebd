using System.Collections.Generic;
using ElviZa.Helpers.Automation;

namespace ElviZa.Helpers.PrintJobs;

/// <summary>The documents of an automated action's print job (TemplateActionHelper), kept in memory.</summary>
public partial class PrintJobBase
{
    public List<DocumentPrintJob> Documents { get; set; } = new List<DocumentPrintJob>();
}
