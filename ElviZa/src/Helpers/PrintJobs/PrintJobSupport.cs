using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.TemplateEngine;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers.PrintJobs;

// What the print jobs call of the older generation (an Access database with its Program,
// OrdersAccess, AuctionsAccess and ShippingProviders objects), over this generation's DAL (order
// documents, positions, history).

/// <summary>
/// The running program as the print jobs see it: the state of their log entries and the main
/// window's status line, result message and e-mail sending.
/// </summary>
internal static class Program
{
    internal static PrintJobsState PrintJobs { get; } = new PrintJobsState();
    internal static PrintJobsMainWindow MainForm { get; } = new PrintJobsMainWindow();
}

/// <summary>
/// The state of each print job's log entry: 0 running or done, 2 an error occurred.
/// </summary>
internal class PrintJobsState
{
    readonly Dictionary<int, int> _States = new Dictionary<int, int>();

    internal void UpdateApplicationStatus(int x_LogID, int x_State)
    {
        lock (_States) _States[x_LogID] = x_State;
    }

    internal int GetApplicationStatus(int x_LogID)
    {
        lock (_States) return _States.TryGetValue(x_LogID, out int state) ? state : 0;
    }
}

/// <summary>
/// What the print jobs tell the main window: a status text, the result of a job and the request
/// to send the generated e-mail orders (express mode sends them without asking).
/// </summary>
internal class PrintJobsMainWindow
{
    internal bool ExpressMode { get; set; }

    internal string StatusText { get; private set; }

    internal event EventHandler StatusTextChanged;

    internal event EventHandler SendEmailOrdersRequested;

    internal void SetApplicationStatusText(string x_Text, int x_Milliseconds = 0)
    {
        StatusText = x_Text;
        StatusTextChanged?.Invoke(this, EventArgs.Empty);
    }

    internal void ShowResult(string x_Message)
    {
        MessageBox.Show(AppEngine.GetMainForm(), x_Message);
    }

    internal void SendEmailOrders()
    {
        SendEmailOrdersRequested?.Invoke(this, EventArgs.Empty);
    }
}

/// <summary>
/// A print job that sends e-mails; AutoSend sends the generated e-mail orders when the group ends.
/// </summary>
internal class EmailJobBase : PrintJobBase
{
    public EmailJobBase(ElviZa.Config.TemplateOutput x_Output, TemplateProcessingInfo x_TemplateInfo, JobGroup x_JobGroup, IListLabelDataClass[] x_DataContainers, int x_LogID, string x_PdfFilenamePattern = "")
        : base(x_Output, x_TemplateInfo, x_JobGroup, x_DataContainers, x_LogID, x_PdfFilenamePattern)
    {
    }

    public bool AutoSend { get; set; }
}

/// <summary>
/// The PDF files the jobs produced, merged into one file when a job finishes.
/// </summary>
internal static class PdfManager
{
    internal static readonly List<string> PdfFiles = new List<string>();

    internal static string TargetFile { get; set; }

    internal static void ConcatenatePdfFilesGerman()
    {
        lock (PdfFiles)
        {
            if (string.IsNullOrEmpty(TargetFile) || PdfFiles.Count < 2) return;
            PdfHelper.MergePdfFiles(TargetFile, PdfFiles.ToArray());
            PdfFiles.Clear();
        }
    }
}

/// <summary>
/// The current user and environment the history entries are written for.
/// </summary>
internal static class Database
{
    internal static int AgentID => 0;
    internal static int UserID => AppEngine.BCHelper.CurrDbUser?.User?.ID ?? 0;
    internal static int LangId1 => 0;
    internal static int PosId1 => 0;
    internal static int MarketplaceID => 0;
}

/// <summary>
/// The order calls of the print jobs over this DAL's order document and history.
/// </summary>
internal static class OrdersAccess
{
    /// <summary>
    /// An order has its invoice once it carries an invoice number.
    /// </summary>
    internal static bool HasInvoiceFile(int x_OrderID)
    {
        using DataAccessAdapter adapter = new DataAccessAdapter();
        DocumentEntity document = new DocumentEntity(x_OrderID);
        return adapter.FetchEntity(document) && !string.IsNullOrEmpty(document.InvoiceNr);
    }

    /// <summary>
    /// Writes the order's history entry with the status text and the comment.
    /// </summary>
    internal static void InsertOrderHistoryEntry(int x_AgentID, int x_UserID, bool x_IsNew, ref long x_HistoryID, int x_LangID, int x_PosID,
        int x_MarketplaceID, int x_OrderID, DateTime x_Date, string x_Status, int x_Type, string x_Comment,
        DateTime x_Created, DateTime x_Modified, int x_CreatedBy, int x_ModifiedBy)
    {
        HistoryEntity history = new HistoryEntity
        {
            OrderDBID = x_OrderID,
            DBUserDBID = x_UserID,
            DateCreated = x_Date,
            Type = (short)x_Type,
            DescrShort = x_Status,
            DescrLong = x_Comment ?? ""
        };
        using DataAccessAdapter adapter = new DataAccessAdapter();
        adapter.SaveEntity(history, true);
        x_HistoryID = history.ID;
    }

    /// <summary>
    /// The order document, or null when there is none with that ID.
    /// </summary>
    internal static DocumentEntity GetOrder(int x_OrderID)
    {
        using DataAccessAdapter adapter = new DataAccessAdapter();
        DocumentEntity document = new DocumentEntity(x_OrderID);
        return adapter.FetchEntity(document) ? document : null;
    }

