using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL;
using ElviZa.BLL.Misc;
using ElviZa.Config;

using log4net;

namespace ElviZa.BLL.DB.DataViews
{
    /// <summary>
    /// Represents a queryable view of a specific Entity and related attributes of other
    /// entities. Enables pagination and export of all defined attributes, provides ability to
    /// retrieve data according to a datasource supplied by a arguments bag 
    /// </summary>
    public partial class ViewDefinition
    {
        #region Declarations

        /// <summary>
        /// FieldDefinitions that are to be included in this selection
        /// </summary>
        protected FieldDefinitionList _FieldDefinitions;

        /// <summary>
        /// Relationsships that need to be traversed to get to the fields in the current context
        /// </summary>
        protected List<RelationDefinition> _Relations;

        /// <summary>
        /// ResultsetFields object that can be use to retrieve the fields for our data - formed from FieldDefinitions
        /// </summary>
        protected ResultsetFields _ResultSetFields;

        /// <summary>
        /// Entity Type that is driving this selection
        /// </summary>
        private EntityType _EntityType;

        /// <summary>
        /// Primary key field specified for the entity
        /// </summary>
        protected EntityField2 _FieldPK;

        #endregion

        #region Constructors
        /// <summary>
        /// Create a view with itemized field definitions and relationship declarations
        /// </summary>
        /// <param name="x_FieldDefinitions">FieldDefinitions that are to be included in this selection</param>
        /// <param name="x_Relations">Relationsships that need to be traversed to get to the fields in the current context</param>
        /// <param name="x_EntityType">EntityType that should be the driving table</param>
        /// <param name="x_FieldPK">Primary Key field for the driving EntityType</param>
        public ViewDefinition(FieldDefinitionList x_FieldDefinitions, List<RelationDefinition> x_Relations, EntityType x_EntityType, EntityField2 x_FieldPK)
        {
            // Init is virtual, so a derived override runs before that subclass's own constructor
            // body and field initialisers.
            Init(x_FieldDefinitions, x_Relations, x_EntityType, x_FieldPK);
        }

        /// <summary>
        /// Create a view with itemized field definitions and relationship declarations
        /// </summary>
        /// <param name="x_EntityType">EntityType that should be the driving table</param>
        /// <param name="x_FieldPK">Primary Key field for the driving EntityType</param>
        public ViewDefinition(EntityType x_EntityType, EntityField2 x_FieldPK)
        {
            // With no field list, the result-set fields and relations stay null until a subclass's
            // Init supplies them. The load and count calls depend on those values.
            Init(null, null, x_EntityType, x_FieldPK);
        }

        /// <summary>
        /// Does the actual writing for Constructors
        /// </summary>
        /// <param name="x_FieldDefinitions">FieldDefinitions that are to be included in this selection</param>
        /// <param name="x_Relations">Relationsships that need to be traversed to get to the fields in the current context</param>
        /// <param name="x_EntityType">EntityType that should be the driving table</param>
        /// <param name="x_FieldPK">Primary Key field for the driving EntityType</param>
        protected virtual void Init(FieldDefinitionList x_FieldDefinitions, List<RelationDefinition> x_Relations, EntityType x_EntityType, EntityField2 x_FieldPK)
        {
            _FieldDefinitions = x_FieldDefinitions;
            _Relations = x_Relations;

            // This is built once from the list as it stands at this point. Definitions added to
            // the list afterwards are not reflected in the query columns.
            _ResultSetFields = BuildResultSetFields(x_FieldDefinitions);

            _EntityType = x_EntityType;
            _FieldPK = x_FieldPK;
        }

        #endregion

        #region Methods

        #endregion

        #region Properties

        /// <summary>
        /// FieldPK property -  KeyName of the field pk expression
        /// </summary>
        public string PkFieldKey
        {
            // The alias has to match a column name in the loaded tables, because the optimized
            // load indexes rows and sets the primary key by it.
            get
            {
                // our pk field isn't in this expression list it would cause problems as it likely has the same key
                return _FieldPK.Alias;
            }
        }

        /// <summary>
        /// FieldDefinitions Property
        /// </summary>
        public FieldDefinitionList Fields
        {
            get { return _FieldDefinitions; }
        }

        /// <summary>
        /// EntityType property
        /// </summary>
        public EntityType EntityType
        {
            get { return _EntityType; }
            set { _EntityType = value; }
        }

        #endregion

        #region Data Retrieval

        #region GetCount Overloads

