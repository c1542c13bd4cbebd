using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;

namespace ElviZa.BLL.Misc.Concurrency
{
    /// <summary>
    /// Concurrency factory which can be inserted into an entity so that one can use optimistic or pessimistic concurrency directly from inside the 
    /// entity object.
    /// </summary>
    internal class ConcurrencyFilterFacotry : IConcurrencyPredicateFactory
    {
        #region	Class Member Declarations
        protected bool _UsePessimisticFilter;
        protected bool _IgnoreNotChangedFields;
        /// <summary>
        /// This flag is never read; only _IgnoreNotChangedFields decides whether unchanged fields
        /// are skipped.
        /// </summary>
        protected bool _IgnoreNotChangedFieldsOnOptimisticConcurrency;
        #endregion
        #region	Class Definition
        /// <summary>
        /// Class constructor, default, which sets the _UsePessimisticFilter member to true or false, depending on the mode to generate optimistic or pessimistic
        /// concurrency predicates. 
        /// </summary>
        /// <param name="x_UsePessimisticFilter">If true, the filter to create concurrency predicate expressions will be pessimistic, otherwise optimistic!</param>
        public ConcurrencyFilterFacotry(bool x_UsePessimisticFilter)
        {
            // The two ignore flags are read from configuration once per factory instance, so a
            // configuration change only reaches factories created afterwards.
            _UsePessimisticFilter = x_UsePessimisticFilter;
            _IgnoreNotChangedFields = AppConfiguration.ConcurrencyControlPessimisticIgnoreNotChangedFields;
            _IgnoreNotChangedFieldsOnOptimisticConcurrency = AppConfiguration.ConcurrencyControlOptimisticIgnoreNotChangedFields;
        }

        /// <summary>
        /// Factory method which creates an IPredicateExpression object using the read field values from the entity 
        /// passed to this method, and the entity's fields which are valid for the concurrency control. 
        /// <param name="predicateTypeToCreate">Type of the predicate to create.</param>
        /// <param name="containingEntity">Object containing the entity which the calling routine is manipulating. When creating optimistic
        /// concurrency predicates, this entity contains the current read values of the field not the values stored in the database.</param>
        /// </summary>
        /// <returns>IPredicateExpression instance with a concurrency predicate</returns>
        public IPredicateExpression CreatePredicate(ConcurrencyPredicateType predicateTypeToCreate, object containingEntity)
        {
            // Check Concurrency usage should be optimistic or pessimistic
            if (_UsePessimisticFilter)
            {
                // In pessimistic mode the predicate type is ignored and Save and Delete both get a
                // filter over every non-null field. A containingEntity that is not an EntityBase2
                // becomes null here and fails with NullReferenceException when its fields are
                // read.
                return CreatePessimisticFilter(containingEntity as EntityBase2);
            }

            // From here on only optimistic mode applies.
            switch (predicateTypeToCreate)
            {                
                case ConcurrencyPredicateType.Save:
                    // Save* calls get no optimistic concurrency filter.
                    break;
                // ConcurrencyHelper assigns this factory to document entities (orders among them),
                // so the document overload is reached from here.
                case ConcurrencyPredicateType.Delete:

                    // Delete* calls. Do not allow deletes if the compared field values are not the same values as the ones in the database. Use the full
                    // primary key in the filter.
                    return CreateOptimisticFilter(predicateTypeToCreate, containingEntity as DocumentEntity);
            }

            // Returning null means the library adds no concurrency condition, so a Save in
            // optimistic mode is written whatever the current row holds.
            return null;
        }

