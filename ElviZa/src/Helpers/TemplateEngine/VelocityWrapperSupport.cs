using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using NVelocity;

namespace ElviZa.Helpers.TemplateEngine
{
    // What VelocityWrapper and the List & Label data provider call of the older generation
    // (self-servicing order entities read through a thread's transaction manager, a document model
    // with its own converters, a template text provider), over this generation's order documents
    // (DocumentEntity) and adapter.

    /// <summary>
    /// The unit of work the older entities were read through; here each read opens its own adapter,
    /// so it only carries the error state a run starts with.
    /// </summary>
    public interface ITransactionManager
    {
        bool HasErrors { get; }
        void ResetErrorStatus();
    }

    public class TransactionManager : ITransactionManager
    {
        [ThreadStatic] static TransactionManager _ThreadLocalInstance;

        public bool HasErrors { get; private set; }

        public void ResetErrorStatus()
        {
            HasErrors = false;
        }

        /// <summary>The calling thread's manager, made on its first call.</summary>
        public static ITransactionManager GetThreadLocalInstance()
        {
            return _ThreadLocalInstance ??= new TransactionManager();
        }
    }

    /// <summary>
    /// An order as the older templates knew it: the order document of this DAL.
    /// </summary>
    public class OrderEntity : DocumentEntity
    {
        public OrderEntity(int x_ApAppId) : base(x_ApAppId)
        {
        }

        /// <summary>The order document with that id; an unknown id throws.</summary>
        public static OrderEntity GetOrderByDBID(ITransactionManager x_TransactionManager, int x_OrderDBID)
        {
            OrderEntity order = new OrderEntity(x_OrderDBID);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                if (!adapter.FetchEntity(order))
                    throw new BusinessRuleViolation("order " + x_OrderDBID + " not found");
            return order;
        }

        /// <summary>
        /// The older order loaded its payments and shipments apart; this DAL keeps the paid and
        /// shipped state and the carrier on the order document itself, read with it.
        /// </summary>
        public void LoadAuctionPaymentsAndShipments(ITransactionManager x_TransactionManager)
        {
        }
    }

    public class OrderCollection : List<OrderEntity>
    {
    }

    /// <summary>A rule of the business the data given breaks (e.g. a template fed with no order).</summary>
    public class BusinessRuleViolation : Exception
    {
        public BusinessRuleViolation(string x_Message) : base(x_Message)
        {
        }
    }

    /// <summary>
    /// A document (order, credit note, shipping note, ...) for the document templates.
    /// </summary>
    public class Document
    {
        public Document(DocumentEntity x_Entity)
        {
            Entity = x_Entity;
        }

        public DocumentEntity Entity { get; }

        /// <summary>The documents with the ids given (with their shipping and billing addresses), in that order; unknown ids are left out.</summary>
        public static IEnumerator<Document> GetEnumeratorForMultipleDocuments(List<int> x_DocumentDBIDs, ITransactionManager x_TransactionManager)
        {
            foreach (int id in x_DocumentDBIDs)
            {
                DocumentEntity entity = new DocumentEntity(id);
                using (DataAccessAdapter adapter = new DataAccessAdapter())
                    if (!adapter.FetchEntity(entity, new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2(ElviZa.DAL.EntityType.DocumentEntity) { DocumentEntity.PrefetchPathShippingAddress, DocumentEntity.PrefetchPathBillingAddress }))
                        continue;
                yield return new Document(entity);
            }
        }
    }

    /// <summary>The stock items the older templates read by id (there a static of the entity).</summary>
    public static class StockItemAccess
    {
        /// <summary>The stock item with that id; an unknown id throws.</summary>
        public static StockItemEntity GetStockItemByDBID(ITransactionManager x_TransactionManager, int x_StockItemDBID)
        {
            StockItemEntity stockItem = new StockItemEntity(x_StockItemDBID);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                if (!adapter.FetchEntity(stockItem))
                    throw new BusinessRuleViolation("stock item " + x_StockItemDBID + " not found");
            return stockItem;
        }
    }

    /// <summary>A stock item for the stock item templates (its row of the stock export).</summary>
    public class VelocityStockItemInfo : VelocityStockRowInfo
    {
        public VelocityStockItemInfo(StockItemEntity x_StockItem) : base(x_StockItem, null, 0)
        {
        }
    }

    public enum TemplateProviderRequestType
    {
        Reports
    }

    /// <summary>Where the templates of a kind lie.</summary>
    public class TemplateTextProvider
    {
        /// <summary>A template name as a path: rooted stays, else in the document template folder.</summary>
        public string GetTemplateFullPathToFile(string x_TemplateFile, TemplateProviderRequestType x_RequestType)
        {
            return VelocityTemplateManager.GetInstance().GetAbsoluteTemplateFile(x_TemplateFile);
        }
    }

    public static class Tools
    {
        /// <summary>True for the byte order mark as read into a string (U+FEFF).</summary>
        public static bool StringIsBOM(string x_Text)
        {
            return x_Text == "\uFEFF";
        }
    }

    /// <summary>Reads template files for the helpers that scan them.</summary>
    public class VelocityEvaluator
    {
        public static VelocityEvaluator Instance { get; } = new VelocityEvaluator();

        /// <summary>The file's text without its byte order mark.</summary>
        public string GetFileTextContentStripped(string x_File)
        {
            return File.ReadAllText(x_File).TrimStart('\uFEFF');
        }
    }

    /// <summary>What the List &amp; Label data provider asks of its rows and column types.</summary>
    public static class ListLabelDataProviderExtensions
    {
        /// <summary>A property is a column unless it is marked [Browsable(false)].</summary>
        public static bool IncludeProperty(this IListLabelDataProviderItem x_Item, string x_PropertyName)
        {
            var prop = x_Item.GetType().GetProperty(x_PropertyName);
            return prop == null || prop.GetCustomAttributes(typeof(BrowsableAttribute), true).Cast<BrowsableAttribute>().All(b => b.Browsable);
        }

        /// <summary>The value an empty field of that value type reads as (0, false, DateTime.MinValue).</summary>
        public static object GetDefaultLLBLValue(this Type x_Type)
        {
            return x_Type.IsValueType ? Activator.CreateInstance(x_Type) : null;
        }
    }
}

namespace ElviZa.Helpers.Converters
{
    using ElviZa.Helpers.TemplateEngine;


    public static class Converter
    {
        /// <summary>
        /// The documents as the document templates see them: "documents" (all of them),
        /// "documenttype" and, for one document, "currentdocument".
        /// </summary>
        public static VelocityContext ConvertUsingVelocity(ElviZa.Config.DocumentType x_DocumentType, IEnumerator<Document> x_Documents)
        {
            List<VelocityDocumentInfo> documents = new List<VelocityDocumentInfo>();
            while (x_Documents.MoveNext())
                documents.Add(new VelocityDocumentInfo(x_Documents.Current.Entity));
            VelocityContext context = new VelocityContext();
            context.Put("documents", documents);
            context.Put("documenttype", x_DocumentType);
            if (documents.Count == 1)
                context.Put("currentdocument", documents[0]);
            return context;
        }
    }
}
