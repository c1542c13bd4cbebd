/*
 * Creates SQL Server connections, either from the shared DBConstants connection string or from a
 * given one, and opens them through SQLHelper when asked. The caller owns the returned connection
 * and must dispose it.
 */
using ElviZa.DAL.DBSpecific.HelperClasses;
using System.Data;
using System.Data.SqlClient;


namespace ElviZa.Config
{
   public class DBConnectionFactory
   {
      public static IDbConnection Create(bool x_Open, bool x_ReturnRowsAffected = true)
      {
         IDbConnection m_Connection = null;

               m_Connection = new SqlConnection(DBConstants.ConnectionString);

        // A freshly built SqlConnection starts Closed, so this check passes whenever x_Open is
        // true.
        if (x_Open && m_Connection.State == ConnectionState.Closed)
            SQLHelper.OpenConnection(m_Connection);

        return m_Connection;
    }

    public static IDbConnection Create(string x_ConnectionString, bool x_Open)
    {
        IDbConnection m_Connection = null;

            m_Connection = new SqlConnection(x_ConnectionString);

        if (x_Open && m_Connection.State == ConnectionState.Closed)
        {
            SQLHelper.OpenConnection(m_Connection);
        }
        return m_Connection;
    }

    public DBConnectionFactory()
    {
    }
}
}