        /// <summary>
        /// Create optimistic concurrency filter for the passed type and the passed concurrency predicate to insert.
        /// </summary>
        /// <param name="predicateTypeToCreate">The predicate type to create</param>
        /// <param name="e">The entity</param>
        /// <returns>the concurrency filter</returns>
        public IPredicateExpression CreateOptimisticFilter(ConcurrencyPredicateType predicateTypeToCreate, DocumentEntity e)
        {
            // For a predicate type other than Save or Delete this stays null, no fields are
            // collected, and null is returned.
            IPredicateExpression toReturn = null;
            var availableFields = new List<IEntityField2>();

            switch(predicateTypeToCreate)
            {
                case ConcurrencyPredicateType.Save:
                    // Save* calls. The primary key and the timestamp field are used.
                    toReturn = new PredicateExpression();
                    // Save and Delete both use the key plus Timestamp. Each field joins the filter
                    // only if it holds a value, and with the ignore flag set only if it was also
                    // changed, so an unchanged Timestamp can drop out and leave a check on the key
                    // alone.
                    availableFields.Add(e.Fields[(int)DocumentFieldIndex.OrderId]);
                    availableFields.Add(e.Fields[(int)DocumentFieldIndex.Ts]);
                    break;

                case ConcurrencyPredicateType.Delete:
                    // Delete* calls. Only fields which are part of the pk or fields which are concurrency predicate fields are 
                    // always added.
                    toReturn = new PredicateExpression();
                    availableFields.Add(e.Fields[(int)DocumentFieldIndex.OrderId]);
                    availableFields.Add(e.Fields[(int)DocumentFieldIndex.Ts]);
                    break;
            }

            // Add fields to filter
            foreach(IEntityField2 field in availableFields)
            {
                // The pessimistic field helper is used, so the configured ignore setting also
                // applies to these optimistic filters.
                AddPessimisticConcurrencyFilter(toReturn, field);
            }

            return toReturn;
        }

        /// <summary>
        /// Create optimistic concurrency filter for the passed type and the passed concurrency predicate to insert.
        /// </summary>
        /// <param name="predicateTypeToCreate">The predicate type to create</param>
        /// <param name="e">The entity</param>
        /// <returns>the concurrency filter</returns>
        public IPredicateExpression CreateOptimisticFilter(ConcurrencyPredicateType predicateTypeToCreate, TransactionsEntity e)
        {
            IPredicateExpression toReturn = null;
            var availableFields = new List<IEntityField2>();

            switch(predicateTypeToCreate)
            {
                case ConcurrencyPredicateType.Save:
                    // Save* calls. The primary key and the timestamp field are used.
                    toReturn = new PredicateExpression();
                    // Same rule as for orders: TransactionID and Timestamp, each added only when
                    // non-null and, with the ignore flag, only when changed.
                    availableFields.Add(e.Fields[(int)TransactionsFieldIndex.TransactionID]);
                    availableFields.Add(e.Fields[(int)TransactionsFieldIndex.Ts]);
                    break;

                case ConcurrencyPredicateType.Delete:
                    // Delete* calls. Only fields which are part of the pk or fields which are concurrency predicate fields are 
                    // always added.
                    toReturn = new PredicateExpression();
                    availableFields.Add(e.Fields[(int)TransactionsFieldIndex.TransactionID]);
                    availableFields.Add(e.Fields[(int)TransactionsFieldIndex.Ts]);
                    break;
            }

            // Add fields to filter
            foreach(IEntityField2 field in availableFields)
            {
                AddPessimisticConcurrencyFilter(toReturn, field);
            }

            return toReturn;
        }

        /// <summary>
        /// Create optimistic concurrency filter for the passed type and the passed concurrency predicate to insert.
        /// </summary>
        /// <param name="predicateTypeToCreate">The predicate type to create</param>
        /// <param name="e">The entity</param>
        /// <returns>the concurrency filter</returns>
        public IPredicateExpression CreateOptimisticFilter(ConcurrencyPredicateType predicateTypeToCreate, AddressEntity e)
        {
            IPredicateExpression toReturn = null;
            var availableFields = new List<IEntityField2>();

            switch(predicateTypeToCreate)
            {
                case ConcurrencyPredicateType.Save:
                    // Save* calls. The primary key and the timestamp field are used.
                    toReturn = new PredicateExpression();
                    // AddressID and Timestamp are the compared columns for both Save and Delete.
                    availableFields.Add(e.Fields[(int)AddressFieldIndex.AddressID]);
                    availableFields.Add(e.Fields[(int)AddressFieldIndex.Ts]);
                    break;

                case ConcurrencyPredicateType.Delete:
                    // Delete* calls. Only fields which are part of the pk or fields which are concurrency predicate fields are 
                    // always added.
                    toReturn = new PredicateExpression();
                    availableFields.Add(e.Fields[(int)AddressFieldIndex.AddressID]);
                    availableFields.Add(e.Fields[(int)AddressFieldIndex.Ts]);
                    break;
            }

            // Add fields to filter
            foreach(IEntityField2 field in availableFields)
            {
                AddPessimisticConcurrencyFilter(toReturn, field);
            }

            return toReturn;
        }

