using System;
using System.Collections.Generic;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
using SD.LLBLGen.Pro.ORMSupportClasses;

// The older dynamic-list query layer the Vario plugins read their database's branch rows with: a SELECT of
// the added columns from the table with the caller's WHERE text, run through a
// command whose rows come back as entities of the columns' values. The callers name no connection for the
// command (nothing says which database "cfg" means), so a read fails at runtime.

namespace ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin
{
    public class DynamicListQueryBuilder
    {
        private readonly DynamicListQuery _Query = new DynamicListQuery();
        private string _From;
        private string _ExtraWhere;

        public DynamicListQueryBuilder(string x_Name)
        {
        }

        public void AddInt(string x_Column)
        {
            this._Query.Add(x_Column, typeof(int));
        }

        public void AddString(string x_Column)
        {
            this._Query.Add(x_Column, typeof(string));
        }

        public void SetFrom(string x_Table)
        {
            this._From = x_Table;
        }

        public void SetExtraWhere(string x_ExtraWhere)
        {
            this._ExtraWhere = x_ExtraWhere;
        }

        public DbCommand CreateCommand()
        {
            return new FbCommand("SELECT " + string.Join(", ", this._Query.Columns) + " FROM " + this._From + " " + this._ExtraWhere);
        }

        public DynamicListQuery CreateDynamicListQuery()
        {
            return this._Query;
        }
    }

    /// <summary>The columns of a dynamic list and the type each is read as.</summary>
    public class DynamicListQuery
    {
        internal readonly List<string> Columns = new List<string>();
        internal readonly List<Type> Types = new List<Type>();

        internal void Add(string x_Column, Type x_Type)
        {
            this.Columns.Add(x_Column);
            this.Types.Add(x_Type);
        }
    }

    /// <summary>One row of a dynamic list: its columns' values (DBNull where the column is NULL).</summary>
    public class DynamicListResultRow : EntityBase2
    {
        private readonly object[] _Values;

        public DynamicListResultRow(object[] x_Values)
        {
            this._Values = x_Values;
        }

        public object this[int x_Index]
        {
            get { return this._Values[x_Index]; }
        }

        public string GetString(int x_Index)
        {
            return Convert.ToString(this._Values[x_Index]);
        }
    }

    public class PersistenceManager
    {
        public static readonly PersistenceManager Instance = new PersistenceManager();

        public IEnumerator<IEntity2> BlockingGetIterator(DynamicListQuery x_Query, DbCommand x_Cmd)
        {
            return this.BlockingGetIterator(null, x_Query, x_Cmd);
        }

        /// <summary>
        /// Runs the command (on x_Con when one is given) and reads all its rows before handing them out, each
        /// column as the query's type.
        /// </summary>
        public IEnumerator<IEntity2> BlockingGetIterator(DbConnection x_Con, DynamicListQuery x_Query, DbCommand x_Cmd)
        {
            if (x_Con != null)
                x_Cmd.Connection = x_Con;
            List<IEntity2> tRows = new List<IEntity2>();
            using (DbDataReader tReader = x_Cmd.ExecuteReader())
            {
                while (tReader.Read())
                {
                    object[] tValues = new object[x_Query.Columns.Count];
                    for (int i = 0; i < tValues.Length; i++)
                        tValues[i] = tReader.IsDBNull(i) ? DBNull.Value : Convert.ChangeType(tReader.GetValue(i), x_Query.Types[i]);
                    tRows.Add(new DynamicListResultRow(tValues));
                }
            }
            return tRows.GetEnumerator();
        }
    }
}
