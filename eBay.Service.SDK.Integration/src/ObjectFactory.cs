using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// Base of the factories: keeps the data store, the environment and the table, and does the
	/// list, count and id work that is the same for every table.
	/// </summary>
	public abstract class ObjectFactory : IObjectFactory
	{
		protected IDataStore m_DataStore;
		protected IEnvironment m_Environment;
		protected string m_TableName;

		protected ObjectFactory(IDataStore dataStore, IEnvironment environment)
		{
			m_DataStore = dataStore;
			m_Environment = environment;
		}

		public int SaveObject(object obj) { return SaveObject(obj, false); }
		public object LoadObject(int dbId) { return LoadObject(dbId, false); }
		public int DeleteObject(int dbId) { return DeleteObject(dbId, false); }
		public abstract int SaveObject(object obj, bool withoutDependentObjects);
		public abstract object LoadObject(int dbId, bool withoutDependentObjects);
		public abstract int DeleteObject(int dbId, bool withoutDependentObjects);

		public int SaveObjectList(object[] objs)
		{
			int rc = 0;
			foreach (object obj in objs) rc += SaveObject(obj);
			return rc;
		}

		/// <summary>Null for a null id list; ids without a record give no entry.</summary>
		public object[] LoadObjectList(int[] dbIds)
		{
			if (dbIds == null) return null;
			List<object> objs = new List<object>();
			foreach (int id in dbIds)
			{
				object obj = LoadObject(id);
				if (obj != null) objs.Add(obj);
			}
			return objs.ToArray();
		}

		public int DeleteObjectList(int[] dbIds)
		{
			int rc = 0;
			foreach (int id in dbIds) rc += DeleteObject(id);
			return rc;
		}

		public int[] GetDBIDs()
		{
			return QueryIDs(new string[0], new DbType[0], new object[0]);
		}

		/// <summary>The ids of the records of the current environment; null when there are none.</summary>
		public int[] GetDBIDsByEnvironment()
		{
			int[] ids = QueryIDs(new[] { "EnvironmentID" }, new[] { DbType.Int32 }, new object[] { m_Environment.DBID });
			return ids.Length == 0 ? null : ids;
		}

		/// <summary>The id of the first record whose columns hold the values, or -1.</summary>
		public int GetDBIDByColumns(string[] columnNames, DbType[] columnTypes, object[] paramValues)
		{
			int[] ids = QueryIDs(columnNames, columnTypes, paramValues);
			return ids.Length > 0 ? ids[0] : -1;
		}

		public int GetObjectCount()
		{
			OleDbConnection dbConn = m_DataStore.GetDbConnection();
			OleDbCommand cmd = dbConn.CreateCommand();
			cmd.CommandText = "SELECT COUNT(*) FROM " + m_TableName;
			int count = Convert.ToInt32(cmd.ExecuteScalar());
			m_DataStore.CloseDbConnection(dbConn);
			return count;
		}

		public string GetTableName()
		{
			return m_TableName;
		}

		/// <summary>The id the last insert on this connection was given.</summary>
		protected int GetIdentityValue(OleDbConnection dbConn)
		{
			OleDbCommand cmd = dbConn.CreateCommand();
			cmd.CommandText = "SELECT @@IDENTITY";
			return Convert.ToInt32(cmd.ExecuteScalar());
		}

		private int[] QueryIDs(string[] columnNames, DbType[] columnTypes, object[] paramValues)
		{
			OleDbConnection dbConn = m_DataStore.GetDbConnection();
			if (dbConn == null)
			{
				throw new SdkIntegrationException("DataStore is not initialized correctly!");
			}
			OleDbCommand cmd = dbConn.CreateCommand();
			cmd.CommandText = "SELECT ID FROM " + m_TableName + (columnNames.Length > 0 ? DBUtils.GetWhereClause(columnNames) : "");
			for (int i = 0; i < columnNames.Length; i++)
			{
				OleDbParameter param = cmd.CreateParameter();
				param.ParameterName = columnNames[i];
				param.DbType = columnTypes[i];
				param.Value = paramValues[i];
				cmd.Parameters.Add(param);
			}
			List<int> ids = new List<int>();
			using (OleDbDataReader reader = cmd.ExecuteReader())
			{
				while (reader.Read()) ids.Add(Convert.ToInt32(reader[0]));
			}
			m_DataStore.CloseDbConnection(dbConn);
			return ids.ToArray();
		}
	}
}
