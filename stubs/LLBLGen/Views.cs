// Stand-in for the LLBLGen Pro runtime: only the members this project calls.
// Typed views and typed lists (DataTables filled by the adapter), QuerySpec and Linq pieces (plain).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface ITypedView2
	{
		IEntityFields2 GetFieldsInfo();
		int Count { get; }
	}

	public interface ITypedListLgp2
	{
		IEntityFields2 GetFieldsInfo();
		IRelationPredicateBucket GetRelationInfo();
	}

	public static class GeneralUtils
	{
		/// <summary>Adds a typed column to a typed view/list table.</summary>
		public static DataColumn CreateTypedDataTableColumn(string columnName, string caption, Type dataType, DataColumnCollection columnsCollection)
		{
			var t = Nullable.GetUnderlyingType(dataType) ?? dataType;
			var column = new DataColumn(columnName, t) { Caption = caption };
			columnsCollection.Add(column);
			return column;
		}
	}

	/// <summary>A typed view: a DataTable of typed rows filled by FetchTypedView.</summary>
	[Serializable]
	public abstract class TypedViewBase<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
	{
		protected TypedViewBase(string tableName) : base(tableName) { }
		protected TypedViewBase(SerializationInfo info, StreamingContext context) : base(info, context) { }
		protected virtual void InitClass() { }
		protected virtual void OnInitialized() { }
		public int Count => Rows.Count;
		public TRow this[int index] => (TRow)Rows[index];
		protected override Type GetRowType() => typeof(TRow);
		public IEnumerator<TRow> GetEnumerator() => Rows.Cast<TRow>().GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	/// <summary>A typed list: a DataTable over fields of several related entities.</summary>
	[Serializable]
	public abstract class TypedListBase2<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
	{
		protected TypedListBase2(string tableName) : base(tableName) { }
		protected TypedListBase2(SerializationInfo info, StreamingContext context) : base(info, context) { }
		protected virtual void InitClass(bool obeyWeakRelations) { }
		protected virtual void OnInitialized() { }
		protected virtual void OnRelationSetBuilt(IRelationCollection relations) { }
		protected virtual void OnResultsetBuilt(IEntityFields2 fields) { }
		public bool ObeyWeakRelations { get; set; }
		public int Count => Rows.Count;
		public TRow this[int index] => (TRow)Rows[index];
		protected override Type GetRowType() => typeof(TRow);
		public IEnumerator<TRow> GetEnumerator() => Rows.Cast<TRow>().GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public interface IElementCreatorCore
	{
		IInheritanceInfoProvider ObtainInheritanceInfoProviderInstance();
		IEntityFieldsCore GetTypedViewFields(int typedViewTypeEnumValue);
	}

	public interface IElementCreator2 : IElementCreatorCore
	{
		IEntityFactory2 GetFactory(int entityTypeValue);
		IEntityFactory2 GetFactory(Type typeOfEntity);
		IEntityFields2 CreateResultsetFields(int numberOfFields);
	}

	/// <summary>Creates factories and dynamic relations for the query APIs.</summary>
	public abstract class ElementCreatorBase : IElementCreatorCore
	{
		public abstract IInheritanceInfoProvider ObtainInheritanceInfoProviderInstance();
		public abstract IEntityFieldsCore GetTypedViewFields(int typedViewTypeEnumValue);
		protected abstract IEntityFactoryCore GetFactoryImpl(int entityTypeValue);
		protected abstract IEntityFactoryCore GetFactoryImpl(Type typeOfEntity);
		public abstract IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand);
		public abstract IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, DerivedTableDefinition rightOperand, IPredicate onClause);
		public abstract IDynamicRelation CreateDynamicRelation(IEntityFieldCore leftOperand, JoinHint joinType, DerivedTableDefinition rightOperand, string aliasLeftOperand, IPredicate onClause);
		public abstract IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, string rightOperandEntityName, string aliasRightOperand, IPredicate onClause);
		public abstract IDynamicRelation CreateDynamicRelation(string leftOperandEntityName, JoinHint joinType, string rightOperandEntityName, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause);
		public abstract IDynamicRelation CreateDynamicRelation(IEntityFieldCore leftOperand, JoinHint joinType, string rightOperandEntityName, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause);
	}

	/// <summary>A derived table (subquery with an alias) for dynamic relations.</summary>
	public class DerivedTableDefinition
	{
		public DerivedTableDefinition(IEntityFieldCore[] resultsetFields, string alias) { ResultsetFields = resultsetFields; Alias = alias; }
		public IEntityFieldCore[] ResultsetFields { get; }
		public string Alias { get; }
	}

	public interface IDynamicRelation : IRelation { }

	/// <summary>A relation between derived tables or entities with a custom ON clause.</summary>
	public abstract class DynamicRelationBase : IDynamicRelation
	{
		protected void InitClass(JoinHint joinType, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause, object leftOperand, object rightOperand)
		{
			HintForJoins = joinType; AliasStartEntity = aliasLeftOperand; AliasEndEntity = aliasRightOperand; OnClause = onClause; LeftOperand = leftOperand; RightOperand = rightOperand;
		}
		protected abstract IInheritanceInfoProvider GetInheritanceProvider();
		public IPredicate OnClause { get; private set; }
		public object LeftOperand { get; private set; }
		public object RightOperand { get; private set; }
		public List<IEntityFieldCore> ForeignKeyFields { get; } = new List<IEntityFieldCore>();
		public List<IEntityFieldCore> PrimaryKeyFields { get; } = new List<IEntityFieldCore>();
		public string PkEntityName => (LeftOperand as IEntityCore)?.LLBLGenProEntityName;
		public JoinHint HintForJoins { get; set; }
		public RelationType TypeOfRelation => RelationType.OneToMany;
		public string AliasStartEntity { get; set; }
		public string AliasEndEntity { get; set; }
		public IPredicateExpression CustomFilter { get; set; }
		public IEntityFieldCore GetEntityFieldFromMappedFieldIndicator(object indicator) => null;
	}

	public partial class EntityBase2
	{
		internal IInheritanceInfoProvider InheritanceProvider => GetInheritanceInfoProvider();
	}
}

