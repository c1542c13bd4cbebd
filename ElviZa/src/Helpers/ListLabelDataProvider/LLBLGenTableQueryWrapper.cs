/*
 * Presents one entity or typed view as a report table whose rows come from a live database query.
 * The constructors and AddInlineRelation collect query fields, and AddExpressionField adds
 * computed fields. ApplyFilter collects predicates in _Filter, separate from the fixed filter set
 * at creation. Each enumeration, Count or schema request builds fresh objects: GetEnumerator
 * merges both filters and opens a new LLBLGenQueryExecuter, so every pass over Rows runs the query
 * again. Reset clears only the added filter and sort; the fields and the fixed filter stay.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using combit.Reporting.DataProviders;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL;

namespace ElviZa.Helpers.ListLabelDataProvider
{
    public class LLBLGenTableQueryWrapper : ITable, IEnumerable<ITableRow>
    {
        LLBLGenListLabelDataProvider _DataProvider;
        List<LLBLGenQueryField> _Fields = new List<LLBLGenQueryField>();
        List<ExpressionCallbackField> _ExpressionCallbackFields = new List<ExpressionCallbackField>();
        string _TableName;
        /// <summary>
        /// Base filter from construction plus any inline joins. It may be the same object as the
        /// master table's filter, so AddInlineRelation replaces it with a copy instead of changing
        /// it.
        /// </summary>
        RelationPredicateBucket _FixedFilter;
        /// <summary>
        /// Predicates added through ApplyFilter; Reset replaces it with an empty bucket.
        /// </summary>
        RelationPredicateBucket _Filter = new RelationPredicateBucket();
        /// <summary>
        /// Passed to each new executer; Reset replaces it.
        /// </summary>
        SortExpression _Sorter = new SortExpression();

        public LLBLGenTableQueryWrapper(LLBLGenListLabelDataProvider x_DataProvider, EntityType x_EntityType, RelationPredicateBucket x_Filter)
        {
            _DataProvider = x_DataProvider;
            _TableName = x_EntityType.ToString();
            // For entities a null filter becomes an empty bucket.
            _FixedFilter = x_Filter == null ? new RelationPredicateBucket() : x_Filter;
            // The table's own fields take no prefix, so a field Id stays Id.
            AddEntityFields(x_EntityType, "", null);
        }

        public LLBLGenTableQueryWrapper(LLBLGenListLabelDataProvider x_DataProvider, TypedViewType x_TypedViewType, RelationPredicateBucket x_Filter)
        {
            _DataProvider = x_DataProvider;
            _TableName = x_TypedViewType.ToString();
            // Unlike the entity constructor, this one keeps a null filter as given; CopyOf treats
            // null as an empty bucket.
            _FixedFilter = x_Filter;
            AddTypedViewFields(x_TypedViewType, "", null);
        }

        #region Initialization methods for creating wrapper objects

        private void AddTypedViewFields(TypedViewType x_TypedViewType, string x_FieldAliasPrefix, string x_AliasRelationEndEntity)
        {
            // Turns the typed view into an entity fields object, so views and entities share one
            // field-adding path.
            AddEntityFields(ElviZa.DAL.FactoryClasses.EntityFieldsFactory.CreateTypedViewEntityFieldsObject(x_TypedViewType), x_FieldAliasPrefix, x_AliasRelationEndEntity);
        }

        private void AddEntityFields(EntityType x_EntityType, string x_FieldAliasPrefix, string x_AliasRelationEndEntity)
        {
            IEntityFields2 entFields2 = ElviZa.DAL.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(x_EntityType);
            AddEntityFields(entFields2, x_FieldAliasPrefix, x_AliasRelationEndEntity);
        }

        /// <summary>
        /// Fields are appended in enumeration order, and that order fixes their reader ordinal in
        /// the executer.
        /// </summary>
        private void AddEntityFields(IEntityFields2 x_Fields, string x_FieldAliasPrefix, string x_AliasRelationEndEntity)
        {
            foreach (IEntityField2 currField in x_Fields)
            {
                LLBLGenQueryField fieldWrapper = new LLBLGenQueryField();
                string fieldName = x_FieldAliasPrefix + currField.Name;
                fieldWrapper.ColumnName = fieldName;
                fieldWrapper.EntityField = currField;
                _Fields.Add(fieldWrapper);
            }
        }

        public void AddInlineRelation(EntityType x_EntityType, IEntityRelation x_Relation)
        {
            // Appends the primary-key entity's fields as "<entity>_<field>" and adds the join, so
            // one query returns the child's and the parent's values side by side.
            AddEntityFields(x_EntityType, x_EntityType.ToString() + "_", x_Relation.PkEntityName);
            // A copy: the fixed filter may be the master table's, which must not get this join.
            _FixedFilter = CopyOf(_FixedFilter);
            _FixedFilter.Relations.Add(x_Relation);
        }

        public void AddExpressionField(string x_FieldName, Type x_DataType, ExpressionFieldCallbackDelegate x_CallBack)
        {
            this._ExpressionCallbackFields.Add(new ExpressionCallbackField(x_FieldName, x_DataType, x_CallBack));
        }

        #endregion

        #region ITable Members

        public void ApplyFilter(string x_Filter)
        {
            // Splits on spaces. The first token must name a column exactly and the second must
            // parse as an integer, or Int32.Parse or Single throws. For example, "Active 2" adds
            // Active = 1, and any other number compares the column with the whole filter string.
            string[] expression = x_Filter.Split(new char[] { ' ' });
            int comparisonOperator = Int32.Parse(expression[1]);
            object constValue;

            switch (comparisonOperator)
            {
                case 1: constValue = 0; break;  // =
                case 2: constValue = 1; break;  // !=
                default: constValue = x_Filter; break;
            }

            IEntityField2 field = _Fields.Where(currField => currField.ColumnName == expression[0]).Single().EntityField;
            // Stored in _Filter, which GetEnumerator combines with _FixedFilter for the query.
            _Filter.PredicateExpression.Add(new FieldCompareValuePredicate(field, null, ComparisonOperator.Equal, constValue));
        }

        public void ApplySort(string x_SortDescription)
        {
        }

        public void ApplyFilter(string x_ColumnName, ComparisonOperator x_ComparisonOperator, object x_Value)
        {
            // The field lookup runs before the null check, so an unknown column name throws even
            // when the value is null.
            IEntityField2 field = _Fields.Where(flds => flds.ColumnName == x_ColumnName).SingleOrDefault().EntityField;

            // A null value adds no predicate.
            if (x_Value == null)
            {
                return;
            }

            _Filter.PredicateExpression.Add(new FieldCompareValuePredicate(field, null, x_ComparisonOperator, x_Value));
        }
        #endregion

        #region ITable Eigenschaften

        public int Count
        {
            get
            {
                // Creating the executer also opens its data reader; the count itself runs as a
                // separate query with the current combined filter.
                LLBLGenQueryExecuter dbReconAdv = GetEnumerator() as LLBLGenQueryExecuter;
                int i = dbReconAdv.GetDbCount();
                return i;
            }
        }

        public void Reset()
        {
            _Filter = new RelationPredicateBucket();
            _Sorter = new SortExpression();
        }

        /// <summary>
        /// Returns this wrapper, so each enumeration of Rows calls GetEnumerator and queries the
        /// database again.
        /// </summary>
        public IEnumerable<ITableRow> Rows
        {
            get { return this; }
        }

        public ITableRow SchemaRow
        {
            // Built from the definitions alone, with no query. Every column has null Content, and
            // computed fields appear as plain columns, so their callbacks never run here.
            get
            {
                List<ITableColumn> columns = new List<ITableColumn>();
                foreach (LLBLGenQueryField currField in this._Fields)
                {
                    LLBLGenDataReaderColumn column = new LLBLGenDataReaderColumn();
                    column.ColumnName = currField.ColumnName;
                    column.DataType = currField.EntityField.DataType;
                    columns.Add(column);
                }

                foreach (ExpressionCallbackField currField in this._ExpressionCallbackFields)
                {
                    LLBLGenDataReaderColumn column = new LLBLGenDataReaderColumn();
                    column.ColumnName = currField.FieldName;
                    column.DataType = currField.DataType;
                    columns.Add(column);
                }

                return new LLBLGenDataReaderRow(_DataProvider, this, columns);
            }
        }

        /// <summary>
        /// The columns of the schema row: the query fields, then the computed fields.
        /// </summary>
        public ReadOnlyCollection<ITableColumn> Columns
        {
            // Builds a new schema row on every access.
            get { return SchemaRow.Columns; }
        }

        public ReadOnlyCollection<string> SortDescriptions
        {
            get
            {
                return new ReadOnlyCollection<string>(new List<string>());
            }
        }

        public bool SupportsAdvancedSorting
        {
            get { return true; }
        }

        public bool SupportsCount
        {
            get { return true; }
        }

        public bool SupportsFiltering
        {
            get { return true; }
        }

        public bool SupportsSorting
        {
            get { return true; }
        }

        public string TableName
        {
            get { return _TableName; }
        }
        #endregion

        #region IEnumerable<ITableRow> Members

        /// <summary>
        /// Each call opens a new database reader; the caller must dispose the enumerator to close
        /// its connection, as foreach does.
        /// </summary>
        public IEnumerator<ITableRow> GetEnumerator()
        {
            return new LLBLGenQueryExecuter(_DataProvider, this, _Fields, _ExpressionCallbackFields, GetQueryFilter(), _Sorter);
        }

        /// <summary>
        /// With no added predicates, the fixed bucket itself is returned. Otherwise a copy receives
        /// the added predicates as one nested expression, so _FixedFilter is left as it was.
        /// </summary>
        private RelationPredicateBucket GetQueryFilter()
        {
            if (_Filter.PredicateExpression.Count == 0)
                return _FixedFilter;
            RelationPredicateBucket combined = CopyOf(_FixedFilter);
            combined.PredicateExpression.Add(_Filter.PredicateExpression);
            return combined;
        }

        /// <summary>
        /// A null source gives an empty bucket. An empty predicate expression is skipped, so no
        /// empty nested expression is added.
        /// </summary>
        private static RelationPredicateBucket CopyOf(RelationPredicateBucket x_Bucket)
        {
            RelationPredicateBucket copy = new RelationPredicateBucket();
            if (x_Bucket != null)
            {
                foreach (IEntityRelation relation in x_Bucket.Relations)
                    copy.Relations.Add(relation);
                if (x_Bucket.PredicateExpression.Count > 0)
                    copy.PredicateExpression.Add(x_Bucket.PredicateExpression);
            }
            return copy;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion
    }
}
