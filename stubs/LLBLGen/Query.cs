// Stand-in for the LLBLGen Pro runtime: only the members this project calls.
// Predicates, expressions, relations, buckets, sort clauses and prefetch paths; each renders parameterised SQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>What a query element needs from the database side: quoted names and parameters.</summary>
	public interface IDbSpecificCreator
	{
		string CreateFieldName(IEntityFieldCore field, bool inHavingClause);
		string AddParameter(IEntityFieldCore field, object value);
		string CreateObjectName(string elementName, string alias);
		IList<IDataParameter> Parameters { get; }
	}

	public interface IPredicate
	{
		bool Negate { get; set; }
		IDbSpecificCreator DatabaseSpecificCreator { get; set; }
		string ToQueryText(bool inHavingClause);
		string ToQueryText();
	}

	[Serializable]
	public abstract class Predicate : IPredicate
	{
		[NonSerialized] private IDbSpecificCreator _creator;
		public bool Negate { get; set; }
		public string ObjectAlias { get; set; }
		public IDbSpecificCreator DatabaseSpecificCreator { get { return _creator; } set { _creator = value; } }
		public IList<IDataParameter> Parameters => _creator?.Parameters ?? new List<IDataParameter>();
		public abstract string ToQueryText(bool inHavingClause);
		public string ToQueryText() => ToQueryText(false);
		protected string Not(string text) => Negate ? "NOT (" + text + ")" : text;
		internal static string FieldText(IDbSpecificCreator c, IEntityFieldCore field, string objectAlias, bool inHaving)
		{
			if (!string.IsNullOrEmpty(objectAlias) && string.IsNullOrEmpty(field.ObjectAlias)) { field = field.Clone(); field.ObjectAlias = objectAlias; }
			return c.CreateFieldName(field, inHaving);
		}
		public static PredicateExpression operator &(Predicate a, IPredicate b) => new PredicateExpression(a).AddWithAnd(b);
		public static PredicateExpression operator |(Predicate a, IPredicate b) => new PredicateExpression(a).AddWithOr(b);
		public static PredicateExpression operator !(Predicate a) => new PredicateExpression(a) { Negate = true };
		public override string ToString()
		{
			if (_creator != null) return ToQueryText(false);
			var c = new TextOnlyCreator(); _creator = c;
			try { return ToQueryText(false); } finally { _creator = null; }
		}
	}

	public interface IFieldPredicate : IPredicate
	{
		IEntityFieldCore FieldCore { get; }
		IEntityField2 Field { get; }
	}

	[Serializable]
	public abstract class FieldPredicate : Predicate, IFieldPredicate
	{
		protected FieldPredicate() { }
		/// <summary>
		/// Every subclass constructor takes a persistenceInfo argument but never passes it down
		/// here, so PersistenceInfo stays null unless it is set afterwards; in LLBLGen Pro the
		/// constructor stores the given persistence info on the predicate.
		/// </summary>
		protected FieldPredicate(IEntityFieldCore field, string objectAlias, bool negate) { FieldCore = field; ObjectAlias = objectAlias; Negate = negate; }
		public IEntityFieldCore FieldCore { get; protected set; }
		public IEntityField2 Field => FieldCore as IEntityField2;
		public IFieldPersistenceInfo PersistenceInfo { get; set; }
		protected string FieldSql(bool inHaving) => FieldText(DatabaseSpecificCreator, FieldCore, ObjectAlias, inHaving);
	}

	[Serializable]
	public class FieldCompareValuePredicate : FieldPredicate
	{
		private object _value;
		public FieldCompareValuePredicate() { }
		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value) : this(field, persistenceInfo, comparisonOperator, value, null, false) { }
		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value, bool negate) : this(field, persistenceInfo, comparisonOperator, value, null, negate) { }
		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value, string objectAlias) : this(field, persistenceInfo, comparisonOperator, value, objectAlias, false) { }
		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value, string objectAlias, bool negate)
			: base(field, objectAlias, negate) { Operator = comparisonOperator; _value = value; }
		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator) : this(field, persistenceInfo, comparisonOperator, field?.CurrentValue) { }

		public ComparisonOperator Operator { get; set; }
		public virtual object Value { get { return _value; } set { _value = value; } }
		public bool CaseSensitiveCollation { get; set; }

		public override string ToQueryText(bool inHavingClause)
		{
			var c = DatabaseSpecificCreator;
			string f = FieldSql(inHavingClause);
			if (Value == null || Value == DBNull.Value)
				return Not(f + (Operator == ComparisonOperator.NotEqual ? " IS NOT NULL" : " IS NULL"));
			string p = c.AddParameter(FieldCore, Value);
			if (CaseSensitiveCollation) { f = "UPPER(" + f + ")"; p = "UPPER(" + p + ")"; }
			return Not(f + " " + OperatorText(Operator) + " " + p);
		}

		internal static string OperatorText(ComparisonOperator op)
		{
			switch (op)
			{
				case ComparisonOperator.NotEqual: return "<>";
				case ComparisonOperator.GreaterThan: return ">";
				case ComparisonOperator.GreaterEqual: return ">=";
				case ComparisonOperator.LesserThan: return "<";
				case ComparisonOperator.LessEqual: return "<=";
				default: return "=";
			}
		}
	}

	[Serializable]
	public class FieldCompareNullPredicate : FieldPredicate
	{
		public FieldCompareNullPredicate() { }
		public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo) : base(field, null, false) { }
		public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, bool negate) : base(field, null, negate) { }
		public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias) : base(field, objectAlias, false) { }
		public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, bool negate) : base(field, objectAlias, negate) { }
		public override string ToQueryText(bool inHavingClause) => FieldSql(inHavingClause) + (Negate ? " IS NOT NULL" : " IS NULL");
	}

	[Serializable]
	public class FieldLikePredicate : FieldPredicate
	{
		private string _pattern;
		public FieldLikePredicate() { }
		public FieldLikePredicate(IEntityField field, string pattern) : this(field, null, null, pattern, false) { }
		public FieldLikePredicate(IEntityField field, string objectAlias, string pattern) : this(field, null, objectAlias, pattern, false) { }
		public FieldLikePredicate(IEntityField field, string pattern, bool negate) : this(field, null, null, pattern, negate) { }
		public FieldLikePredicate(IEntityField field, string objectAlias, string pattern, bool negate) : this(field, null, objectAlias, pattern, negate) { }
		public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string pattern) : this(field, persistenceInfo, null, pattern, false) { }
		public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string pattern, bool negate) : this(field, persistenceInfo, null, pattern, negate) { }
		public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, string pattern) : this(field, persistenceInfo, objectAlias, pattern, false) { }
		public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, string pattern, bool negate) : base(field, objectAlias, negate)
		{
			Pattern = pattern;
		}
		public virtual string Pattern { get { return _pattern; } set { _pattern = value; } }
		public bool CaseSensitiveCollation { get; set; }
		/// <summary>
		/// CaseSensitiveCollation is stored but never read here, so the field and pattern are
		/// compared as they are. In LLBLGen Pro, setting it wraps both the field and the pattern in
		/// UPPER() for a case-insensitive LIKE.
		/// </summary>
		public override string ToQueryText(bool inHavingClause)
		{
			string f = FieldSql(inHavingClause);
			string p = DatabaseSpecificCreator.AddParameter(null, Pattern);
			return f + (Negate ? " NOT LIKE " : " LIKE ") + p;
		}
	}

	[Serializable]
	public class FieldBetweenPredicate : FieldPredicate
	{
		public FieldBetweenPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, object valueBegin, object valueEnd) : this(field, persistenceInfo, valueBegin, valueEnd, null, false) { }
		public FieldBetweenPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, object valueBegin, object valueEnd, bool negate) : this(field, persistenceInfo, valueBegin, valueEnd, null, negate) { }
		public FieldBetweenPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, object valueBegin, object valueEnd, string objectAlias) : this(field, persistenceInfo, valueBegin, valueEnd, objectAlias, false) { }
		public FieldBetweenPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, object valueBegin, object valueEnd, string objectAlias, bool negate) : base(field, objectAlias, negate)
		{
			ValueBegin = valueBegin; ValueEnd = valueEnd;
		}
		public object ValueBegin { get; set; }
		public object ValueEnd { get; set; }
		public override string ToQueryText(bool inHavingClause)
		{
			var c = DatabaseSpecificCreator;
			string b = ValueBegin is IEntityFieldCore fb ? c.CreateFieldName(fb, inHavingClause) : c.AddParameter(FieldCore, ValueBegin);
			string e = ValueEnd is IEntityFieldCore fe ? c.CreateFieldName(fe, inHavingClause) : c.AddParameter(FieldCore, ValueEnd);
			return FieldSql(inHavingClause) + (Negate ? " NOT BETWEEN " : " BETWEEN ") + b + " AND " + e;
		}
	}

	[Serializable]
	public class FieldCompareRangePredicate : FieldPredicate
	{
		public FieldCompareRangePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, params object[] values) : this(field, persistenceInfo, null, false, values) { }
		public FieldCompareRangePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, bool negate, params object[] values) : this(field, persistenceInfo, null, negate, values) { }
		public FieldCompareRangePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, params object[] values) : this(field, persistenceInfo, objectAlias, false, values) { }
		public FieldCompareRangePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, bool negate, params object[] values) : base(field, objectAlias, negate)
		{
			var list = new List<object>();
			foreach (var v in values ?? new object[0])
			{
				if (v is IEnumerable en && !(v is string) && !(v is byte[])) list.AddRange(en.Cast<object>());
				else list.Add(v);
			}
			Values = list;
		}
		public List<object> Values { get; }
		public override string ToQueryText(bool inHavingClause)
		{
			if (Values.Count == 0) return Negate ? "1=1" : "1=0";
			var c = DatabaseSpecificCreator;
			return FieldSql(inHavingClause) + (Negate ? " NOT IN (" : " IN (") + string.Join(", ", Values.Select(v => c.AddParameter(FieldCore, v))) + ")";
		}
	}

	[Serializable]
	public class FieldCompareExpressionPredicate : FieldPredicate
	{
		public FieldCompareExpressionPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, IExpression expressionToCompareWith) : this(field, persistenceInfo, comparisonOperator, expressionToCompareWith, null, false) { }
		public FieldCompareExpressionPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, IExpression expressionToCompareWith, bool negate) : this(field, persistenceInfo, comparisonOperator, expressionToCompareWith, null, negate) { }
		public FieldCompareExpressionPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, IExpression expressionToCompareWith, string objectAlias) : this(field, persistenceInfo, comparisonOperator, expressionToCompareWith, objectAlias, false) { }
		public FieldCompareExpressionPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, IExpression expressionToCompareWith, string objectAlias, bool negate) : base(field, objectAlias, negate)
		{
			Operator = comparisonOperator; ExpressionToCompareWith = expressionToCompareWith;
		}
		public ComparisonOperator Operator { get; set; }
		public IExpression ExpressionToCompareWith { get; set; }
		public override string ToQueryText(bool inHavingClause)
			=> Not(FieldSql(inHavingClause) + " " + FieldCompareValuePredicate.OperatorText(Operator) + " " + ExpressionToCompareWith.ToQueryText(DatabaseSpecificCreator, inHavingClause));
	}

	[Serializable]
	public class FieldCompareSetPredicate : FieldPredicate
	{
		public FieldCompareSetPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfoField, IEntityFieldCore setField, IFieldPersistenceInfo persistenceInfoSetField, SetOperator operatorToUse, IPredicate filter, IRelationCollection relations)
			: this(field, persistenceInfoField, setField, persistenceInfoSetField, operatorToUse, filter, relations, false) { }
		public FieldCompareSetPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfoField, IEntityFieldCore setField, IFieldPersistenceInfo persistenceInfoSetField, SetOperator operatorToUse, IPredicate filter, IRelationCollection relations, bool negate)
			: base(field, null, negate)
		{
			SetField = setField; Operator = operatorToUse; Filter = filter; Relations = relations;
		}
		public IEntityFieldCore SetField { get; }
		public SetOperator Operator { get; }
		public IPredicate Filter { get; }
		public IRelationCollection Relations { get; }
		public override string ToQueryText(bool inHavingClause)
		{
			var c = DatabaseSpecificCreator;
			var sub = new StringBuilder("SELECT ").Append(c.CreateFieldName(SetField, false)).Append(" FROM ");
			sub.Append(QuerySql.FromClause(c, SetField.ContainingObjectName, SetField.ObjectAlias, Relations));
			if (Filter != null) { Filter.DatabaseSpecificCreator = c; var w = Filter.ToQueryText(false); if (!string.IsNullOrEmpty(w)) sub.Append(" WHERE ").Append(w); }
			string op;
			switch (Operator)
			{
				case SetOperator.Exist: return Not("EXISTS (" + sub + ")");
				case SetOperator.In: op = "IN"; break;
				case SetOperator.NotEqualAll: op = "<> ALL"; break;
				case SetOperator.EqualAny: op = "= ANY"; break;
				case SetOperator.NotEqualAny: op = "<> ANY"; break;
				case SetOperator.EqualAll: op = "= ALL"; break;
				case SetOperator.Equal: op = "="; break;
				case SetOperator.NotEqual: op = "<>"; break;
				default: op = "IN"; break;
			}
			return Not(FieldSql(inHavingClause) + " " + op + " (" + sub + ")");
		}
	}

	public interface IPredicateExpression : IPredicate, IEnumerable
	{
		int Count { get; }
		IPredicateExpressionElement this[int index] { get; }
		IPredicateExpression Add(IPredicate predicate);
		IPredicateExpression AddWithAnd(IPredicate predicate);
		IPredicateExpression AddWithOr(IPredicate predicate);
		void Clear();
		IPredicateExpression Clone();
	}

	public interface IPredicateExpressionElement
	{
		PredicateExpressionOperator Operator { get; }
		IPredicate Contents { get; }
	}

	[Serializable]
	public class PredicateExpressionElement : IPredicateExpressionElement
	{
		public PredicateExpressionElement(PredicateExpressionOperator op, IPredicate contents) { Operator = op; Contents = contents; }
		public PredicateExpressionOperator Operator { get; }
		public IPredicate Contents { get; }
		public override string ToString() => Contents?.ToString();
	}

	/// <summary>Predicates joined with AND/OR.</summary>
	[Serializable]
	public class PredicateExpression : Predicate, IPredicateExpression
	{
		private readonly List<PredicateExpressionElement> _elements = new List<PredicateExpressionElement>();
		public PredicateExpression() { }
		public PredicateExpression(IPredicate predicate) { if (predicate != null) Add(predicate); }
		public PredicateExpression(bool unused) { }

		public int Count => _elements.Count;
		public IPredicateExpressionElement this[int index] => _elements[index];
		public PredicateExpression Add(IPredicate predicate) => AddWithAnd(predicate);
		public PredicateExpression AddWithAnd(IPredicate predicate) { if (predicate != null) _elements.Add(new PredicateExpressionElement(PredicateExpressionOperator.And, predicate)); return this; }
		public PredicateExpression AddWithOr(IPredicate predicate) { if (predicate != null) _elements.Add(new PredicateExpressionElement(PredicateExpressionOperator.Or, predicate)); return this; }
		public PredicateExpression AddWithOr(RelationPredicateBucket bucket) => AddWithOr(bucket?.PredicateExpression);
		IPredicateExpression IPredicateExpression.Add(IPredicate predicate) => Add(predicate);
		IPredicateExpression IPredicateExpression.AddWithAnd(IPredicate predicate) => AddWithAnd(predicate);
		IPredicateExpression IPredicateExpression.AddWithOr(IPredicate predicate) => AddWithOr(predicate);
		public void Clear() => _elements.Clear();
		public PredicateExpression Clone()
		{
			var c = new PredicateExpression { Negate = Negate };
			c._elements.AddRange(_elements);
			return c;
		}
		IPredicateExpression IPredicateExpression.Clone() => Clone();
		public IEnumerator GetEnumerator() => _elements.GetEnumerator();

		public override string ToQueryText(bool inHavingClause)
		{
			var sb = new StringBuilder();
			foreach (var el in _elements)
			{
				el.Contents.DatabaseSpecificCreator = DatabaseSpecificCreator;
				var t = el.Contents.ToQueryText(inHavingClause);
				if (string.IsNullOrEmpty(t)) continue;
				if (sb.Length > 0) sb.Append(el.Operator == PredicateExpressionOperator.And ? " AND " : " OR ");
				sb.Append(t);
			}
			if (sb.Length == 0) return string.Empty;
			return (Negate ? "NOT (" : "(") + sb + ")";
		}
	}

	/// <summary>Arithmetic expression over fields and values.</summary>
	[Serializable]
	public class Expression : IExpression
	{
		private readonly object _left, _right;
		private readonly ExpressionOperator _op;
		public Expression(object left, ExpressionOperator op, object right) { _left = left; _op = op; _right = right; }
		public Expression(IEntityFieldCore field) { _left = field; }
		/// <summary>The field when the expression is only a field.</summary>
		internal IEntityFieldCore SingleField => _right == null && _op == ExpressionOperator.Add ? _left as IEntityFieldCore : null;
		public string ToQueryText(IDbSpecificCreator c, bool inHavingClause)
		{
			string l = Operand(c, _left, inHavingClause);
			if (_right == null && _op == ExpressionOperator.Add && !(_left is IExpression) && _left is IEntityFieldCore) return l;
			if (_op == ExpressionOperator.BitwiseAnd || _op == ExpressionOperator.BitwiseOr)
				return (_op == ExpressionOperator.BitwiseAnd ? "BIN_AND(" : "BIN_OR(") + l + ", " + Operand(c, _right, inHavingClause) + ")";
			string o;
			switch (_op)
			{
				case ExpressionOperator.Sub: o = "-"; break;
				case ExpressionOperator.Mul: o = "*"; break;
				case ExpressionOperator.Div: o = "/"; break;
				case ExpressionOperator.Mod: o = "MOD"; break;
				case ExpressionOperator.And: o = "AND"; break;
				case ExpressionOperator.Or: o = "OR"; break;
				default: o = "+"; break;
			}
			return "(" + l + " " + o + " " + Operand(c, _right, inHavingClause) + ")";
		}
		internal static string Operand(IDbSpecificCreator c, object o, bool inHaving)
		{
			if (o is IEntityFieldCore f) return c.CreateFieldName(f, inHaving);
			if (o is IExpression e) return e.ToQueryText(c, inHaving);
			return c.AddParameter(null, o);
		}
	}

	/// <summary>Database function call; the pattern either names the function or holds {0}.. placeholders.</summary>
	[Serializable]
	public class DbFunctionCall : IExpression
	{
		public DbFunctionCall(string functionName, object[] parameters) { FunctionName = functionName; FunctionParameters = parameters ?? new object[0]; }
		public DbFunctionCall(string functionName) : this(functionName, null) { }
		public string FunctionName { get; }
		public object[] FunctionParameters { get; }
		public string ToQueryText(IDbSpecificCreator c, bool inHavingClause)
		{
			var args = FunctionParameters.Select(p => Expression.Operand(c, p, inHavingClause)).ToArray();
			if (FunctionName.Contains("{")) return string.Format(FunctionName, args);
			return FunctionName + "(" + string.Join(", ", args) + ")";
		}
	}

	public interface IRelation
	{
		List<IEntityFieldCore> ForeignKeyFields { get; }
		List<IEntityFieldCore> PrimaryKeyFields { get; }
		string PkEntityName { get; }
		JoinHint HintForJoins { get; set; }
		RelationType TypeOfRelation { get; }
		string AliasStartEntity { get; set; }
		string AliasEndEntity { get; set; }
		IPredicateExpression CustomFilter { get; set; }
		IEntityFieldCore GetEntityFieldFromMappedFieldIndicator(object indicator);
	}

	public interface IEntityRelation : IRelation
	{
		string MappedFieldName { get; }
		bool StartEntityIsPkSide { get; }
		int AmountFields { get; }
		IEntityFieldCore GetPKEntityFieldCore(int index);
		IEntityFieldCore GetFKEntityFieldCore(int index);
		List<IEntityFieldCore> GetPKEntityFieldCoreFromEntityRelation();
		List<IEntityFieldCore> GetFKEntityFieldCoreFromEntityRelation();
		IPredicateExpression CreateFilter();
	}

	/// <summary>A relation between two entities through primary key / foreign key field pairs.</summary>
	[Serializable]
	public class EntityRelation : IEntityRelation
	{
		private readonly List<IEntityFieldCore> _pk = new List<IEntityFieldCore>();
		private readonly List<IEntityFieldCore> _fk = new List<IEntityFieldCore>();
		public EntityRelation(RelationType relationType, string mappedFieldName, bool startEntityIsPkSide)
		{
			TypeOfRelation = relationType; MappedFieldName = mappedFieldName; StartEntityIsPkSide = startEntityIsPkSide;
		}
		public EntityRelation(IEntityFieldCore pkField, IEntityFieldCore fkField, RelationType relationType) : this(relationType, "", relationType != RelationType.ManyToOne)
		{
			AddEntityFieldPair(pkField, fkField);
		}
		public void AddEntityFieldPair(IEntityFieldCore pk, IEntityFieldCore fk) { _pk.Add(pk); _fk.Add(fk); }
		public RelationType TypeOfRelation { get; }
		public string MappedFieldName { get; }
		public bool StartEntityIsPkSide { get; }
		public int AmountFields => _pk.Count;
		public JoinHint HintForJoins { get; set; }
		private string _aliasStart, _aliasEnd;
		public string AliasStartEntity { get { return _aliasStart; } set { _aliasStart = string.IsNullOrEmpty(value) ? null : value; } }
		public string AliasEndEntity { get { return _aliasEnd; } set { _aliasEnd = string.IsNullOrEmpty(value) ? null : value; } }
		public IPredicateExpression CustomFilter { get; set; }
		public List<IEntityFieldCore> ForeignKeyFields => _fk;
		public List<IEntityFieldCore> PrimaryKeyFields => _pk;
		public string PkEntityName => _pk.Count > 0 ? _pk[0].ContainingObjectName : null;
		public string FkEntityName => _fk.Count > 0 ? _fk[0].ContainingObjectName : null;
		public string StartEntityName => StartEntityIsPkSide ? PkEntityName : FkEntityName;
		public string EndEntityName => StartEntityIsPkSide ? FkEntityName : PkEntityName;
		public IEntityFieldCore GetPKEntityFieldCore(int index) => _pk[index];
		public IEntityFieldCore GetFKEntityFieldCore(int index) => _fk[index];
		public List<IEntityFieldCore> GetPKEntityFieldCoreFromEntityRelation() => _pk;
		public List<IEntityFieldCore> GetFKEntityFieldCoreFromEntityRelation() => _fk;
		public IEntityFieldCore GetEntityFieldFromMappedFieldIndicator(object indicator) => _fk.FirstOrDefault();
		/// <summary>Filter on the foreign key side with the current values of the primary key side fields.</summary>
		public IPredicateExpression CreateFilter()
		{
			var p = new PredicateExpression();
			for (int i = 0; i < _pk.Count; i++) p.Add(new FieldCompareValuePredicate(_fk[i], null, ComparisonOperator.Equal, _pk[i].CurrentValue));
			return p;
		}
		internal EntityRelation Copy() => (EntityRelation)MemberwiseClone();
	}

	public interface IRelationCollection : IList
	{
		bool ObeyWeakRelations { get; set; }
		int Add(IRelation relation);
		IRelation Add(IRelation relation, JoinHint hint);
		IRelation Add(IRelation relation, string aliasRelationEndEntity, JoinHint hint);
		IRelation Add(IRelation relation, string aliasRelationStartEntity, string aliasRelationEndEntity, JoinHint hint);
		IRelationCollection Clone();
	}

	[Serializable]
	public class RelationCollection : ArrayList, IRelationCollection
	{
		public RelationCollection() { }
		public RelationCollection(IEnumerable<IRelation> relations) { foreach (var r in relations) Add(r); }
		public RelationCollection(IRelation relation) { Add(relation); }
		public bool ObeyWeakRelations { get; set; }
		public int Add(IRelation relation) => base.Add(relation);
		public override int Add(object value) => base.Add(value);
		public IRelation Add(IRelation relation, JoinHint hint) => Add(relation, null, null, hint);
		public IRelation Add(IRelation relation, string aliasRelationEndEntity) => Add(relation, null, aliasRelationEndEntity, JoinHint.None);
		public IRelation Add(IRelation relation, string aliasRelationEndEntity, JoinHint hint) => Add(relation, null, aliasRelationEndEntity, hint);
		public IRelation Add(IRelation relation, string aliasRelationStartEntity, string aliasRelationEndEntity, JoinHint hint)
		{
			var r = relation is EntityRelation er ? er.Copy() : relation;
			if (aliasRelationStartEntity != null) r.AliasStartEntity = aliasRelationStartEntity;
			if (aliasRelationEndEntity != null) r.AliasEndEntity = aliasRelationEndEntity;
			if (hint != JoinHint.None) r.HintForJoins = hint;
			base.Add(r);
			return r;
		}
		public void AddRange(IRelationCollection relations) { if (relations != null) foreach (var r in relations) base.Add(r); }
		public new IRelation this[int index] { get { return (IRelation)base[index]; } set { base[index] = value; } }
		IRelationCollection IRelationCollection.Clone() => new RelationCollection(this.Cast<IRelation>()) { ObeyWeakRelations = ObeyWeakRelations };
		public new RelationCollection Clone() => new RelationCollection(this.Cast<IRelation>()) { ObeyWeakRelations = ObeyWeakRelations };
	}

	public interface IRelationPredicateBucket
	{
		IPredicateExpression PredicateExpression { get; }
		IRelationCollection Relations { get; }
	}

	/// <summary>Filter (predicate expression) plus the relations (joins) it needs.</summary>
	[Serializable]
	public class RelationPredicateBucket : IRelationPredicateBucket
	{
		private readonly PredicateExpression _filter = new PredicateExpression();
		private readonly RelationCollection _relations = new RelationCollection();
		public RelationPredicateBucket() { }
		public RelationPredicateBucket(IPredicate filter) { if (filter != null) _filter.Add(filter); }
		public RelationPredicateBucket(bool unused) { }
		public RelationPredicateBucket(IPredicate filter, object relations) : this(filter) { if (relations is System.Collections.IEnumerable l) foreach (object r in l) _relations.Add(r); }
		public PredicateExpression PredicateExpression => _filter;
		IPredicateExpression IRelationPredicateBucket.PredicateExpression => _filter;
		public RelationCollection Relations => _relations;
		IRelationCollection IRelationPredicateBucket.Relations => _relations;
		public IPrefetchPath2 PrefetchPath { get; set; } = new PrefetchPath2(0);
		public ISortExpression SortClauses { get; set; }
		public void LLBLBridge_AddRange(IEnumerable<IPredicate> predicates, bool orWise = false)
		{
			foreach (var p in predicates) { if (orWise) _filter.AddWithOr(p); else _filter.AddWithAnd(p); }
		}
		public void LLBLBridge_AddRange(IPredicateExpression predicates, bool orWise = false) { if (orWise) _filter.AddWithOr(predicates); else _filter.AddWithAnd(predicates); }
		public override string ToString() => _filter.ToString();
	}

	public interface ISortClause
	{
		IEntityFieldCore FieldToSortCore { get; }
		SortOperator SortOperatorToUse { get; set; }
		string ObjectAlias { get; set; }
	}

	[Serializable]
	public class SortClause : ISortClause
	{
		public SortClause(IEntityFieldCore fieldToSort, IFieldPersistenceInfo persistenceInfo, SortOperator operatorToUse) : this(fieldToSort, persistenceInfo, operatorToUse, null) { }
		public SortClause(IEntityFieldCore fieldToSort, IFieldPersistenceInfo persistenceInfo, SortOperator operatorToUse, string objectAlias)
		{
			SortField = fieldToSort; SortOperatorToUse = operatorToUse; ObjectAlias = objectAlias;
		}
		public SortClause(IEntityFieldCore fieldToSort, SortOperator operatorToUse) : this(fieldToSort, null, operatorToUse, null) { }
		public SortClause(IEntityFieldCore fieldToSort, bool ascending) : this(fieldToSort, null, ascending ? SortOperator.Ascending : SortOperator.Descending, null) { }
		public IEntityFieldCore SortField { get; set; }
		public IEntityFieldCore FieldToSortCore => SortField;
		public SortOperator SortOperatorToUse { get; set; }
		public string ObjectAlias { get; set; }
		public bool CaseSensitiveCollation { get; set; }
		public static SortExpression operator &(SortClause a, SortClause b) => new SortExpression(a) { b };
	}

	public interface ISortExpression : IEnumerable
	{
		int Count { get; }
		ISortClause this[int index] { get; }
		void Add(ISortClause clause);
	}

	[Serializable]
	public class SortExpression : ISortExpression, IEnumerable<ISortClause>
	{
		private readonly List<ISortClause> _clauses = new List<ISortClause>();
		public SortExpression() { }
		public SortExpression(ISortClause clause) { if (clause != null) _clauses.Add(clause); }
		public int Count => _clauses.Count;
		public ISortClause this[int index] => _clauses[index];
		public void Add(ISortClause clause) { if (clause != null) _clauses.Add(clause); }
		public IEnumerator<ISortClause> GetEnumerator() => _clauses.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => _clauses.GetEnumerator();
		public static SortExpression operator &(SortExpression a, ISortClause b) { a.Add(b); return a; }
	}

	public interface IPrefetchPath2 : IEnumerable
	{
		int Count { get; }
		IPrefetchPathElement2 this[int index] { get; }
		IPrefetchPathElement2 Add(IPrefetchPathElement2 element);
		IPrefetchPathElement2 Add(IPrefetchPathElement2 element, int maxAmountOfItemsToReturn);
		IPrefetchPathElement2 Add(IPrefetchPathElement2 element, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter);
		IPrefetchPathElement2 Add(IPrefetchPathElement2 element, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter, ISortExpression additionalSorter);
		IPrefetchPathElement2 Add(IPrefetchPathElement2 element, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter, IRelationCollection additionalFilterRelations);
		IPrefetchPathElement2 Add(IPrefetchPathElement2 element, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter, IRelationCollection additionalFilterRelations, ISortExpression additionalSorter);
	}

	/// <summary>Related entities to fetch with a root fetch, by navigator.</summary>
	[Serializable]
	public class PrefetchPath2 : IPrefetchPath2
	{
		private readonly List<IPrefetchPathElement2> _elements = new List<IPrefetchPathElement2>();
		public PrefetchPath2(int entityTypeOfRoot) { RootEntityType = entityTypeOfRoot; }
		public PrefetchPath2(Enum entityTypeOfRoot) { RootEntityType = Convert.ToInt32(entityTypeOfRoot); }
		public int RootEntityType { get; }
		public int Count => _elements.Count;
		public IPrefetchPathElement2 this[int index] => _elements[index];
		public IPrefetchPathElement2 Add(IPrefetchPathElement2 element) => Add(element, 0, null, null, null);
		public IPrefetchPathElement2 Add(IPrefetchPathElement2 element, int maxAmountOfItemsToReturn) => Add(element, maxAmountOfItemsToReturn, null, null, null);
		public IPrefetchPathElement2 Add(IPrefetchPathElement2 element, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter) => Add(element, maxAmountOfItemsToReturn, additionalFilter, null, null);
		public IPrefetchPathElement2 Add(IPrefetchPathElement2 element, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter, ISortExpression additionalSorter) => Add(element, maxAmountOfItemsToReturn, additionalFilter, null, additionalSorter);
		public IPrefetchPathElement2 Add(IPrefetchPathElement2 element, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter, IRelationCollection additionalFilterRelations) => Add(element, maxAmountOfItemsToReturn, additionalFilter, additionalFilterRelations, null);
		public IPrefetchPathElement2 Add(IPrefetchPathElement2 element, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter, IRelationCollection additionalFilterRelations, ISortExpression additionalSorter)
		{
			if (maxAmountOfItemsToReturn > 0) element.MaxAmountOfItemsToReturn = maxAmountOfItemsToReturn;
			if (additionalFilter != null) element.Filter = additionalFilter;
			if (additionalFilterRelations != null) element.FilterRelations = additionalFilterRelations;
			if (additionalSorter != null) element.Sorter = additionalSorter;
			_elements.Add(element);
			return element;
		}
		public IEnumerator GetEnumerator() => _elements.GetEnumerator();
	}

	public interface IPrefetchPathElement2
	{
		IPrefetchPath2 SubPath { get; set; }
		IPredicateExpression Filter { get; set; }
		IRelationCollection FilterRelations { get; set; }
		ISortExpression Sorter { get; set; }
		int MaxAmountOfItemsToReturn { get; set; }
		string PropertyName { get; }
		IEntityRelation Relation { get; }
		RelationType TypeOfRelation { get; }
		IEntityFactory2 EntityFactoryToUse { get; }
		ExcludeIncludeFieldsList ExcludedIncludedFields { get; set; }
	}

	[Serializable]
	public class PrefetchPathElement2 : IPrefetchPathElement2
	{
		internal NavigatorInfo Navigator;
		internal IEntityRelation Relation2;
		internal string RootEntityName;
		public PrefetchPathElement2(IEntityCollection2 retrievalCollection, IEntityRelation relation, string rootEntityName, string propertyName, RelationType typeOfRelation)
		{
			RetrievalCollection = retrievalCollection; Relation = relation; RootEntityName = rootEntityName; PropertyName = propertyName; TypeOfRelation = typeOfRelation;
			SubPath = new PrefetchPath2(0);
			Filter = new PredicateExpression();
			FilterRelations = new RelationCollection();
		}
		public IPrefetchPath2 SubPath { get; set; }
		public IPredicateExpression Filter { get; set; }
		public IRelationCollection FilterRelations { get; set; }
		public ISortExpression Sorter { get; set; }
		public int MaxAmountOfItemsToReturn { get; set; }
		public string PropertyName { get; }
		public IEntityRelation Relation { get; }
		public RelationType TypeOfRelation { get; set; }
		public IEntityFactory2 EntityFactoryToUse => RetrievalCollection?.EntityFactoryToUse;
		public ExcludeIncludeFieldsList ExcludedIncludedFields { get; set; }
		public IEntityCollection2 RetrievalCollection { get; }
	}

	/// <summary>Fields to leave out of (or to limit) a fetch.</summary>
	[Serializable]
	public class ExcludeIncludeFieldsList : List<IEntityFieldCore>
	{
		public ExcludeIncludeFieldsList() { }
		public ExcludeIncludeFieldsList(bool excludeContainedFields) { ExcludeContainedFields = excludeContainedFields; }
		public bool ExcludeContainedFields { get; set; } = true;
		internal bool Skips(IEntityFieldCore f)
		{
			bool listed = this.Any(x => x.Name == f.Name);
			return ExcludeContainedFields ? listed : !listed && !f.IsPrimaryKey;
		}
	}

	[Serializable]
	public class IncludeFieldsList : ExcludeIncludeFieldsList
	{
		public IncludeFieldsList() : base(false) { }
		public IncludeFieldsList(params IEntityFieldCore[] fields) : base(false) { AddRange(fields); }
		public IncludeFieldsList(IEnumerable<IEntityFieldCore> fields) : base(false) { AddRange(fields); }
	}

	[Serializable]
	public class ExcludeFieldsList : ExcludeIncludeFieldsList
	{
		public ExcludeFieldsList() : base(true) { }
	}

	/// <summary>Renders queries as text only (for ToString of predicates outside a query).</summary>
	internal class TextOnlyCreator : IDbSpecificCreator
	{
		public IList<IDataParameter> Parameters { get; } = new List<IDataParameter>();
		public string AddParameter(IEntityFieldCore field, object value) => value is string s ? "'" + s.Replace("'", "''") + "'" : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
		public string CreateFieldName(IEntityFieldCore field, bool inHavingClause) => field.ExpressionToApply != null ? field.ExpressionToApply.ToQueryText(this, inHavingClause) : (field.ObjectAlias ?? field.ContainingObjectName) + "." + field.Name;
		public string CreateObjectName(string elementName, string alias) => alias ?? elementName;
	}
}

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Base of the generated XxxRelations classes.</summary>
	public abstract class RelationFactory
	{
		public virtual List<IEntityRelation> GetAllRelations() => new List<IEntityRelation>();
	}
}