namespace SD.LLBLGen.Pro.QuerySpec
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>QuerySpec query over fields; kept as a description (the code builds it, the adapter fetches typed lists otherwise).</summary>
	public class DynamicQuery
	{
		internal IEntityFieldCore[] Fields;
		internal IRelationCollection Relations;
		internal IPredicate Filter;
		internal bool IsDistinct;
		public DynamicQuery From(IRelationCollection relations) { Relations = relations; return this; }
		public DynamicQuery From(object joinOperand)
		{
			if (joinOperand is JoinOperand j) Relations = j.Relations;
			return this;
		}
		public DynamicQuery Where(IPredicate filter) { Filter = filter; return this; }
		public DynamicQuery Distinct() { IsDistinct = true; return this; }
	}

	public class DynamicQuery<T> : DynamicQuery { }

	/// <summary>QuerySpec query of entities.</summary>
	internal interface IJoinableQuery
	{
		string EntityName { get; }
	}

	public class EntityQuery<TEntity> : IJoinableQuery where TEntity : IEntityCore
	{
		public JoinOperand InnerJoin(object right) => new JoinOperand().InnerJoin(right);
		public JoinOperand LeftJoin(object right) => new JoinOperand().LeftJoin(right);
		/// <summary>The entity's name, as its fields name their containing object.</summary>
		string IJoinableQuery.EntityName => ((IEntityCore)Activator.CreateInstance(typeof(TEntity))).LLBLGenProEntityName;
	}

	/// <summary>
	/// Entities joined one after the other; each join's ON compares a field of the joined entity
	/// with a field of one joined before, and becomes a relation between the two.
	/// </summary>
	public class JoinOperand
	{
		private string _Joined;
		private JoinHint _Hint;
		internal RelationCollection Relations { get; } = new RelationCollection();

		public JoinOperand On(IPredicate onClause)
		{
			var p = onClause as FieldCompareExpressionPredicate;
			var other = (p?.ExpressionToCompareWith as Expression)?.SingleField;
			// This stub accepts only an ON clause that compares two fields for equality and throws
			// on anything else, while QuerySpec's On takes any predicate; each accepted join is
			// stored as a one-to-many relation.
			if (other == null || p.Operator != ComparisonOperator.Equal) throw new NotSupportedException("A join's ON clause compares two fields for equality.");
			var joined = p.FieldCore.ContainingObjectName == _Joined ? p.FieldCore : other;
			var start = joined == other ? p.FieldCore : other;
			Relations.Add(new EntityRelation(start, joined, RelationType.OneToMany), _Hint);
			return this;
		}
		public JoinOperand InnerJoin(object right) => Join(right, JoinHint.None);
		public JoinOperand LeftJoin(object right) => Join(right, JoinHint.Left);

		private JoinOperand Join(object right, JoinHint hint)
		{
			_Joined = ((IJoinableQuery)right).EntityName;
			_Hint = hint;
			return this;
		}
	}

	public static class PredicateExtensions
	{
		public static Predicate Like(this EntityField2 field, string pattern) => new FieldLikePredicate(field, null, pattern);
		public static PredicateExpression Or(this IPredicate left, IPredicate right) => new PredicateExpression(left).AddWithOr(right);
		public static PredicateExpression And(this IPredicate left, IPredicate right) => new PredicateExpression(left).AddWithAnd(right);
	}

	public abstract class QueryFactoryBase2
	{
		protected virtual IElementCreatorCore CreateElementCreator() => null;
		public DynamicQuery Create() => new DynamicQuery();
		public EntityQuery<TEntity> Create<TEntity>() where TEntity : IEntityCore => new EntityQuery<TEntity>();
	}

	public static class QueryExtensions
	{
		public static DynamicQuery Select(this DynamicQuery q, params object[] fields)
		{
			q.Fields = fields.SelectMany(f => f is IEntityFieldCore[] a ? a : new[] { (IEntityFieldCore)f }).ToArray();
			return q;
		}
	}
}