        /// <summary>
        /// Create optimistic concurrency filter for the passed type and the passed concurrency predicate to insert.
        /// </summary>
        /// <param name="predicateTypeToCreate">The predicate type to create</param>
        /// <param name="e">The entity</param>
        /// <returns>the concurrency filter</returns>
        public IPredicateExpression CreateOptimisticFilter(ConcurrencyPredicateType predicateTypeToCreate, EbayuserEntity e)
        {
            IPredicateExpression toReturn = null;
            var availableFields = new List<IEntityField2>();

            switch(predicateTypeToCreate)
            {
                case ConcurrencyPredicateType.Save:
                    // Save* calls. The primary key and the timestamp field are used.
                    toReturn = new PredicateExpression();
                    // UserID and Timestamp form the check for both predicate types.
                    availableFields.Add(e.Fields[(int)EbayuserFieldIndex.UserID]);
                    availableFields.Add(e.Fields[(int)EbayuserFieldIndex.Ts]);
                    break;

                case ConcurrencyPredicateType.Delete:
                    // Delete* calls. Only fields which are part of the pk or fields which are concurrency predicate fields are 
                    // always added.
                    toReturn = new PredicateExpression();
                    availableFields.Add(e.Fields[(int)EbayuserFieldIndex.UserID]);
                    availableFields.Add(e.Fields[(int)EbayuserFieldIndex.Ts]);
                    break;
            }

            // Add fields to filter
            foreach(IEntityField2 field in availableFields)
            {
                AddPessimisticConcurrencyFilter(toReturn, field);
            }

            return toReturn;
        }

        /// <summary>
        /// Create optimistic concurrency filter for the passed type and the passed concurrency predicate to insert.
        /// </summary>
        /// <param name="predicateTypeToCreate">The predicate type to create</param>
        /// <param name="e">The entity</param>
        /// <returns>the concurrency filter</returns>
        public IPredicateExpression CreateOptimisticFilter(ConcurrencyPredicateType predicateTypeToCreate, ShippingdetailsEntity e)
        {
            IPredicateExpression toReturn = null;
            var availableFields = new List<IEntityField2>();

            switch(predicateTypeToCreate)
            {
                case ConcurrencyPredicateType.Save:
                    // Save* calls. The primary key and the timestamp field are used.
                    toReturn = new PredicateExpression();
                    // ShippingDetailsDbID plus Timestamp, filtered through the same null and
                    // changed rules.
                    availableFields.Add(e.Fields[(int)ShippingdetailsFieldIndex.ID]);
                    availableFields.Add(e.Fields[(int)ShippingdetailsFieldIndex.Ts]);
                    break;

                case ConcurrencyPredicateType.Delete:
                    // Delete* calls. Only fields which are part of the pk or fields which are concurrency predicate fields are 
                    // always added.
                    toReturn = new PredicateExpression();
                    availableFields.Add(e.Fields[(int)ShippingdetailsFieldIndex.ID]);
                    availableFields.Add(e.Fields[(int)ShippingdetailsFieldIndex.Ts]);
                    break;
            }

            // Add fields to filter
            foreach(IEntityField2 field in availableFields)
            {
                AddPessimisticConcurrencyFilter(toReturn, field);
            }

            return toReturn;
        }

