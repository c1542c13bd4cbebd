/*
 * Builds the print job for a list of order ids. The output is chosen first: a file, a preview or
 * the printer. Next the template info is taken from PrintJobService.Templates, and one
 * ListLabelOrderInfo container is made per id. Every public constructor and the factory end in the
 * private constructor, which adds the job to its group. Without a caller's group, a new group
 * keyed by the log id is created and closed at once. OnFinished runs the base handling before
 * raising OnPrintJobFinish.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ElviZa.Config;
using ElviZa.Helpers.TemplateEngine;

namespace ElviZa.Helpers.PrintJobs;

/// <summary>
/// OrderPrintHelper's print job: the orders given (ids) through the template of the template type
/// (PrintJobService.Templates), printed, previewed (ListLabelPrintOptions.Preview) or written to a
/// file (an output folder given, or a type set to FileOnly). With no job group given the job runs
/// in a group of its own, as PrintJobService.PrintOrders does it.
/// </summary>
public class ListLabelPrintJob : PrintJobBase
{
    public enum PrintModeType
    {
        Default,
        PrintLocalOnly
    }

    public PrintModeType PrintMode { get; set; }

    /// <summary>Raised once the job has finished (after PrintJobBase.Finished).</summary>
    public event EventHandler<EventArgs> OnPrintJobFinish;

    public ListLabelPrintJob(TemplateType x_TemplateType, JobGroup x_JobGroup, ArrayList x_ApOrderIds, int x_LogId, bool x_ForceLocalPrint,
        string x_PdfFilenamePattern)
        : this(x_TemplateType, x_JobGroup, ToIds(x_ApOrderIds), x_LogId, null, x_ForceLocalPrint, x_PdfFilenamePattern)
    {
    }

    public ListLabelPrintJob(TemplateType x_TemplateType, JobGroup x_JobGroup, ArrayList x_ApOrderIds, int x_LogId, string x_OutputFolder,
        bool x_ForceLocalPrint, string x_PdfFilenamePattern)
        : this(x_TemplateType, x_JobGroup, ToIds(x_ApOrderIds), x_LogId, x_OutputFolder, x_ForceLocalPrint, x_PdfFilenamePattern)
    {
    }

    public ListLabelPrintJob(TemplateType x_TemplateType, JobGroup x_JobGroup, List<ulong> x_ApOrderIds, int x_LogId, string x_OutputFolder,
        bool x_ForceLocalPrint, string x_PdfFilenamePattern = "")
        : this(GetOutput(x_TemplateType, x_OutputFolder, null), x_TemplateType, x_JobGroup ?? new JobGroup(x_LogId), x_JobGroup == null,
            x_ApOrderIds, x_LogId, x_OutputFolder, x_PdfFilenamePattern)
    {
        // This runs after the chained constructors, so the flag forwarded by the ArrayList
        // overloads replaces the Default value.
        PrintMode = x_ForceLocalPrint ? PrintModeType.PrintLocalOnly : PrintModeType.Default;
    }

    ListLabelPrintJob(TemplateOutput x_Output, TemplateType x_TemplateType, JobGroup x_JobGroup, bool x_OwnGroup, List<ulong> x_ApOrderIds,
        int x_LogId, string x_OutputFolder, string x_PdfFilenamePattern)
        : base(x_Output, GetTemplateInfo(x_TemplateType, x_Output, x_OutputFolder), x_JobGroup, GetDataContainers(x_ApOrderIds), x_LogId,
            x_PdfFilenamePattern)
    {
        // AddJob has to come before CloseJobGroup so that an own group is closed with this job in
        // it. A group from the caller stays open for more jobs.
        x_JobGroup.AddJob(this);
        if (x_OwnGroup)
            x_JobGroup.CloseJobGroup();
    }

    public static ListLabelPrintJob CreateListLabelPrintJobFromListLabel2(List<ulong> apOrderIDs, JobGroup x_JobGroup, ListLabelPrintOptions x_Lpo,
        TemplateType x_TemplateType, int x_LogId)
    {
        // No output folder is passed, so the print options decide: the Preview options give
        // Preview, anything else gives Printer. A FileOnly type still gives File.
        return new ListLabelPrintJob(GetOutput(x_TemplateType, null, x_Lpo), x_TemplateType, x_JobGroup ?? new JobGroup(x_LogId), x_JobGroup == null,
            apOrderIDs, x_LogId, null, "");
    }

    protected override void OnFinished(EventArgs e)
    {
        base.OnFinished(e);
        OnPrintJobFinish?.Invoke(this, e);
    }

    /// <summary>
    /// Each entry goes through Convert.ToUInt64: "42" and 42 both become 42, and a null entry
    /// becomes 0.
    /// </summary>
    static List<ulong> ToIds(ArrayList x_Ids)
    {
        return x_Ids.Cast<object>().Select(Convert.ToUInt64).ToList();
    }

    /// <summary>
    /// With folder "C:\out" the result is File whatever the options. With no folder, the options
    /// compared by == to ListLabelPrintOptions.Preview give Preview. Null options give Printer.
    /// </summary>
    static TemplateOutput GetOutput(TemplateType x_TemplateType, string x_OutputFolder, ListLabelPrintOptions x_Lpo)
    {
        if (!string.IsNullOrEmpty(x_OutputFolder) || x_TemplateType.TemplateOutput == TemplateOutput.FileOnly)
            return TemplateOutput.File;
        return x_Lpo != null && x_Lpo == ListLabelPrintOptions.Preview ? TemplateOutput.Preview : TemplateOutput.Printer;
    }

    static TemplateProcessingInfo GetTemplateInfo(TemplateType x_TemplateType, TemplateOutput x_Output, string x_OutputFolder)
    {
        // A type with no template entry throws here, before the job is built.
        if (!PrintJobService.Templates.TryGetValue(x_TemplateType, out TemplateInfoEntry entry))
            throw new ArgumentException(x_TemplateType.ToString(), nameof(x_TemplateType));
        TemplateProcessingInfo info = new TemplateProcessingInfo(entry, x_OutputFolder);
        // The job prints with the entry's print template. Output takes its file's extension to
        // choose List & Label or Velocity.
        info.TemplateFile = info.PrintTemplateFile;
        info.TemplateOutput = x_Output;
        return info;
    }

    static IListLabelDataClass[] GetDataContainers(List<ulong> x_ApOrderIds)
    {
        List<IListLabelDataClass> containers = new List<IListLabelDataClass>();
        foreach (ulong apOrderId in x_ApOrderIds)
        {
            int id = (int)apOrderId;
            ListLabelOrderInfo container = new ListLabelOrderInfo();
            DAL.EntityClasses.DocumentEntity order = OrdersAccess.GetOrder(id);
            // An id with no order still gets a container, left uninitialised but carrying its ID.
            // This keeps one container per id, in the given order.
            if (order != null)
                container.Init(order, null);
            container.ID = id;
            containers.Add(container);
        }
        return containers.ToArray();
    }
}