namespace SD.LLBLGen.Pro.QuerySpec.AdapterSpecific { internal static class Placeholder { } }
namespace SD.LLBLGen.Pro.QuerySpec.Adapter { internal static class Placeholder { } }

namespace SD.LLBLGen.Pro.LinqSupportClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	public interface ILinqMetaData
	{
		IDataSource GetQueryableForEntity(int typeOfEntity);
	}

	public interface IDataSource { }

	public class FunctionMappingStore { }

	/// <summary>Linq source of an entity type; its queries run as entity collection fetches.</summary>
	public class DataSource2<TEntity> : IDataSource, IEnumerable<TEntity> where TEntity : class
	{
		private readonly IDataAccessAdapter _adapter;
		private readonly IElementCreator2 _creator;
		/// <summary>
		/// The customFunctionMappings and contextToUse arguments are ignored in this stub; only the
		/// adapter and the element creator are kept.
		/// </summary>
		public DataSource2(IDataAccessAdapter adapterToUse, IElementCreator2 elementCreator, FunctionMappingStore customFunctionMappings, Context contextToUse)
		{
			_adapter = adapterToUse; _creator = elementCreator;
		}
		/// <summary>
		/// Each enumeration fetches every entity of the type with a null filter, and the class is
		/// only IEnumerable, so any Linq operators run in memory over that full set; the LLBLGen
		/// Pro DataSource2 is IQueryable and turns the Linq query into SQL.
		/// </summary>
		public IEnumerator<TEntity> GetEnumerator()
		{
			var factory = _creator.GetFactory(typeof(TEntity));
			var coll = factory.CreateEntityCollection();
			_adapter.FetchEntityCollection(coll, null);
			return coll.Cast<TEntity>().GetEnumerator();
		}
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