        /// <summary>
        /// Create optimistic concurrency filter for the passed type and the passed concurrency predicate to insert.
        /// </summary>
        /// <param name="predicateTypeToCreate">The predicate type to create</param>
        /// <param name="e">The entity</param>
        /// <returns>the concurrency filter</returns>
        public IPredicateExpression CreateOptimisticFilter(ConcurrencyPredicateType predicateTypeToCreate, ListingdetailsEntity e)
        {
            IPredicateExpression toReturn = null;
            var availableFields = new List<IEntityField2>();

            switch(predicateTypeToCreate)
            {
                case ConcurrencyPredicateType.Save:
                    // Save* calls. The primary key and the timestamp field are used.
                    toReturn = new PredicateExpression();
                    // ListingDetailsDbID plus Timestamp for both Save and Delete.
                    availableFields.Add(e.Fields[(int)ListingdetailsFieldIndex.ID]);
                    availableFields.Add(e.Fields[(int)ListingdetailsFieldIndex.Ts]);
                    break;

                case ConcurrencyPredicateType.Delete:
                    // Delete* calls. Only fields which are part of the pk or fields which are concurrency predicate fields are 
                    // always added.
                    toReturn = new PredicateExpression();
                    availableFields.Add(e.Fields[(int)ListingdetailsFieldIndex.ID]);
                    availableFields.Add(e.Fields[(int)ListingdetailsFieldIndex.Ts]);
                    break;
            }

            // Add fields to filter
            foreach(IEntityField2 field in availableFields)
            {
                AddPessimisticConcurrencyFilter(toReturn, field);
            }

            return toReturn;
        }

        /// <summary>
        /// Create optimistic concurrency filter for the passed type and the passed concurrency predicate to insert.
        /// </summary>
        /// <param name="predicateTypeToCreate">The predicate type to create</param>
        /// <param name="e">The entity</param>
        /// <returns>the concurrency filter</returns>
        public IPredicateExpression CreateOptimisticFilter(ConcurrencyPredicateType predicateTypeToCreate, SellingstatusEntity e)
        {
            IPredicateExpression toReturn = null;
            var availableFields = new List<IEntityField2>();

            switch(predicateTypeToCreate)
            {
                case ConcurrencyPredicateType.Save:
                    // Save* calls. The primary key and the timestamp field are used.
                    toReturn = new PredicateExpression();
                    // SellingStatusDbID plus Timestamp for both Save and Delete.
                    availableFields.Add(e.Fields[(int)SellingstatusFieldIndex.ID]);
                    availableFields.Add(e.Fields[(int)SellingstatusFieldIndex.Ts]);
                    break;

                case ConcurrencyPredicateType.Delete:
                    // Delete* calls. Only fields which are part of the pk or fields which are concurrency predicate fields are 
                    // always added.
                    toReturn = new PredicateExpression();
                    availableFields.Add(e.Fields[(int)SellingstatusFieldIndex.ID]);
                    availableFields.Add(e.Fields[(int)SellingstatusFieldIndex.Ts]);
                    break;
            }

            // Add fields to filter
            foreach(IEntityField2 field in availableFields)
            {
                AddPessimisticConcurrencyFilter(toReturn, field);
            }

            return toReturn;
        }

        /// <summary>
        /// Create optimistic concurrency filter for the passed type and the passed concurrency predicate to insert.
        /// </summary>
        /// <param name="predicateTypeToCreate">The predicate type to create</param>
        /// <param name="e">The entity</param>
        /// <returns>the concurrency filter</returns>
        public IPredicateExpression CreateOptimisticFilter(ConcurrencyPredicateType predicateTypeToCreate, ItemsEntity e)
        {
            IPredicateExpression toReturn = null;
            var availableFields = new List<IEntityField2>();

            switch(predicateTypeToCreate)
            {
                case ConcurrencyPredicateType.Save:
                    // Save* calls. The primary key and the timestamp field are used.
                    toReturn = new PredicateExpression();
                    // ItemDbID plus Timestamp for both Save and Delete.
                    availableFields.Add(e.Fields[(int)ItemsFieldIndex.ID]);
                    availableFields.Add(e.Fields[(int)ItemsFieldIndex.Ts]);
                    break;

                case ConcurrencyPredicateType.Delete:
                    // Delete* calls. Only fields which are part of the pk or fields which are concurrency predicate fields are 
                    // always added.
                    toReturn = new PredicateExpression();
                    availableFields.Add(e.Fields[(int)ItemsFieldIndex.ID]);
                    availableFields.Add(e.Fields[(int)ItemsFieldIndex.Ts]);
                    break;
            }

            // Add fields to filter
            foreach(IEntityField2 field in availableFields)
            {
                AddPessimisticConcurrencyFilter(toReturn, field);
            }

            return toReturn;
        }

