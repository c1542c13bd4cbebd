using System;
using System.Data;

using ElviZa.DAL;

namespace ElviZa.BLL.Misc
{
	public class DbUtil
	{
		public DbUtil()
		{
		}

        public static int RunUpdate(IDbConnection conn, IDbTransaction trans, string query)
		{
			// Create and prepare an SQL statement.
            using (IDbCommand cmd = DbUtil.CreateCommand(conn, trans, query))
			// Runs the query without parameters and without catching errors.
			return cmd.ExecuteNonQuery();
		}	

        public static int RunUpdate(IDbConnection conn, string query, params object[] param)
		{
			return DbUtil.RunUpdate(conn, null, query, param);
		}

        public static int RunUpdate(IDbConnection conn, string query)
		{
			// An empty array routes through the parameter overload, which adds nothing.
			return DbUtil.RunUpdate(conn, null, query, new object[] {});
		}

        public static int RunUpdate(IDbConnection conn, IDbTransaction trans, string query, params object[] param)
		{
			return DbUtil.RunUpdate(conn, trans, query, false, param);
		}

        /// <summary>
        /// With ignoreException set, any failure returns 0 just as if no rows had changed.
        /// </summary>
        public static int RunUpdate(IDbConnection conn, IDbTransaction trans, string query, bool ignoreException, params object[] param)
		{
            using (IDbCommand cmd = DbUtil.CreateCommand(conn, trans, query, param))
            try 
            {
                return cmd.ExecuteNonQuery();    
            }
            catch (Exception e)
            {
                if (ignoreException)
                    return 0;
                else
                    throw e;
            }
		}

        public static IDbCommand CreateCommand(IDbConnection conn, IDbTransaction trans, string query, params object[] param)
        {
            // The command is set up but not executed; the caller runs and disposes it.
            IDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = query;
            if (trans != null)
                cmd.Transaction = trans;
            // Each item must already be a provider parameter object, since it is added to the
            // collection directly.
            foreach (var item in param)
            {
                cmd.Parameters.Add(item);
            }
            return cmd;
        }

		// Helpful methods

        public static void AddColumnToTable(IDbConnection conn, IDbTransaction trans, string table, string column, string typeStr, bool acceptNULL)
		{
			// Table, column and type are joined into the SQL text as given, with no quoting.
			string query = "ALTER TABLE " + table + " ADD " + column + " " + typeStr + (acceptNULL ? "" : " NOT NULL");
            DbUtil.RunUpdate(conn, trans, query);
		}

        public static void DeleteColumn(IDbConnection con, IDbTransaction trans, string table, string column)
        {
            DeleteColumn(con, trans, table, column, false);
        }

        public static void DeleteColumn(IDbConnection con, IDbTransaction trans, string table, string column, bool ignoreErrors)
		{
			string query = "ALTER TABLE " + table + " DROP " + column;
			DbUtil.RunUpdate(con, trans, query, ignoreErrors);	
		}


        public static void DropConstraint(IDbConnection con, IDbTransaction trans, string table, string constraintName, bool x_IgnoreErrors)
        {
            string query = "ALTER TABLE " + table + " DROP CONSTRAINT " + constraintName;
            DbUtil.RunUpdate(con, trans, query, x_IgnoreErrors);
        }

		//mode changed field
		public static void AlterColumn(IDbConnection conn, IDbTransaction trans, string table, string column, string typeStr, bool acceptNULL)
		{
			string query = "ALTER TABLE " + table + " MODIFY " + column + " " +typeStr + (acceptNULL? "": " NOT NULL");
            DbUtil.RunUpdate(conn, trans, query);
		}

        //add index using a unique field
        public static void AddIndex(IDbConnection conn, IDbTransaction trans, string table, string indexname, string column, bool x_Unique, bool primary, bool ignoreErrors)
		{
			// With primary set, the text holds "primary key" in place of UNIQUE or INDEX before the
			// name.
			string query = "ALTER TABLE " + table + "  ADD " + (primary? "primary key " : (x_Unique? "UNIQUE ": "INDEX ")) + indexname + "(" + column + ")" ;
			DbUtil.RunUpdate(conn, trans, query, ignoreErrors);
		}

        public static void DropTable(IDbConnection conn, IDbTransaction trans, string table, bool ignoreErrors)
        {
            // IF EXISTS lets a missing table succeed before ignoreErrors matters.
            string query = "DROP TABLE IF EXISTS " + table;
            DbUtil.RunUpdate(conn, trans, query, ignoreErrors);
        }

	}
}