    /// <summary>
    /// The eBay item of the order's first position, or "".
    /// </summary>
    internal static string GetFirstItemID(int x_OrderID)
    {
        EntityCollection<TransactionsEntity> positions = new EntityCollection<TransactionsEntity>();
        RelationPredicateBucket bucket = new RelationPredicateBucket(TransactionsFields.OrderDBID == x_OrderID);
        using (DataAccessAdapter adapter = new DataAccessAdapter())
            adapter.FetchEntityCollection(positions, bucket, 1, new SortExpression(TransactionsFields.OrderPos | SortOperator.Ascending));
        return positions.Count > 0 ? positions[0].ItemID ?? "" : "";
    }
}

/// <summary>
/// A shipping provider as the orders name it (their ShippingCarrierUsed); the first one is the
/// default.
/// </summary>
internal class ShippingProvidersEntity
{
    public string SppShortcut { get; set; }
    public int SppFlagInternDefault { get; set; }
}

internal class ShippingProvidersAccess
{
    /// <summary>
    /// The carriers the orders were shipped with, the most used first and flagged as default.
    /// </summary>
    internal List<ShippingProvidersEntity> GetAll()
    {
        EntityCollection<DocumentEntity> documents = new EntityCollection<DocumentEntity>();
        RelationPredicateBucket bucket = new RelationPredicateBucket(DocumentFields.ShippingCarrierUsed != DBNull.Value);
        using (DataAccessAdapter adapter = new DataAccessAdapter())
            adapter.FetchEntityCollection(documents, bucket);
        List<ShippingProvidersEntity> list = documents.Select(d => d.ShippingCarrierUsed).Where(c => !string.IsNullOrEmpty(c))
            .GroupBy(c => c).OrderByDescending(g => g.Count()).Select(g => new ShippingProvidersEntity { SppShortcut = g.Key }).ToList();
        // There is always one default entry (the print jobs take it when an order names no
        // carrier): with no carrier used yet, an unnamed one.
        if (list.Count == 0) list.Add(new ShippingProvidersEntity { SppShortcut = "" });
        list[0].SppFlagInternDefault = 1;
        return list;
    }
}

/// <summary>
/// The policy pages (e.g. the shipping-time hint) of a shipping provider; this generation keeps
/// no policy pages in its database, so they are the links configured here.
/// </summary>
internal class ConfigAccess
{
    internal static readonly Dictionary<string, string> PolicyURLs = new Dictionary<string, string>();

    internal static string GetShippingProviderPolicyURL(string x_ShippingProvider, ElviZa.Config.PolicyPageType x_PageType)
    {
        return PolicyURLs.TryGetValue(x_ShippingProvider + "|" + x_PageType, out string url) ? url : "";
    }

    internal PolicyPageLinkList GetPolicyPageLinkList(bool x_Html, string x_PolicyURL, List<string> x_Countries)
    {
        PolicyPageLinkList list = new PolicyPageLinkList();
        if (!string.IsNullOrEmpty(x_PolicyURL))
            foreach (string country in x_Countries)
                list.Links.Add(x_Html ? $"<a href=\"{x_PolicyURL}\">{country}</a>" : $"{country}: {x_PolicyURL}");
        return list;
    }
}

internal class PolicyPageLinkList
{
    internal List<string> Links { get; } = new List<string>();
    internal string ListAsString => string.Join(Environment.NewLine, Links);
}

/// <summary>
/// The countries the stores sell to: the program's own region.
/// </summary>
internal static class Stores
{
    internal static List<string> GetCountries()
    {
        return new List<string> { System.Globalization.RegionInfo.CurrentRegion.TwoLetterISORegionName };
    }
}

/// <summary>
/// The shop (seller account) an item was listed by.
/// </summary>
internal class ShopsEntity
{
    public string SellerID { get; set; }
}

/// <summary>
/// An item as the print jobs' links need it: its page on eBay and the shop that listed it.
/// </summary>
internal class AuctionsEntity
{
    public string AuiBuyOnEBayItemURL { get; set; }
    public ShopsEntity ShopId { get; set; }
}

internal class AuctionsAccess
{
    internal AuctionsEntity GetEntity(string x_ItemID)
    {
        EntityCollection<ItemsEntity> items = new EntityCollection<ItemsEntity>();
        using (DataAccessAdapter adapter = new DataAccessAdapter())
            adapter.FetchEntityCollection(items, new RelationPredicateBucket(ItemsFields.ItemID == x_ItemID), 1);
        return new AuctionsEntity
        {
            AuiBuyOnEBayItemURL = string.IsNullOrEmpty(x_ItemID) ? "" : "https://www.ebay.de/itm/" + x_ItemID,
            ShopId = items.Count > 0 ? new ShopsEntity { SellerID = items[0].SellerUserID } : null
        };
    }
}

/// <summary>
/// A short link of a URL; no link-shortening service is reachable here, so the link stays as it is.
/// </summary>
internal static class AuctionStudioUtils
{
    internal static string CreateShortUrl(int x_Kind, string x_Url)
    {
        return x_Url;
    }
}

/// <summary>
/// A fax job's data container: the order and the fax number it goes to.
/// </summary>
public class ListLabelFaxInfo : ListLabelOrderInfo
{
    public string FaxNrInCommunication { get; set; }
}

/// <summary>
/// A feedback reminder's data container: the order it reminds of.
/// </summary>
public class ListLabelFeedbackInfo : ListLabelOrderInfo
{
}