        /// <summary>
        /// Create optimistic concurrency filter for the passed type and the passed concurrency predicate to insert.
        /// </summary>
        /// <param name="predicateTypeToCreate">The predicate type to create</param>
        /// <param name="e">The entity</param>
        /// <returns>the concurrency filter</returns>
        public IPredicateExpression CreateOptimisticFilter(ConcurrencyPredicateType predicateTypeToCreate, StockItemEntity e)
        {
            IPredicateExpression toReturn = null;
            var availableFields = new List<IEntityField2>();

            switch(predicateTypeToCreate)
            {
                case ConcurrencyPredicateType.Save:
                    // Save* calls. The primary key and the timestamp field are used.
                    toReturn = new PredicateExpression();
                    // StockItemID plus Timestamp for both Save and Delete.
                    availableFields.Add(e.Fields[(int)StockItemFieldIndex.ID]);
                    availableFields.Add(e.Fields[(int)StockItemFieldIndex.LastModified]);
                    break;

                case ConcurrencyPredicateType.Delete:
                    // Delete* calls. Only fields which are part of the pk or fields which are concurrency predicate fields are 
                    // always added.
                    toReturn = new PredicateExpression();
                    availableFields.Add(e.Fields[(int)StockItemFieldIndex.ID]);
                    availableFields.Add(e.Fields[(int)StockItemFieldIndex.LastModified]);
                    break;
            }

            // Add fields to filter
            foreach(IEntityField2 field in availableFields)
            {
                AddPessimisticConcurrencyFilter(toReturn, field);
            }

            return toReturn;
        }

        /// <summary>
        /// Create optimistic concurrency filter for the passed type and the passed concurrency predicate to insert.
        /// </summary>
        /// <param name="predicateTypeToCreate">The predicate type to create</param>
        /// <param name="e">The entity</param>
        /// <returns>the concurrency filter</returns>
        public IPredicateExpression CreateOptimisticFilter(ConcurrencyPredicateType predicateTypeToCreate, AppsettingsEntity e)
        {
            IPredicateExpression toReturn = null;
            var availableFields = new List<IEntityField2>();

            switch(predicateTypeToCreate)
            {
                case ConcurrencyPredicateType.Save:
                    // Save* calls. The primary key and the timestamp field are used.
                    toReturn = new PredicateExpression();
                    // Here the key column is SettingKey, a string key, paired with Timestamp.
                    availableFields.Add(e.Fields[(int)AppsettingsFieldIndex.DataKey]);
                    availableFields.Add(e.Fields[(int)AppsettingsFieldIndex.Ts]);
                    break;

                case ConcurrencyPredicateType.Delete:
                    // Delete* calls. Only fields which are part of the pk or fields which are concurrency predicate fields are 
                    // always added.
                    toReturn = new PredicateExpression();
                    availableFields.Add(e.Fields[(int)AppsettingsFieldIndex.DataKey]);
                    availableFields.Add(e.Fields[(int)AppsettingsFieldIndex.Ts]);
                    break;
            }

            // Add fields to filter
            foreach(IEntityField2 field in availableFields)
            {
                AddPessimisticConcurrencyFilter(toReturn, field);
            }

            return toReturn;
        }

        /// <summary>
        /// Creates the pessimistic concurrency filter over all fields of the entity.
        /// </summary>
        /// <param name="x_Entity">The entity.</param>
        /// <returns>the concurrency filter</returns>
        private IPredicateExpression CreatePessimisticFilter(EntityBase2 x_Entity)
        {
            // If no field qualifies, the expression stays empty and adds no condition, so the
            // write is not restricted.
            IPredicateExpression toReturn = new PredicateExpression();
            AddPessimisticConcurrencyFilter(toReturn, x_Entity);

            return toReturn;
        }

        /// <summary>
        /// Adds the pessimistic concurrency filter.
        /// </summary>
        /// <param name="x_Filter">Predicate expression to add to</param>
        /// <param name="x_Entity">The entity.</param>
        private void AddPessimisticConcurrencyFilter(IPredicateExpression x_Filter, EntityBase2 x_Entity)
        {
            // Every field in index order is considered, including the primary key and any
            // Timestamp field.
            for(int i = 0; i < x_Entity.Fields.Count; i++)
            {
                AddPessimisticConcurrencyFilter(x_Filter, x_Entity.Fields[i]);
            }
        }

