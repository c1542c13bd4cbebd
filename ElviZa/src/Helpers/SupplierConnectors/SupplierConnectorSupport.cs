using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

// What the supplier connectors (SupplierConnectorBase) use: their settings, order lines, supplier rows, pages and DAO.
namespace ElviZa.Helpers.SupplierConnectors
{
    /// <summary>
    /// A supplier's connector and its settings, as ElviZa.BLL EbayuserWrapper (out of the build) keeps them in the supplier's
    /// SUP_AdditionalData: its SupplierAdditionalData, read here under the same name and elements. A supplier with
    /// none sends by e-mail with the default settings.
    /// </summary>
    public static class SupplierConnectorSettingsFactory
    {
        public class SupplierAdditionalData : Utils.DataManipulation.SerializeableObject
        {
            [System.Xml.Serialization.XmlElement("BratavanSettings", typeof(BratavanSupplierConnectorSettings))]
            public SupplierConnectorSettingsBase SupplierConnectorSettings { get; set; }

            public SupplierConnectorType SupplierOrderAutoTransferConnectorType { get; set; }
        }

        private static SupplierAdditionalData Read(EbayuserEntity x_Supplier)
        {
            return Utils.DataManipulation.Serializer.Deserialize(x_Supplier.SUP_AdditionalData, typeof(SupplierAdditionalData)) as SupplierAdditionalData ?? new SupplierAdditionalData();
        }

        public static SupplierConnectorSettingsBase Get(EbayuserEntity x_Supplier)
        {
            return Read(x_Supplier).SupplierConnectorSettings ?? new SupplierConnectorSettingsBase();
        }

        public static SupplierConnectorType GetSupplierConnectorType(EbayuserEntity x_Supplier)
        {
            return Read(x_Supplier).SupplierOrderAutoTransferConnectorType;
        }
    }

    /// <summary>
    /// The lines of supplier orders as the older transaction list (MapOrdersToRequest reads them as TransactionsEntity),
    /// with a user row for each buyer of their documents.
    /// </summary>
    public class TransactionCollection : EntityCollection
    {
        public List<eBay_UserRow> eBay_UserRow { get; } = new List<eBay_UserRow>();
    }

    /// <summary>A buyer (for a supplier order: the supplier) and the lines of its documents.</summary>
    public class eBay_UserRow
    {
        public EbayuserEntity User { get; set; }
        public List<TransactionsEntity> Transactions { get; } = new List<TransactionsEntity>();

        /// <summary>Gives each of the user's lines the user IDs the order file names: the buyer's and the seller account's eBay user.</summary>
        public void AssignAllAPIExtensionInfoProperties()
        {
            foreach (TransactionsEntity y_Line in Transactions)
            {
                y_Line.ExternBuyerID = User.UserID;
                y_Line.EbaySellerID = y_Line.Document.DbUser?.EBayUser ?? "";
            }
        }
    }

    /// <summary>A page of supplier orders (DB_DAO.GetPendingSupplierOrders): their IDs.</summary>
    public class SupplierOrderPage
    {
        public IEnumerable<int> ID { get; set; }
    }

    /// <summary>
    /// The supplier-order queries of the connectors. Pending: the supplier's supplier orders not transferred yet
    /// (no TransferedToSupplierDate), in the order of their IDs. The count keeps the orders it counted and the pages
    /// are taken from them: the orders a page sends are no longer pending, so paging the pending orders anew would
    /// skip as many.
    /// </summary>
    public class DB_DAO
    {
        private int _CountedSupplierDBID;
        private List<int> _Counted;

        private static List<int> LoadPendingSupplierOrders(int x_SupplierDBID)
        {
            var y_Orders = new EntityCollection<DocumentEntity>();
            using (var y_Adapter = new DataAccessAdapter())
                y_Adapter.FetchEntityCollection(y_Orders, new RelationPredicateBucket(DocumentFields.DocumentType == (short)DocumentType.SupplierOrder
                    & DocumentFields.BuyerDbID == x_SupplierDBID & DocumentFields.TransferedToSupplierDate == DBNull.Value), 0,
                    new SortExpression(DocumentFields.ApAppId | SortOperator.Ascending));
            return y_Orders.Select(o => o.ApAppId).ToList();
        }

        public int GetPendingSupplierOrdersCount(int x_SupplierDBID)
        {
            _Counted = LoadPendingSupplierOrders(x_SupplierDBID);
            _CountedSupplierDBID = x_SupplierDBID;
            return _Counted.Count;
        }

        /// <summary>
        /// The lines of the given documents, each with its document (buyer and seller account loaded) and stock item,
        /// in the order of the documents and their lines; archived ones only with x_IncludeArchived. False: no line.
        /// </summary>
        public bool GetActiveOrdersTransactionCollectionByDocumentIDs(List<int> x_DocumentDBIDs, TransactionCollection x_Transactions, bool x_IncludeArchived)
        {
            var y_Documents = new EntityCollection<DocumentEntity>();
            var y_Path = new PrefetchPath2(ElviZa.DAL.EntityType.DocumentEntity) { DocumentEntity.PrefetchPathBuyer, DocumentEntity.PrefetchPathDbUser };
            y_Path.Add(DocumentEntity.PrefetchPathTransactions).SubPath.Add(TransactionsEntity.PrefetchPathStockItem);
            IPredicateExpression y_Filter = new PredicateExpression(DocumentFields.ApAppId == x_DocumentDBIDs);
            if (!x_IncludeArchived)
                y_Filter.AddWithAnd(DocumentFields.Archived == DBNull.Value | DocumentFields.Archived == false);
            using (var y_Adapter = new DataAccessAdapter())
                y_Adapter.FetchEntityCollection(y_Documents, new RelationPredicateBucket(y_Filter), 0, new SortExpression(DocumentFields.ApAppId | SortOperator.Ascending), y_Path);
            foreach (DocumentEntity y_Document in y_Documents)
            {
                eBay_UserRow y_Row = x_Transactions.eBay_UserRow.FirstOrDefault(r => r.User.ID == y_Document.BuyerDbID);
                if (y_Row == null)
                    x_Transactions.eBay_UserRow.Add(y_Row = new eBay_UserRow { User = y_Document.Buyer });
                foreach (TransactionsEntity y_Line in y_Document.Transactions.OrderBy(t => t.OrderPos).ThenBy(t => t.ID))
                {
                    y_Line.Document = y_Document;
                    y_Row.Transactions.Add(y_Line);
                    x_Transactions.Add(y_Line);
                }
            }
            return x_Transactions.Count > 0;
        }

        public SupplierOrderPage GetPendingSupplierOrders(int x_SupplierDBID, int x_Start, int x_PageSize)
        {
            List<int> y_Orders = _Counted != null && _CountedSupplierDBID == x_SupplierDBID ? _Counted : LoadPendingSupplierOrders(x_SupplierDBID);
            return new SupplierOrderPage { ID = y_Orders.Skip(x_Start).Take(x_PageSize).ToList() };
        }
    }
}