        /// <summary>
        /// Get the count of the DataView
        /// </summary>
        /// <param name="x_Filter">filter predicates to apply to the DataView</param>
        /// <param name="x_Options">type LoadOptions, for setting Load Options like Query Timeout</param>
        /// <returns>the count from the DataView</returns>
        public int GetCount(RelationPredicateBucket x_Filter, DbLoadOptions x_Options)
        {
            // Counting uses the same result-set fields as loading, but no relations are passed.
            // The filter bucket has to carry any joins the count needs.
            return ((int)(EntityCollection.GetDbCount(null, _ResultSetFields, x_Filter, x_Options.QueryTimeout)));
        }

        #endregion

        #region LoadDataTableAsync Overloads

        /// <summary>
        /// Synchronously Load in a table of the data, built according to this views specifications
        /// </summary>
        /// <param name="x_Filter">IPredicate clauses that should be used to limit the data output</param>
        /// <param name="x_SortClauses">Sorter clauses that should be used to limit the data output</param>
        /// <param name="x_PageNumber">Page number to use in paging (2 is second page if page size is 10, 1 is 11-20 etc)</param>
        /// <param name="x_PageSize">Page size to use in paging (if page number is 2 and page size is 40 output is #41-80)</param>
        /// <returns>Datatable holding the result data</returns>
        public DataTable LoadDataTableAsync(RelationPredicateBucket x_Filter, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
        {
            // synchronous access to data
            DataTable tblReturn = new DataTable();
                     
            // create an EntityCollection in which we can load our data
            IEntity entity = _EntityType.CreateEntity();
            // An empty entity of the driving type is created only so it can supply a typed
            // collection to run the query through.
            EntityCollection vec = entity.CreateCollection();

            // create a datareader to load our data into 
            DbDataReader reader = null;

            // execute and wait for results
            reader = vec.GetMultiAsDataReader(x_PageNumber, x_PageSize, x_SortClauses, true, x_Filter, _Relations, _ResultSetFields);

            // Fill up the resulting table
            using (reader) { if (reader != null) tblReturn.Load(reader); }


            return tblReturn;
        }

        #endregion

        #region LoadSchemaDataTable

        /// <summary>
        /// Gets the schema for the resulting data from LoadDataTableAsync
        /// </summary>
        /// <returns>Datatable with just schema info in it - to be used for ListViewResultsetSchemaInfo.WrapDataTable calls</returns>
        public DataTable LoadSchemaDataTable()
        {
            // Fetching page 0 of size 1 with no filter still runs a real query. Clearing the rows
            // afterwards leaves only the column schema.
            DataTable tblReturn = LoadDataTableAsync(new RelationPredicateBucket(), new SortExpression() ,0, 1);
            tblReturn.Rows.Clear();

            return tblReturn;
        }

        #endregion

        #region LoadDataTable Overloads 

        /// <summary>
        /// Load a DataTable in an OPTIMIZED form for the Raw SQL we use to derive the ViewList - 
        /// this function fires a second query as the first query (derive from generated SQL) sometimes
        /// includes bad data - so we can not stick to this optimized call often
        /// </summary>
        /// <param name="x_Filter">IPredicate clauses that should be used to limit the data output</param>
        /// <param name="x_SortClauses">Sorter clauses that should be used to limit the data output</param>
        /// <param name="x_PageNumber">Page number to use in paging (2 is second page if page size is 10, 1 is 11-20 etc)</param>
        /// <param name="x_PageSize">Page size to use in paging (if page number is 2 and page size is 40 output is #41-80)</param>
        /// <returns>A datatable containing the resultset as defined in the current ViewDefinition</returns>
        public DataTable LoadDataTable_OptimizedForRawDerivedTable(RelationPredicateBucket x_Filter, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
        {
            // A page size of zero or less returns an empty table with no columns, and no query is
            // run.
            if (x_PageSize > 0)
            {
                // initially pull down all the data that we need - from the derived table that we've created
                DataTable tableRaw = LoadDataTableAsync(x_Filter, x_SortClauses, x_PageNumber, x_PageSize);

                // create an entity collection to use for re-loading (correcting) this data
                IEntity entity = _EntityType.CreateEntity();
                EntityCollection vec = entity.CreateCollection();

                // Pull out the primary key of each rowdata that we have pulled out
                List<object> fieldPks = new List<object>();
                foreach (DataRow row in tableRaw.Rows)
                {
                    // Every raw row must contain the PK alias column, or this indexer throws.
                    fieldPks.Add(row[_FieldPK.Alias]);
                }

                // Produce an ORM query with only an identity in it
                RelationPredicateBucket bucketWithdata = new RelationPredicateBucket();
                // The second query selects exactly the keys of the first page. On an empty page
                // the IN list is empty.
                bucketWithdata.PredicateExpression.Add(new FieldCompareRangePredicate(_FieldPK, null, fieldPks.ToArray()));

                // create a datareader to load our data into 
                DbDataReader reader = null;
                
                // execute and wait for results
                reader = vec.GetMultiAsDataReader(-1, fieldPks.Count, null, false, bucketWithdata, _Relations, _ResultSetFields);

                // Fill up the resulting table
                DataTable tableFixed = new DataTable();
                using (reader) { if (reader != null) tableFixed.Load(reader); }

                // this bastard doesn't support multiple pk's - well we could merge them but not worth the effort for existing (since we need sortability)
                tableFixed.PrimaryKey = new DataColumn[] { tableFixed.Columns[_FieldPK.Alias] };
             
                // merge our data with the other one, as we want all of the records, but sorted according to our master list - since
                // they were sorted in the sql query
                DataTable tableReturn = tableRaw.Copy();
                // Both tables are keyed on the PK, so Merge overwrites matching raw rows in place.
                // The raw row order, which carries the SQL sort, is kept.
                tableReturn.PrimaryKey = new DataColumn[] { tableReturn.Columns[_FieldPK.Alias] };
                tableReturn.Merge(tableFixed);

                // return our data with the fixed records merged in
                return tableReturn;
            }
            else
                return new System.Data.DataTable();
        }

        /// <summary>
        /// Load a DataTable in a non-optimized form - meaning that the SQL generated from the ORM Translator
        /// will be used to get the desired page of records - A recordcount query will also be fired
        /// </summary>
        /// <param name="x_Filter">filter predicates - criteria to apply to the where clause</param>
        /// <param name="x_SortClauses">sort expression - how to order by in results</param>
        /// <param name="x_PageNumber">page index to load</param>
        /// <param name="x_PageSize">size of pages</param>
        /// <returns>resulting data in a datatable</returns>
        public DataTable LoadDataTable(RelationPredicateBucket x_Filter, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
        {
            // A page size of zero or less returns an empty table with no columns, as in the
            // optimized load.
            if (x_PageSize > 0)
            {
                // create an entity collection to use for loading data
                IEntity entity = _EntityType.CreateEntity();
                EntityCollection vec = entity.CreateCollection();

                // create a datareader to load our data into 
                DbDataReader reader = null;

                // execute and wait for results
                reader = vec.GetMultiAsDataReader(x_PageNumber, x_PageSize, x_SortClauses, true, x_Filter, _Relations, _ResultSetFields);

                // Fill up the resulting table
                DataTable tableReturn = new DataTable();
                using (reader) { if (reader != null) tableReturn.Load(reader); }

                return tableReturn;
            }
            else
                return new System.Data.DataTable();
        }

        #endregion

        #region Legacy Support

        /// <summary>
        /// Processes the filter predicate that has data which must be inserted into the database
        /// </summary>
        /// <param name="x_FilterAsPredicateExpression">filter that has prepopulated F16 (main definition expression)</param>
        [Obsolete("This code is depricated by SQL re-write it is no longer used to support views initiated with database=null")]
        public void ConvertFilterPredicateExpression(IPredicateExpression x_FilterAsPredicateExpression)
        {
            // Entry 16 is indexed, so at least seventeen entries are needed.
            if (x_FilterAsPredicateExpression.Count > 16)
            {
                IPredicateExpression expF16 = x_FilterAsPredicateExpression[16] as IPredicateExpression;
                if (expF16 != null)
                {
                    // expand the collection so there are objects at 1 and 2 inside F16 object
                    expF16.Expand(2 - (expF16.Count - 1));

                    IPredicateExpression expNested1 = expF16[1] as IPredicateExpression;
                    IPredicateExpression expNested2 = expF16[2] as IPredicateExpression;

                    if ((expNested1 != null) && (expNested2 != null))
                    {
                        // loop through nested 2's fields and insert the identity into the nested 1's field
                        EntityCollection vec = new EntityCollection();
                        for (int i = 0; i < expNested2.Count; i++)
                        {
                            IFieldPredicate fieldPredicate = expNested2[i] as IFieldPredicate;
                            if (fieldPredicate != null)
                            {
                                // need a row to do the work with
                                IEntity ent = vec.AddNew();
                                using (ent.EnterTransactionalContext())
                                {
                                    bool wasSaveSuccessful = fieldPredicate.Field.ValueIsNull ? ent.Fields[fieldPredicate.Field.FieldIndex].SetToNull() : ent.Fields[fieldPredicate.Field.FieldIndex].SetCurrentValue(fieldPredicate.Field.CurrentValue, true);
                                    System.Diagnostics.Debug.Assert(wasSaveSuccessful);

                                    // This adds the field eight indexes below the one that was
                                    // just set.
                                    expNested1.Add(ent.Fields.GetField(fieldPredicate.Field.FieldIndex - 8));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Test to see if a recorded EntityField matches this ViewDefinition and is a valid record
        /// </summary>
        /// <param name="x_Field">Field we're testing type from</param>
        /// <returns>True if the field was found to be a valid record</returns>
        private bool IsDatabaseViewField(IEntityFieldCore x_Field)
        {
            // An empty causing-entity name always means the field is not a view field.
            if (x_Field.CompilerGeneratedCausingEntityName == "") return false;

            if (x_Field.CompilerGeneratedCausingEntityName == _EntityType.ToString())
                return true;

            foreach (RelationDefinition rel in _Relations)
            {
                // This matches against each relation's PK entity name, not its ObjectAlias.
                if (x_Field.CompilerGeneratedCausingEntityName == rel.Relation.PkEntityName)
                    return true;
            }

            System.Diagnostics.Debug.Assert(false, "IsDatabaseViewField returned false for Field :" + _EntityType.ToString() + "." + x_Field.Name);
            return false;
        }

        /// <summary>
        /// Return a sortclause which is appropriate for the context of this view - converts SortClause while checking compilergeneratedcausingentityname
        /// </summary>
        /// <param name="x_Sorter">Sorter to convert</param>
        /// <returns>Sorter including those that are correct for this view context</returns>
        [Obsolete("This code is depricated by SQL re-write it is no longer used to support views initiated with database=null")]
        private ISortExpression ConvertSortClause(ISortExpression x_Sorter)
        {
            for (int i = 0; i < x_Sorter.Count; i++)
            {
                SortClause sc = x_Sorter[i] as SortClause;
                if (sc != null)
                {
                    // if the sortfield is not a view field within this view
                    if (!IsDatabaseViewField(sc.SortField))
                    {
                        if (sc.SortField.CompilerGeneratedCausingEntityName == "")
                        {
                            // GetByKey can return null for an unknown name, and in that case this
                            // line throws.
                            sc.SortField = _FieldDefinitions.GetByKey(sc.SortField.Name).Field;
                        }
                        else
                        {
                            // Find returns null when no alias matches, and in that case the next
                            // line throws.
                            RelationDefinition rel = _Relations.Find(x => x.ObjectAlias == sc.SortField.CompilerGeneratedCausingEntityName);
                            sc.SortField = rel.Relation.GetEntityFieldFromMappedFieldIndicator(sc.SortField.FieldIndex);
                        }
                    }
                }
            }

            System.Diagnostics.Debug.Assert(x_Sorter.Count == 1);

            return x_Sorter;
        }

        #endregion

        #endregion

        #region Tools
        /// <summary>
        /// Given a field key return a field definition
        /// </summary>
        /// <param name="x_Key">Key</param>
        /// <returns>Field Definition</returns>
        private FieldDefinition GetFieldDefinition(string x_Key)
        {
            return _FieldDefinitions.GetByKey(x_Key);
        }
        
        /// <summary>
        /// Create a regular sortclause given a field key
        /// </summary>
        /// <param name="x_Key">Key of the field to sort</param>
        /// <param name="x_Operator">Operator to use when sorting</param>
        /// <returns>SortClause</returns>
        public SortClause CreateSortClause(string x_Key, SortOperator x_Operator)
        {
            // An unknown key makes GetFieldDefinition return null, so this throws a
            // NullReferenceException.
            return new SortClause(GetFieldDefinition(x_Key).Field, null, x_Operator);
        }

        /// <summary>
        /// Given a list of field definitions - create a resultset fields object
        /// </summary>
        /// <param name="list">List of Definitions to include in the ResultsetFields</param>
        /// <returns>ResultSetFields for use when grabbing data</returns>
        protected ResultsetFields BuildResultSetFields(FieldDefinitionList list)
        {
            if (list != null)
            {
                // Each field's position i follows the list's enumeration order, running from 0 to
                // Count-1.
                ResultsetFields rToReturn = new ResultsetFields(list.Count);

                int i = 0;
                foreach (FieldDefinition fd in list)
                {
                    rToReturn.DefineField(fd.Field, i);
                    i++;
                }

                return rToReturn;
            }
            else
                return null;
        }

        #endregion
    }
}
