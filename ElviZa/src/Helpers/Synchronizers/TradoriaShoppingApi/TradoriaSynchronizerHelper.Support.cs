using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.Sys;

// What TradoriaSynchronizerHelper calls (another generation's request, log-entry and string helpers);
// nothing else calls them.
namespace ElviZa.Helpers.Synchronizers.TradoriaShoppingApi
{
    public partial class TradoriaSynchronizerHelper
    {
        /// <summary>
        /// The product request's fields. None of them is defined, so the request goes out
        /// without fields and the service refuses it.
        /// </summary>
        public static NameValueCollection CreateNameValueCollectionForAddOrEditProduct(SynchronizerCore x_Core, UploadItemCommandData x_UploadData, int x_TradoriaCatID, UploadItemCommandSiteData x_SdForPrice)
        {
            return new NameValueCollection();
        }

        /// <summary>
        /// The variation request's fields: not defined, none are sent.
        /// </summary>
        public static NameValueCollection CreateNameValueCollectionForAddOrEditvariations(SynchronizerCore x_Core, UploadItemCommandData x_UploadData, int x_TradoriaCatID, UploadItemCommandSiteData x_SdForPriceAndDescr, bool x_MultiVariants)
        {
            return new NameValueCollection();
        }

        /// <summary>
        /// The variant-definition request's fields: not defined, none are sent.
        /// </summary>
        public static NameValueCollection CreateNameValueCollectionForAddOrEditVarDefinitions(SynchronizerCore x_Core, UploadItemCommandData x_UploadData)
        {
            return new NameValueCollection();
        }

        /// <summary>
        /// Values written for the web service the same way whatever the culture of this machine.
        /// </summary>
        private static class StringHelper
        {
            public static string DecimalToCultureIndependentString(decimal x_Value) { return x_Value.ToString(CultureInfo.InvariantCulture); }
            public static string IntToCultureIndependentString(int x_Value) { return x_Value.ToString(CultureInfo.InvariantCulture); }
            public static string FloatToCultureIndependentString(float x_Value) { return x_Value.ToString(CultureInfo.InvariantCulture); }
            public static string DoubleToCultureIndependentString(double x_Value) { return x_Value.ToString(CultureInfo.InvariantCulture); }
            public static string LongToCultureIndependentString(long x_Value) { return x_Value.ToString(CultureInfo.InvariantCulture); }
            public static string BoolToCultureIndependentString(bool x_Value) { return x_Value.ToString(CultureInfo.InvariantCulture); }
            public static string DateToCultureIndependentString(DateTime x_Value) { return x_Value.ToString(CultureInfo.InvariantCulture); }

            public static bool TryParseCultureIndependent(string x_Text, out double x_Value)
            {
                return double.TryParse(x_Text, NumberStyles.Float, CultureInfo.InvariantCulture, out x_Value);
            }
        }

        /// <summary>
        /// There is no basic-price unit table: the unit is handed back as given
        /// (trimmed and lower-cased by the caller).
        /// </summary>
        private static class Base
        {
            public static string CleanupBasisUnit(string x_Unit)
            {
                return x_Unit;
            }
        }

        /// <summary>
        /// The variation web service's own address is not given: none (a site
        /// that uses it and names no URL of its own fails its request).
        /// </summary>
        private static class TradoriaServiceUrlProperties
        {
            public static string WebServiceUrl { get { return null; } }
        }

        /// <summary>
        /// The reply text read as TradoriaResponse's constructor reads it.
        /// </summary>
        private static class TradoriaResponseParser
        {
            public static TradoriaResponse ParseResponse(string x_Response)
            {
                return new TradoriaResponse(x_Response);
            }
        }
    }

    public enum ActionItemType
    {
        ManagementInformation,
        Error
    }

    /// <summary>
    /// One entry of a synchronizer's action log (SynchronizerCore.CreateLogEntry): DoSave writes it to
    /// the synchronizer's stock action log, an error as an error.
    /// </summary>
    public class ActionItemEntity
    {
        private readonly SynchronizerCore _Core;

        public ActionItemEntity(SynchronizerCore x_Core)
        {
            _Core = x_Core;
        }

        public string Source { get; set; }
        public ActionItemType ActionType { get; set; }
        public string Title { get; set; }
        public string ExternalItemID { get; set; }
        public string ActionResult { get; set; }
        public string Text { get; set; }
        public object Data { get; set; }

        public void DoSave()
        {
            _Core.LogAction(0, null, Title, ExternalItemID, ActionResult, Text, ActionType == ActionItemType.Error);
        }
    }

    /// <summary>
    /// An error to be shown on the status of a run: its source, the item it concerns and its text.
    /// </summary>
    public class ActionItemError
    {
        public ActionItemError(string x_Source, object x_Item, string x_Text)
        {
            Source = x_Source;
            Item = x_Item;
            Text = x_Text;
        }

        public string Source { get; private set; }
        public object Item { get; private set; }
        public string Text { get; private set; }
    }

    /// <summary>
    /// The key a synchronizer's stored parameter is found by: its name and the ID it belongs to.
    /// </summary>
    public class EffectiveStringIDBag
    {
        public EffectiveStringIDBag(string x_Name, string x_ID)
        {
            Name = x_Name;
            ID = x_ID;
        }

        public string Name { get; private set; }
        public string ID { get; private set; }
    }

    public static class TradoriaStatusPublisherHelperExtensions
    {
        /// <summary>
        /// Publishes the log entry's title, result and text on the run's status, an error entry as an
        /// error. Every caller passes false for the flag; it is not read.
        /// </summary>
        public static void Add(this StatusPublisherHelper x_Sph, ActionItemEntity x_Entry, bool x_Flag)
        {
            string text = string.Join(" - ", new[] { x_Entry.Title, x_Entry.ActionResult, x_Entry.Text }.Where(t => !string.IsNullOrEmpty(t)));
            x_Sph.AddStatus(x_Entry.ActionType == ActionItemType.Error ? StatusPublisherResult.Error : StatusPublisherResult.Information, text);
        }

        public static void Add(this StatusPublisherHelper x_Sph, ActionItemError x_Error)
        {
            x_Sph.AddStatus(StatusPublisherResult.Error, x_Error.Text);
        }
    }

    public static class TradoriaDictionaryExtensions
    {
        /// <summary>
        /// The first value of the dictionary in the order of the selected key (the default when it is
        /// empty).
        /// </summary>
        public static TValue OrderBySingle<TKey, TValue, TOrder>(this IDictionary<TKey, TValue> x_Dictionary, Func<TValue, TOrder> x_OrderBy)
        {
            return x_Dictionary.Values.OrderBy(x_OrderBy).FirstOrDefault();
        }
    }
}
