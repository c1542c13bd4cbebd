using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers.TemplateEngine
{
    // What the template layer calls of the older generation (its main form's template manager,
    // WinApp settings, a localization helper and a database-operations factory), over this
    // generation's Config folders and DAL.

    /// <summary>
    /// Where the templates and their data lie: the document template folder of this installation.
    /// </summary>
    public class VelocityTemplateManager
    {
        static readonly VelocityTemplateManager _Instance = new VelocityTemplateManager();

        public static VelocityTemplateManager GetInstance()
        {
            return _Instance;
        }

        public string DataFolder => ElviZa.Config.Vars.PathDocTemplates;

        /// <summary>
        /// The template file as an absolute path: a rooted path stays, a relative one lies in
        /// x_Folder when given, else in the template folder; null or empty gives "".
        /// </summary>
        public string GetAbsoluteTemplateFile(string x_TemplateFile, string x_Folder = null)
        {
            if (string.IsNullOrEmpty(x_TemplateFile)) return "";
            if (Path.IsPathRooted(x_TemplateFile)) return x_TemplateFile;
            return Path.Combine(string.IsNullOrEmpty(x_Folder) ? DataFolder : x_Folder, x_TemplateFile);
        }
    }

    /// <summary>
    /// Settings of this installation the templates read.
    /// </summary>
    public enum WinApp
    {
        ResourcesWebPath
    }

    public static class WinAppSettings
    {
        static readonly Dictionary<WinApp, string> _Values = new Dictionary<WinApp, string>();

        public static string Get(WinApp x_Setting)
        {
            lock (_Values) return _Values.TryGetValue(x_Setting, out string value) ? value : "";
        }

        public static void Set(WinApp x_Setting, string x_Value)
        {
            lock (_Values) _Values[x_Setting] = x_Value;
        }
    }

    /// <summary>
    /// Dates as the templates show them: in this computer's time zone.
    /// </summary>
    public static class LocalizationHelper
    {
        public static DateTime GetLocalizedDateTime(DateTime x_DateTime)
        {
            return x_DateTime.Kind == DateTimeKind.Utc ? x_DateTime.ToLocalTime() : x_DateTime;
        }
    }

    /// <summary>
    /// Orders for the templates, read through the adapter.
    /// </summary>
    public static class DatabaseOperationsFactory
    {
        public static VelocityOrderInfo GetOrderFromOrderDBID(int x_OrderDBID)
        {
            DocumentEntity document = new DocumentEntity(x_OrderDBID);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                if (!adapter.FetchEntity(document)) return null;
            VelocityOrderInfo info = new VelocityOrderInfo();
            info.Init(document, null);
            return info;
        }

        /// <summary>
        /// The order a credit note was written for (its parent relation), 0 for none.
        /// </summary>
        public static int GetOriginalInvoiceDBID(int x_CreditNoteDBID)
        {
            EntityCollection<ApOrderRelationEntity> relations = new EntityCollection<ApOrderRelationEntity>();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(relations, new RelationPredicateBucket(ApOrderRelationFields.OrderDBID == x_CreditNoteDBID), 1);
            return relations.Count > 0 ? relations[0].ParentOrderDBID : 0;
        }
    }
    /// <summary>
    /// The lookups the document, stock and export rows call, over this generation's DAL and BLL.
    /// </summary>
    public partial class VelocityDataController
    {
        /// <summary>
        /// The document's (first) position, 0 when it has none.
        /// </summary>
        public int GetDocumentTransactionID(DocumentEntity x_Document)
        {
            EntityCollection<TransactionsEntity> positions = new EntityCollection<TransactionsEntity>();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(positions, new RelationPredicateBucket(TransactionsFields.OrderDBID == x_Document.ApAppId), 1,
                    new SortExpression(TransactionsFields.OrderPos | SortOperator.Ascending));
            return positions.Count > 0 ? positions[0].ID : 0;
        }

        /// <summary>
        /// The marketplace category a smart category links to, for the marketplace kind given.
        /// </summary>
        public string GetMarketplaceCatIdFromSmartLink(int x_MarketplaceType, int x_SmartLinkID)
        {
            return ElviZa.Web.GlobalApp.SessionManager?.SmartCategorieMgr?.GetMarketplaceCatIDFromSmartCat(x_SmartLinkID.ToString(),
                ((ElviZa.BLL.Managers.SmartCategoryManager.SmartCategoryMarketplaceType)x_MarketplaceType).ToString());
        }

        /// <summary>
        /// The stock item's variations, one name with its values each (from its VariationSpecs).
        /// </summary>
        public List<VariationNameValue> GetVariationsOfStockItem(int x_StockItemDBID)
        {
            StockItemEntity stockItem = new StockItemEntity(x_StockItemDBID);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                if (!adapter.FetchEntity(stockItem) || string.IsNullOrWhiteSpace(stockItem.VariationSpecs)) return new List<VariationNameValue>();
            ElviZa.DAL.TypeClasses.ItemVariations variations = (ElviZa.DAL.TypeClasses.ItemVariations)Utils.DataManipulation.Serializer.Deserialize(stockItem.VariationSpecs, typeof(ElviZa.DAL.TypeClasses.ItemVariations));
            return variations?.VariationSpecs?.Select(spec => new VariationNameValue { Name = spec.VariationName, Value = string.Join(", ", spec.Values.Select(v => v.ToString())) }).ToList()
                ?? new List<VariationNameValue>();
        }

        /// <summary>
        /// The value of the stock item's variation of that name, null when it has none.
        /// </summary>
        public string GetVariationData(int x_StockItemDBID, string x_VariationName)
        {
            return GetVariationsOfStockItem(x_StockItemDBID).FirstOrDefault(v => v.Name == x_VariationName)?.Value;
        }

        /// <summary>
        /// The stock item's images as paths relative to the template image folder, with the given
        /// delimiter (e.g. \StockItem-1\Image-1.jpg).
        /// </summary>
        public List<string> GetImagesRelativeToTemplateDir(EntityBase2 x_Entity, string x_PathDelimiter)
        {
            List<string> paths = new List<string>();
            if (x_Entity is not StockItemEntity stockItem) return paths;
            EntityCollection<ApImagesEntity> images = new EntityCollection<ApImagesEntity>();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(images, stockItem.GetRelationInfoApImagesCollectionViaStockItemImagesMapping());
            foreach (ApImagesEntity image in images)
            {
                string path = Path.Combine(image.RelativePath ?? "", image.Filename ?? "");
                paths.Add(x_PathDelimiter + path.Replace("\\", x_PathDelimiter).Replace("/", x_PathDelimiter).TrimStart(x_PathDelimiter.ToCharArray()));
            }
            return paths;
        }

        /// <summary>
        /// The properties of a group (the stock item's custom property of that name, written as
        /// key=value lines or pairs separated by ';').
        /// </summary>
        public System.Collections.Hashtable LoadPropertiesGroup(int x_StockItemDBID, string x_Group)
        {
            System.Collections.Hashtable properties = new System.Collections.Hashtable();
            EntityCollection<CustomPropertyEntity> rows = new EntityCollection<CustomPropertyEntity>();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(rows, new RelationPredicateBucket((CustomPropertyFields.StockItemDBID == x_StockItemDBID) & (CustomPropertyFields.Fieldname == x_Group)));
            foreach (CustomPropertyEntity row in rows)
                foreach (string pair in (row.GetValueAsString() ?? "").Split(new[] { ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int i = pair.IndexOf('=');
                    if (i > 0) properties[pair.Substring(0, i).Trim()] = pair.Substring(i + 1).Trim();
                }
            return properties;
        }

        public string LoadPropertyFromGroup(int x_StockItemDBID, string x_Group, string x_Key)
        {
            return LoadPropertiesGroup(x_StockItemDBID, x_Group)[x_Key] as string;
        }
    }

    /// <summary>
    /// A variation name with its value(s).
    /// </summary>
    public class VariationNameValue
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
