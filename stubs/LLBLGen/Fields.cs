// Stand-in for the LLBLGen Pro runtime: only the members this project calls.
// Enums, field metadata, entity fields and their value state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>
	/// Imitates part of the LLBLGen Pro runtime: the enums, field metadata, entity fields with
	/// current and database values, field sets, and the model and persistence info providers that
	/// generated code fills. The generated providers register elements, fields, hierarchy links and
	/// table mappings through the protected Add methods. The model provider works out each
	/// element's full field list, inherited fields first, on the first lookup after any change. The
	/// same provider then hands out fields, field sets, relations, type filters and factories.
	/// Fields written to the database or read from it go through the operators and methods that
	/// build predicates, sort clauses and expressions.
	/// </summary>
	public enum EntityState { New, Fetched, OutOfSync, Deleted }
	public enum RelationType { OneToOne, OneToMany, ManyToOne, ManyToMany }
	public enum JoinHint { None, Inner, Left, Right }
	public enum SortOperator { Ascending, Descending }
	public enum ComparisonOperator { Equal, NotEqual, GreaterThan, GreaterEqual, LesserThan, LessEqual }
	public enum AggregateFunction { None, Count, CountDistinct, CountRow, Avg, AvgDistinct, Max, Min, Sum, SumDistinct, CountBig, CountBigDistinct, CountBigRow }
	public enum SetOperator { Equal, NotEqual, GreaterEqual, GreaterThan, LessEqual, LesserThan, Exist, In, EqualAny, NotEqualAny, EqualAll, NotEqualAll }
	public enum InheritanceHierarchyType { None, TargetPerEntity, TargetPerEntityHierarchy }
	public enum CatalogNameUsage { Default, Clear, ForceName }
	public enum SchemaNameUsage { Default, Clear }
	public enum ConcurrencyPredicateType { Save, Delete }
	public enum SerializationOptimization { None, Fast }
	public enum ExpressionOperator { Add, Sub, Div, Mul, Mod, And, Or, BitwiseOr, BitwiseAnd, Equal, NotEqual, GreaterThan, GreaterEqual, LesserThan, LessEqual }
	public enum PredicateExpressionOperator { And, Or }

	public static class SerializationHelper
	{
		/// <summary>
		/// Here the setting is only stored. In LLBLGen Pro, setting it to Fast turns on the
		/// runtime's optimized binary serialization of entities and collections.
		/// </summary>
		public static SerializationOptimization Optimization { get; set; }
	}

	public class CatalogNameOverwriteHashtable : Hashtable { }
	public class SchemaNameOverwriteHashtable : Hashtable { }

	/// <summary>Model information of one field: name, type, key/nullability flags and position.</summary>
	[Serializable]
	public class FieldInfo : IFieldInfo
	{
		public FieldInfo(string containingObjectName, string name, Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, int scale, int precision)
		{
			ContainingObjectName = containingObjectName; Name = name; DataType = dataType; IsPrimaryKey = isPrimaryKey; IsForeignKey = isForeignKey;
			IsReadOnly = isReadOnly; IsNullable = isNullable; FieldIndex = fieldIndex; MaxLength = maxLength; Scale = scale; Precision = precision;
		}
		public string ContainingObjectName { get; internal set; }
		public string Name { get; }
		public Type DataType { get; }
		public bool IsPrimaryKey { get; }
		public bool IsForeignKey { get; }
		public bool IsReadOnly { get; }
		public bool IsNullable { get; }
		public int FieldIndex { get; internal set; }
		public int MaxLength { get; }
		public int Scale { get; }
		public int Precision { get; }
	}

	public interface IFieldInfo
	{
		string ContainingObjectName { get; }
		string Name { get; }
		Type DataType { get; }
		bool IsPrimaryKey { get; }
		bool IsForeignKey { get; }
		bool IsReadOnly { get; }
		bool IsNullable { get; }
		int FieldIndex { get; }
		int MaxLength { get; }
		int Scale { get; }
		int Precision { get; }
	}

	/// <summary>Mapping of one field onto its table column.</summary>
	public interface IFieldPersistenceInfo
	{
		string SourceObjectName { get; }
		string SourceColumnName { get; }
		string SourceColumnDbType { get; }
		bool IsIdentity { get; }
		string IdentityValueSequenceName { get; }
		TypeConverter TypeConverterToUse { get; }
		Type ActualDotNetType { get; }
	}

	[Serializable]
	public class FieldPersistenceInfo : IFieldPersistenceInfo
	{
		public string SourceObjectName { get; set; }
		public string SourceColumnName { get; set; }
		public bool SourceColumnIsNullable { get; set; }
		public string SourceColumnDbType { get; set; }
		public int SourceColumnMaxLength { get; set; }
		public bool IsIdentity { get; set; }
		public string IdentityValueSequenceName { get; set; }
		public TypeConverter TypeConverterToUse { get; set; }
		public Type ActualDotNetType { get; set; }
	}

	public interface IExpression
	{
		string ToQueryText(IDbSpecificCreator creator, bool inHavingClause);
	}

	/// <summary>The part of a field every kind of query element needs.</summary>
	public interface IEntityFieldCore
	{
		string Name { get; }
		string Alias { get; set; }
		Type DataType { get; }
		int FieldIndex { get; }
		string ContainingObjectName { get; }
		string ObjectAlias { get; set; }
		object CurrentValue { get; set; }
		object DbValue { get; }
		bool IsChanged { get; set; }
		bool IsNull { get; }
		bool IsPrimaryKey { get; }
		bool IsForeignKey { get; }
		bool IsReadOnly { get; }
		bool IsNullable { get; }
		int MaxLength { get; }
		int Scale { get; }
		int Precision { get; }
		IExpression ExpressionToApply { get; set; }
		AggregateFunction AggregateFunctionToApply { get; set; }
		string CompilerGeneratedCausingEntityName { get; }
		void ForcedCurrentValueWrite(object value);
		void ForcedCurrentValueWrite(object value, object dbValue);
		bool SetCurrentValue(object value, bool forceWrite);
		void SetToNull();
		IEntityFieldCore Clone();
	}

	public interface IEntityField2 : IEntityFieldCore
	{
		string MappedFieldName { get; }
		object Value { get; }
		bool ValueIsNull { get; }
	}

	public interface IEntityField : IEntityFieldCore { }

	/// <summary>One field of an entity, typed view or resultset: metadata plus current and database value.</summary>
	[Serializable]
	public class EntityFieldCore : IEntityField2, IEntityField
	{
		private object _currentValue;
		private object _dbValue;
		internal IFieldInfo _info;
		private string _alias;

		public EntityFieldCore(IFieldInfo info) { _info = info; }
		public EntityFieldCore(string name, IExpression expressionToApply)
		{
			_info = new FieldInfo(string.Empty, name, typeof(object), false, false, true, true, 0, 0, 0, 0);
			ExpressionToApply = expressionToApply;
		}
		public EntityFieldCore(string name, IExpression expressionToApply, AggregateFunction aggregateFunctionToApply) : this(name, expressionToApply)
		{
			AggregateFunctionToApply = aggregateFunctionToApply;
		}

		public string Name => _info.Name;
		public string Alias { get { return _alias ?? _info.Name; } set { _alias = value; } }
		public string MappedFieldName { get; internal set; }
		public Type DataType => _info.DataType;
		public int FieldIndex => _info.FieldIndex;
		public string ContainingObjectName => _info.ContainingObjectName;
		private string _objectAlias;
		public string ObjectAlias { get { return _objectAlias; } set { _objectAlias = string.IsNullOrEmpty(value) ? null : value; } }
		public bool IsPrimaryKey => _info.IsPrimaryKey;
		public bool IsForeignKey => _info.IsForeignKey;
		public bool IsReadOnly => _info.IsReadOnly;
		public bool IsNullable => _info.IsNullable;
		public int MaxLength => _info.MaxLength;
		public int Scale => _info.Scale;
		public int Precision => _info.Precision;
		public IExpression ExpressionToApply { get; set; }
		public AggregateFunction AggregateFunctionToApply { get; set; }
		public string CompilerGeneratedCausingEntityName => _info.ContainingObjectName;
		public object CurrentValue { get { return _currentValue; } set { _currentValue = value; } }
		public object DbValue => _dbValue;
		public object Value => _currentValue;
		public bool IsChanged { get; set; }
		public bool IsNull { get; internal set; } = true;
		public bool ValueIsNull => _currentValue == null || _currentValue == DBNull.Value;

		public void ForcedCurrentValueWrite(object value) { _currentValue = value; }
		public void ForcedCurrentValueWrite(object value, object dbValue)
		{
			_currentValue = value; _dbValue = dbValue; IsNull = dbValue == null || dbValue == DBNull.Value;
		}
		public bool SetCurrentValue(object value, bool forceWrite)
		{
			_currentValue = value; IsChanged = true; return true;
		}
		public void SetToNull() { _currentValue = null; IsChanged = true; }
		/// <summary>Marks the current value as the one held by the database (after a fetch or save).</summary>
		internal void AcceptChanges() { _dbValue = _currentValue; IsNull = _currentValue == null; IsChanged = false; }
		/// <summary>Takes back a change: the current value is again the one held by the database.</summary>
		internal void RejectChange() { _currentValue = _dbValue; IsChanged = false; }

		public virtual IEntityFieldCore Clone()
		{
			var f = (EntityFieldCore)MemberwiseClone();
			return f;
		}

		public override string ToString() => (ObjectAlias ?? ContainingObjectName) + "." + Name;
	}

	/// <summary>Adapter field: builds predicates, sort clauses and expressions through its operators.</summary>
	[Serializable]
	public class EntityField2 : EntityFieldCore
	{
		public EntityField2(IFieldInfo info) : base(info) { }
		public EntityField2(string name, IExpression expressionToApply) : base(name, expressionToApply) { }
		public EntityField2(string name, IExpression expressionToApply, AggregateFunction aggregateFunctionToApply) : base(name, expressionToApply, aggregateFunctionToApply) { }
		public EntityField2(string name, Type dataType) : base(new FieldInfo(string.Empty, name, dataType, false, false, true, true, 0, 0, 0, 0)) { }
		public EntityField2(string name, object unused1, object unused2, bool isNullable, bool isReadOnly, SqlDbType sqlType)
			: base(new FieldInfo(string.Empty, name, typeof(object), false, false, isReadOnly, isNullable, 0, 0, 0, 0)) { }

		public EntityField2 SetObjectAlias(string alias) { ObjectAlias = alias; return this; }
		public EntityField2 As(string alias) { Alias = alias; return this; }

		public Predicate Equal(object value) => this == value;
		public Predicate NotEqual(object value) => this != value;
		public Predicate IsNotNull() => new FieldCompareNullPredicate(this, null, true);
		public Predicate In<T>(IEnumerable<T> values) => new FieldCompareRangePredicate(this, null, values.Cast<object>().ToArray());
		public Predicate In(IEnumerable values) => new FieldCompareRangePredicate(this, null, values.Cast<object>().ToArray());
		public Predicate In(params object[] values) => new FieldCompareRangePredicate(this, null, values);
		public Predicate GreaterThan(object value) => this > value;
		/// <summary>A copy of the field that reads (field AND value) bitwise.</summary>
		public EntityField2 BitwiseAnd(object value) { var f = (EntityField2)Clone(); f.ExpressionToApply = new Expression(this, ExpressionOperator.BitwiseAnd, value); return f; }

		public static Predicate operator ==(EntityField2 field, object value)
		{
			if (value == null || value == DBNull.Value) return new FieldCompareNullPredicate(field, null);
			if (value is IExpression e) return new FieldCompareExpressionPredicate(field, null, ComparisonOperator.Equal, e);
			if (value is IEntityFieldCore f) return new FieldCompareExpressionPredicate(field, null, ComparisonOperator.Equal, new Expression(f));
			if (value is ICollection c && !(value is string) && !(value is byte[])) return new FieldCompareRangePredicate(field, null, c.Cast<object>().ToArray());
			return new FieldCompareValuePredicate(field, null, ComparisonOperator.Equal, value);
		}
		public static Predicate operator !=(EntityField2 field, object value)
		{
			if (value == null || value == DBNull.Value) return new FieldCompareNullPredicate(field, null, true);
			if (value is IExpression e) return new FieldCompareExpressionPredicate(field, null, ComparisonOperator.NotEqual, e);
			if (value is IEntityFieldCore f) return new FieldCompareExpressionPredicate(field, null, ComparisonOperator.NotEqual, new Expression(f));
			if (value is ICollection c && !(value is string) && !(value is byte[])) return new FieldCompareRangePredicate(field, null, true, c.Cast<object>().ToArray());
			return new FieldCompareValuePredicate(field, null, ComparisonOperator.NotEqual, value);
		}
		public static Predicate operator >(EntityField2 field, object value) => Compare(field, ComparisonOperator.GreaterThan, value);
		public static Predicate operator <(EntityField2 field, object value) => Compare(field, ComparisonOperator.LesserThan, value);
		public static Predicate operator >=(EntityField2 field, object value) => Compare(field, ComparisonOperator.GreaterEqual, value);
		public static Predicate operator <=(EntityField2 field, object value) => Compare(field, ComparisonOperator.LessEqual, value);
		public static Predicate operator %(EntityField2 field, object pattern) => new FieldLikePredicate(field, null, Convert.ToString(pattern));
		public static SortClause operator |(EntityField2 field, SortOperator op) => new SortClause(field, null, op);
		public static IExpression operator +(EntityField2 field, object value) => new Expression(field, ExpressionOperator.Add, value);
		public static IExpression operator -(EntityField2 field, object value) => new Expression(field, ExpressionOperator.Sub, value);
		public static IExpression operator *(EntityField2 field, object value) => new Expression(field, ExpressionOperator.Mul, value);
		public static IExpression operator /(EntityField2 field, object value) => new Expression(field, ExpressionOperator.Div, value);

		private static Predicate Compare(EntityField2 field, ComparisonOperator op, object value)
		{
			if (value is IExpression e) return new FieldCompareExpressionPredicate(field, null, op, e);
			return new FieldCompareValuePredicate(field, null, op, value);
		}

		public override bool Equals(object obj) => ReferenceEquals(this, obj);
		public override int GetHashCode() => base.GetHashCode();
	}

	/// <summary>Self-servicing field: the same field with its own operators.</summary>
	[Serializable]
	public class EntityField : EntityFieldCore
	{
		public EntityField(IFieldInfo info) : base(info) { }
		public EntityField(string name, IExpression expressionToApply) : base(name, expressionToApply) { }
		public EntityField SetObjectAlias(string alias) { ObjectAlias = alias; return this; }
		public static Predicate operator ==(EntityField field, object value)
		{
			if (value == null || value == DBNull.Value) return new FieldCompareNullPredicate(field, null);
			if (value is ICollection c && !(value is string)) return new FieldCompareRangePredicate(field, null, c.Cast<object>().ToArray());
			return new FieldCompareValuePredicate(field, null, ComparisonOperator.Equal, value);
		}
		public static Predicate operator !=(EntityField field, object value)
		{
			if (value == null || value == DBNull.Value) return new FieldCompareNullPredicate(field, null, true);
			if (value is ICollection c && !(value is string)) return new FieldCompareRangePredicate(field, null, true, c.Cast<object>().ToArray());
			return new FieldCompareValuePredicate(field, null, ComparisonOperator.NotEqual, value);
		}
		public static Predicate operator %(EntityField field, object pattern) => new FieldLikePredicate(field, null, Convert.ToString(pattern));
		public override bool Equals(object obj) => ReferenceEquals(this, obj);
		public override int GetHashCode() => base.GetHashCode();
	}

	public interface IEntityFieldsCore : IEnumerable
	{
		int Count { get; }
		EntityState State { get; set; }
		bool IsDirty { get; set; }
		void ForcedValueWrite(int index, object value);
		IEntityFieldCore[] GetAsEntityFieldCoreArray();
	}

	public interface IEntityFields2 : IEntityFieldsCore
	{
		IEntityField2 this[int index] { get; set; }
		IEntityField2 this[string name] { get; }
		List<IEntityField2> PrimaryKeyFields { get; }
		IEntityFields2 Clone();
		void DefineField(IEntityField2 field, int index);
		void DefineField(IEntityField2 field, int index, string alias);
		void DefineField(IEntityField2 field, int index, string alias, AggregateFunction aggregateFunctionToApply);
		void DefineField(IEntityField2 field, int index, string alias, string objectAlias);
		void DefineField(IEntityField2 field, int index, string alias, string objectAlias, AggregateFunction aggregateFunctionToApply);
		IEntityField2 FindMatch(Func<IEntityField2, bool> predicate);
		void DiscardLocalChanges();
	}

	/// <summary>Self-servicing field set interface: the editing members the code calls.</summary>
	public interface IEntityFields : IEntityFieldsCore
	{
		IEntityField2 this[string name] { get; }
		void ClearFields();
		void AddField(IEntityFieldCore field);
		void RedefineAllFieldAliases(string objectAlias);
		void ModifyFieldDefinition(IEntityFieldCore field, string alias, AggregateFunction aggregateFunctionToApply);
	}

	/// <summary>The set of fields of one entity (or of a resultset/typed view).</summary>
	[Serializable]
	public class EntityFields2 : IEntityFields2, IEntityFields, IEnumerable<IEntityField2>
	{
		private IEntityField2[] _fields;

		public EntityFields2(int amountFields, IInheritanceInfoProvider inheritanceInfoProvider, Dictionary<string, int> fieldNameToIndex)
		{
			_fields = new IEntityField2[amountFields];
		}
		public EntityFields2(IEntityFieldCore[] fields, IInheritanceInfoProvider inheritanceInfoProvider, Dictionary<string, int> fieldNameToIndex)
		{
			_fields = (fields ?? new IEntityFieldCore[0]).Select(f => (IEntityField2)f).ToArray();
		}
		public EntityFields2(IEntityField2[] fields)
		{
			_fields = fields;
		}

		protected void PerformDeserializationInitialization(System.Runtime.Serialization.SerializationInfo info) { }

		public int Count => _fields.Length;
		public EntityState State { get; set; } = EntityState.New;
		public bool IsDirty { get; set; }

		public IEntityField2 this[int index] { get { return _fields[index]; } set { _fields[index] = value; } }
		public IEntityField2 this[string name] => _fields.FirstOrDefault(f => f != null && (f.Name == name || f.Alias == name))
			?? _fields.FirstOrDefault(f => f != null && string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));

		public IEntityField2 GetField(int index) => _fields[index];
		public IEntityFieldCore[] GetAsEntityFieldCoreArray() => _fields.Cast<IEntityFieldCore>().ToArray();
		public List<IEntityField2> PrimaryKeyFields => _fields.Where(f => f != null && f.IsPrimaryKey).ToList();
		public IEntityField2 FindMatch(Func<IEntityField2, bool> predicate) => _fields.FirstOrDefault(f => f != null && predicate(f));

		public void ForcedValueWrite(int index, object value)
		{
			((EntityFieldCore)_fields[index]).ForcedCurrentValueWrite(value, value);
		}

		public IEntityFields2 Clone()
		{
			var copy = new EntityFields2(_fields.Select(f => f == null ? null : (IEntityField2)f.Clone()).ToArray());
			copy.State = State; copy.IsDirty = IsDirty;
			return copy;
		}

		public void DefineField(IEntityField2 field, int index) => DefineField(field, index, field.Name, null, AggregateFunction.None);
		public void DefineField(IEntityField2 field, int index, string alias) => DefineField(field, index, alias, null, AggregateFunction.None);
		public void DefineField(IEntityField2 field, int index, string alias, AggregateFunction aggregateFunctionToApply) => DefineField(field, index, alias, null, aggregateFunctionToApply);
		public void DefineField(IEntityField2 field, int index, string alias, string objectAlias) => DefineField(field, index, alias, objectAlias, AggregateFunction.None);
		public void DefineField(IEntityField2 field, int index, string alias, string objectAlias, AggregateFunction aggregateFunctionToApply)
		{
			var f = (IEntityField2)field.Clone();
			f.Alias = alias;
			if (objectAlias != null) f.ObjectAlias = objectAlias;
			if (aggregateFunctionToApply != AggregateFunction.None) f.AggregateFunctionToApply = aggregateFunctionToApply;
			_fields[index] = f;
		}
		public void ClearFields() => _fields = new IEntityField2[0];
		public void AddField(IEntityFieldCore field) => _fields = _fields.Concat(new[] { (IEntityField2)field.Clone() }).ToArray();
		public void RedefineAllFieldAliases(string objectAlias) { foreach (var f in _fields) if (f != null) f.ObjectAlias = objectAlias; }
		public void ModifyFieldDefinition(IEntityFieldCore field, string alias, AggregateFunction aggregateFunctionToApply)
		{
			var f = _fields.FirstOrDefault(x => x != null && x.Name == field.Name);
			if (f == null) return;
			f.Alias = alias; f.AggregateFunctionToApply = aggregateFunctionToApply;
		}

		internal void AcceptChanges()
		{
			foreach (var f in _fields) ((EntityFieldCore)f)?.AcceptChanges();
			IsDirty = false;
		}

		/// <summary>Sets every field back to the value it had when fetched or last saved.</summary>
		public void DiscardLocalChanges()
		{
			foreach (var f in _fields) ((EntityFieldCore)f)?.RejectChange();
			IsDirty = false;
		}

		public IEnumerator<IEntityField2> GetEnumerator() => ((IEnumerable<IEntityField2>)_fields).GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => _fields.GetEnumerator();
	}

	/// <summary>Element metadata kept by the model info provider.</summary>
	internal class ElementInfo
	{
		public string Name;
		public string SuperTypeName;
		public IEntityFactoryCore Factory;
		public int EntityTypeValue;
		public short HierarchyValue = -1;
		public List<FieldInfo> OwnFields = new List<FieldInfo>();
		public FieldInfo[] AllFields;
		public List<string> SubTypes = new List<string>();
	}

	/// <summary>Field metadata of every entity and typed view, filled by the generated ModelInfoProviderCore.</summary>
	public abstract class ModelInfoProviderBase : IModelInfoProvider, IFieldInfoProvider, IInheritanceInfoProvider
	{
		internal readonly Dictionary<string, ElementInfo> _elements = new Dictionary<string, ElementInfo>();
		private readonly Dictionary<Type, string> _enumToElement = new Dictionary<Type, string>();
		private bool _built;

		protected void InitClass() { }
		protected void InitClass(int amountElements) { }

		private ElementInfo Element(string name)
		{
			if (!_elements.TryGetValue(name, out var e)) { e = new ElementInfo { Name = name }; _elements[name] = e; _built = false; }
			return e;
		}

		protected void AddElementFieldInfo(string elementName, string fieldName, Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, int scale, int precision)
		{
			var e = Element(elementName);
			e.OwnFields.RemoveAll(f => f.Name == fieldName);
			e.OwnFields.Add(new FieldInfo(elementName, fieldName, dataType, isPrimaryKey, isForeignKey, isReadOnly, isNullable, fieldIndex, maxLength, scale, precision));
			_built = false;
		}
		protected void AddElementFieldInfo(string elementName, string fieldName, Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, byte scale, byte precision)
			=> AddElementFieldInfo(elementName, fieldName, dataType, isPrimaryKey, isForeignKey, isReadOnly, isNullable, fieldIndex, maxLength, (int)scale, (int)precision);

		protected void AddFieldIndexEnumForElementName(Type fieldIndexEnumType, string elementName)
		{
			_enumToElement[fieldIndexEnumType] = elementName;
			Element(elementName);
		}

		protected void AddEntityInfo(string entityName, string superTypeName, IEntityFactoryCore factory, int entityTypeValue, short hierarchyValue)
		{
			var e = Element(entityName);
			e.SuperTypeName = string.IsNullOrEmpty(superTypeName) ? null : superTypeName;
			e.Factory = factory; e.EntityTypeValue = entityTypeValue; e.HierarchyValue = hierarchyValue;
		}

		protected void ConstructElementFieldStructures(IInheritanceInfoProvider inheritanceInfoProvider) => BuildInternalStructures();
		protected void BuildHierarchyInfoStore() { }

		protected void BuildInternalStructures()
		{
			foreach (var e in _elements.Values) { e.AllFields = null; e.SubTypes.Clear(); }
			foreach (var e in _elements.Values)
				if (e.SuperTypeName != null && _elements.TryGetValue(e.SuperTypeName, out var sup)) sup.SubTypes.Add(e.Name);
			foreach (var e in _elements.Values) Build(e);
			_built = true;
		}

		private FieldInfo[] Build(ElementInfo e)
		{
			if (e.AllFields != null) return e.AllFields;
			var list = new List<FieldInfo>();
			if (e.SuperTypeName != null && _elements.TryGetValue(e.SuperTypeName, out var sup)) list.AddRange(Build(sup));
			int offset = list.Count;
			foreach (var f in e.OwnFields.OrderBy(f => f.FieldIndex))
			{
				if (f.FieldIndex < offset) f.FieldIndex += offset;
				list.Add(f);
			}
			e.AllFields = list.OrderBy(f => f.FieldIndex).ToArray();
			return e.AllFields;
		}

		internal ElementInfo GetElement(string name)
		{
			if (!_built) BuildInternalStructures();
			if (name != null && _elements.TryGetValue(name, out var e)) { Build(e); return e; }
			return null;
		}

		internal string ElementNameForEnum(Type enumType)
		{
			if (_enumToElement.TryGetValue(enumType, out var n)) return n;
			string baseName = enumType.Name.EndsWith("FieldIndex") ? enumType.Name.Substring(0, enumType.Name.Length - "FieldIndex".Length) : enumType.Name;
			foreach (var candidate in new[] { baseName + "Entity", baseName + "TypedView", baseName + "TypedList", baseName })
				if (_elements.ContainsKey(candidate)) return candidate;
			return baseName + "Entity";
		}

		public IFieldInfo GetFieldInfo(Enum fieldIndex)
		{
			var e = GetElement(ElementNameForEnum(fieldIndex.GetType()));
			if (e == null) throw new ORMGeneralOperationException("No field information for " + fieldIndex.GetType().Name);
			int idx = Convert.ToInt32(fieldIndex);
			return e.AllFields.FirstOrDefault(f => f.FieldIndex == idx) ?? e.AllFields.FirstOrDefault(f => f.Name == fieldIndex.ToString())
				?? throw new ORMGeneralOperationException("No field information for " + fieldIndex.GetType().Name + "." + fieldIndex);
		}

		public IFieldInfo GetFieldInfo(string elementName, string fieldName)
		{
			var e = GetElement(elementName);
			return e?.AllFields.FirstOrDefault(f => f.Name == fieldName);
		}

		public EntityField2 CreateField2(Enum fieldIndex) => new EntityField2(GetFieldInfo(fieldIndex));
		public EntityField2 CreateField2(string elementName, int fieldIndex) => new EntityField2(GetElement(elementName).AllFields[fieldIndex]);

		public IEntityFields2 GetEntityFields(string entityName)
		{
			var e = GetElement(entityName);
			if (e == null) throw new ORMGeneralOperationException("Unknown element " + entityName);
			return new EntityFields2(e.AllFields.Select(f => (IEntityField2)new EntityField2(f)).ToArray());
		}

		public IEntityFields2 GetTypedViewFields(string typedViewName) => GetEntityFields(typedViewName);

		public IEntityRelation CreateRelation(RelationType relationType, string mappedFieldName, bool startEntityIsPkSide, params IEntityFieldCore[] fieldPairs)
		{
			var r = new EntityRelation(relationType, mappedFieldName, startEntityIsPkSide);
			for (int i = 0; i + 1 < fieldPairs.Length; i += 2) r.AddEntityFieldPair(fieldPairs[i], fieldPairs[i + 1]);
			return r;
		}
		public IEntityRelation CreateRelation<TField>(RelationType relationType, string mappedFieldName, bool startEntityIsPkSide, params TField[] fieldPairs) where TField : IEntityFieldCore
			=> CreateRelation(relationType, mappedFieldName, startEntityIsPkSide, fieldPairs.Cast<IEntityFieldCore>().ToArray());

		// Inheritance (one table per hierarchy with a discriminator)
		public IEntityFieldCore[] GetEntityFields(string entityName, bool unused) => GetEntityFields(entityName).GetAsEntityFieldCoreArray();
		IEntityFieldCore[] IInheritanceInfoProvider.GetEntityFields(string entityName) => GetEntityFields(entityName).GetAsEntityFieldCoreArray();

		public IEntityFieldCore[] GetHierarchyFields(string entityName)
		{
			var e = GetElement(entityName);
			var all = new List<IEntityFieldCore>(GetEntityFields(entityName).GetAsEntityFieldCoreArray());
			foreach (var sub in AllSubTypes(e))
				foreach (var f in sub.OwnFields) all.Add(new EntityField2(f));
			return all.ToArray();
		}

		internal IEnumerable<ElementInfo> AllSubTypes(ElementInfo e)
		{
			if (e == null) yield break;
			foreach (var s in e.SubTypes)
			{
				var se = GetElement(s);
				yield return se;
				foreach (var ss in AllSubTypes(se)) yield return ss;
			}
		}

		internal ElementInfo RootOf(ElementInfo e)
		{
			while (e?.SuperTypeName != null) e = GetElement(e.SuperTypeName);
			return e;
		}

		/// <summary>
		/// Always gives an empty collection whatever the entity. In LLBLGen Pro this gives the
		/// relations that join a subtype's table to its supertype tables in a hierarchy that maps
		/// each entity to its own table.
		/// </summary>
		public IRelationCollection GetHierarchyRelations(string entityName) => new RelationCollection();
		public IRelationCollection GetHierarchyRelations(string entityName, string objectAlias) => new RelationCollection();

		/// <summary>The filter that limits a fetch of a hierarchy member to its own rows: discriminator in its own value and its subtypes' values.</summary>
		public IPredicateExpression GetEntityTypeFilter(string entityName, bool negate) => GetEntityTypeFilter(entityName, null, negate);
		public IPredicateExpression GetEntityTypeFilter(string entityName, string objectAlias, bool negate)
		{
			var e = GetElement(entityName);
			if (e == null || e.SuperTypeName == null) return null;
			var disc = DiscriminatorField(e);
			if (disc == null) return null;
			var values = new List<object> { e.HierarchyValue };
			values.AddRange(AllSubTypes(e).Select(s => (object)s.HierarchyValue));
			var f = (IEntityFieldCore)new EntityField2(disc);
			if (objectAlias != null) f.ObjectAlias = objectAlias;
			return new PredicateExpression(new FieldCompareRangePredicate(f, null, negate, values.ToArray()));
		}

		/// <summary>
		/// Finds the discriminator by guessing within the root element's fields: first a field with
		/// the one fixed name, otherwise the first field that is read-only, not a key and not
		/// nullable. If neither exists, the result is null, and both the type filter and the
		/// factory choice then give null. LLBLGen Pro instead reads the discriminator field from
		/// the hierarchy information its generated code registers.
		/// </summary>
		internal FieldInfo DiscriminatorField(ElementInfo e)
		{
			var root = RootOf(e);
			return root?.AllFields.FirstOrDefault(f => f.Name == "DocType") ?? root?.AllFields.FirstOrDefault(f => f.IsReadOnly && !f.IsPrimaryKey && !f.IsNullable);
		}

		/// <summary>Picks the factory of the most specific hierarchy member from the discriminator value in a fetched row.</summary>
		public IEntityFactoryCore GetEntityFactory(string entityName, object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity)
		{
			var e = GetElement(entityName);
			var root = RootOf(e);
			if (root == null || (root.SubTypes.Count == 0)) return null;
			var disc = DiscriminatorField(e);
			if (disc == null || fieldValues == null || disc.FieldIndex >= fieldValues.Length) return null;
			var v = fieldValues[disc.FieldIndex];
			if (v == null || v == DBNull.Value) return null;
			short dv = Convert.ToInt16(v);
			if (root.HierarchyValue == dv) return root.Factory;
			return AllSubTypes(root).FirstOrDefault(s => s.HierarchyValue == dv)?.Factory;
		}
	}

	/// <summary>Older field metadata provider; kept beside the model info provider.</summary>
	public abstract class FieldInfoProviderBase : ModelInfoProviderBase
	{
	}

	public interface IFieldInfoProvider
	{
		IFieldInfo GetFieldInfo(string elementName, string fieldName);
		EntityField2 CreateField2(Enum fieldIndex);
		IEntityFields2 GetTypedViewFields(string typedViewName);
		IEntityFields2 GetEntityFields(string entityName);
	}

	public interface IModelInfoProvider : IInheritanceInfoProvider
	{
		IFieldInfo GetFieldInfo(Enum fieldIndex);
		IFieldInfo GetFieldInfo(string elementName, string fieldName);
		EntityField2 CreateField2(Enum fieldIndex);
		IEntityFields2 GetEntityFields(string entityName);
		IEntityFields2 GetTypedViewFields(string typedViewName);
		IEntityRelation CreateRelation(RelationType relationType, string mappedFieldName, bool startEntityIsPkSide, params IEntityFieldCore[] fieldPairs);
		IEntityRelation CreateRelation<TField>(RelationType relationType, string mappedFieldName, bool startEntityIsPkSide, params TField[] fieldPairs) where TField : IEntityFieldCore;
	}

	public interface IInheritanceInfoProvider
	{
		IEntityFieldCore[] GetEntityFields(string entityName);
		IEntityFieldCore[] GetHierarchyFields(string entityName);
		IRelationCollection GetHierarchyRelations(string entityName);
		IRelationCollection GetHierarchyRelations(string entityName, string objectAlias);
		IPredicateExpression GetEntityTypeFilter(string entityName, bool negate);
		IPredicateExpression GetEntityTypeFilter(string entityName, string objectAlias, bool negate);
		IEntityFactoryCore GetEntityFactory(string entityName, object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity);
	}

	/// <summary>Older inheritance info provider; the model info provider does this work.</summary>
	public abstract class InheritanceInfoProviderBase : IInheritanceInfoProvider
	{
		protected void BuildHierarchyInfoStore() { }
		public abstract IEntityFieldCore[] GetEntityFields(string entityName);
		public virtual IEntityFieldCore[] GetHierarchyFields(string entityName) => GetEntityFields(entityName);
		public virtual IRelationCollection GetHierarchyRelations(string entityName) => new RelationCollection();
		public virtual IRelationCollection GetHierarchyRelations(string entityName, string objectAlias) => new RelationCollection();
		public virtual IPredicateExpression GetEntityTypeFilter(string entityName, bool negate) => null;
		public virtual IPredicateExpression GetEntityTypeFilter(string entityName, string objectAlias, bool negate) => null;
		public virtual IEntityFactoryCore GetEntityFactory(string entityName, object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity) => null;
	}

	public interface IPersistenceInfoProvider
	{
		IFieldPersistenceInfo GetFieldPersistenceInfo(string elementName, string fieldName);
		string GetTableName(string elementName);
	}

	/// <summary>Table and column mapping of every element, filled by the generated PersistenceInfoProviderCore.</summary>
	public abstract class PersistenceInfoProviderBase : IPersistenceInfoProvider
	{
		private readonly Dictionary<string, string> _tables = new Dictionary<string, string>();
		private readonly Dictionary<string, Dictionary<string, FieldPersistenceInfo>> _fields = new Dictionary<string, Dictionary<string, FieldPersistenceInfo>>();

		protected void InitClass() { }
		protected void InitClass(int amountElements) { }

		/// <summary>
		/// Catalog name, schema name, field count and element type are dropped; only the table name
		/// is kept, and it becomes the source object name of field mappings added later. LLBLGen
		/// Pro keeps the catalog and schema on each field's persistence info and uses them, with
		/// any name overwrites, when it writes SQL.
		/// </summary>
		protected void AddElementMapping(string elementName, string catalogName, string schemaName, string tableName, int amountFields)
		{
			_tables[elementName] = tableName;
			if (!_fields.ContainsKey(elementName)) _fields[elementName] = new Dictionary<string, FieldPersistenceInfo>();
		}
		protected void AddElementMapping(string elementName, string catalogName, string schemaName, string tableName, int amountFields, int elementType)
			=> AddElementMapping(elementName, catalogName, schemaName, tableName, amountFields);

		/// <summary>
		/// Scale, precision and field index are dropped here, and the table name is copied at the
		/// moment of the call. A field mapped before its element mapping therefore keeps a null
		/// source object name. LLBLGen Pro stores scale and precision in the persistence info it
		/// uses to build parameters.
		/// </summary>
		protected void AddElementFieldMapping(string elementName, string elementFieldName, string sourceColumnName, bool isSourceColumnNullable, string sourceColumnDbType, int sourceColumnMaxLength, int sourceColumnScale, int sourceColumnPrecision, bool isIdentity, string identityValueSequenceName, TypeConverter typeConverterToUse, Type actualDotNetType, int fieldIndex)
		{
			if (!_fields.TryGetValue(elementName, out var map)) { map = new Dictionary<string, FieldPersistenceInfo>(); _fields[elementName] = map; }
			_tables.TryGetValue(elementName, out var table);
			map[elementFieldName] = new FieldPersistenceInfo
			{
				SourceObjectName = table, SourceColumnName = sourceColumnName, SourceColumnIsNullable = isSourceColumnNullable, SourceColumnDbType = sourceColumnDbType,
				SourceColumnMaxLength = sourceColumnMaxLength, IsIdentity = isIdentity, IdentityValueSequenceName = identityValueSequenceName,
				TypeConverterToUse = typeConverterToUse, ActualDotNetType = actualDotNetType
			};
		}
		protected void AddElementFieldMapping(string elementName, string elementFieldName, string sourceColumnName, bool isSourceColumnNullable, string sourceColumnDbType, int sourceColumnMaxLength, byte sourceColumnScale, byte sourceColumnPrecision, bool isIdentity, string identityValueSequenceName, TypeConverter typeConverterToUse, Type actualDotNetType, int fieldIndex)
			=> AddElementFieldMapping(elementName, elementFieldName, sourceColumnName, isSourceColumnNullable, sourceColumnDbType, sourceColumnMaxLength, (int)sourceColumnScale, (int)sourceColumnPrecision, isIdentity, identityValueSequenceName, typeConverterToUse, actualDotNetType, fieldIndex);

		public IFieldPersistenceInfo GetFieldPersistenceInfo(string elementName, string fieldName)
		{
			if (elementName != null && _fields.TryGetValue(elementName, out var map) && map.TryGetValue(fieldName, out var p)) return p;
			return null;
		}

		public string GetTableName(string elementName) => elementName != null && _tables.TryGetValue(elementName, out var t) ? t : null;
	}

	[Serializable]
	public class ORMGeneralOperationException : Exception
	{
		public ORMGeneralOperationException(string message) : base(message) { }
	}

	[Serializable]
	public class ORMQueryExecutionException : Exception
	{
		public ORMQueryExecutionException(string message, string queryExecuted, Exception inner) : base(message + " Query: " + queryExecuted, inner) { QueryExecuted = queryExecuted; }
		public string QueryExecuted { get; }
	}

	[Serializable]
	public class ORMConcurrencyException : Exception
	{
		public ORMConcurrencyException(string message, object entityWhichFailed) : base(message) { EntityWhichFailed = entityWhichFailed; }
		public object EntityWhichFailed { get; }
	}

	public interface ITypeDefaultValue
	{
		object DefaultValue(Type defaultValueType);
	}
}
