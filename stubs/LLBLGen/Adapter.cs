// Stand-in for the LLBLGen Pro runtime: only the members this project calls.
// The adapter: connection and transaction, and every fetch/save/delete turned into parameterised Firebird SQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IQuery
	{
		DbCommand Command { get; }
	}
	public interface IRetrievalQuery : IQuery { }
	public interface IActionQuery : IQuery { }

	/// <summary>An executed statement; ToString() gives its SQL and parameter values.</summary>
	public class Query : IRetrievalQuery, IActionQuery
	{
		private readonly string _sql;
		public Query(DbCommand command) { Command = command; _sql = command?.CommandText; }
		public Query(string sql) { _sql = sql; }
		public DbCommand Command { get; }
		/// <summary>The statement text alone, without the parameter listing ToString() adds.</summary>
		internal string Sql => Command?.CommandText ?? _sql;
		public override string ToString()
		{
			var sb = new StringBuilder(Command?.CommandText ?? _sql);
			if (Command != null && Command.Parameters.Count > 0)
			{
				sb.AppendLine();
				foreach (DbParameter p in Command.Parameters) sb.Append("\t").Append(p.ParameterName).Append(" = ").Append(p.Value is DBNull ? "NULL" : Convert.ToString(p.Value)).AppendLine();
			}
			return sb.ToString();
		}
	}
	public class RetrievalQuery : Query
	{
		public RetrievalQuery(DbCommand command) : base(command) { }
		public RetrievalQuery(string sql) : base(sql) { }
	}
	public class ActionQuery : Query
	{
		public ActionQuery(DbCommand command) : base(command) { }
	}

	/// <summary>Database-specific engine: creates connections and commands.</summary>
	public abstract class DynamicQueryEngineBase
	{
		public abstract DbConnection CreateConnection(string connectionString);
		public CatalogNameUsage CatalogNameUsage { get; set; }
		public SchemaNameUsage SchemaNameUsage { get; set; }
	}

	public static class ConfigFileHelper
	{
		public static string ReadConnectionStringFromConfig(string keyName)
		{
			var cs = ConfigurationManager.ConnectionStrings[keyName]?.ConnectionString;
			return cs ?? ConfigurationManager.AppSettings[keyName] ?? string.Empty;
		}
	}

	public interface IDataAccessAdapter : IDisposable
	{
		bool IsTransactionInProgress { get; }
		bool InTransAction { get; }
		void StartTransaction(IsolationLevel isolationLevelToUse, string name);
		void Commit();
		void Rollback();
		bool SaveEntity(IEntity2 entityToSave);
		bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave);
		bool DeleteEntity(IEntity2 entityToDelete);
		void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket);
		bool FetchEntity(IEntity2 entityToFetch);
		int DeleteEntitiesDirectly(Type typeOfEntity, IRelationPredicateBucket filterBucket);
		int UpdateEntitiesDirectly(IEntity2 entityWithNewValues, IRelationPredicateBucket filterBucket);
		void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath2 prefetchPath, ExcludeIncludeFieldsList excludedIncludedFields, int pageNumber, int pageSize);
	}

	/// <summary>Renders field names and parameters for Firebird: quoted identifiers, @p parameters, type converters applied.</summary>
	internal class FirebirdCreator : IDbSpecificCreator
	{
		private readonly IPersistenceInfoProvider _pip;
		private readonly DbCommand _command;
		public FirebirdCreator(IPersistenceInfoProvider pip, DbCommand command) { _pip = pip; _command = command; }
		public IList<IDataParameter> Parameters { get; } = new List<IDataParameter>();

		public static string Q(string identifier) => "\"" + identifier.ToUpperInvariant().Replace("\"", "\"\"") + "\"";

		public IFieldPersistenceInfo Persistence(IEntityFieldCore f) => f == null ? null : _pip.GetFieldPersistenceInfo(f.ContainingObjectName, f.Name);

		public string CreateFieldName(IEntityFieldCore field, bool inHavingClause)
		{
			string core;
			if (field.ExpressionToApply != null) core = field.ExpressionToApply.ToQueryText(this, inHavingClause);
			else
			{
				var p = Persistence(field);
				string table = field.ObjectAlias ?? p?.SourceObjectName ?? _pip.GetTableName(field.ContainingObjectName);
				core = (string.IsNullOrEmpty(table) ? "" : Q(table) + ".") + Q(p?.SourceColumnName ?? field.Name);
			}
			switch (field.AggregateFunctionToApply)
			{
				case AggregateFunction.None: return core;
				case AggregateFunction.Count: case AggregateFunction.CountBig: return "COUNT(" + core + ")";
				case AggregateFunction.CountDistinct: case AggregateFunction.CountBigDistinct: return "COUNT(DISTINCT " + core + ")";
				case AggregateFunction.CountRow: case AggregateFunction.CountBigRow: return "COUNT(*)";
				case AggregateFunction.Avg: return "AVG(" + core + ")";
				case AggregateFunction.AvgDistinct: return "AVG(DISTINCT " + core + ")";
				case AggregateFunction.Max: return "MAX(" + core + ")";
				case AggregateFunction.Min: return "MIN(" + core + ")";
				case AggregateFunction.Sum: return "SUM(" + core + ")";
				case AggregateFunction.SumDistinct: return "SUM(DISTINCT " + core + ")";
				default: return core;
			}
		}

		public string CreateObjectName(string elementName, string alias)
		{
			string table = _pip.GetTableName(elementName) ?? elementName;
			return Q(table) + (string.IsNullOrEmpty(alias) ? "" : " " + Q(alias));
		}

		public string AddParameter(IEntityFieldCore field, object value)
		{
			var p = _command.CreateParameter();
			p.ParameterName = "@p" + (_command.Parameters.Count + 1);
			p.Value = ToDb(Persistence(field), value);
			_command.Parameters.Add(p);
			Parameters.Add(p);
			return p.ParameterName;
		}

		public static object ToDb(IFieldPersistenceInfo p, object value)
		{
			if (value == null || value == DBNull.Value) return DBNull.Value;
			if (p?.TypeConverterToUse != null && p.ActualDotNetType != null && !p.ActualDotNetType.IsInstanceOfType(value))
				return p.TypeConverterToUse.ConvertTo(value, p.ActualDotNetType) ?? DBNull.Value;
			if (value is Enum) return Convert.ToInt32(value);
			if (value is bool b && p != null && p.SourceColumnDbType != null && !p.SourceColumnDbType.Equals("Boolean", StringComparison.OrdinalIgnoreCase)) return b ? 1 : 0;
			if (value is Guid g && p?.ActualDotNetType == typeof(string)) return g.ToString();
			return value;
		}

		public static object FromDb(IFieldPersistenceInfo p, Type target, object value)
		{
			if (value == null || value == DBNull.Value) return null;
			if (p?.TypeConverterToUse != null && p.TypeConverterToUse.CanConvertFrom(value.GetType())) return p.TypeConverterToUse.ConvertFrom(value);
			return ConvertTo(target, value);
		}

		public static object ConvertTo(Type target, object value)
		{
			if (value == null || value == DBNull.Value || target == null || target == typeof(object)) return value;
			var t = Nullable.GetUnderlyingType(target) ?? target;
			if (t.IsInstanceOfType(value)) return value;
			if (t == typeof(Guid)) return value is byte[] bytes ? new Guid(bytes) : new Guid(Convert.ToString(value));
			if (t == typeof(bool)) { if (value is string s) return s == "1" || s.Equals("Y", StringComparison.OrdinalIgnoreCase) || s.Equals("T", StringComparison.OrdinalIgnoreCase) || s.Equals("true", StringComparison.OrdinalIgnoreCase); return Convert.ToInt64(value) != 0; }
			if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(value));
			if (t == typeof(byte[]) && value is string str) return Encoding.UTF8.GetBytes(str);
			if (t == typeof(string) && value is byte[] raw) return Encoding.UTF8.GetString(raw);
			if (t == typeof(TimeSpan) && value is DateTime dt) return dt.TimeOfDay;
			return Convert.ChangeType(value, t, System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	internal static class QuerySql
	{
		/// <summary>FROM clause: the start element plus a JOIN for each relation.</summary>
		public static string FromClause(IDbSpecificCreator c, string elementName, string alias, IEnumerable relations)
		{
			var rels = relations?.Cast<IRelation>().ToList() ?? new List<IRelation>();
			var included = new HashSet<string>();
			var sb = new StringBuilder();
			string Key(string element, string a) => a ?? TableOf(c, element);
			if (rels.Count == 0 || elementName != null)
			{
				string start = elementName;
				string startAlias = alias;
				if (start == null && rels[0] is EntityRelation r0) { start = r0.StartEntityName; startAlias = r0.AliasStartEntity; }
				sb.Append(c.CreateObjectName(start, startAlias));
				included.Add(Key(start, startAlias));
			}
			foreach (var rel in rels)
			{
				var r = rel as EntityRelation;
				if (r == null) continue;
				string pkAlias = r.StartEntityIsPkSide ? r.AliasStartEntity : r.AliasEndEntity;
				string fkAlias = r.StartEntityIsPkSide ? r.AliasEndEntity : r.AliasStartEntity;
				string startKey = Key(r.StartEntityName, r.AliasStartEntity), endKey = Key(r.EndEntityName, r.AliasEndEntity);
				string joinElement, joinAlias; bool joinIsEnd;
				if (sb.Length == 0) { sb.Append(c.CreateObjectName(r.StartEntityName, r.AliasStartEntity)); included.Add(startKey); }
				if (!included.Contains(endKey)) { joinElement = r.EndEntityName; joinAlias = r.AliasEndEntity; included.Add(endKey); joinIsEnd = true; }
				else if (!included.Contains(startKey)) { joinElement = r.StartEntityName; joinAlias = r.AliasStartEntity; included.Add(startKey); joinIsEnd = false; }
				else continue;
				string join = "INNER JOIN";
				if (r.HintForJoins == JoinHint.Left) join = joinIsEnd ? "LEFT JOIN" : "RIGHT JOIN";
				else if (r.HintForJoins == JoinHint.Right) join = joinIsEnd ? "RIGHT JOIN" : "LEFT JOIN";
				sb.Append(' ').Append(join).Append(' ').Append(c.CreateObjectName(joinElement, joinAlias)).Append(" ON ");
				var on = new List<string>();
				for (int i = 0; i < r.AmountFields; i++)
				{
					var pk = r.GetPKEntityFieldCore(i).Clone(); pk.ObjectAlias = pkAlias;
					var fk = r.GetFKEntityFieldCore(i).Clone(); fk.ObjectAlias = fkAlias;
					on.Add(c.CreateFieldName(pk, false) + " = " + c.CreateFieldName(fk, false));
				}
				if (r.CustomFilter != null && r.CustomFilter.Count > 0) { r.CustomFilter.DatabaseSpecificCreator = c; on.Add(r.CustomFilter.ToQueryText(false)); }
				sb.Append(string.Join(" AND ", on));
			}
			return sb.ToString();
		}

		private static string TableOf(IDbSpecificCreator c, string element) => c.CreateObjectName(element, null);
	}

	/// <summary>The adapter the generated DataAccessAdapter derives from.</summary>
	public abstract partial class DataAccessAdapterBase : IDataAccessAdapter
	{
		private readonly IPersistenceInfoProvider _persistence;
		private DbConnection _connection;
		private DbTransaction _transaction;
		private DynamicQueryEngineBase _engine;
		private IsolationLevel _isolationLevel = IsolationLevel.ReadCommitted;

		protected DataAccessAdapterBase(IPersistenceInfoProvider persistenceInfoProvider) { _persistence = persistenceInfoProvider; }

		/// <summary>
		/// The catalog and schema settings, names and overwrite tables are ignored in this stub,
		/// and only the connection string and keep-open flag are stored; the LLBLGen Pro runtime
		/// keeps these settings and uses them to rewrite catalog and schema names in the SQL it
		/// generates.
		/// </summary>
		protected void InitClassPhase2(string connectionString, bool keepConnectionOpen, CatalogNameUsage catalogNameUsageSetting, SchemaNameUsage schemaNameUsageSetting,
			string catalogNameToUse, string schemaNameToUse, CatalogNameOverwriteHashtable catalogNameOverwrites, SchemaNameOverwriteHashtable schemaNameOverwrites)
		{
			ConnectionString = connectionString; KeepConnectionOpen = keepConnectionOpen;
		}

		public string ConnectionString { get; set; }
		public bool KeepConnectionOpen { get; set; }
		public int CommandTimeOut { get; set; } = 30;
		public bool EnableConcurrency { get; set; }
		public bool IsTransactionInProgress => _transaction != null;
		public bool TransactionInProgress => _transaction != null;
		public bool InTransAction => _transaction != null;
		public IsolationLevel TransactionIsolationLevel => _isolationLevel;
		public DbConnection Connection => GetConnection();
		public DbConnection CurrentConnection => _connection;
		public DbTransaction PhysicalTransaction => _transaction;
		internal IPersistenceInfoProvider PersistenceInfoProvider => _persistence;

		protected abstract DynamicQueryEngineBase CreateDynamicQueryEngine();
		protected DynamicQueryEngineBase PostProcessNewDynamicQueryEngine(DynamicQueryEngineBase engine) => engine;
		private DynamicQueryEngineBase Engine => _engine ?? (_engine = CreateDynamicQueryEngine());

		protected virtual DbConnection CreateNewPhysicalConnection(string connectionString) => Engine.CreateConnection(connectionString);
		protected virtual DbTransaction CreateNewPhysicalTransaction() => GetConnection().BeginTransaction(_isolationLevel);

		private DbConnection GetConnection()
		{
			if (_connection == null) _connection = CreateNewPhysicalConnection(ConnectionString);
			return _connection;
		}

		public virtual void OpenConnection()
		{
			var c = GetConnection();
			if (c.State != ConnectionState.Open) c.Open();
		}

		public virtual void CloseConnection()
		{
			if (_transaction != null) return;
			if (_connection != null && _connection.State != ConnectionState.Closed) _connection.Close();
		}

		private void Done()
		{
			if (!KeepConnectionOpen && _transaction == null) CloseConnection();
		}

		public virtual void StartTransaction(IsolationLevel isolationLevelToUse, string name)
		{
			if (_transaction != null) throw new InvalidOperationException("A transaction is already in progress.");
			_isolationLevel = isolationLevelToUse;
			OpenConnection();
			_transaction = CreateNewPhysicalTransaction();
		}

		public virtual void Commit()
		{
			if (_transaction == null) return;
			try { _transaction.Commit(); } finally { _transaction.Dispose(); _transaction = null; Done(); }
		}

		public virtual void Rollback()
		{
			if (_transaction == null) return;
			try { _transaction.Rollback(); } finally { _transaction.Dispose(); _transaction = null; Done(); }
		}

		public void Dispose()
		{
			if (_transaction != null) Rollback();
			_connection?.Dispose();
			_connection = null;
		}

		// ---- hooks ----
		protected virtual void OnFetchEntityCollection(IRetrievalQuery selectQuery, IEntityCollection2 entityCollectionToFetch) { }
		protected virtual void OnFetchEntityCollectionComplete(IRetrievalQuery selectQuery, IEntityCollection2 entityCollectionToFetch) { }
		protected virtual void OnFetchEntity(IRetrievalQuery selectQuery, IEntityFields2 fieldsToFetch) { }
		protected virtual void OnFetchEntityComplete(IRetrievalQuery selectQuery, IEntity2 fetchedEntity) { }
		protected virtual void OnUpdateEntitiesDirectly(IActionQuery updateQuery) { }
		protected virtual void OnUpdateEntitiesDirectlyComplete(IActionQuery updateQuery) { }
		protected virtual void OnDeleteEntitiesDirectly(IActionQuery deleteQuery) { }
		protected virtual void OnDeleteEntitiesDirectlyComplete(IActionQuery deleteQuery) { }
		protected virtual void OnFetchTypedView(IRetrievalQuery selectQuery, IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill) { }
		protected virtual void OnFetchTypedViewComplete(IRetrievalQuery selectQuery, IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill) { }
		protected virtual void OnFetchTypedList(IRetrievalQuery selectQuery, IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill) { }
		protected virtual void OnFetchTypedListComplete(IRetrievalQuery selectQuery, IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill) { }
		protected virtual void OnSaveEntity(IActionQuery saveQuery, IEntity2 entityToSave) { }
		protected virtual void OnSaveEntityComplete(IActionQuery saveQuery, IEntity2 entityToSave) { }
		protected virtual void OnDeleteEntity(IActionQuery deleteQuery, IEntity2 entityToDelete) { }
		protected virtual void OnDeleteEntityComplete(IActionQuery deleteQuery, IEntity2 entityToDelete) { }

		// ---- command plumbing ----
		private DbCommand NewCommand()
		{
			OpenConnection();
			var cmd = _connection.CreateCommand();
			cmd.Transaction = _transaction;
			cmd.CommandTimeout = CommandTimeOut;
			return cmd;
		}

		private FirebirdCreator Creator(DbCommand cmd) => new FirebirdCreator(_persistence, cmd);

		private static string Where(FirebirdCreator c, params IPredicate[] predicates)
		{
			var parts = new List<string>();
			foreach (var p in predicates)
			{
				if (p == null) continue;
				if (p is IPredicateExpression pe && pe.Count == 0) continue;
				p.DatabaseSpecificCreator = c;
				var t = p.ToQueryText(false);
				if (!string.IsNullOrEmpty(t)) parts.Add(t);
			}
			return parts.Count == 0 ? "" : " WHERE " + string.Join(" AND ", parts);
		}

		private static string OrderBy(FirebirdCreator c, ISortExpression sort)
		{
			if (sort == null || sort.Count == 0) return "";
			var parts = new List<string>();
			for (int i = 0; i < sort.Count; i++)
			{
				var s = sort[i];
				var f = s.FieldToSortCore;
				if (!string.IsNullOrEmpty(s.ObjectAlias)) { f = f.Clone(); f.ObjectAlias = s.ObjectAlias; }
				parts.Add(c.CreateFieldName(f, false) + (s.SortOperatorToUse == SortOperator.Descending ? " DESC" : " ASC"));
			}
			return " ORDER BY " + string.Join(", ", parts);
		}

		private static string Paging(int maxItems, int pageNumber, int pageSize)
		{
			if (pageSize > 0 && pageNumber > 0) return "FIRST " + pageSize + " SKIP " + ((pageNumber - 1) * pageSize) + " ";
			return maxItems > 0 ? "FIRST " + maxItems + " " : "";
		}

		private static string SelectList(FirebirdCreator c, IEnumerable<IEntityFieldCore> fields)
			=> string.Join(", ", fields.Select((f, i) => c.CreateFieldName(f, false) + " AS " + FirebirdCreator.Q("F" + i)));

		private T Run<T>(DbCommand cmd, Func<T> body, bool closeAfter = true)
		{
			try { return body(); }
			catch (DbException ex) { throw new ORMQueryExecutionException("An exception was caught during the execution of a query: " + ex.Message, new Query(cmd).ToString(), ex); }
			finally { cmd.Dispose(); if (closeAfter) Done(); }
		}

		// ---- entity fetches ----
		private ModelInfoProviderBase Model(EntityBase2 e) => e.InheritanceProvider as ModelInfoProviderBase;

		/// <summary>Builds the SELECT for entities of a factory: all fields (whole hierarchy when it has subtypes), filter, type filter, sort.</summary>
		private List<EntityBase2> FetchEntities(IEntityFactory2 factory, IRelationPredicateBucket filter, int maxItems, ISortExpression sort, ExcludeIncludeFieldsList excludeInclude,
			int pageNumber, int pageSize, Action<IRetrievalQuery> before, Action<IRetrievalQuery> after, IPredicate extra = null)
		{
			var template = (EntityBase2)factory.Create();
			var model = Model(template);
			IEntityFieldCore[] fields = model != null ? model.GetHierarchyFields(template.LLBLGenProEntityName) : template.Fields.GetAsEntityFieldCoreArray();
			var selected = fields.Where(f => excludeInclude == null || !excludeInclude.Skips(f)).ToArray();
			var cmd = NewCommand();
			var c = Creator(cmd);
			var sb = new StringBuilder("SELECT ").Append(Paging(maxItems, pageNumber, pageSize));
			bool joined = filter != null && filter.Relations.Count > 0;
			// Firebird wants DISTINCT's ORDER BY fields in the select list: otherwise duplicates go after reading
			bool sortsOnSelected = sort == null || Enumerable.Range(0, sort.Count).All(i => string.IsNullOrEmpty(sort[i].ObjectAlias) && selected.Any(f => f.Name == sort[i].FieldToSortCore.Name && f.ContainingObjectName == sort[i].FieldToSortCore.ContainingObjectName && string.IsNullOrEmpty(sort[i].FieldToSortCore.ObjectAlias)));
			if (joined && sortsOnSelected) sb.Append("DISTINCT ");
			sb.Append(SelectList(c, selected)).Append(" FROM ").Append(QuerySql.FromClause(c, template.LLBLGenProEntityName, null, filter?.Relations));
			sb.Append(Where(c, filter?.PredicateExpression, factory.GetEntityTypeFilter(false), extra));
			sb.Append(OrderBy(c, sort));
			cmd.CommandText = sb.ToString();
			var query = new RetrievalQuery(cmd);
			before?.Invoke(query);
			var result = Run(cmd, () =>
			{
				var list = new List<EntityBase2>();
				var seen = new HashSet<string>();
				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						var byName = new Dictionary<string, object>();
						for (int i = 0; i < selected.Length; i++)
							byName[selected[i].Name] = FirebirdCreator.FromDb(c.Persistence(selected[i]), selected[i].DataType, reader.GetValue(i));
						var values = template.Fields.Cast<IEntityField2>().Select(f => byName.TryGetValue(f.Name, out var v) ? v : null).ToArray();
						var specific = factory.GetEntityFactory(values, null) ?? factory;
						var entity = (EntityBase2)specific.Create();
						foreach (IEntityField2 f in entity.Fields)
							if (byName.TryGetValue(f.Name, out var v)) ((EntityFieldCore)f).ForcedCurrentValueWrite(v, v);
						entity.MarkFetched();
						if (joined && !seen.Add(string.Join("|", entity.PrimaryKeyFields.Select(f => Convert.ToString(f.CurrentValue))))) continue;
						list.Add(entity);
					}
				}
				return list;
			});
			after?.Invoke(query);
			return result;
		}

		public bool FetchEntity(IEntity2 entityToFetch) => FetchEntity(entityToFetch, (IPrefetchPath2)null, null, null);
		public bool FetchEntity(IEntity2 entityToFetch, Context contextToUse) => FetchEntity(entityToFetch, (IPrefetchPath2)null, contextToUse, null);
		public bool FetchEntity(IEntity2 entityToFetch, IPrefetchPath2 prefetchPath) => FetchEntity(entityToFetch, prefetchPath, null, null);
		public bool FetchEntity(IEntity2 entityToFetch, IPrefetchPath2 prefetchPath, Context contextToUse) => FetchEntity(entityToFetch, prefetchPath, contextToUse, null);
		public virtual bool FetchEntity(IEntity2 entityToFetch, IPrefetchPath2 prefetchPath, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			var e = (EntityBase2)entityToFetch;
			var filter = new RelationPredicateBucket();
			foreach (var pk in e.PrimaryKeyFields) filter.PredicateExpression.Add(new FieldCompareValuePredicate(pk, null, ComparisonOperator.Equal, pk.CurrentValue));
			return FetchEntityUsingFilter(e, filter, prefetchPath, excludedIncludedFields);
		}
		public bool FetchEntity(IEntity2 entityToFetch, IRelationPredicateBucket filter) => FetchEntityUsingFilter((EntityBase2)entityToFetch, filter, null, null);
		public bool FetchEntity(IEntity2 entityToFetch, IRelationPredicateBucket filter, IPrefetchPath2 prefetchPath) => FetchEntityUsingFilter((EntityBase2)entityToFetch, filter, prefetchPath, null);

		private bool FetchEntityUsingFilter(EntityBase2 e, IRelationPredicateBucket filter, IPrefetchPath2 prefetchPath, ExcludeIncludeFieldsList fields)
		{
			var factory = e.GetEntityFactory();
			var found = FetchEntities(factory, filter, 1, null, fields, 0, 0, q => OnFetchEntity(q, e.Fields), null).FirstOrDefault();
			if (found == null) { e.Fields.State = EntityState.OutOfSync; return false; }
			for (int i = 0; i < e.Fields.Count && i < found.Fields.Count; i++)
			{
				var v = found.Fields[i].CurrentValue;
				((EntityFieldCore)e.Fields[i]).ForcedCurrentValueWrite(v, v);
			}
			e.MarkFetched();
			OnFetchEntityComplete(null, e);
			if (prefetchPath != null && prefetchPath.Count > 0) FetchPrefetchPath(new List<EntityBase2> { e }, prefetchPath);
			return true;
		}

		public T FetchNewEntity<T>(IRelationPredicateBucket filterBucket) where T : EntityBase2, IEntity2, new() => FetchNewEntity<T>(filterBucket, null);
		public T FetchNewEntity<T>(IRelationPredicateBucket filterBucket, IPrefetchPath2 prefetchPath) where T : EntityBase2, IEntity2, new()
		{
			var e = new T();
			FetchEntityUsingFilter(e, filterBucket, prefetchPath, null);
			return e;
		}
		public IEntity2 FetchNewEntity(IEntityFactory2 entityFactoryToUse, IRelationPredicateBucket filterBucket)
		{
			var e = (EntityBase2)entityFactoryToUse.Create();
			FetchEntityUsingFilter(e, filterBucket, null, null);
			return e;
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket) => FetchEntityCollection(collectionToFill, filterBucket, 0, null, null, null, 0, 0);
		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, IPrefetchPath2 prefetchPath) => FetchEntityCollection(collectionToFill, filterBucket, 0, null, prefetchPath, null, 0, 0);
		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn) => FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, null, null, null, 0, 0);
		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses) => FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, null, null, 0, 0);
		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath2 prefetchPath) => FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, prefetchPath, null, 0, 0);
		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath2 prefetchPath, ExcludeIncludeFieldsList excludedIncludedFields) => FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, prefetchPath, excludedIncludedFields, 0, 0);
		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize) => FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, null, null, pageNumber, pageSize);
		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath2 prefetchPath, int pageNumber, int pageSize) => FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, prefetchPath, null, pageNumber, pageSize);
		public virtual void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath2 prefetchPath, ExcludeIncludeFieldsList excludedIncludedFields, int pageNumber, int pageSize)
		{
			var factory = collectionToFill.EntityFactoryToUse ?? throw new ORMGeneralOperationException("The collection has no entity factory.");
			var sort = sortClauses ?? (filterBucket as RelationPredicateBucket)?.SortClauses;
			var list = FetchEntities(factory, filterBucket, maxNumberOfItemsToReturn, sort, excludedIncludedFields, pageNumber, pageSize,
				q => OnFetchEntityCollection(q, collectionToFill), q => OnFetchEntityCollectionComplete(q, collectionToFill));
			foreach (var e in list) collectionToFill.Add(e);
			var path = prefetchPath ?? (filterBucket as RelationPredicateBucket)?.PrefetchPath;
			if (path != null && path.Count > 0) FetchPrefetchPath(list, path);
		}

		/// <summary>Fetches the related entities of each prefetch element for the given roots and sets them through the navigators.</summary>
		private void FetchPrefetchPath(List<EntityBase2> roots, IPrefetchPath2 path)
		{
			if (roots.Count == 0) return;
			foreach (IPrefetchPathElement2 element in path)
			{
				var el = (PrefetchPathElement2)element;
				var nav = el.Navigator;
				var rel = (EntityRelation)el.Relation;
				var factory = el.RetrievalCollection.EntityFactoryToUse;
				var fetched = new List<EntityBase2>();
				if (el.TypeOfRelation == RelationType.ManyToMany)
				{
					fetched = PrefetchManyToMany(roots, el, factory);
				}
				else
				{
					bool rootIsPkSide = rel.StartEntityIsPkSide;
					// In this stub, roots and related rows are matched on the relation's first
					// field pair only, so a relation over a composite key links on one column;
					// LLBLGen Pro matches prefetched rows on every field of the relation.
					var rootField = rootIsPkSide ? rel.GetPKEntityFieldCore(0) : rel.GetFKEntityFieldCore(0);
					var relatedField = rootIsPkSide ? rel.GetFKEntityFieldCore(0) : rel.GetPKEntityFieldCore(0);
					var keys = roots.Select(r => r.Fields[rootField.Name]?.CurrentValue).Where(v => v != null).Distinct().ToList();
					foreach (var chunk in Chunks(keys, 500))
					{
						var bucket = new RelationPredicateBucket(new FieldCompareRangePredicate(relatedField, null, chunk.ToArray()));
						if (el.Filter != null && el.Filter.Count > 0) bucket.PredicateExpression.Add(el.Filter);
						if (el.FilterRelations != null) bucket.Relations.AddRange(el.FilterRelations);
						fetched.AddRange(FetchEntities(factory, bucket, 0, el.Sorter, el.ExcludedIncludedFields, 0, 0, null, null));
					}
					var byKey = fetched.GroupBy(f => KeyOf(f.Fields[relatedField.Name]?.CurrentValue)).Where(g => g.Key != null).ToDictionary(g => g.Key, g => g.ToList());
					foreach (var root in roots)
					{
						var k = KeyOf(root.Fields[rootField.Name]?.CurrentValue);
						if (k == null || !byKey.TryGetValue(k, out var related)) continue;
						if (nav.IsCollection)
						{
							var coll = nav.GetProperty(root) as IList;
							var items = el.MaxAmountOfItemsToReturn > 0 ? related.Take(el.MaxAmountOfItemsToReturn) : related;
							foreach (var r in items) if (coll != null && !coll.Contains(r)) coll.Add(r);
						}
						else if (!SameRow(nav.GetField(root) as EntityBase2, related[0])) nav.SetProperty(root, related[0]);
						foreach (var r in related) { r.IsDirty = false; foreach (IEntityField2 f in r.Fields) f.IsChanged = false; }
					}
				}
				foreach (var r in fetched) el.RetrievalCollection.Add(r);
				if (el.SubPath != null && el.SubPath.Count > 0) FetchPrefetchPath(fetched.Distinct().ToList(), el.SubPath);
			}
		}

		/// <summary>
		/// The related entity the root already holds is the fetched row (a prefetch back to an entity fetched
		/// before): it stays, so the collections that hold the root keep it.
		/// </summary>
		private static bool SameRow(EntityBase2 held, EntityBase2 fetched)
		{
			if (held == null || held.IsNew || held.GetType() != fetched.GetType() && !held.GetType().IsAssignableFrom(fetched.GetType()) && !fetched.GetType().IsAssignableFrom(held.GetType())) return false;
			var a = held.PrimaryKeyFields; var b = fetched.PrimaryKeyFields;
			return a.Count > 0 && a.Count == b.Count && a.Zip(b, (x, y) => Equals(KeyOf(x.CurrentValue), KeyOf(y.CurrentValue))).All(eq => eq);
		}

		/// <summary>Key of a related row: whole numbers compare by value, so an Int32 foreign key meets an Int64 primary key.</summary>
		private static object KeyOf(object value)
			=> value is int || value is long || value is short || value is byte ? (object)Convert.ToInt64(value) : value;

		private List<EntityBase2> PrefetchManyToMany(List<EntityBase2> roots, PrefetchPathElement2 el, IEntityFactory2 factory)
		{
			var rel1 = (EntityRelation)el.Relation;   // root (pk) -> intermediate (fk)
			var rel2 = (EntityRelation)el.Relation2;  // intermediate (fk) -> target (pk)
			var rootKeys = roots.Select(r => r.Fields[rel1.GetPKEntityFieldCore(0).Name]?.CurrentValue).Where(v => v != null).Distinct().ToList();
			var pairs = new List<Tuple<object, object>>();
			foreach (var chunk in Chunks(rootKeys, 500))
			{
				var cmd = NewCommand();
				var c = Creator(cmd);
				// As with the other prefetches in this stub, only the first field of each relation
				// is read, so the intermediate table is filtered and joined on a single key
				// column; LLBLGen Pro uses all fields of both relations.
				var a = rel1.GetFKEntityFieldCore(0); var b = rel2.GetFKEntityFieldCore(0);
				cmd.CommandText = "SELECT " + c.CreateFieldName(a, false) + ", " + c.CreateFieldName(b, false) + " FROM " + c.CreateObjectName(a.ContainingObjectName, null)
					+ Where(c, new FieldCompareRangePredicate(a, null, chunk.ToArray()));
				Run(cmd, () => { using (var rd = cmd.ExecuteReader()) while (rd.Read()) pairs.Add(Tuple.Create(rd.GetValue(0), rd.GetValue(1))); return 0; });
			}
			var targetKeys = pairs.Select(p => p.Item2).Where(v => v != null && v != DBNull.Value).Distinct().ToList();
			var fetched = new List<EntityBase2>();
			var pkField = rel2.GetPKEntityFieldCore(0);
			foreach (var chunk in Chunks(targetKeys, 500))
				fetched.AddRange(FetchEntities(factory, new RelationPredicateBucket(new FieldCompareRangePredicate(pkField, null, chunk.ToArray())), 0, el.Sorter, null, 0, 0, null, null));
			var byKey = fetched.ToDictionary(f => Convert.ToString(f.Fields[pkField.Name].CurrentValue));
			foreach (var root in roots)
			{
				var k = Convert.ToString(root.Fields[rel1.GetPKEntityFieldCore(0).Name]?.CurrentValue);
				var coll = el.Navigator.GetProperty(root) as IList;
				foreach (var p in pairs.Where(p => Convert.ToString(p.Item1) == k))
					if (byKey.TryGetValue(Convert.ToString(p.Item2), out var t) && coll != null && !coll.Contains(t)) coll.Add(t);
			}
			return fetched;
		}

		private static IEnumerable<List<object>> Chunks(List<object> values, int size)
		{
			for (int i = 0; i < values.Count; i += size) yield return values.Skip(i).Take(size).ToList();
		}

		// ---- counts, scalars, typed views and lists ----
		public int GetDbCount(IEntityCollection2 collection, IRelationPredicateBucket filter) => GetDbCount(collection.EntityFactoryToUse.Create(), filter);
		/// <summary>
		/// The groupByClause argument is ignored in this stub, so the count is of all matching
		/// rows; LLBLGen Pro applies the group-by collection passed in and counts the resulting
		/// groups.
		/// </summary>
		public int GetDbCount(IEntityCollection2 collection, IRelationPredicateBucket filter, object groupByClause) => GetDbCount(collection, filter);
		public int GetDbCount(IEntity2 entity, IRelationPredicateBucket filter)
		{
			var e = (EntityBase2)entity;
			var cmd = NewCommand();
			var c = Creator(cmd);
			cmd.CommandText = "SELECT COUNT(*) FROM " + QuerySql.FromClause(c, e.LLBLGenProEntityName, null, filter?.Relations)
				+ Where(c, filter?.PredicateExpression, e.GetEntityFactory()?.GetEntityTypeFilter(false));
			return Run(cmd, () => Convert.ToInt32(cmd.ExecuteScalar()));
		}
		public int GetDbCount(IEntityFields2 fields, IRelationPredicateBucket filter) => GetDbCount(fields, filter, null, true);
		/// <summary>
		/// groupByClause is ignored in this stub, so the inner SELECT carries no GROUP BY and the
		/// outer count is of rows (or distinct rows when allowDuplicates is false), not of the
		/// groups that LLBLGen Pro would count.
		/// </summary>
		public int GetDbCount(IEntityFields2 fields, IRelationPredicateBucket filter, object groupByClause, bool allowDuplicates)
		{
			var cmd = NewCommand();
			var c = Creator(cmd);
			var list = fields.GetAsEntityFieldCoreArray();
			cmd.CommandText = "SELECT COUNT(*) FROM (SELECT " + (allowDuplicates ? "" : "DISTINCT ") + SelectList(c, list) + " FROM "
				+ QuerySql.FromClause(c, list[0].ContainingObjectName, list[0].ObjectAlias, filter?.Relations) + Where(c, filter?.PredicateExpression) + ")";
			return Run(cmd, () => Convert.ToInt32(cmd.ExecuteScalar()));
		}

		public object GetScalar(IEntityField2 field, AggregateFunction aggregateToApply) => GetScalar(field, null, aggregateToApply, null, null);
		public object GetScalar(IEntityField2 field, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter) => GetScalar(field, expressionToExecute, aggregateToApply, filter, null);
		public object GetScalar(IEntityField2 field, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IRelationCollection relations)
		{
			var f = (IEntityField2)field.Clone();
			if (expressionToExecute != null) f.ExpressionToApply = expressionToExecute;
			if (aggregateToApply != AggregateFunction.None) f.AggregateFunctionToApply = aggregateToApply;
			var cmd = NewCommand();
			var c = Creator(cmd);
			string element = field.ContainingObjectName;
			if (string.IsNullOrEmpty(element)) element = null;
			string from = element == null && (relations == null || relations.Count == 0) ? "RDB$DATABASE" : QuerySql.FromClause(c, element, field.ObjectAlias, relations);
			cmd.CommandText = "SELECT " + c.CreateFieldName(f, false) + " FROM " + from + Where(c, filter);
			return Run(cmd, () => { var v = cmd.ExecuteScalar(); return v == DBNull.Value ? null : v; });
		}

		public void FetchTypedView(ITypedView2 typedViewToFill) => FetchTypedView(typedViewToFill, null, 0, null, true);
		public void FetchTypedView(ITypedView2 typedViewToFill, IRelationPredicateBucket filterBucket) => FetchTypedView(typedViewToFill, filterBucket, 0, null, true);
		public void FetchTypedView(ITypedView2 typedViewToFill, IRelationPredicateBucket filterBucket, bool allowDuplicates) => FetchTypedView(typedViewToFill, filterBucket, 0, null, allowDuplicates);
		public void FetchTypedView(ITypedView2 typedViewToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, bool allowDuplicates)
			=> FetchTypedView(typedViewToFill.GetFieldsInfo(), (DataTable)typedViewToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, allowDuplicates);
		public void FetchTypedView(IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, bool allowDuplicates)
		{
			FillDataTable(fieldCollectionToFetch, dataTableToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, allowDuplicates, 0, 0,
				q => OnFetchTypedView(q, fieldCollectionToFetch, dataTableToFill), q => OnFetchTypedViewComplete(q, fieldCollectionToFetch, dataTableToFill));
		}

		public void FetchTypedList(ITypedListLgp2 typedListToFill) => FetchTypedList(typedListToFill, typedListToFill.GetRelationInfo(), 0, null, true);
		public void FetchTypedList(ITypedListLgp2 typedListToFill, IRelationPredicateBucket additionalFilter) => FetchTypedList(typedListToFill, additionalFilter, 0, null, true);
		public void FetchTypedList(ITypedListLgp2 typedListToFill, IRelationPredicateBucket additionalFilter, int maxNumberOfItemsToReturn, ISortExpression sortClauses, bool allowDuplicates)
		{
			var bucket = typedListToFill.GetRelationInfo();
			if (additionalFilter != null && !ReferenceEquals(additionalFilter, bucket))
			{
				if (additionalFilter.PredicateExpression.Count > 0) bucket.PredicateExpression.Add(additionalFilter.PredicateExpression);
				foreach (IRelation r in additionalFilter.Relations) bucket.Relations.Add(r);
			}
			FetchTypedList(typedListToFill.GetFieldsInfo(), (DataTable)typedListToFill, bucket, maxNumberOfItemsToReturn, sortClauses, allowDuplicates);
		}
		public void FetchTypedList(IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill, IRelationPredicateBucket filterBucket) => FetchTypedList(fieldCollectionToFetch, dataTableToFill, filterBucket, 0, null, true);
		public void FetchTypedList(IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill, IRelationPredicateBucket filterBucket, bool allowDuplicates) => FetchTypedList(fieldCollectionToFetch, dataTableToFill, filterBucket, 0, null, allowDuplicates);
		public void FetchTypedList(IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, bool allowDuplicates)
			=> FetchTypedList(fieldCollectionToFetch, dataTableToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, allowDuplicates, null);
		public void FetchTypedList(IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, bool allowDuplicates, object groupByClause)
			=> FetchTypedList(fieldCollectionToFetch, dataTableToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, allowDuplicates, groupByClause, 0, 0);
		/// <summary>
		/// groupByClause is ignored in this stub: FillDataTable never receives it, and
		/// BuildListCommand builds a GROUP BY from the fields themselves instead of the
		/// IGroupByCollection that LLBLGen Pro applies.
		/// </summary>
		public void FetchTypedList(IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, bool allowDuplicates, object groupByClause, int pageNumber, int pageSize)
		{
			FillDataTable(fieldCollectionToFetch, dataTableToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, allowDuplicates, pageNumber, pageSize,
				q => OnFetchTypedList(q, fieldCollectionToFetch, dataTableToFill), q => OnFetchTypedListComplete(q, fieldCollectionToFetch, dataTableToFill));
		}

		private DbCommand BuildListCommand(IEntityFields2 fields, IRelationPredicateBucket filter, int maxItems, ISortExpression sort, bool allowDuplicates, int pageNumber, int pageSize, out IEntityFieldCore[] list, out FirebirdCreator c)
		{
			list = fields.GetAsEntityFieldCoreArray().Where(f => f != null).ToArray();
			var cmd = NewCommand();
			c = Creator(cmd);
			var first = list.FirstOrDefault(f => !string.IsNullOrEmpty(f.ContainingObjectName));
			bool hasRelations = filter != null && filter.Relations.Count > 0;
			var sb = new StringBuilder("SELECT ").Append(Paging(maxItems, pageNumber, pageSize)).Append(allowDuplicates ? "" : "DISTINCT ").Append(SelectList(c, list));
			sb.Append(" FROM ").Append(QuerySql.FromClause(c, hasRelations ? null : first?.ContainingObjectName, hasRelations ? null : first?.ObjectAlias, filter?.Relations));
			sb.Append(Where(c, filter?.PredicateExpression));
			// In this stub, GROUP BY is derived from the fields alone. When at least one field has
			// an aggregate, every field with neither an aggregate nor an expression is grouped on.
			// With no aggregate, there is no GROUP BY. LLBLGen Pro adds only the group-by
			// collection the caller supplies.
			var groupBy = list.Any(f => f.AggregateFunctionToApply != AggregateFunction.None) ? list.Where(f => f.AggregateFunctionToApply == AggregateFunction.None && f.ExpressionToApply == null).ToList() : null;
			if (groupBy != null && groupBy.Count > 0) { var cc = c; sb.Append(" GROUP BY ").Append(string.Join(", ", groupBy.Select(f => cc.CreateFieldName(f, false)))); }
			sb.Append(OrderBy(c, sort));
			cmd.CommandText = sb.ToString();
			return cmd;
		}

		private void FillDataTable(IEntityFields2 fields, DataTable table, IRelationPredicateBucket filter, int maxItems, ISortExpression sort, bool allowDuplicates, int pageNumber, int pageSize,
			Action<IRetrievalQuery> before, Action<IRetrievalQuery> after)
		{
			var cmd = BuildListCommand(fields, filter, maxItems, sort, allowDuplicates, pageNumber, pageSize, out var list, out var c);
			var query = new RetrievalQuery(cmd);
			before?.Invoke(query);
			Run(cmd, () =>
			{
				using (var reader = cmd.ExecuteReader())
				{
					var columns = list.Select(f => table.Columns.Contains(f.Alias) ? table.Columns[f.Alias] : table.Columns.Contains(f.Name) ? table.Columns[f.Name] : null).ToArray();
					for (int i = 0; i < list.Length; i++)
						if (columns[i] == null) columns[i] = table.Columns.Add(list[i].Alias, Nullable.GetUnderlyingType(list[i].DataType) ?? (list[i].DataType == typeof(object) ? reader.GetFieldType(i) : list[i].DataType));
					table.BeginLoadData();
					while (reader.Read())
					{
						var row = table.NewRow();
						for (int i = 0; i < list.Length; i++)
						{
							var v = FirebirdCreator.FromDb(c.Persistence(list[i]), columns[i].DataType, reader.GetValue(i));
							row[columns[i]] = v ?? DBNull.Value;
						}
						table.Rows.Add(row);
					}
					table.EndLoadData();
				}
				return 0;
			});
			after?.Invoke(query);
		}

		public IDataReader FetchDataReader(IEntityFields2 fieldsToFetch, IRelationPredicateBucket filter, CommandBehavior readerBehavior, int maxNumberOfItemsToReturn, bool allowDuplicates)
			=> FetchDataReader(fieldsToFetch, filter, readerBehavior, maxNumberOfItemsToReturn, null, allowDuplicates);
		public IDataReader FetchDataReader(IEntityFields2 fieldsToFetch, IRelationPredicateBucket filter, CommandBehavior readerBehavior, int maxNumberOfItemsToReturn, ISortExpression sortClauses, bool allowDuplicates)
		{
			var cmd = BuildListCommand(fieldsToFetch, filter, maxNumberOfItemsToReturn, sortClauses, allowDuplicates, 0, 0, out _, out _);
			return cmd.ExecuteReader(readerBehavior);
		}

		// ---- saves ----
		public bool SaveEntity(IEntity2 entityToSave) => SaveEntity(entityToSave, false, null, true);
		public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave) => SaveEntity(entityToSave, refetchAfterSave, null, true);
		public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, bool recurse) => SaveEntity(entityToSave, refetchAfterSave, null, recurse);
		public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, IPredicateExpression updateRestriction) => SaveEntity(entityToSave, refetchAfterSave, updateRestriction, true);
		/// <summary>Saves the entity (insert when new, update of the changed fields otherwise); with recurse, also the related entities it depends on and those that depend on it.</summary>
		public virtual bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, IPredicateExpression updateRestriction, bool recurse)
		{
			var e = (EntityBase2)entityToSave;
			bool ownTransaction = _transaction == null && recurse;
			if (ownTransaction) StartTransaction(IsolationLevel.ReadCommitted, "SaveEntity");
			try
			{
				var saved = new List<EntityBase2>();
				bool ok = recurse ? SaveGraph(e, new HashSet<EntityBase2>(), saved, updateRestriction) : SaveSingle(e, updateRestriction, saved);
				if (ownTransaction) Commit();
				if (refetchAfterSave) foreach (var s in saved.Distinct()) FetchEntity(s);
				return ok;
			}
			catch
			{
				if (ownTransaction) Rollback();
				throw;
			}
		}

		public bool SaveAndRefetch(IEntity2 entityToSave) => SaveEntity(entityToSave, true);

		private bool SaveGraph(EntityBase2 e, HashSet<EntityBase2> visited, List<EntityBase2> saved, IPredicateExpression updateRestriction)
		{
			if (!visited.Add(e)) return true;
			foreach (var pkSide in e.RelatedPkSideEntities().ToList()) SaveGraph(pkSide, visited, saved, null);
			e.SyncAllFks();
			bool ok = SaveSingle(e, updateRestriction, saved);
			e.SyncCollectionMemberFks();
			foreach (var fkSide in e.RelatedFkSideEntities().ToList()) SaveGraph(fkSide, visited, saved, null);
			return ok;
		}

		private bool SaveSingle(EntityBase2 e, IPredicateExpression updateRestriction, List<EntityBase2> saved)
		{
			if (!e.IsDirty) return true;
			e.CallOnBeforeEntitySave();
			bool ok = e.IsNew ? Insert(e) : Update(e, updateRestriction);
			if (ok) { e.AcceptChangesAfterSave(); saved.Add(e); }
			return ok;
		}

		private IEnumerable<EntityBase2> HierarchyInfo(EntityBase2 e, out short discriminatorValue, out IEntityField2 discriminator)
		{
			discriminatorValue = -1; discriminator = null;
			var model = Model(e);
			var el = model?.GetElement(e.LLBLGenProEntityName);
			if (el != null && (el.SuperTypeName != null || el.SubTypes.Count > 0))
			{
				var df = model.DiscriminatorField(el);
				if (df != null) { discriminator = e.Fields[df.Name]; discriminatorValue = el.HierarchyValue; }
			}
			return null;
		}

		private bool Insert(EntityBase2 e)
		{
			HierarchyInfo(e, out var discValue, out var disc);
			if (disc != null && discValue >= 0 && (disc.CurrentValue == null || !disc.IsChanged)) { disc.CurrentValue = discValue; disc.IsChanged = true; }
			var cmd = NewCommand();
			var c = Creator(cmd);
			var columns = new List<string>();
			var values = new List<string>();
			string table = null;
			foreach (IEntityField2 f in e.Fields)
			{
				var p = c.Persistence(f);
				if (p == null) continue;
				table = table ?? p.SourceObjectName;
				if (!string.IsNullOrEmpty(p.IdentityValueSequenceName) && (f.CurrentValue == null || !f.IsChanged))
				{
					f.CurrentValue = FirebirdCreator.ConvertTo(f.DataType, NextValue(p.IdentityValueSequenceName));
					f.IsChanged = true;
				}
				if (!f.IsChanged) continue;
				columns.Add(FirebirdCreator.Q(p.SourceColumnName));
				values.Add(c.AddParameter(f, f.CurrentValue));
			}
			if (table == null) throw new ORMGeneralOperationException("No mapping for " + e.LLBLGenProEntityName);
			cmd.CommandText = "INSERT INTO " + FirebirdCreator.Q(table) + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")";
			if (columns.Count == 0) cmd.CommandText = "INSERT INTO " + FirebirdCreator.Q(table) + " DEFAULT VALUES";
			var q = new ActionQuery(cmd);
			OnSaveEntity(q, e);
			int n = Run(cmd, () => cmd.ExecuteNonQuery());
			OnSaveEntityComplete(q, e);
			return n > 0;
		}

		private object NextValue(string sequenceName)
		{
			var cmd = NewCommand();
			cmd.CommandText = "SELECT GEN_ID(" + FirebirdCreator.Q(sequenceName) + ", 1) FROM RDB$DATABASE";
			// the INSERT that asks for the value runs next on this connection (and closes it)
			return Run(cmd, () => cmd.ExecuteScalar(), false);
		}

		private string PkWhere(FirebirdCreator c, EntityBase2 e)
		{
			var parts = e.PrimaryKeyFields.Select(pk => c.CreateFieldName(pk, false) + " = " + c.AddParameter(pk, pk.DbValue ?? pk.CurrentValue)).ToList();
			if (parts.Count == 0) throw new ORMGeneralOperationException(e.LLBLGenProEntityName + " has no primary key.");
			return string.Join(" AND ", parts);
		}

		private bool Update(EntityBase2 e, IPredicateExpression updateRestriction)
		{
			var cmd = NewCommand();
			var c = Creator(cmd);
			var sets = new List<string>();
			string table = null;
			foreach (IEntityField2 f in e.Fields)
			{
				var p = c.Persistence(f);
				if (p == null) continue;
				table = table ?? p.SourceObjectName;
				if (!f.IsChanged || (f.IsReadOnly && !f.IsPrimaryKey)) continue;
				sets.Add(FirebirdCreator.Q(p.SourceColumnName) + " = " + c.AddParameter(f, f.CurrentValue));
			}
			if (sets.Count == 0) return true;
			var concurrency = e.ConcurrencyPredicateFactoryToUse?.CreatePredicate(ConcurrencyPredicateType.Save, e);
			cmd.CommandText = "UPDATE " + FirebirdCreator.Q(table) + " SET " + string.Join(", ", sets) + " WHERE " + PkWhere(c, e) + Where(c, updateRestriction, concurrency).Replace(" WHERE ", " AND ");
			var q = new ActionQuery(cmd);
			OnSaveEntity(q, e);
			int n = Run(cmd, () => cmd.ExecuteNonQuery());
			OnSaveEntityComplete(q, e);
			if (n == 0 && (concurrency != null || updateRestriction != null)) throw new ORMConcurrencyException("During a save action an entity's update action failed. The entity which failed is enclosed.", e);
			return n > 0;
		}

		public int SaveEntityCollection(IEntityCollection2 collectionToSave) => SaveEntityCollection(collectionToSave, false, true);
		public virtual int SaveEntityCollection(IEntityCollection2 collectionToSave, bool refetchSavedEntitiesAfterSave, bool recurse)
		{
			bool ownTransaction = _transaction == null;
			if (ownTransaction) StartTransaction(IsolationLevel.ReadCommitted, "SaveEntityCollection");
			try
			{
				int count = 0;
				var visited = new HashSet<EntityBase2>();
				foreach (var e in collectionToSave.Cast<EntityBase2>().ToList())
				{
					if (!e.IsNew && !e.IsDirty && !recurse) continue;
					var saved = new List<EntityBase2>();
					if (recurse) SaveGraph(e, visited, saved, null); else SaveSingle(e, null, saved);
					count += saved.Count;
					if (refetchSavedEntitiesAfterSave) foreach (var s in saved) FetchEntity(s);
				}
				if (ownTransaction) Commit();
				return count;
			}
			catch
			{
				if (ownTransaction) Rollback();
				throw;
			}
		}

		// ---- deletes and direct updates ----
		public virtual bool DeleteEntity(IEntity2 entityToDelete) => DeleteEntity(entityToDelete, null);
		public virtual bool DeleteEntity(IEntity2 entityToDelete, IPredicateExpression deleteRestriction)
		{
			var e = (EntityBase2)entityToDelete;
			var cmd = NewCommand();
			var c = Creator(cmd);
			string table = e.Fields.Cast<IEntityField2>().Select(f => c.Persistence(f)?.SourceObjectName).FirstOrDefault(t => t != null);
			var concurrency = e.ConcurrencyPredicateFactoryToUse?.CreatePredicate(ConcurrencyPredicateType.Delete, e);
			cmd.CommandText = "DELETE FROM " + FirebirdCreator.Q(table) + " WHERE " + PkWhere(c, e) + Where(c, deleteRestriction, concurrency).Replace(" WHERE ", " AND ");
			var q = new ActionQuery(cmd);
			OnDeleteEntity(q, e);
			int n = Run(cmd, () => cmd.ExecuteNonQuery());
			OnDeleteEntityComplete(q, e);
			if (n == 0 && (concurrency != null || deleteRestriction != null)) throw new ORMConcurrencyException("During a delete action an entity's delete action failed. The entity which failed is enclosed.", e);
			e.IsDeleted = true;
			return true;
		}

		public virtual int DeleteEntityCollection(IEntityCollection2 collectionToDelete)
		{
			bool ownTransaction = _transaction == null;
			if (ownTransaction) StartTransaction(IsolationLevel.ReadCommitted, "DeleteEntityCollection");
			try
			{
				int n = 0;
				foreach (var e in collectionToDelete.Cast<IEntity2>().ToList()) if (DeleteEntity(e)) n++;
				if (ownTransaction) Commit();
				return n;
			}
			catch
			{
				if (ownTransaction) Rollback();
				throw;
			}
		}

		private static EntityBase2 EntityOf(Type typeOfEntity) => (EntityBase2)Activator.CreateInstance(typeOfEntity);

		/// <summary>Restricts to the filter's rows; with relations it goes through a key subquery (Firebird has no joins in DELETE/UPDATE).</summary>
		private string DirectWhere(FirebirdCreator c, EntityBase2 e, IRelationPredicateBucket filter)
		{
			var typeFilter = e.GetEntityFactory()?.GetEntityTypeFilter(false);
			if (filter == null || filter.Relations.Count == 0) return Where(c, filter?.PredicateExpression, typeFilter);
			var pk = e.PrimaryKeyFields[0];
			return " WHERE " + c.CreateFieldName(pk, false) + " IN (SELECT " + c.CreateFieldName(pk, false) + " FROM "
				+ QuerySql.FromClause(c, e.LLBLGenProEntityName, null, filter.Relations) + Where(c, filter.PredicateExpression, typeFilter) + ")";
		}

		public virtual int DeleteEntitiesDirectly(Type typeOfEntity, IRelationPredicateBucket filterBucket)
		{
			var e = EntityOf(typeOfEntity);
			return DeleteDirectly(e, filterBucket);
		}
		public virtual int DeleteEntitiesDirectly(string entityName, IRelationPredicateBucket filterBucket)
		{
			var type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch { return new Type[0]; } })
				.FirstOrDefault(t => t.Name == entityName && typeof(EntityBase2).IsAssignableFrom(t) && !t.IsAbstract);
			if (type == null) throw new ORMGeneralOperationException("Unknown entity " + entityName);
			return DeleteDirectly(EntityOf(type), filterBucket);
		}

		private int DeleteDirectly(EntityBase2 e, IRelationPredicateBucket filterBucket)
		{
			var cmd = NewCommand();
			var c = Creator(cmd);
			string table = e.Fields.Cast<IEntityField2>().Select(f => c.Persistence(f)?.SourceObjectName).FirstOrDefault(t => t != null);
			cmd.CommandText = "DELETE FROM " + FirebirdCreator.Q(table) + DirectWhere(c, e, filterBucket);
			var q = new ActionQuery(cmd);
			OnDeleteEntitiesDirectly(q);
			int n = Run(cmd, () => cmd.ExecuteNonQuery());
			OnDeleteEntitiesDirectlyComplete(q);
			return n;
		}

		public virtual int UpdateEntitiesDirectly(IEntity2 entityWithNewValues, IRelationPredicateBucket filterBucket)
		{
			var e = (EntityBase2)entityWithNewValues;
			var cmd = NewCommand();
			var c = Creator(cmd);
			var sets = new List<string>();
			string table = null;
			foreach (IEntityField2 f in e.Fields)
			{
				var p = c.Persistence(f);
				if (p == null) continue;
				table = table ?? p.SourceObjectName;
				if (!f.IsChanged || f.IsPrimaryKey) continue;
				sets.Add(FirebirdCreator.Q(p.SourceColumnName) + " = " + (f.ExpressionToApply != null ? f.ExpressionToApply.ToQueryText(c, false) : c.AddParameter(f, f.CurrentValue)));
			}
			if (sets.Count == 0) { cmd.Dispose(); Done(); return 0; }
			cmd.CommandText = "UPDATE " + FirebirdCreator.Q(table) + " SET " + string.Join(", ", sets) + DirectWhere(c, e, filterBucket);
			var q = new ActionQuery(cmd);
			OnUpdateEntitiesDirectly(q);
			int n = Run(cmd, () => cmd.ExecuteNonQuery());
			OnUpdateEntitiesDirectlyComplete(q);
			return n;
		}
	}

	/// <summary>Work to save and delete in one transaction.</summary>
	public class UnitOfWork2
	{
		private readonly List<Tuple<IEntity2, bool>> _items = new List<Tuple<IEntity2, bool>>();
		public void AddForSave(IEntity2 entityToSave) => _items.Add(Tuple.Create(entityToSave, true));
		/// <summary>
		/// The refetch flag is ignored in this stub, so the entity is saved without being read
		/// back; LLBLGen Pro refetches entities added with refetch set to true after they are
		/// saved.
		/// </summary>
		public void AddForSave(IEntity2 entityToSave, bool refetch) => AddForSave(entityToSave);
		public int Commit(IDataAccessAdapter adapterToUse, bool autoCommit)
		{
			bool own = !adapterToUse.IsTransactionInProgress;
			if (own) adapterToUse.StartTransaction(IsolationLevel.ReadCommitted, "UnitOfWork2");
			try
			{
				int n = 0;
				foreach (var i in _items) { if (i.Item2 ? adapterToUse.SaveEntity(i.Item1) : adapterToUse.DeleteEntity(i.Item1)) n++; }
				if (own && autoCommit) adapterToUse.Commit();
				return n;
			}
			catch
			{
				if (own) adapterToUse.Rollback();
				throw;
			}
		}
	}
}

namespace SD.LLBLGen.Pro.DQE.Firebird
{
	using FirebirdSql.Data.FirebirdClient;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Firebird query engine: connections through FirebirdClient.</summary>
	public class DynamicQueryEngine : DynamicQueryEngineBase
	{
		public override DbConnection CreateConnection(string connectionString) => new FbConnection(connectionString);
	}
}
