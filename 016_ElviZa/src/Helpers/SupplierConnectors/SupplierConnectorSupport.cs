using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

// Written from the supplier connectors' calls (SupplierConnectorBase): the names they use that stand nowhere in the tree.
namespace ElviZa.Helpers.SupplierConnectors
{
    /// <summary>
    /// A supplier's connector settings. The settings a supplier keeps (021 EbayuserWrapper.SupplierConnectorSettings)
    /// are out of the build with the wrapper, so every supplier gets the defaults.
    /// </summary>
    public static class SupplierConnectorSettingsFactory
    {
        public static SupplierConnectorSettingsBase Get(EbayuserEntity x_Supplier)
        {
            return new SupplierConnectorSettingsBase();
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

        public SupplierOrderPage GetPendingSupplierOrders(int x_SupplierDBID, int x_Start, int x_PageSize)
        {
            List<int> y_Orders = _Counted != null && _CountedSupplierDBID == x_SupplierDBID ? _Counted : LoadPendingSupplierOrders(x_SupplierDBID);
            return new SupplierOrderPage { ID = y_Orders.Skip(x_Start).Take(x_PageSize).ToList() };
        }
    }
}
