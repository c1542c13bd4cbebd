using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using combit.Reporting;
using ElviZa.Config;
using ElviZa.Helpers.TemplateEngine;

namespace ElviZa.Helpers.PrintJobs;

/// <summary>
/// Runs the print jobs (OrderPrintHelper's PrintJobService.Current.AddPrintJobs): queued jobs run
/// one after the other on a thread of their own, so AddPrintJobs returns before anything is
/// printed (PrintJobBase.WaitTillFinished waits for a job). Each data container of a job goes
/// through its template: a List &amp; Label project (.lst, .lbl, .crd) is printed, previewed or
/// exported to a file in the output folder; any other template is a Velocity template whose result
/// is written to a file in the output folder.
/// </summary>
public class PrintJobService
{
    private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(PrintJobService));

    readonly Queue<PrintJobBase> _Queue = new Queue<PrintJobBase>();
    Thread _Worker;

    public static PrintJobService Current { get; } = new PrintJobService();

    static readonly Dictionary<TemplateType, TemplateInfoEntry> _Templates = new Dictionary<TemplateType, TemplateInfoEntry>();
    static bool _TemplateTableLoaded;

    /// <summary>
    /// The order templates of this installation by template type (the entries the template manager
    /// edits): Config's TemplateInfoTable's entries (their files checked in the template folder),
    /// and each file of the template folder that is named after a template type (e.g. Invoice.vm,
    /// PackingList.lst) as the print template of that type.
    /// </summary>
    public static Dictionary<TemplateType, TemplateInfoEntry> Templates
    {
        get
        {
            lock (_Templates)
            {
                if (!_TemplateTableLoaded)
                {
                    TemplateInfoTable table = new TemplateInfoTable(eBay.SDK.Model.SiteIdEnum.US, "");
                    table.CheckTemplatePaths(null);
                    foreach (TemplateInfoEntry entry in table.GetTable().Values)
                        if (!_Templates.ContainsKey(entry.Key))
                            _Templates.Add(entry.Key, entry);
                    _TemplateTableLoaded = true;
                }
                string folder = Path.Combine(Files.ApplicationRootPath, Vars.PathDocTemplates);
                if (Directory.Exists(folder))
                    foreach (string file in Directory.GetFiles(folder))
                    {
                        string name = Path.GetFileNameWithoutExtension(file);
                        if (!Enum.GetNames(typeof(TemplateType)).Contains(name))
                            continue;
                        TemplateType type = (TemplateType)Enum.Parse(typeof(TemplateType), name);
                        if (!_Templates.TryGetValue(type, out TemplateInfoEntry entry))
                            _Templates.Add(type, entry = new TemplateInfoEntry(type, "", eBay.SDK.Model.SiteIdEnum.US));
                        entry.PrintTemplate = file;
                    }
            }
            return _Templates;
        }
    }

    public void AddPrintJobs(params PrintJobBase[] x_Jobs)
    {
        lock (_Queue)
        {
            foreach (PrintJobBase job in x_Jobs)
                _Queue.Enqueue(job);
            if (_Worker != null)
                return;
            _Worker = new Thread(RunQueue) { IsBackground = true, Name = "PrintJobs" };
            _Worker.Start();
        }
    }

    void RunQueue()
    {
        while (true)
        {
            PrintJobBase job;
            lock (_Queue)
            {
                if (_Queue.Count == 0)
                {
                    _Worker = null;
                    return;
                }
                job = _Queue.Dequeue();
            }
            Run(job);
        }
    }

    /// <summary>
    /// Outputs each data container of the job; a container that fails is counted as an error of the
    /// job (its SendError says why) and the next one follows.
    /// </summary>
    internal static void Run(PrintJobBase x_Job)
    {
        x_Job.JobStarted();
        try
        {
            while (!x_Job.Cancel && x_Job.ActivateNextDataContainer())
            {
                IListLabelDataClass container = x_Job.CurrentDataContainer;
                x_Job.DataContainersProcessed.Add(container);
                try
                {
                    Output(x_Job, container);
                }
                catch (Exception ex)
                {
                    Logger.Error("print job " + x_Job.LogID, ex);
                    container.SendError = ex.Message;
                    x_Job.DataContainersWithErrors.Add(container);
                    x_Job.HandleError(ex.Message);
                }
            }
        }
        finally
        {
            x_Job.JobFinished();
        }
    }

    static void Output(PrintJobBase x_Job, IListLabelDataClass x_Container)
    {
        TemplateProcessingInfo info = x_Job.TemplateInfo;
        string template = info.GetTemplateFile(x_Job.Output);
        string extension = Path.GetExtension(template).ToLowerInvariant();
        string folder = string.IsNullOrEmpty(info.OutputFolder) ? Path.GetTempPath() : info.OutputFolder;
        Directory.CreateDirectory(folder);
        int id = (x_Container as ListLabelOrderInfo)?.ID ?? 0;

        if (extension == ".lst" || extension == ".lbl" || extension == ".crd")
        {
            using ListLabel ll = new ListLabel();
            x_Job.FillDictionary(ll);
            ll.AutoProjectFile = template;
            ll.AutoProjectType = extension == ".lbl" ? LlProject.Label : extension == ".crd" ? LlProject.Card : LlProject.List;
            ll.AutoShowPrintOptions = false;
            switch (x_Job.Output)
            {
                case TemplateOutput.Printer:
                    ll.AutoDestination = LlPrintMode.Normal;
                    break;
                case TemplateOutput.Preview:
                    ll.AutoDestination = LlPrintMode.Preview;
                    break;
                default:
                    ll.AutoDestination = LlPrintMode.Export;
                    ll.ExportOptions[LlExportOption.ExportPath] = folder;
                    ll.ExportOptions[LlExportOption.ExportFile] = GetOutputFileName(x_Job, id, ".pdf");
                    break;
            }
            ll.Print();
        }
        else
        {
            VelocityOrderInfo order = DatabaseOperationsFactory.GetOrderFromOrderDBID(id)
                ?? throw new BusinessRuleViolation("order " + id + " not found");
            new VelocityWrapper().ProcessVelocityTemplate(order, template,
                Path.Combine(folder, GetOutputFileName(x_Job, id, extension == ".vm" ? ".txt" : extension)));
        }
    }

    /// <summary>
    /// The job's file name pattern with [orderid] replaced, else the template type and the order
    /// id (e.g. Invoice_42.pdf).
    /// </summary>
    static string GetOutputFileName(PrintJobBase x_Job, int x_OrderDBID, string x_Extension)
    {
        if (!string.IsNullOrEmpty(x_Job.PdfFilenamePattern))
        {
            string name = x_Job.PdfFilenamePattern.Replace("[orderid]", x_OrderDBID.ToString());
            return Path.HasExtension(name) ? name : name + x_Extension;
        }
        return x_Job.TemplateInfo.TemplateType + "_" + x_OrderDBID + x_Extension;
    }

    /// <summary>
    /// A job that outputs the orders given through the template of the type given (from Templates)
    /// to the output given, queued to run; the job is returned so that the caller can wait for it.
    /// </summary>
    public static PrintJobBase PrintOrders(TemplateType x_TemplateType, TemplateOutput x_TemplateOutput, string x_OutputFolder,
        JobGroup x_JobGroup, IEnumerable<int> x_OrderDBIDs, int x_LogId, string x_PdfFilenamePattern = "")
    {
        if (!Templates.TryGetValue(x_TemplateType, out TemplateInfoEntry entry))
            throw new ArgumentException("no template for " + x_TemplateType);
        // An invoice gets its invoice number before it is printed.
        if (x_TemplateType == TemplateType.Invoice || entry.DocumentIsInvoice)
        {
            BLL.Managers.OrderManager manager = new BLL.Managers.OrderManager(Web.GlobalApp.SessionManager);
            foreach (int id in x_OrderDBIDs)
                manager.AssignNextInvoiceNumberOnPrint(manager.LoadOrder(id, false), false, true, false);
        }
        TemplateProcessingInfo info = new TemplateProcessingInfo(entry, x_OutputFolder);
        info.TemplateFile = info.PrintTemplateFile;
        info.TemplateOutput = x_TemplateOutput;

        List<IListLabelDataClass> containers = new List<IListLabelDataClass>();
        foreach (int id in x_OrderDBIDs)
        {
            ListLabelOrderInfo container = new ListLabelOrderInfo();
            DAL.EntityClasses.DocumentEntity order = OrdersAccess.GetOrder(id);
            if (order != null)
                container.Init(order, null);
            container.ID = id;
            containers.Add(container);
        }

        JobGroup group = x_JobGroup ?? new JobGroup(x_LogId);
        PrintJobBase job = new PrintJobBase(x_TemplateOutput, info, group, containers.ToArray(), x_LogId, x_PdfFilenamePattern);
        group.AddJob(job);
        if (x_JobGroup == null)
            group.CloseJobGroup();
        Current.AddPrintJobs(job);
        return job;
    }
}