        /// <summary>
        /// Adds the pessimistic concurrency filter.
        /// </summary>
        /// <param name="x_Filter">Predicate expression to add to</param>
        /// <param name="x_Entity">The entity.</param>
        /// <param name="x_FieldName">The name of the field.</param>
        private void AddPessimisticConcurrencyFilter(IPredicateExpression x_Filter, EntityBase2 x_Entity, string x_FieldName)
        {
            // An unknown field name makes the indexer return null, which then fails when its Value
            // is read.
            AddPessimisticConcurrencyFilter(x_Filter, x_Entity.Fields[x_FieldName]);
        }

        /// <summary>
        /// Adds the pessimistic concurrency filter for field.
        /// </summary>
        /// <param name="x_Filter">Predicate expression to add to</param>
        /// <param name="x_Field">The field.</param>
        private void AddPessimisticConcurrencyFilter(IPredicateExpression x_Filter, IEntityField2 x_Field)
        {
            AddPessimisticConcurrencyFilter(x_Filter, x_Field, _IgnoreNotChangedFields);
        }

        /// <summary>
        /// Adds the pessimistic concurrency filter for a field.
        /// </summary>
        /// <param name="x_Filter">Predicate expression to add to</param>
        /// <param name="x_Field">The field.</param>
        /// <param name="x_IgnoreNotChangedFields">if set to <c>true</c> fields which were not changed are skipped.</param>
        private void AddPessimisticConcurrencyFilter(IPredicateExpression x_Filter, IEntityField2 x_Field, bool x_IgnoreNotChangedFields)
        {
            // only fields holding a value are compared
            if(!(x_Field.Value == null || x_Field.Value == DBNull.Value))
            {
                // Unchanged fields are skipped only when the flag is set. With it cleared, every
                // non-null field is compared.
                if(x_IgnoreNotChangedFields && !x_Field.IsChanged)
                {
                    return;
                }

                // The field's DbValue is compared rather than its current Value, so the row must
                // still hold what was read. For example, if Price was read as 10 and edited to 12,
                // the condition is Price = 10. The test above uses the current Value, though, so a
                // field set to null after reading is left out even if the row still holds the old
                // value.
                x_Filter.Add(new PredicateExpression(new FieldCompareValuePredicate(x_Field, null, ComparisonOperator.Equal, x_Field.DbValue)));
            }
        }

        #endregion
    }

    /// <summary>
    ///  This class assigns the concurrency filter factories to entities.
    /// </summary>
    public class ConcurrencyHelper
    {
        #region	Class Definition

        /// <summary>
        /// Assigns the concurrency filter factory.
        /// </summary>
        /// <param name="x_Entity">The entity.</param>
        /// <param name="x_UsePessimisticConcurrency">True for enabling Pessimistic Concurrency</param>
        public static void AssignConcurrencyFilterFactory(DocumentEntity x_Entity, bool x_UsePessimisticConcurrency)
        {
            // A new factory is created per call, so the configuration flags are read at assignment
            // time.
            AssignConcurrencyFilterFactory(x_Entity, new ConcurrencyFilterFacotry(x_UsePessimisticConcurrency));
        }

        /// <summary>
        /// Removes the concurrency filter factory.
        /// </summary>
        /// <param name="x_Entity">The entity.</param>
        public static void RemoveConcurrencyFilterFactory(DocumentEntity x_Entity)
        {
            // Setting the factory to null means later saves and deletes of this entity get no
            // concurrency predicate from this helper.
            AssignConcurrencyFilterFactory(x_Entity, null);
        }

        /// <summary>
        /// Assigns the concurrency filter factory.
        /// </summary>
        /// <param name="x_Entity">The entity.</param>
        /// <param name="factory">The factory.</param>
        internal static void AssignConcurrencyFilterFactory(DocumentEntity x_Entity, ConcurrencyFilterFacotry factory)
        {
            x_Entity.ConcurrencyPredicateFactoryToUse = factory;
        }
        #endregion
    }
}
