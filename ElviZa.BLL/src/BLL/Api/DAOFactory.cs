using System;
using System.Collections.Generic;
using System.Linq;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.FactoryClasses
{
    /// <summary>
    /// The data access the API services (ElviZa.BLL Api/V1/Services) are written against: an adapter, and an entity reader over it
    /// (count, paged fetch) for customers (Ebayuser), orders (ApOrders), parcels, or - for CreateMetaData - the entity the
    /// bucket's sort clause (else its first field predicate) names. Run over the program's adapter (Config's DataAccessAdapterFactory).
    /// </summary>
    public static class DAOFactory
    {
        public static DataAccessAdapterBase CreateAdapter()
        {
            return DataAccessAdapterFactory.CreateAdapter();
        }

        public static EntityDAO CreateMetaData(DataAccessAdapterBase x_Adapter)
        {
            return new OrderDAO(x_Adapter, null);
        }

        public static EntityDAO CreateCustomerMetaData(DataAccessAdapterBase x_Adapter)
        {
            return new EntityDAO(x_Adapter, new EbayuserEntityFactory());
        }

        public static OrderDAO CreateOrderMetaData(DataAccessAdapterBase x_Adapter)
        {
            return new OrderDAO(x_Adapter, new ApOrdersEntityFactory());
        }

        public static EntityDAO CreateParcelMetaData(DataAccessAdapterBase x_Adapter)
        {
            return new EntityDAO(x_Adapter, new ParcelEntityFactory());
        }
    }

    /// <summary>
    /// Counts and reads the entities of one type over the adapter it is given; disposing it leaves the adapter to its owner.
    /// </summary>
    public class EntityDAO : IEntityDAO, IDisposable
    {
        protected readonly DataAccessAdapterBase _Adapter;
        private readonly IEntityFactory2 _Factory;

        public EntityDAO(DataAccessAdapterBase x_Adapter, IEntityFactory2 x_Factory)
        {
            _Adapter = x_Adapter;
            _Factory = x_Factory;
        }

        public int GetDbCount(IEntityFields2 x_Fields, IRelationPredicateBucket x_Filter)
        {
            if (x_Fields != null)
                return _Adapter.GetDbCount(x_Fields, x_Filter);
            return _Adapter.GetDbCount(GetFactory(x_Filter).Create(), x_Filter);
        }

        /// <summary>
        /// The page (from 1) of the entities matching the filter, in the filter's sort, with its prefetch paths.
        /// </summary>
        public IEnumerable<IEntity2> GetMulti(IRelationPredicateBucket x_Filter, int x_PageSize, int x_PageNr)
        {
            RelationPredicateBucket l_Filter = (RelationPredicateBucket)x_Filter;
            EntityCollection l_Collection = new EntityCollection(GetFactory(x_Filter));
            _Adapter.FetchEntityCollection(l_Collection, l_Filter, 0, l_Filter.SortClauses, l_Filter.PrefetchPath, x_PageNr, x_PageSize);
            return l_Collection.Cast<IEntity2>().ToList();
        }

        /// <summary>
        /// The first entity matching the filter in the filter's sort, or null.
        /// </summary>
        public ApOrdersEntity GetFirstItem(RelationPredicateBucket x_Filter)
        {
            return GetMulti(x_Filter, 1, 1).FirstOrDefault() as ApOrdersEntity;
        }

        private IEntityFactory2 GetFactory(IRelationPredicateBucket x_Filter)
        {
            if (_Factory != null)
                return _Factory;
            RelationPredicateBucket l_Filter = (RelationPredicateBucket)x_Filter;
            IEntityFieldCore l_Field = l_Filter.SortClauses != null && l_Filter.SortClauses.Count > 0 ? l_Filter.SortClauses[0].FieldToSortCore : FirstField(l_Filter.PredicateExpression);
            EntityType l_Type = (EntityType)Enum.Parse(typeof(EntityType), l_Field.ContainingObjectName);
            return GeneralEntityFactory.Create(l_Type).GetEntityFactory();
        }

        private static IEntityFieldCore FirstField(IPredicate x_Predicate)
        {
            if (x_Predicate is IFieldPredicate)
                return ((IFieldPredicate)x_Predicate).FieldCore;
            PredicateExpression l_Expression = x_Predicate as PredicateExpression;
            if (l_Expression != null)
                for (int i = 0; i < l_Expression.Count; i++)
                {
                    IEntityFieldCore l_Field = FirstField(l_Expression[i].Contents);
                    if (l_Field != null)
                        return l_Field;
                }
            return null;
        }

        public void Dispose()
        {
        }
    }
}

namespace ElviZa.DAL.FactoryClasses
{
    /// <summary>
    /// The order reader of the API; sets an order's state.
    /// </summary>
    public class OrderDAO : EntityDAO
    {
        public OrderDAO(DataAccessAdapterBase x_Adapter, IEntityFactory2 x_Factory) : base(x_Adapter, x_Factory)
        {
        }

        /// <summary>
        /// Sets the state of the order (ApOrders ID) on the given adapter and writes the change, with the comment, to the
        /// order's history under the app user.
        /// </summary>
        public void SetOrderState(int x_OrderID, ElviZa.DAL.TypeClasses.OrderStatusTypeCode x_StatusCode, string x_Comment, AppUsersEntity x_AppUser, DataAccessAdapterBase x_Adapter)
        {
            ApOrdersEntity l_Order = new ApOrdersEntity(x_OrderID);
            x_Adapter.FetchEntity(l_Order);
            l_Order.OrderStatus = x_StatusCode;
            new ElviZa.BLL.Managers.HistoryManager(null).CreateAndSaveHistoryEntry(l_Order, x_Comment, x_AppUser == null ? 0 : x_AppUser.ID, x_Adapter);
            x_Adapter.SaveEntity(l_Order);
        }
    }
}
