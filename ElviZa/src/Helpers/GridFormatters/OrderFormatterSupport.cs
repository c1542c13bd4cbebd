using System;
using System.Globalization;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers.GridFormatters;

// What the order formatter calls of the older generation (its Program.ViewAccess, the listing
// captions of SalesListing, an OrderSettings object), over this generation's order documents and
// settings.

/// <summary>
/// The flags of an order: how many of its flags are set.
/// </summary>
internal class OrderStatusInfo
{
    public int FlagCount { get; set; }
}

/// <summary>
/// The older program object's view access (Program.ViewAccess in ElviZa.Helpers), as the order formatters and the
/// statistics read it.
/// </summary>
internal class OrderViewAccess
{
    internal OrderUsersManager UsersManager { get; } = new OrderUsersManager();

    internal StatisticItemsManager ItemsManager { get; } = new StatisticItemsManager();

    /// <summary>
    /// The flag state of the order document with that (marketplace) order id; no flags when none
    /// has it. An order's Flag holds one bit per flag.
    /// </summary>
    internal OrderStatusInfo GetOrderStatusInfo(string x_OrderId)
    {
        EntityCollection<DocumentEntity> documents = new EntityCollection<DocumentEntity>();
        if (!string.IsNullOrEmpty(x_OrderId))
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(documents, new RelationPredicateBucket(DocumentFields.OrderId == x_OrderId), 1);
        int flags = documents.Count > 0 ? documents[0].Flag : 0;
        int count = 0;
        for (; flags != 0; flags &= flags - 1) count++;
        return new OrderStatusInfo { FlagCount = count };
    }
}

/// <summary>
/// The order list settings the formatter reads.
/// </summary>
internal static class OrderSettings
{
    /// <summary>
    /// A parent order's flags mark its child orders too.
    /// </summary>
    internal static bool bParentOrderFlagsToChildren => Utils.AppSettings.Get("ParentOrderFlagsToChildren", false);
}

/// <summary>
/// The captions of a listing's fields; the formatter reads the currency's.
/// </summary>
internal class SalesListing
{
    /// <summary>
    /// The currency caption is the program's home currency; the listing's other captions are
    /// those of the grid's columns and stay empty here.
    /// </summary>
    internal void FieldCaptions(object x_Listing, out string x_Currency, out string x_Caption2, out string x_Caption3, out string x_Caption4,
        out string x_Caption5, out string x_Caption6, out string x_Caption7, out string x_Caption8, out string x_Caption9,
        out string x_Caption10, out string x_Caption11)
    {
        x_Currency = new RegionInfo(CultureInfo.CurrentCulture.Name.Length > 0 ? CultureInfo.CurrentCulture.Name : "de-DE").ISOCurrencySymbol;
        x_Caption2 = x_Caption3 = x_Caption4 = x_Caption5 = x_Caption6 = x_Caption7 = x_Caption8 = x_Caption9 = x_Caption10 = x_Caption11 = "";
    }
}

internal static class OrderFormatterExtensions
{
    /// <summary>
    /// The value, or x_Default when it is null or DBNull.
    /// </summary>
    internal static object NVL(this object x_Value, object x_Default)
    {
        return x_Value == null || x_Value is DBNull ? x_Default : x_Value;
    }
}
