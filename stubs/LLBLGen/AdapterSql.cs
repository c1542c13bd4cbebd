// Stand-in for the LLBLGen Pro runtime: only the members this project calls.
// The adapter's plain-SQL members: commands, scalars, data tables and data sets from SQL text the code gives.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public abstract partial class DataAccessAdapterBase
	{
		private readonly Dictionary<string, string> _customQueries = new Dictionary<string, string>();

		/// <summary>A command on this adapter's connection (and transaction) with the given SQL.</summary>
		public DbCommand CreateCommand(string sql)
		{
			var cmd = NewCommandForSql();
			cmd.CommandText = sql;
			return cmd;
		}

		private DbCommand NewCommandForSql()
		{
			OpenConnection();
			var cmd = CurrentConnection.CreateCommand();
			cmd.Transaction = PhysicalTransaction;
			cmd.CommandTimeout = CommandTimeOut;
			return cmd;
		}

		private DbCommand CommandFor(string sql, IEnumerable<object> parameters)
		{
			var cmd = CreateCommand(sql);
			foreach (var p in parameters ?? Enumerable.Empty<object>())
			{
				if (!(p is IDataParameter source)) continue;
				var copy = cmd.CreateParameter();
				copy.ParameterName = source.ParameterName.StartsWith("@") ? source.ParameterName : "@" + source.ParameterName;
				copy.Value = source.Value ?? DBNull.Value;
				copy.DbType = source.DbType;
				cmd.Parameters.Add(copy);
			}
			return cmd;
		}

		private T RunSql<T>(DbCommand cmd, Func<T> body)
		{
			try { return body(); }
			catch (DbException ex) { throw new ORMQueryExecutionException("An exception was caught during the execution of a query: " + ex.Message, new Query(cmd).ToString(), ex); }
			finally { cmd.Dispose(); if (!KeepConnectionOpen && !IsTransactionInProgress) CloseConnection(); }
		}

		public DataSet RetrieveDataSet(DbCommand command)
		{
			var ds = new DataSet();
			return RunSql(command, () => { using (var r = command.ExecuteReader()) ds.Load(r, LoadOption.OverwriteChanges, "Table"); return ds; });
		}

		public DataTable GetDataTable(DbCommand command) => RetrieveDataSet(command).Tables[0];
		public DataTable GetDataTable(string sql, params DbParameter[] parameters) => GetDataTable(CommandFor(sql, parameters));

		public object FetchScalar(string sql, string tableName)
		{
			var cmd = CreateCommand(sql);
			return RunSql(cmd, () => { var v = cmd.ExecuteScalar(); return v == DBNull.Value ? null : v; });
		}

		public void FetchScalar(string sql, DbParameter[] parameters, out object result)
		{
			var cmd = CommandFor(sql, parameters);
			result = RunSql(cmd, () => { var v = cmd.ExecuteScalar(); return v == DBNull.Value ? null : v; });
		}

		public void FetchDataSet(IRetrievalQuery query, DataSet dataSetToFill, string[] tableNames, params object[] parameters)
		{
			var cmd = CommandFor((query as Query)?.Sql ?? query.ToString(), parameters);
			RunSql(cmd, () => { using (var r = cmd.ExecuteReader()) dataSetToFill.Load(r, LoadOption.OverwriteChanges, tableNames); return 0; });
		}

		public int ExecuteQuery(IRetrievalQuery query, params object[] parameters)
		{
			var cmd = CommandFor((query as Query)?.Sql ?? query.ToString(), parameters);
			return RunSql(cmd, () => cmd.ExecuteNonQuery());
		}

		public void FetchEntityCollection(QueryParameters parameters)
			=> FetchEntityCollection(parameters.CollectionToFill, parameters.RelationPredicateBucket ?? new RelationPredicateBucket(parameters.FilterToUse), parameters.RowsToTake,
				parameters.SorterToUse, parameters.PrefetchPathToUse, parameters.ExcludedIncludedFields, 0, 0);

		public int SaveFetchedEntityCollection(IEntityCollection2 collectionToSave) => SaveEntityCollection(collectionToSave, false, false);

		/// <summary>Keeps a named SQL text for FetchDatatableUsingCustomRMT.</summary>
		public void AddCustomRMTEntry(string name, string sql, IEntityCollection2 resultCollection, bool overwrite)
		{
			if (overwrite || !_customQueries.ContainsKey(name)) _customQueries[name] = sql;
		}

		public DataTable FetchDatatableUsingCustomRMT(string name, DbParameter[] parameters, int maxNumberOfItemsToReturn, ISortExpression sortClauses, string tableName, bool allowDuplicates)
		{
			if (!_customQueries.TryGetValue(name, out var sql)) throw new ORMGeneralOperationException("No custom query named " + name);
			var table = GetDataTable(CommandFor(sql, parameters));
			if (!string.IsNullOrEmpty(tableName)) table.TableName = tableName;
			return table;
		}

		/// <summary>The fields of an entity (less the excluded columns) as a data table, filtered, sorted and paged.</summary>
		public DataTable FetchDataTableAdvanced(EntityBase2 entity, IRelationPredicateBucket filter, List<string> columnsToExclude, object groupBy, object having, ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			var fields = entity.Fields.Cast<IEntityField2>().Where(f => columnsToExclude == null || !columnsToExclude.Contains(f.Name)).ToArray();
			var table = new DataTable(entity.LLBLGenProEntityName);
			var cmd = BuildListCommand(new EntityFields2(fields), filter, 0, sortClauses, true, pageNumber, pageSize, out var list, out var c);
			RunSql(cmd, () =>
			{
				using (var r = cmd.ExecuteReader())
				{
					foreach (var f in list) table.Columns.Add(f.Name, Nullable.GetUnderlyingType(f.DataType) ?? f.DataType);
					while (r.Read())
					{
						var row = table.NewRow();
						for (int i = 0; i < list.Length; i++) row[i] = FirebirdCreator.FromDb(c.Persistence(list[i]), table.Columns[i].DataType, r.GetValue(i)) ?? DBNull.Value;
						table.Rows.Add(row);
					}
				}
				return 0;
			});
			return table;
		}

		/// <summary>A QuerySpec query (fields, relations, filter) as a data table.</summary>
		public DataTable FetchAsDataTable(QuerySpec.DynamicQuery query)
		{
			var table = new DataTable();
			var bucket = new RelationPredicateBucket(query.Filter);
			if (query.Relations != null) bucket.Relations.AddRange(query.Relations);
			FetchTypedList(new EntityFields2(query.Fields.Cast<IEntityField2>().ToArray()), table, bucket, 0, null, !query.IsDistinct);
			return table;
		}
	}

	/// <summary>Everything a collection fetch takes, in one object.</summary>
	public class QueryParameters
	{
		public IEntityCollection2 CollectionToFill { get; set; }
		public IRelationPredicateBucket RelationPredicateBucket { get; set; }
		public IPredicate FilterToUse { get; set; }
		public ISortExpression SorterToUse { get; set; }
		public IPrefetchPath2 PrefetchPathToUse { get; set; }
		public ExcludeIncludeFieldsList ExcludedIncludedFields { get; set; }
		public int RowsToTake { get; set; }
	}

	/// <summary>Something that computes an aggregate result table.</summary>
	public interface IAggregateSupport
	{
		DataTable GetAggregateResult();
	}
}
